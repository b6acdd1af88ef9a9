/*
 * Integer label constants for NewProductFile; NewProduct 194 and ProductFileName 195 are adjacent,
 * and VirtualProduct 2414 matches ProductFileUpdate.
 */
namespace JALVIREN.Constants.Apps.NewProductFile.Translations
{
    public class Labels
    {
         public const int CasNumber = 5203;

         public const int Cancel = 1;

         public const int NewProduct = 194;

         public const int ProductFileName = 195;

         public const int ProductGroupIsRequired = 2416;

         public const int Save = 41;

         public const int VirtualProduct = 2414;
    }
}
