/*
 * Declares Tasks and Actions classes that hold no constants.
 */
namespace JALVIREN.Constants.Apps.ProductViewer.Security
{
	public class Tasks
	{

	}

	public class Actions
	{

	}
}
