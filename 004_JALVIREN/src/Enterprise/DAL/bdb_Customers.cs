/*
 * Reads customer rows from bdb_Customers into a typed tdsbdb_Customers dataset and checks whether
 * a customer exists, treating any row whose cust_isDeleted is not NULL as deleted. The listing,
 * the by-cust_id lookup and the existence check all filter with cust_isDeleted IS NULL, so a
 * deleted customer is invisible to them. Only the IncludeDeleted variants read such a row. Each
 * List method creates a new dataset and delegates to its Fill method with the bdb_Customers table.
 * Fill and Check methods get a DBAccess from DBAccessFactory (the default when logicalDBName is
 * null) and dispose it in a using block after one SELECT.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Holds no state; every member is static and opens its own DBAccess per call.
    /// </summary>
    public class bdb_Customers
    {
        #region "ListCustomers"
        /// <summary>
        /// Default database; returns only customers whose cust_isDeleted is NULL.
        /// </summary>
        public static tdsbdb_Customers ListCustomers()
        {
            CommonMethods.InitMethod();
            tdsbdb_Customers myDataSet =
             new tdsbdb_Customers();

            FillCustomers
            (
			myDataSet.bdb_Customers,
			null
			);
			
            return myDataSet;
        }
    
        public static tdsbdb_Customers ListCustomers(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Customers myDataSet =
            new tdsbdb_Customers();

            FillCustomers
            (
			myDataSet.bdb_Customers,logicalDBName
			);
			
            return myDataSet;
        }

        #endregion




        #region "ListCustomersByCust_id"

        /// <summary>
        /// For a customer whose cust_isDeleted is set this returns an empty table, exactly as for
        /// an id that does not exist; ListCustomersByCust_idIncludeDeleted reads such a row.
        /// </summary>
        public static tdsbdb_Customers ListCustomersByCust_id(int cust_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Customers myDataSet =
            new tdsbdb_Customers();

            FillCustomersByCust_id
            (
			myDataSet.bdb_Customers,
            cust_id,
			null
			);

            return myDataSet;
        }
        public static tdsbdb_Customers ListCustomersByCust_id(int cust_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Customers myDataSet =
            new tdsbdb_Customers();

            FillCustomersByCust_id
            (
			myDataSet.bdb_Customers,
            cust_id,logicalDBName
			);

            return myDataSet;
        }
        #endregion


        #region "ListCustomersByCust_idIncludeDeleted"

        /// <summary>
        /// Same lookup without the deleted filter. For example, customer 42 with a non-null
        /// cust_isDeleted appears here but not in ListCustomersByCust_id(42).
        /// </summary>
        public static tdsbdb_Customers ListCustomersByCust_idIncludeDeleted(int cust_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Customers myDataSet =
            new tdsbdb_Customers();

            FillCustomersByCust_idIncludeDeleted
            (
			myDataSet.bdb_Customers,
            cust_id,
			null
			);

            return myDataSet;
        }
        /// <summary>
        /// Named-database variant; null falls back to the default database.
        /// </summary>
        public static tdsbdb_Customers ListCustomersByCust_idIncludeDeleted(int cust_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Customers myDataSet =
            new tdsbdb_Customers();

            FillCustomersByCust_idIncludeDeleted
            (
			myDataSet.bdb_Customers,
            cust_id, logicalDBName
			);

            return myDataSet;
        }
        #endregion


        #region "FillCustomers"
        /// <summary>
        /// Selects ten columns, including cust_isDeleted itself, which is NULL in every returned
        /// row because of the WHERE clause.
        /// </summary>
        public static void FillCustomers<T>(T dataTable, string logicalDBName) where T:System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            // Null picks the factory default; any other string is passed to CreateDac as a logical
            // database name.
            if(logicalDBName==null)
            dac = DBAccessFactory.CreateDac();
           else
            dac = DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the DBAccess even when Connect or FillDataTable throws.
            using (dac)
            {
                dac.Connect();

                dac.FillDataTable<T>
                (
                   dataTable,
                   "SELECT "+
					 "[cust_id] "+
					 ",[cust_no] "+
					 ",[cgrp_id] "+
					 ",[cust_accCode] "+
					 ",[cust_name] "+
					 ",[cust_isCreated] "+
					 ",[cust_isUpdated] "+
					 ",[cust_isDeleted] "+
					 ",[cust_licenseType] "+
					 ",[cust_NrOfLicenses] "+
					"FROM    [bdb_Customers] "+
					"WHERE    [cust_isDeleted] IS NULL "+
					""
                );
            }

        }

        #endregion


        #region "FillCustomersByCust_id"
            /// <summary>
            /// Select Db Row By Primary Key
            /// </summary>
            public static void FillCustomersByCust_id<T>(T dataTable, int cust_id, string logicalDBName) where T:System.Data.DataTable
            {
                CommonMethods.InitMethod();
                DBAccess dac;

                SqlParameterCollection paramCollection = new SqlParameterCollection();          

                // The int cust_id is sent as DbType.Int32 under the name "cust_id", which feeds
                // the @cust_id@ placeholder; the name and placeholder must match.
                paramCollection.Add
                (
                 "cust_id",cust_id,
                 DbType.Int32,
                 ParameterDirection.Input);                 if(logicalDBName==null)
                dac = DBAccessFactory.CreateDac();
               else
                dac = DBAccessFactory.CreateDac(logicalDBName);
                using (dac)
                {
                    dac.Connect();

                    // Both conditions must hold, so an existing but deleted row yields no rows,
                    // the same as a missing id.
                    dac.FillDataTable<T>
                    (
                       dataTable,

                       "SELECT "+
						 "[cust_id] "+
						 ",[cust_no] "+
						 ",[cgrp_id] "+
						 ",[cust_accCode] "+
						 ",[cust_name] "+
						 ",[cust_isCreated] "+
						 ",[cust_isUpdated] "+
						 ",[cust_isDeleted] "+
						 ",[cust_licenseType] "+
						 ",[cust_NrOfLicenses] "+
						"FROM    [bdb_Customers] "+
						"WHERE   [cust_id] = @cust_id@ "+
						"AND    [cust_isDeleted] IS NULL "+
						"", paramCollection
                    );
                }

            }

        #endregion



        #region "FillCustomersByCust_idIncludeDeleted"
            /// <summary>
            /// Select Db Row By Primary Key
            /// </summary>
            public static void FillCustomersByCust_idIncludeDeleted<T>(T dataTable, int cust_id, string logicalDBName) where T:System.Data.DataTable
            {
                // Same as FillCustomersByCust_id except that the WHERE clause leaves out the
                // cust_isDeleted test.
                CommonMethods.InitMethod();
                DBAccess dac;

                SqlParameterCollection paramCollection = new SqlParameterCollection();          

                paramCollection.Add
                (
                 "cust_id",cust_id,
                 DbType.Int32,
                 ParameterDirection.Input);                 if(logicalDBName==null)
                dac = DBAccessFactory.CreateDac();
               else
                dac = DBAccessFactory.CreateDac(logicalDBName);
                using (dac)
                {
                    dac.Connect();

                    // Because cust_isDeleted is in the column list, callers can tell a deleted row
                    // (non-null value) from a live one in this result.
                    dac.FillDataTable<T>
                    (
                       dataTable,

                       "SELECT "+
						 "[cust_id] "+
						 ",[cust_no] "+
						 ",[cgrp_id] "+
						 ",[cust_accCode] "+
						 ",[cust_name] "+
						 ",[cust_isCreated] "+
						 ",[cust_isUpdated] "+
						 ",[cust_isDeleted] "+
						 ",[cust_licenseType] "+
						 ",[cust_NrOfLicenses] "+
						"FROM    [bdb_Customers] "+
						"WHERE   [cust_id] = @cust_id@ "+
						"", paramCollection
                    );
                }

            }

        #endregion



        #region "CheckCustomersExists"

        /// <summary>
        /// Default database only. A deleted customer counts as not existing, so true means exactly
        /// one live row with this cust_id.
        /// </summary>
        public static bool CheckCustomersExists(int cust_id)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "cust_id",cust_id,
             DbType.Int32,
             ParameterDirection.Input);             DBAccess dac;
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count =
                dac.GetScalarInteger
                (
                   "SELECT Count(*) FROM bdb_Customers "+
				"WHERE   [cust_id] = @cust_id@   "+
				"AND [cust_isDeleted] IS NULL "+
				"",paramCollection
                );
            }
            // Count 1 gives true. Count 0 gives false, including when the only row with this id is
            // flagged deleted.
            if (count == 1)
                return true;
            return false;
        }

        /// <summary>
        /// Same test against the database named by logicalDBName; null falls back to the default,
        /// matching the one-argument overload.
        /// </summary>
        public static bool CheckCustomersExists(int cust_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "cust_id",cust_id,
             DbType.Int32,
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
                   "SELECT Count(*) FROM bdb_Customers "+
				"WHERE   [cust_id] = @cust_id@   "+
				"AND [cust_isDeleted] IS NULL "+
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
