/*
 * Reads rows of the conf_DerivationSet table, either all of them or those matching one dset_Id,
 * and tests whether a dset_Id exists. The public List methods build an empty tdsconf_DerivationSet
 * and delegate to the generic Fill methods. Those open a connection chosen by logicalDBName (the
 * default when null), run the query into the supplied table, and dispose the connection. Nothing
 * is cached, so every call goes to the database.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;


namespace JALVIREN.Configuration.DAL
{

    ///<summary>
    ///SELECT	[dset_Id] , 	 [dset_Name] , 	 [dset_Description] , 	 [dset_IsCreated] , 	 [dset_IsUpdated] , 	 [last_user] , 	 [last_sequence]
    ///FROM	[conf_DerivationSet]
    ///</summary>
    public class conf_DerivationSet
    {

        /// <summary>
        /// A null database name means the default connection.
        /// </summary>
        public static tdsconf_DerivationSet Listconf_DerivationSet()
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationSet typedDataSet = new tdsconf_DerivationSet();
            Fillconf_DerivationSet(typedDataSet.conf_DerivationSet, null);
            return typedDataSet;
        }


        public static tdsconf_DerivationSet Listconf_DerivationSet(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationSet typedDataSet = new tdsconf_DerivationSet();
            Fillconf_DerivationSet(typedDataSet.conf_DerivationSet, logicalDBName);
            return typedDataSet;
        }


        /// <summary>
        /// Any DataTable can be filled, which lets a caller reuse its own typed table. The seven
        /// columns are named explicitly, and no filter or order is applied.
        /// </summary>
        public static void Fillconf_DerivationSet<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            // The connection is chosen on null only: a non-null name, empty or not, goes to
            // CreateDac(logicalDBName).
            using (DBAccess dbAccess = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT [dset_Id] ,[dset_Name] ,[dset_Description] ,[dset_IsCreated] ,[dset_IsUpdated] ,[last_user] ,[last_sequence] FROM    [conf_DerivationSet] ");
            }
        }


        /// <summary>
        /// Filters on dset_Id on the default connection.
        /// </summary>
        public static tdsconf_DerivationSet Listconf_DerivationSetByDset_Id(Guid dset_Id)
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationSet typedDataSet = new tdsconf_DerivationSet();
            Fillconf_DerivationSetByDset_Id(typedDataSet.conf_DerivationSet, dset_Id, null);
            return typedDataSet;
        }


        /// <summary>
        /// As above, but against the named database when logicalDBName is not null.
        /// </summary>
        public static tdsconf_DerivationSet Listconf_DerivationSetByDset_Id(Guid dset_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsconf_DerivationSet typedDataSet = new tdsconf_DerivationSet();
            Fillconf_DerivationSetByDset_Id(typedDataSet.conf_DerivationSet, dset_Id, logicalDBName);
            return typedDataSet;
        }


        public static void Fillconf_DerivationSetByDset_Id<T>(T dataTable, Guid dset_Id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("dset_Id", dset_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dbAccess = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT [dset_Id] ,[dset_Name] ,[dset_Description] ,[dset_IsCreated] ,[dset_IsUpdated] ,[last_user] ,[last_sequence] FROM    [conf_DerivationSet] WHERE   [dset_Id] = @dset_Id@ ", parameterCollection);
            }
        }


        /// <summary>
        /// Returns true only if Count(*) is exactly 1; no match and more than one match both return
        /// false. This overload always uses the default connection.
        /// </summary>
        public static bool Checkconf_DerivationSetExists(Guid dset_Id)
        {
            CommonMethods.InitMethod();
            int counter;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("dset_Id", dset_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                counter = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM conf_DerivationSet WHERE   [dset_Id] = @dset_Id@ ", parameterCollection);
            }
            if (counter == 1)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Same exactly-one rule, with the connection picked from logicalDBName.
        /// </summary>
        public static bool Checkconf_DerivationSetExists(Guid dset_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int counter;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("dset_Id", dset_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dbAccess = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
            {
                dbAccess.Connect();
                counter = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM conf_DerivationSet WHERE   [dset_Id] = @dset_Id@ ", parameterCollection);
            }
            if (counter == 1)
            {
                return true;
            }
            return false;
        }
    }
}
