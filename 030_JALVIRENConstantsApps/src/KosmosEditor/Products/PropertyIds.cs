/*
 * One integer property id constant with the same value, 2350, as MixLab's ClpClassificationMatrix.
 */
namespace JALVIREN.Constants.Apps.KosmosEditor.Products
{
    public class PropertyIds
    {
      public const int ClpClassificationMatrix = 2350;
    }
}
