/*
 * Reads rows of app_DBInfo into a typed tdsapp_DBInfo dataset, either all rows or those whose
 * DBInfo_ID equals a given Guid. It also checks, by counting, whether exactly one row carries a
 * given DBInfo_ID. List methods build a new dataset and delegate to the matching Fill method,
 * passing its app_DBInfo table. Fill and Check methods each create, connect and dispose their own
 * DBAccess around a single SELECT. A null logicalDBName makes the factory use its default
 * database; any other value is passed on to CreateDac.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Holds no state; all members are static and each call does its own connection work.
    /// </summary>
    public class app_DBInfo
    {
        #region "ListDBInfo"
        /// <summary>
        /// Passes null on, so the default database is read and every row of app_DBInfo is returned.
        /// </summary>
        public static tdsapp_DBInfo ListDBInfo()
        {
            CommonMethods.InitMethod();
            tdsapp_DBInfo myDataSet =
             new tdsapp_DBInfo();

            FillDBInfo
            (
			myDataSet.app_DBInfo,
			null
			);
			
            return myDataSet;
        }
    
        /// <summary>
        /// A null logicalDBName here behaves exactly like the parameterless overload.
        /// </summary>
        public static tdsapp_DBInfo ListDBInfo(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_DBInfo myDataSet =
            new tdsapp_DBInfo();

            FillDBInfo
            (
			myDataSet.app_DBInfo,logicalDBName
			);
			
            return myDataSet;
        }

        #endregion




        #region "ListDBInfoByDBInfo_ID"

        /// <summary>
        /// Returns a dataset whose app_DBInfo table is empty when no row carries this DBInfo_ID.
        /// </summary>
        public static tdsapp_DBInfo ListDBInfoByDBInfo_ID(Guid DBInfo_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_DBInfo myDataSet =
            new tdsapp_DBInfo();

            FillDBInfoByDBInfo_ID
            (
			myDataSet.app_DBInfo,
            DBInfo_ID,
			null
			);

            return myDataSet;
        }
        public static tdsapp_DBInfo ListDBInfoByDBInfo_ID(Guid DBInfo_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_DBInfo myDataSet =
            new tdsapp_DBInfo();

            FillDBInfoByDBInfo_ID
            (
			myDataSet.app_DBInfo,
            DBInfo_ID,logicalDBName
			);

            return myDataSet;
        }
        #endregion


        #region "FillDBInfo"
        /// <summary>
        /// The SELECT names its six columns explicitly, so a column added to the typed table stays
        /// unfilled unless it is also listed here.
        /// </summary>
        public static void FillDBInfo<T>(T dataTable, string logicalDBName) where T:System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            if(logicalDBName==null)
            dac = DBAccessFactory.CreateDac();
           else
            dac = DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the DBAccess even if Connect or FillDataTable throws.
            using (dac)
            {
                dac.Connect();

                dac.FillDataTable<T>
                (
                   dataTable,
                   "SELECT "+
					 "[DBInfo_ID] "+
					 ",[ModelVersion] "+
					 ",[DataVersion] "+
					 ",[EnvironmentName] "+
					 ",[EnvironmentDescription] "+
					 ",[BuildNr] "+
					"FROM    [app_DBInfo] "+
					""
                );
            }

        }

        #endregion


        #region "FillDBInfoByDBInfo_ID"
            /// <summary>
            /// Select Db Row By Primary Key
            /// </summary>
            public static void FillDBInfoByDBInfo_ID<T>(T dataTable, Guid DBInfo_ID, string logicalDBName) where T:System.Data.DataTable
            {
                CommonMethods.InitMethod();
                DBAccess dac;

                SqlParameterCollection paramCollection = new SqlParameterCollection();          

                // The parameter registered as "DBInfo_ID" supplies the @DBInfo_ID@ placeholder in
                // the WHERE clause; renaming one means renaming the other.
                paramCollection.Add
                (
                 "DBInfo_ID",DBInfo_ID,
                 DbType.Guid,
                 ParameterDirection.Input);                 if(logicalDBName==null)
                dac = DBAccessFactory.CreateDac();
               else
                dac = DBAccessFactory.CreateDac(logicalDBName);
                using (dac)
                {
                    dac.Connect();

                    dac.FillDataTable<T>
                    (
                       dataTable,

                       "SELECT "+
						 "[DBInfo_ID] "+
						 ",[ModelVersion] "+
						 ",[DataVersion] "+
						 ",[EnvironmentName] "+
						 ",[EnvironmentDescription] "+
						 ",[BuildNr] "+
						"FROM    [app_DBInfo] "+
						"WHERE   [DBInfo_ID] = @DBInfo_ID@ "+
						"", paramCollection
                    );
                }

            }

        #endregion



        #region "CheckDBInfoExists"

        /// <summary>
        /// Takes no logicalDBName, so this overload always queries the default database.
        /// </summary>
        public static bool CheckDBInfoExists(Guid DBInfo_ID)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "DBInfo_ID",DBInfo_ID,
             DbType.Guid,
             ParameterDirection.Input);             DBAccess dac;
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count =
                dac.GetScalarInteger
                (
                   "SELECT Count(*) FROM app_DBInfo "+
				"WHERE   [DBInfo_ID] = @DBInfo_ID@ "+
				"",paramCollection
                );
            }
            // True only for a count of exactly one. Zero matching rows gives false, and two rows
            // with the same DBInfo_ID would also give false.
            if (count == 1)
                return true;
            return false;
        }

        /// <summary>
        /// With a null logicalDBName this queries the default database and gives the same result as
        /// the one-argument overload.
        /// </summary>
        public static bool CheckDBInfoExists(Guid DBInfo_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "DBInfo_ID",DBInfo_ID,
             DbType.Guid,
             ParameterDirection.Input);             DBAccess dac;
            if(logicalDBName==null)
            dac = DBAccessFactory.CreateDac();
            else
            dac = DBAccessFactory.CreateDac(logicalDBName);
             using (dac)
            {
                dac.Connect();
                count =
                dac.GetScalarInteger
                (
                   "SELECT Count(*) FROM app_DBInfo "+
				"WHERE   [DBInfo_ID] = @DBInfo_ID@ "+
				"",paramCollection
                );
            }
            if (count == 1)
                return true;
            return false;
        }

        #endregion
    }
}
