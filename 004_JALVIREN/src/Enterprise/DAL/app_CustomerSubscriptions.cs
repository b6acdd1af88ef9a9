/*
 * Reads rows of the app_CustomerSubscriptions table into a typed tdsapp_CustomerSubscriptions
 * dataset, and counts rows to test whether a cs_ID is present. The dataset can hold all rows, the
 * rows matching one cs_ID, or the rows sharing one ProductCodeID. Each List method creates a fresh
 * dataset, hands its app_CustomerSubscriptions table to the matching Fill method and returns the
 * dataset. Each Fill and Check method gets its own DBAccess from DBAccessFactory, connects it
 * inside a using block and runs one SELECT. A null logicalDBName selects the factory's
 * parameterless CreateDac; any other value is passed to CreateDac(logicalDBName).
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Holds no fields and every member is static, so calls share no state and each query opens and
    /// disposes its own DBAccess.
    /// </summary>
    public class app_CustomerSubscriptions
    {
        #region "ListCustomerSubscriptions"
        /// <summary>
        /// Passes null for logicalDBName, so the default database is read, and returns every row of
        /// the table unfiltered.
        /// </summary>
        public static tdsapp_CustomerSubscriptions ListCustomerSubscriptions()
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerSubscriptions myDataSet =
             new tdsapp_CustomerSubscriptions();

            FillCustomerSubscriptions
            (
			myDataSet.app_CustomerSubscriptions,
			null
			);
			
            return myDataSet;
        }
    
        /// <summary>
        /// Passing null here gives the same result as the parameterless overload, because
        /// FillCustomerSubscriptions treats null as "use the default database".
        /// </summary>
        public static tdsapp_CustomerSubscriptions ListCustomerSubscriptions(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerSubscriptions myDataSet =
            new tdsapp_CustomerSubscriptions();

            FillCustomerSubscriptions
            (
			myDataSet.app_CustomerSubscriptions,logicalDBName
			);
			
            return myDataSet;
        }

        #endregion




        #region "ListCustomerSubscriptionsByCs_ID"

        /// <summary>
        /// The query filters only on [cs_ID]; when no row has this value the returned dataset's
        /// table is simply empty rather than an error.
        /// </summary>
        public static tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByCs_ID(Guid cs_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerSubscriptions myDataSet =
            new tdsapp_CustomerSubscriptions();

            FillCustomerSubscriptionsByCs_ID
            (
			myDataSet.app_CustomerSubscriptions,
            cs_ID,
			null
			);

            return myDataSet;
        }
        /// <summary>
        /// Same lookup against the database named by logicalDBName, with null falling back to the
        /// default database.
        /// </summary>
        public static tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByCs_ID(Guid cs_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerSubscriptions myDataSet =
            new tdsapp_CustomerSubscriptions();

            FillCustomerSubscriptionsByCs_ID
            (
			myDataSet.app_CustomerSubscriptions,
            cs_ID,logicalDBName
			);

            return myDataSet;
        }
        #endregion


        #region "ListCustomerSubscriptionsByFKeyProductCodeID"

        /// <summary>
        /// Unlike the cs_ID lookup this can return several rows: for example, three subscriptions
        /// that share one ProductCodeID all come back in the one table.
        /// </summary>
        public static tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByFKeyProductCodeID(Guid ProductCodeID)
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerSubscriptions myDataSet =
            new tdsapp_CustomerSubscriptions();

            FillCustomerSubscriptionsByFKeyProductCodeID
            (
			myDataSet.app_CustomerSubscriptions,
            ProductCodeID, null
			);

            return myDataSet;
        }

        public static tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByFKeyProductCodeID(Guid ProductCodeID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerSubscriptions myDataSet =
            new tdsapp_CustomerSubscriptions();

            FillCustomerSubscriptionsByFKeyProductCodeID
            (
			myDataSet.app_CustomerSubscriptions,
            ProductCodeID, logicalDBName
			);

            return myDataSet;
        }
        #endregion


        #region "FillCustomerSubscriptions"
        /// <summary>
        /// Fills a caller-supplied table, so T may be the generated app_CustomerSubscriptions table
        /// or any other DataTable. The six-column SELECT decides which columns are read, so a
        /// column added to the typed table stays unfilled unless it is also listed here.
        /// </summary>
        public static void FillCustomerSubscriptions<T>(T dataTable, string logicalDBName) where T:System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            // Null is the only value that picks the factory default; any other string, valid or
            // not, is handed to CreateDac as a logical database name.
            if(logicalDBName==null)
            dac = DBAccessFactory.CreateDac();
           else
            dac = DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the DBAccess after the fill, including when Connect or
            // FillDataTable throws.
            using (dac)
            {
                dac.Connect();

                dac.FillDataTable<T>
                (
                   dataTable,
                   "SELECT "+
					 "[cs_ID] "+
					 ",[ProductCodeID] "+
					 ",[Cust_ID] "+
					 ",[LicenseType] "+
					 ",[CALs] "+
					 ",[NumberOfMedia] "+
					"FROM    [app_CustomerSubscriptions] "+
					""
                );
            }

        }

        #endregion


        #region "FillCustomerSubscriptionsByCs_ID"
            /// <summary>
            /// Select Db Row By Primary Key
            /// </summary>
            public static void FillCustomerSubscriptionsByCs_ID<T>(T dataTable, Guid cs_ID, string logicalDBName) where T:System.Data.DataTable
            {
                // Runs the same six-column SELECT as FillCustomerSubscriptions, narrowed by a
                // WHERE clause on [cs_ID].
                CommonMethods.InitMethod();
                DBAccess dac;

                SqlParameterCollection paramCollection = new SqlParameterCollection();          

                // The query refers to the value as @cs_ID@ and the parameter is added under the
                // name "cs_ID"; the two names must change together.
                paramCollection.Add
                (
                 "cs_ID",cs_ID,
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
						 "[cs_ID] "+
						 ",[ProductCodeID] "+
						 ",[Cust_ID] "+
						 ",[LicenseType] "+
						 ",[CALs] "+
						 ",[NumberOfMedia] "+
						"FROM    [app_CustomerSubscriptions] "+
						"WHERE   [cs_ID] = @cs_ID@ "+
						"", paramCollection
                    );
                }

            }

        #endregion


        #region "FillCustomerSubscriptionsByFKeyProductCodeID"
        /// <summary>
        ///  Select Db Rows By Foreign Key
        /// </summary>
        public static void FillCustomerSubscriptionsByFKeyProductCodeID<T>(T dataTable, Guid ProductCodeID, string logicalDBName) where T:System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

            // Registers the Guid as "ProductCodeID" with DbType.Guid, pairing it with the
            // @ProductCodeID@ placeholder in the WHERE clause below.
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "ProductCodeID",ProductCodeID,
             DbType.Guid,
             ParameterDirection.Input);             
            if(logicalDBName==null)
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
					 "[cs_ID] "+
					 ",[ProductCodeID] "+
					 ",[Cust_ID] "+
					 ",[LicenseType] "+
					 ",[CALs] "+
					 ",[NumberOfMedia] "+
					"FROM [app_CustomerSubscriptions] "+
					"WHERE  [ProductCodeID] = @ProductCodeID@ "+
					"",paramCollection
                );
            }
        }
        #endregion

        #region "CheckCustomerSubscriptionsExists"

        /// <summary>
        /// Has no logicalDBName argument, so this overload always counts rows in the default
        /// database.
        /// </summary>
        public static bool CheckCustomerSubscriptionsExists(Guid cs_ID)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "cs_ID",cs_ID,
             DbType.Guid,
             ParameterDirection.Input);             DBAccess dac;
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count =
                dac.GetScalarInteger
                (
                   "SELECT Count(*) FROM app_CustomerSubscriptions "+
				"WHERE   [cs_ID] = @cs_ID@ "+
				"",paramCollection
                );
            }
            // Only a count of exactly 1 yields true. A count of 0 returns false, and so would a
            // count of 2 if duplicate cs_ID values existed, so the result means "exactly one row".
            if (count == 1)
                return true;
            return false;
        }

        /// <summary>
        /// Same count test against the database chosen by logicalDBName; null falls back to the
        /// default, giving the same answer as the one-argument overload.
        /// </summary>
        public static bool CheckCustomerSubscriptionsExists(Guid cs_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "cs_ID",cs_ID,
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
                   "SELECT Count(*) FROM app_CustomerSubscriptions "+
				"WHERE   [cs_ID] = @cs_ID@ "+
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
