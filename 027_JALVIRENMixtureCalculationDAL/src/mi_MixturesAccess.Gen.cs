/*
 * Reads rows of the mi_Mixtures table into DataTables through the DBAccess layer. Rows whose
 * mi_IsDeleted column is set are hidden from every query except the IncludeDeleted variant. Each
 * List overload creates a tdsmi_Mixtures dataset and passes its mi_Mixtures table to the matching
 * generic Fill method. That Fill method chooses the default or a named connection, adds the mi_Id
 * parameter when there is one, and runs one SELECT. The Check overloads count non-deleted rows for
 * one mi_Id. Each call opens and disposes its own DBAccess, so calls share no state.
 */
namespace JALVIREN.MixtureCalculation.DAL {
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using static JALVIREN.Framework.Common.Logging;
    using JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures;
    public class mi_Mixtures {
        /// <summary>
        /// Returns a new dataset of all mixtures whose mi_IsDeleted is NULL, read from the default
        /// database.
        /// </summary>
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures Listmi_Mixtures()  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures();
            Fillmi_Mixtures(ds.mi_Mixtures);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures Listmi_Mixtures(System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures();
            Fillmi_Mixtures(ds.mi_Mixtures, logicalDBName);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures Listmi_MixturesByMi_Id(System.Guid mi_Id)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures();
            Fillmi_MixturesByMi_Id(ds.mi_Mixtures, mi_Id);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures Listmi_MixturesByMi_Id(System.Guid mi_Id, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures();
            Fillmi_MixturesByMi_Id(ds.mi_Mixtures, mi_Id, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Looks up one mi_Id without the deletion filter. A mixture whose mi_IsDeleted is set
        /// comes back here as one row, but gives an empty table from Listmi_MixturesByMi_Id.
        /// </summary>
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures Listmi_MixturesByMi_IdIncludeDeleted(System.Guid mi_Id)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures();
            Fillmi_MixturesByMi_IdIncludeDeleted(ds.mi_Mixtures, mi_Id);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures Listmi_MixturesByMi_IdIncludeDeleted(System.Guid mi_Id, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures ds = new JALVIREN.MixtureCalculation.Domain.Datasets.Mixtures.tdsmi_Mixtures();
            Fillmi_MixturesByMi_IdIncludeDeleted(ds.mi_Mixtures, mi_Id, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Fills the caller's table in place. A null logicalDBName, which is also the default, uses
        /// the factory's default connection.
        /// </summary>
        public static void Fillmi_Mixtures<T>(T dataTable, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                // The IS NULL test keeps only rows with no mi_IsDeleted value, so a row with any
                // value there, of any kind, is left out.
                dac.FillDataTable(dataTable, "SELECT [mi_Id] ,[mi_Number] ,[mi_Name] ,[mi_Description] ,[mi_IsCreated] ,[mi_IsUpdated] ,[mi_IsDeleted] ,[last_user] ,[last_sequence] FROM    [mi_Mixtures] WHERE    [mi_IsDeleted] IS NULL ");
            }
        }
        /// <summary>
        /// Both the mi_Id match and the mi_IsDeleted IS NULL test must hold, so a deleted mixture
        /// yields an empty table.
        /// </summary>
        public static void Fillmi_MixturesByMi_Id<T>(T dataTable, System.Guid mi_Id, System.String logicalDBName = null)  where T : System.Data.DataTable  {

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
                dac.FillDataTable(dataTable, "SELECT [mi_Id] ,[mi_Number] ,[mi_Name] ,[mi_Description] ,[mi_IsCreated] ,[mi_IsUpdated] ,[mi_IsDeleted] ,[last_user] ,[last_sequence] FROM    [mi_Mixtures] WHERE   [mi_Id] = @mi_Id@ AND    [mi_IsDeleted] IS NULL ", paramCollection);
            }
        }
        /// <summary>
        /// This query is the same as Fillmi_MixturesByMi_Id minus the mi_IsDeleted test. It is the
        /// only Fill method here that can return a row with mi_IsDeleted set.
        /// </summary>
        public static void Fillmi_MixturesByMi_IdIncludeDeleted<T>(T dataTable, System.Guid mi_Id, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            // The name mi_Id pairs with the @mi_Id@ token in the query text. It is typed
            // DbType.Guid to match the method's argument.
            paramCollection.Add("mi_Id", mi_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                dac.FillDataTable(dataTable, "SELECT [mi_Id] ,[mi_Number] ,[mi_Name] ,[mi_Description] ,[mi_IsCreated] ,[mi_IsUpdated] ,[mi_IsDeleted] ,[last_user] ,[last_sequence] FROM    [mi_Mixtures] WHERE   [mi_Id] = @mi_Id@ ", paramCollection);
            }
        }
        /// <summary>
        /// Counts only non-deleted rows in the default database, so a mixture with mi_IsDeleted set
        /// reports false even though its row still exists.
        /// </summary>
        public static System.Boolean Checkmi_MixturesExists(System.Guid mi_Id)  {

            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("mi_Id", mi_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac()) {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM mi_Mixtures WHERE   [mi_Id] = @mi_Id@   AND [mi_IsDeleted] IS NULL ", paramCollection);
            }
            // Exactly one matching non-deleted row returns true. Zero rows, or two rows with the
            // same mi_Id, return false.
            return count == 1 ? true : false;
        }
        /// <summary>
        /// Runs the same count, including the deletion filter, against the database named by
        /// logicalDBName, or against the default when logicalDBName is null.
        /// </summary>
        public static System.Boolean Checkmi_MixturesExists(System.Guid mi_Id, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("mi_Id", mi_Id, DbType.Guid, ParameterDirection.Input);
            // Both branches below assign dac, so the using block disposes whichever DBAccess the
            // factory created.
            DBAccess dac = null;
            if (logicalDBName == null) {
                
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM mi_Mixtures WHERE   [mi_Id] = @mi_Id@   AND [mi_IsDeleted] IS NULL ", paramCollection);
            }
            return count == 1 ? true : false;
        }
    }
}
