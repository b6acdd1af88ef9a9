/*
 * Holds fixed integer ids: one for a property and two for sentences.
 */
namespace JALVIREN.Constants.Apps.CopyProduct.Products
{
	public class Properties
	{
		public const int ClpClassificationMatrix = 2350;
	}

	public class Sentences
	{
		public const int NotClassified = 288458;
		public const int NoData = 288459;
	}
}
