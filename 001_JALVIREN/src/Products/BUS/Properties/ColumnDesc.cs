/*
 * Thin pass-through to bdb_ColumnDesc that reads column descriptions either by column id or by
 * property id plus column number. Neither method takes a language argument; each only forwards its
 * ids.
 */
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Properties
{
    public class ColumnDesc
    {
        public tdsbdb_ColumnDesc GetPropertyColumnDescByColumnIdLanguageId(int columnId)
        {
            CommonMethods.InitMethod();
            return bdb_ColumnDesc.GetPropertyColumnDescByColumnIdLanguageId(columnId);
        }

        public tdsbdb_ColumnDesc GetPropertyColumnDescByPropertyIdColumnNumberLanguageId(
            int propertyId, int columnNumber)
        {
            CommonMethods.InitMethod();
            return bdb_ColumnDesc.GetPropertyColumnDescByPropertyIdColumnNumberLanguageId(
                propertyId, columnNumber);
        }
    }
}
