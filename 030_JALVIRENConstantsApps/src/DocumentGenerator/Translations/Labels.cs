/*
 * Declares a public class in this namespace with no members.
 */
namespace JALVIREN.Constants.Apps.DocumentGenerator.Translations
{
	public class Labels
	{
	}
}
