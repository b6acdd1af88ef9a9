/*
 * Business-layer entry point for name types and name-type names. Each method calls
 * CommonMethods.InitMethod first, then returns the typed dataset from bdb_NameTypes or
 * bdb_NameTypeNames unchanged, with no filtering or caching here. The two translated lists are
 * instance methods and the rest are static, so only those two need a NameTypes object.
 */
#region Using directives

using System.Data.SqlTypes;
using System.Transactions;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.Translation;

using JALVIREN.Products.DAL.Products;
using JALVIREN.Products.DataSets.Products;


#endregion

namespace JALVIREN.Products.BUS.Products
{
    public class NameTypes
    {
        public tdsbdb_NameTypes ListNameTypesTranslated()
        {
            CommonMethods.InitMethod();
            return bdb_NameTypes.ListNameTypesTranslated();
        }
        public tdsbdb_NameTypes ListNameTypeTranslated(int nameTypeId)
        {
            CommonMethods.InitMethod();
            return bdb_NameTypes.ListNameTypeTranslated(nameTypeId);
        }
        public static tdsbdb_NameTypes ListNameTypes()
        {
            CommonMethods.InitMethod();
            return bdb_NameTypes.ListNameTypes();
        }
        public static tdsbdb_NameTypes ListNameTypesByNtpe_id(int ntpe_id)
        {
            CommonMethods.InitMethod();
            return bdb_NameTypes.ListNameTypesByNtpe_id(ntpe_id);
        }
        /// <summary>
        /// Reads from bdb_NameTypeNames rather than bdb_NameTypes, keyed by the same ntpe_id.
        /// </summary>
        public static tdsbdb_NameTypeNames ListNameTypeNamesByNtpe_id(int ntpe_id)
        {
            CommonMethods.InitMethod();
            return bdb_NameTypeNames.ListNameTypeNamesByNtpe_id(ntpe_id);

        }
    }
}
