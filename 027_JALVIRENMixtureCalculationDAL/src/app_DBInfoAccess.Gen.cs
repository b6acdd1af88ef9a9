/*
 * Reads rows of the app_DBInfo table into DataTables through the DBAccess layer. The columns read
 * are DBInfo_ID, ModelVersion, DataVersion, EnvironmentName, EnvironmentDescription and BuildNr.
 * The List overloads create a new tdsapp_DBInfo dataset and fill its app_DBInfo table through the
 * generic Fill methods. Those methods pick the default or a named connection and run a SELECT,
 * either unfiltered or keyed on DBInfo_ID. The Check overloads count the rows for one DBInfo_ID.
 * Each call creates and disposes its own DBAccess, so calls share no state.
 */
namespace JALVIREN.MixtureCalculation.DAL {
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Enterprise.DataSets;
    using static JALVIREN.Framework.Common.Logging;
    public class app_DBInfo {
        /// <summary>
        /// Returns every app_DBInfo row from the default database in a new dataset; no filter or
        /// ordering is applied.
        /// </summary>
        public static JALVIREN.Enterprise.DataSets.tdsapp_DBInfo ListDBInfo()  {

            CommonMethods.InitMethod();
            JALVIREN.Enterprise.DataSets.tdsapp_DBInfo ds = new JALVIREN.Enterprise.DataSets.tdsapp_DBInfo();
            FillDBInfo(ds.app_DBInfo);
            return ds;
        }
        public static JALVIREN.Enterprise.DataSets.tdsapp_DBInfo ListDBInfo(System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.Enterprise.DataSets.tdsapp_DBInfo ds = new JALVIREN.Enterprise.DataSets.tdsapp_DBInfo();
            FillDBInfo(ds.app_DBInfo, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Fills the dataset with only the rows whose DBInfo_ID equals the given Guid; an unknown
        /// id gives an empty table rather than an error.
        /// </summary>
        public static JALVIREN.Enterprise.DataSets.tdsapp_DBInfo ListDBInfoByDBInfo_ID(System.Guid DBInfo_ID)  {

            CommonMethods.InitMethod();
            JALVIREN.Enterprise.DataSets.tdsapp_DBInfo ds = new JALVIREN.Enterprise.DataSets.tdsapp_DBInfo();
            FillDBInfoByDBInfo_ID(ds.app_DBInfo, DBInfo_ID);
            return ds;
        }
        public static JALVIREN.Enterprise.DataSets.tdsapp_DBInfo ListDBInfoByDBInfo_ID(System.Guid DBInfo_ID, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.Enterprise.DataSets.tdsapp_DBInfo ds = new JALVIREN.Enterprise.DataSets.tdsapp_DBInfo();
            FillDBInfoByDBInfo_ID(ds.app_DBInfo, DBInfo_ID, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Fills the caller's DataTable in place. Because logicalDBName defaults to null, the
        /// one-argument call reaches the factory's default connection.
        /// </summary>
        public static void FillDBInfo<T>(T dataTable, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                dac.FillDataTable(dataTable, "SELECT [DBInfo_ID] ,[ModelVersion] ,[DataVersion] ,[EnvironmentName] ,[EnvironmentDescription] ,[BuildNr] FROM    [app_DBInfo] ");
            }
        }
        public static void FillDBInfoByDBInfo_ID<T>(T dataTable, System.Guid DBInfo_ID, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            // The parameter name DBInfo_ID pairs with the @DBInfo_ID@ token in the query text
            // below.
            paramCollection.Add("DBInfo_ID", DBInfo_ID, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                dac.FillDataTable(dataTable, "SELECT [DBInfo_ID] ,[ModelVersion] ,[DataVersion] ,[EnvironmentName] ,[EnvironmentDescription] ,[BuildNr] FROM    [app_DBInfo] WHERE   [DBInfo_ID] = @DBInfo_ID@ ", paramCollection);
            }
        }
        /// <summary>
        /// This overload has no database argument, so it always counts in the default database.
        /// </summary>
        public static System.Boolean CheckDBInfoExists(System.Guid DBInfo_ID)  {

            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("DBInfo_ID", DBInfo_ID, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac()) {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM app_DBInfo WHERE   [DBInfo_ID] = @DBInfo_ID@ ", paramCollection);
            }
            // True only when the count is exactly 1. For example, a count of 0 or of 2 both return
            // false.
            return count == 1 ? true : false;
        }
        /// <summary>
        /// Behaves like the one-argument overload, except that a non-null logicalDBName selects the
        /// database.
        /// </summary>
        public static System.Boolean CheckDBInfoExists(System.Guid DBInfo_ID, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("DBInfo_ID", DBInfo_ID, DbType.Guid, ParameterDirection.Input);
            DBAccess dac = null;
            if (logicalDBName == null) {
                
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM app_DBInfo WHERE   [DBInfo_ID] = @DBInfo_ID@ ", paramCollection);
            }
            return count == 1 ? true : false;
        }
    }
}
