/*
 * Forwards to bdb_DataTypes to list all data types or to test whether one exists by its short id,
 * calling CommonMethods.InitMethod before each read.
 */
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Properties
{
    public class DataType
    {
        public tdsbdb_DataTypes ListDataTypes()
        {
            CommonMethods.InitMethod();
            return bdb_DataTypes.ListDataTypes();
        }

        public bool CheckDataTypesExists(short dtyp_id)
        {
            CommonMethods.InitMethod();
            return bdb_DataTypes.CheckDataTypesExists(dtyp_id);
        }
    }
}
