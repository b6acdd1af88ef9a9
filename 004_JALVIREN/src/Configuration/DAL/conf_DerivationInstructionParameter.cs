/*
 * Reads rows of the conf_DerivationInstructionParameter table, either all of them, by primary key
 * dip_id, or by the foreign key dinstruct_Id, and tests whether a dip_id exists. Each List method
 * creates an empty tdsconf_DerivationInstructionParameter, hands its typed table to the matching
 * generic Fill method, and returns the filled data set. The Fill methods open a connection: the
 * default one when logicalDBName is null, the named one otherwise. They then fill whatever
 * DataTable the caller passes in, so no state is kept between calls.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;


namespace JALVIREN.Configuration.DAL
{

    ///<summary>
    ///SELECT	[dip_id] , 	 [dinstruct_Id] , 	 [dip_ParameterName] , 	 [dip_IsCreated] , 	 [dip_IsUpdated] , 	 [last_user] , 	 [last_sequence] , 	 [prop_id] , 	 [col_number] , 	 [dip_ConditionalValue] , 	 [dip_data_UnitId]
    ///FROM	[conf_DerivationInstructionParameter]
    ///</summary>
    public class conf_DerivationInstructionParameter
    {

        /// <summary>
        /// This overload has no database name. It passes null, so Fill uses the default connection
        /// from DBAccessFactory.CreateDac().
        /// </summary>
        public static tdsconf_DerivationInstructionParameter Listconf_DerivationInstructionParameter()
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationInstructionParameter typedDataSet = new tdsconf_DerivationInstructionParameter();
            Fillconf_DerivationInstructionParameter(typedDataSet.conf_DerivationInstructionParameter, null);
            return typedDataSet;
        }


        public static tdsconf_DerivationInstructionParameter Listconf_DerivationInstructionParameter(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationInstructionParameter typedDataSet = new tdsconf_DerivationInstructionParameter();
            Fillconf_DerivationInstructionParameter(typedDataSet.conf_DerivationInstructionParameter, logicalDBName);
            return typedDataSet;
        }


        /// <summary>
        /// Generic so a caller can fill any DataTable, such as a typed table it already holds,
        /// instead of receiving a new data set. The select names its eleven columns explicitly and
        /// has no WHERE or ORDER BY, so every row comes back in whatever order the database
        /// returns.
        /// </summary>
        public static void Fillconf_DerivationInstructionParameter<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            // Only null selects the default connection. Any other value, even an empty string, is
            // passed to CreateDac as a logical database name.
            using (DBAccess dbAccess = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT [dip_id] ,[dinstruct_Id] ,[dip_ParameterName] ,[dip_IsCreated] ,[dip_IsUpdated] ,[last_user] ,[last_sequence] ,[prop_id] ,[col_number] ,[dip_ConditionalValue] ,[dip_data_UnitId] FROM    [conf_DerivationInstructionParameter] ");
            }
        }


        /// <summary>
        /// Returns a data set with the rows whose dip_id equals the given Guid, read on the default
        /// connection.
        /// </summary>
        public static tdsconf_DerivationInstructionParameter Listconf_DerivationInstructionParameterByDip_id(Guid dip_id)
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationInstructionParameter typedDataSet = new tdsconf_DerivationInstructionParameter();
            Fillconf_DerivationInstructionParameterByDip_id(typedDataSet.conf_DerivationInstructionParameter, dip_id, null);
            return typedDataSet;
        }


        public static tdsconf_DerivationInstructionParameter Listconf_DerivationInstructionParameterByDip_id(Guid dip_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationInstructionParameter typedDataSet = new tdsconf_DerivationInstructionParameter();
            Fillconf_DerivationInstructionParameterByDip_id(typedDataSet.conf_DerivationInstructionParameter, dip_id, logicalDBName);
            return typedDataSet;
        }


        public static void Fillconf_DerivationInstructionParameterByDip_id<T>(T dataTable, Guid dip_id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            // The Guid goes in as a typed input parameter rather than being formatted into the SQL
            // text; the query refers to it as @dip_id@.
            parameterCollection.Add("dip_id", dip_id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dbAccess = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT [dip_id] ,[dinstruct_Id] ,[dip_ParameterName] ,[dip_IsCreated] ,[dip_IsUpdated] ,[last_user] ,[last_sequence] ,[prop_id] ,[col_number] ,[dip_ConditionalValue] ,[dip_data_UnitId] FROM    [conf_DerivationInstructionParameter] WHERE   [dip_id] = @dip_id@ ", parameterCollection);
            }
        }


        /// <summary>
        /// Lists the parameter rows of one derivation instruction, matched on the dinstruct_Id
        /// foreign key.
        /// </summary>
        public static tdsconf_DerivationInstructionParameter Listconf_DerivationInstructionParameterByFKeyDinstruct_Id(Guid dinstruct_Id)
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationInstructionParameter typedDataSet = new tdsconf_DerivationInstructionParameter();
            Fillconf_DerivationInstructionParameterByFKeyDinstruct_Id(typedDataSet.conf_DerivationInstructionParameter, dinstruct_Id, null);
            return typedDataSet;
        }


        public static tdsconf_DerivationInstructionParameter Listconf_DerivationInstructionParameterByFKeyDinstruct_Id(Guid dinstruct_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationInstructionParameter typedDataSet = new tdsconf_DerivationInstructionParameter();
            Fillconf_DerivationInstructionParameterByFKeyDinstruct_Id(typedDataSet.conf_DerivationInstructionParameter, dinstruct_Id, logicalDBName);
            return typedDataSet;
        }


        /// <summary>
        /// Same pattern as the dip_id filter but on dinstruct_Id, so the result can hold many rows.
        /// </summary>
        public static void Fillconf_DerivationInstructionParameterByFKeyDinstruct_Id<T>(T dataTable, Guid dinstruct_Id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("dinstruct_Id", dinstruct_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dbAccess = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT [dip_id] ,[dinstruct_Id] ,[dip_ParameterName] ,[dip_IsCreated] ,[dip_IsUpdated] ,[last_user] ,[last_sequence] ,[prop_id] ,[col_number] ,[dip_ConditionalValue] ,[dip_data_UnitId] FROM [conf_DerivationInstructionParameter] WHERE  [dinstruct_Id] = @dinstruct_Id@ ", parameterCollection);
            }
        }


        /// <summary>
        /// Counts matching rows on the default connection and returns true only when the count is
        /// exactly 1; zero or any count above one gives false. Unlike the overload below, it never
        /// takes a logical database name.
        /// </summary>
        public static bool Checkconf_DerivationInstructionParameterExists(Guid dip_id)
        {
            CommonMethods.InitMethod();
            int counter;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("dip_id", dip_id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                counter = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM conf_DerivationInstructionParameter WHERE   [dip_id] = @dip_id@ ", parameterCollection);
            }
            if (counter == 1)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Same exactly-one count check, but a non-null logicalDBName sends it to that database.
        /// </summary>
        public static bool Checkconf_DerivationInstructionParameterExists(Guid dip_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int counter;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("dip_id", dip_id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dbAccess = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
            {
                dbAccess.Connect();
                counter = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM conf_DerivationInstructionParameter WHERE   [dip_id] = @dip_id@ ", parameterCollection);
            }
            if (counter == 1)
            {
                return true;
            }
            return false;
        }
    }
}
