/*
 * Reads rows of the Euh210Limits table and checks whether an id exists; rows can be fetched all at
 * once, by id, by category, by calculation class, or filtered on isGas by physical state. The
 * static List methods create an empty tdsEuh210Limits and pass its Euh210Limits table to a generic
 * Fill method. That method opens a DBAccess on the default database when logicalDBName is null, or
 * on the named one otherwise, then fills the table with the same nine columns. The instance method
 * instead builds its query itself and gets the dataset from GetDataSet.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using JALVIREN.Framework.Common;


namespace JALVIREN.MixtureCalculation.DAL
{
    public class Euh210Limits
    {
        /// <summary>
        /// Splits rows by gas state. When physicalState equals the GUID tested below, rows with
        /// isGas 1 or NULL are returned; for any other value, Guid.Empty included, rows with isGas
        /// 0 or NULL are returned. A row with isGas NULL therefore appears in both results, since
        /// ISNULL(NULL, 1) = 1 and ISNULL(NULL, 0) = 0.
        /// </summary>
        public tdsEuh210Limits ListEuh210Limits(System.Guid physicalState)
        {
            CommonMethods.InitMethod();
            var query = new StringBuilder();
            query.AppendLine("SELECT  id, ");
            query.AppendLine("        calculationClass, ");
            query.AppendLine("        category, ");
            query.AppendLine("        isGas, ");
            query.AppendLine("        limit, ");
            query.AppendLine("        isCreated, ");
            query.AppendLine("        isUpdated, ");
            query.AppendLine("        last_user, ");
            query.AppendLine("        last_sequence ");
            query.AppendLine("FROM    Euh210Limits ");
            // The GUID is parsed on every call and compared by value.
            if (physicalState == new Guid("08FD0B76-B0F5-4B30-9ADA-F8FBD15C2F7A"))
            {
                query.AppendLine("WHERE ISNULL(isGas, 1) = 1; ");
            }
            else
            {
                query.AppendLine("WHERE ISNULL(isGas, 0) = 0; ");
            }
            tdsEuh210Limits tdsEuh210LimitsData;
            using (DBAccess oDac = DBAccessFactory.CreateDac())
            {
                oDac.Connect();
                // This always uses the default database, and the returned dataset comes from
                // GetDataSet rather than from a new tdsEuh210Limits filled in place as in the
                // static methods.
                tdsEuh210LimitsData = oDac.GetDataSet<tdsEuh210Limits>(query.ToString(), "Euh210Limits");
            }
            return tdsEuh210LimitsData;
        }

        /// <summary>
        /// Returns every row from the default database, since a null name selects
        /// DBAccessFactory.CreateDac() in FillEuh210Limits.
        /// </summary>
        public static tdsEuh210Limits ListEuh210Limits()
        {
            CommonMethods.InitMethod();
            var tdsEuh210LimitsData = new tdsEuh210Limits();
            // Passing the dataset's own table means the rows land in the dataset that is returned.
            FillEuh210Limits(tdsEuh210LimitsData.Euh210Limits, null);
            return tdsEuh210LimitsData;
        }

        /// <summary>
        /// Same as the parameterless overload but reads from the named logical database; null
        /// behaves like the parameterless version.
        /// </summary>
        public static tdsEuh210Limits ListEuh210Limits(string logicalDBName)
        {
            CommonMethods.InitMethod();
            var tdsEuh210LimitsData = new tdsEuh210Limits();
            FillEuh210Limits(tdsEuh210LimitsData.Euh210Limits, logicalDBName);
            return tdsEuh210LimitsData;
        }

        /// <summary>
        /// Returns the row with this id from the default database, or an empty table if none
        /// matches.
        /// </summary>
        public static tdsEuh210Limits ListEuh210LimitsById(System.Guid id)
        {
            CommonMethods.InitMethod();
            var tdsEuh210LimitsData = new tdsEuh210Limits();
            FillEuh210LimitsById(tdsEuh210LimitsData.Euh210Limits, id, null);
            return tdsEuh210LimitsData;
        }

        /// <summary>
        /// By-id lookup against the named logical database; null uses the default one.
        /// </summary>
        public static tdsEuh210Limits ListEuh210LimitsById(System.Guid id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            var tdsEuh210LimitsData = new tdsEuh210Limits();
            FillEuh210LimitsById(tdsEuh210LimitsData.Euh210Limits, id, logicalDBName);
            return tdsEuh210LimitsData;
        }

        /// <summary>
        /// Returns the rows whose category equals this value, from the default database.
        /// </summary>
        public static tdsEuh210Limits ListEuh210LimitsByFKeyCategory(int category)
        {
            CommonMethods.InitMethod();
            var tdsEuh210LimitsData = new tdsEuh210Limits();
            FillEuh210LimitsByFKeyCategory(tdsEuh210LimitsData.Euh210Limits, category, null);
            return tdsEuh210LimitsData;
        }
        /// <summary>
        /// Returns the rows for one calculation class GUID, from the default database.
        /// </summary>
        public static tdsEuh210Limits ListEuh210LimitsByFKeyCalculationClass(System.Guid calculationClass)
        {
            CommonMethods.InitMethod();
            var tdsEuh210LimitsData = new tdsEuh210Limits();
            FillEuh210LimitsByFKeyCalculationClass(tdsEuh210LimitsData.Euh210Limits, calculationClass, null);
            return tdsEuh210LimitsData;
        }


        /// <summary>
        /// Category filter against the named logical database; null falls back to the default one.
        /// </summary>
        public static tdsEuh210Limits ListEuh210LimitsByFKeyCategory(int category, string logicalDBName)
        {
            CommonMethods.InitMethod();
            var tdsEuh210LimitsData = new tdsEuh210Limits();
            FillEuh210LimitsByFKeyCategory(tdsEuh210LimitsData.Euh210Limits, category, logicalDBName);
            return tdsEuh210LimitsData;
        }


        /// <summary>
        /// Calculation class filter against the named logical database; null falls back to the
        /// default one.
        /// </summary>
        public static tdsEuh210Limits ListEuh210LimitsByFKeyCalculationClass(System.Guid calculationClass, string logicalDBName)
        {
            CommonMethods.InitMethod();
            var tdsEuh210LimitsData = new tdsEuh210Limits();
            FillEuh210LimitsByFKeyCalculationClass(tdsEuh210LimitsData.Euh210Limits, calculationClass, logicalDBName); 
            return tdsEuh210LimitsData;
        }
        
        /// <summary>
        /// Fills the given table with every Euh210Limits row, with no isGas filter; T is
        /// constrained to DataTable, so the typed Euh210Limits table or a plain DataTable can be
        /// passed.
        /// </summary>
        public static void FillEuh210Limits<T>(T dataTable, string logicalDBName) where T : DataTable
        {

            CommonMethods.InitMethod();
            DBAccess oDac;
            // A null name selects the default connection; any other value is handed to
            // CreateDac(logicalDBName).
            if (logicalDBName == null)
            {
                oDac = DBAccessFactory.CreateDac();
            }
            else
            {
                oDac = DBAccessFactory.CreateDac(logicalDBName);
            }
            // The using block disposes whichever DBAccess was created, also when Connect or
            // FillDataTable throws.
            using (oDac)
            {
                oDac.Connect();
                
                oDac.FillDataTable(dataTable,
                    "SELECT " +
                    "[id] ," +
                    "[calculationClass] ," +
                    "[category] ," +
                    "[isGas] ," +
                    "[limit] ," +
                    "[isCreated] ," +
                    "[isUpdated] ," +
                    "[last_user] ," +
                    "[last_sequence] " +
                    "FROM    [Euh210Limits] " +
                    "");
            }
        }
        public static void FillEuh210LimitsById<T>(T dataTable, System.Guid id, string logicalDBName) where T : DataTable
        {

            CommonMethods.InitMethod();
            DBAccess oDac;
            var oSqlParameterCollection = new Framework.Common.SqlParameterCollection();
            oSqlParameterCollection.Add(key: "id", value: id, type: System.Data.DbType.Guid, direction: ParameterDirection.Input);
            if (logicalDBName == null)
            {
                oDac = DBAccessFactory.CreateDac();
            }
            else
            {
                oDac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (oDac)
            {
                oDac.Connect();
                
                oDac.FillDataTable(dataTable,
                    "SELECT " +
                    "[id] ," +
                    "[calculationClass] ," +
                    "[category] ," +
                    "[isGas] ," +
                    "[limit] ," +
                    "[isCreated] ," +
                    "[isUpdated] ," +
                    "[last_user] ," +
                    "[last_sequence] " +
                    "FROM    [Euh210Limits] " +
                    "WHERE   [id] = @id@ " +
                    "", oSqlParameterCollection);
            }
        }
        public static void FillEuh210LimitsByFKeyCategory<T>(T dataTable, int category, string logicalDBName) where T : DataTable
        {

            CommonMethods.InitMethod();
            DBAccess oDac;
            var oSqlParameterCollection = new Framework.Common.SqlParameterCollection();
            oSqlParameterCollection.Add(key: "category", value: category, type: System.Data.DbType.Int32, direction: ParameterDirection.Input);
            if (logicalDBName == null)
            {
                oDac = DBAccessFactory.CreateDac();
            }
            else
            {
                oDac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (oDac)
            {
                oDac.Connect();
                
                oDac.FillDataTable(dataTable,
                    "SELECT " +
                    "[id] ," +
                    "[calculationClass] ," +
                    "[category] ," +
                    "[isGas] ," +
                    "[limit] ," +
                    "[isCreated] ," +
                    "[isUpdated] ," +
                    "[last_user] ," +
                    "[last_sequence] " +
                    "FROM [Euh210Limits] " +
                    "WHERE  [category] = @category@ " +
                    "", oSqlParameterCollection);
            }
        }
        public static void FillEuh210LimitsByFKeyCalculationClass<T>(T dataTable, System.Guid calculationClass, string logicalDBName) where T : DataTable
        {

            CommonMethods.InitMethod();
            DBAccess oDac;
            var oSqlParameterCollection = new Framework.Common.SqlParameterCollection();
            oSqlParameterCollection.Add(key: "calculationClass", value: calculationClass, type: System.Data.DbType.Guid, direction: ParameterDirection.Input);
            if (logicalDBName == null)
            {
                oDac = DBAccessFactory.CreateDac();
            }
            else
            {
                oDac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (oDac)
            {
                oDac.Connect();
                
                oDac.FillDataTable(dataTable,
                    "SELECT " +
                    "[id] ," +
                    "[calculationClass] ," +
                    "[category] ," +
                    "[isGas] ," +
                    "[limit] ," +
                    "[isCreated] ," +
                    "[isUpdated] ," +
                    "[last_user] ," +
                    "[last_sequence] " +
                    "FROM [Euh210Limits] " +
                    "WHERE  [calculationClass] = @calculationClass@ " +
                    "", oSqlParameterCollection);
            }
        }

        /// <summary>
        /// Counts rows with this id in the default database and returns true only for a count of
        /// exactly 1; a count of 0 gives false, and so would a count of 2.
        /// </summary>
        public static bool CheckEuh210LimitsExists(System.Guid id)
        {
            CommonMethods.InitMethod();
            int count;
            var oSqlParameterCollection = new Framework.Common.SqlParameterCollection();
            oSqlParameterCollection.Add(key: "id", value: id, type: System.Data.DbType.Guid, direction: ParameterDirection.Input);
            using (var oDac = DBAccessFactory.CreateDac())
            {
                oDac.Connect();
                
                count = oDac.GetScalarInteger(
                    "SELECT Count(*) FROM Euh210Limits " +
                    "WHERE   [id] = @id@ " +
                    "", oSqlParameterCollection);
            }

            if (count == 1) return true;
            return false;
        }

        /// <summary>
        /// Same check against the named logical database; null falls back to the default one,
        /// making it equal to the single-argument overload.
        /// </summary>
        public static bool CheckEuh210LimitsExists(System.Guid id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count;
            var oSqlParameterCollection = new Framework.Common.SqlParameterCollection();
            oSqlParameterCollection.Add(key: "id", value: id, type: System.Data.DbType.Guid, direction: ParameterDirection.Input);
            DBAccess oDac;
            if (logicalDBName == null)
            {
                oDac = DBAccessFactory.CreateDac();
            }
            else
            {
                oDac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (oDac)
            {
                oDac.Connect();
                
                count = oDac.GetScalarInteger(
                    "SELECT Count(*) FROM Euh210Limits " +
                    "WHERE   [id] = @id@ " +
                    "", oSqlParameterCollection);
            }

            if (count == 1) return true;
            return false;
        }
    }
}
