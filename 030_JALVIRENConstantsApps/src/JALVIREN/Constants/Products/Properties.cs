/*
 * Gives three product properties fixed integer values, visible only within this assembly.
 */
namespace JALVIREN.Constants.Products
{
	internal enum Properties
	{
		CompositionOfTheProduct = 173,
		ClpClassificationMatrix = 2350,
		CasNumber = 196,
	}
}
