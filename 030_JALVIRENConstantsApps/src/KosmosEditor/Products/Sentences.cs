/*
 * Two adjacent integer constants, distinct from the values of MixLab's NotClassified and NoData
 * labels.
 */
namespace JALVIREN.Constants.Apps.KosmosEditor.Products
{
    public class Sentences
    {
      public const int NotClassified = 288458;

      public const int NoData = 288459;

    }
}
