/*
 * Reads rows of the mi_Calculations table into DataTables through the DBAccess layer. The table
 * can be read whole, by its ca_Id column, or by its mi_Id column. Each List overload creates a new
 * tdsmi_Calculations dataset and passes its mi_Calculations table to the matching generic Fill
 * method. That Fill method chooses the default or a named connection, adds any Guid parameter, and
 * runs one SELECT of the same nine columns. The Check overloads count rows for a ca_Id and report
 * whether exactly one exists. Each call opens and disposes its own DBAccess, so calls share no
 * state.
 */
namespace JALVIREN.MixtureCalculation.DAL {
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using static JALVIREN.Framework.Common.Logging;
    using JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures;
    public class mi_Calculations {
        /// <summary>
        /// Returns a new dataset with every mi_Calculations row from the default database,
        /// unfiltered.
        /// </summary>
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations Listmi_Calculations()  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations();
            Fillmi_Calculations(ds.mi_Calculations);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations Listmi_Calculations(System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations();
            Fillmi_Calculations(ds.mi_Calculations, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Returns a dataset filtered on ca_Id, which holds one row when that ca_Id is present and
        /// an empty table when it is not.
        /// </summary>
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations Listmi_CalculationsByCa_Id(System.Guid ca_Id)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations();
            Fillmi_CalculationsByCa_Id(ds.mi_Calculations, ca_Id);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations Listmi_CalculationsByCa_Id(System.Guid ca_Id, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations();
            Fillmi_CalculationsByCa_Id(ds.mi_Calculations, ca_Id, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Unlike the ca_Id lookup, this filters on the mi_Id column, which can match several rows;
        /// if three calculations carry the same mi_Id, the table comes back with three rows.
        /// </summary>
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations Listmi_CalculationsByFKeyMi_Id(System.Guid mi_Id)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations();
            Fillmi_CalculationsByFKeyMi_Id(ds.mi_Calculations, mi_Id);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations Listmi_CalculationsByFKeyMi_Id(System.Guid mi_Id, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Calculations();
            Fillmi_CalculationsByFKeyMi_Id(ds.mi_Calculations, mi_Id, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Fills the caller's table in place with all rows. A null logicalDBName, which is also the
        /// default, falls back to the factory's default connection.
        /// </summary>
        public static void Fillmi_Calculations<T>(T dataTable, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                // The column list is the same in all three Fill queries, so a column added here
                // must be added to the other two for the tables to match.
                dac.FillDataTable(dataTable, "SELECT [ca_Id] ,[mi_Id] ,[ca_Description] ,[ca_Input] ,[ca_Details] ,[ca_Result] ,[ca_DataModel] ,[ca_IsCreated] ,[last_user] FROM    [mi_Calculations] ");
            }
        }
        public static void Fillmi_CalculationsByCa_Id<T>(T dataTable, System.Guid ca_Id, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            // The parameter is typed DbType.Guid to match ca_Id, and its name pairs with the
            // @ca_Id@ token in the query text.
            paramCollection.Add("ca_Id", ca_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                dac.FillDataTable(dataTable, "SELECT [ca_Id] ,[mi_Id] ,[ca_Description] ,[ca_Input] ,[ca_Details] ,[ca_Result] ,[ca_DataModel] ,[ca_IsCreated] ,[last_user] FROM    [mi_Calculations] WHERE   [ca_Id] = @ca_Id@ ", paramCollection);
            }
        }
        /// <summary>
        /// Has the same connection choice and disposal as Fillmi_CalculationsByCa_Id, but filters
        /// on mi_Id, so the filled table may hold zero, one or many rows.
        /// </summary>
        public static void Fillmi_CalculationsByFKeyMi_Id<T>(T dataTable, System.Guid mi_Id, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("mi_Id", mi_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                dac.FillDataTable(dataTable, "SELECT [ca_Id] ,[mi_Id] ,[ca_Description] ,[ca_Input] ,[ca_Details] ,[ca_Result] ,[ca_DataModel] ,[ca_IsCreated] ,[last_user] FROM [mi_Calculations] WHERE  [mi_Id] = @mi_Id@ ", paramCollection);
            }
        }
        /// <summary>
        /// This overload always uses the default connection, because it has no logicalDBName
        /// argument.
        /// </summary>
        public static System.Boolean Checkmi_CalculationsExists(System.Guid ca_Id)  {

            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("ca_Id", ca_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac()) {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM mi_Calculations WHERE   [ca_Id] = @ca_Id@ ", paramCollection);
            }
            // A count of 1 returns true. A count of 0 returns false, and so would a count of 2,
            // because only equality with 1 passes.
            return count == 1 ? true : false;
        }
        public static System.Boolean Checkmi_CalculationsExists(System.Guid ca_Id, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("ca_Id", ca_Id, DbType.Guid, ParameterDirection.Input);
            // Both branches below assign dac, so the using block receives the object the factory
            // created.
            DBAccess dac = null;
            if (logicalDBName == null) {
                
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM mi_Calculations WHERE   [ca_Id] = @ca_Id@ ", paramCollection);
            }
            return count == 1 ? true : false;
        }
    }
}
