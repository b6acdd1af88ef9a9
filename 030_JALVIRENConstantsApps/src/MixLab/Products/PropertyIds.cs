/*
 * One property id constant, equal to KosmosEditor's ClpClassificationMatrix value, 2350.
 */
namespace JALVIREN.Constants.Apps.MixLab.Products
{
    public class PropertyIds
    {
      public const int ClpClassificationMatrix = 2350;
    }
}
