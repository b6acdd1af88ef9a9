/*
 * Loads rows of app_CustomerFieldValues, always all nine columns, either every row or only the
 * rows matching one cfv_id, cfld_id or cft_id; it also counts rows to test whether a cfv_id
 * exists. The List methods create a typed tdsapp_CustomerFieldValues DataSet and pass its
 * app_CustomerFieldValues table to the matching generic Fill method, which opens a connection and
 * fills that table in place. Apart from the cft_id fill and the one-argument existence check, the
 * Fill and Check methods take a logicalDBName: null selects the default connection from
 * DBAccessFactory, and any other value is passed on to pick a named one. All members are static
 * and keep no state between calls.
 */
using System;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.Enterprise.DAL
{
	public class app_CustomerFieldValues
	{
        /// <summary>
        /// Wraps FillCustomerFieldValuesByCft_ID with a new DataSet; there is no overload taking a
        /// logical database name, so this path always uses the default connection.
        /// </summary>
        public static tdsapp_CustomerFieldValues ListCustomerFieldValuesByCft_ID(Guid custFieldTextId)
        {
            // Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldValues ds = new tdsapp_CustomerFieldValues();
            FillCustomerFieldValuesByCft_ID<tdsapp_CustomerFieldValues.app_CustomerFieldValuesDataTable>(ds.app_CustomerFieldValues, custFieldTextId);
            return ds;
        }

        /// <summary>
        /// Accepts any DataTable, so a typed table from a DataSet can be passed in directly; the
        /// caller owns that table and reads the rows from it after the call returns. Always uses
        /// the default connection.
        /// </summary>
        public static void FillCustomerFieldValuesByCft_ID<T>(T dataTable, Guid custFieldTextId) where T : DataTable
        {
            // Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("cft_id", custFieldTextId, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // The SQL names the value @cft_id@, while the parameter above is registered as
                // cft_id; keep both in step when editing.
                dac.FillDataTable(dataTable, @"SELECT [cfv_id]
      ,[cfld_id]
      ,[cust_id]
      ,[cfv_text]
      ,[cfv_int]
      ,[cfv_binary]
      ,[cfv_binaryType]
      ,[cfv_date]
      ,[cft_id]
  FROM    [app_CustomerFieldValues]
  WHERE   [cft_id] = @cft_id@ ", param);
            }
        }

		public static tdsapp_CustomerFieldValues ListCustomerFieldValues()
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldValues ds = new tdsapp_CustomerFieldValues();
			// Passing null selects the default connection inside FillCustomerFieldValues.
			FillCustomerFieldValues<tdsapp_CustomerFieldValues.app_CustomerFieldValuesDataTable>(ds.app_CustomerFieldValues, null);
			return ds;
		}

        /// <summary>
        /// An empty string is not null, so it is passed to CreateDac(logicalDBName) as a name
        /// rather than falling back to the default connection.
        /// </summary>
        public static tdsapp_CustomerFieldValues ListCustomerFieldValues(string logicalDBName)
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldValues ds = new tdsapp_CustomerFieldValues();
			FillCustomerFieldValues<tdsapp_CustomerFieldValues.app_CustomerFieldValuesDataTable>(ds.app_CustomerFieldValues, logicalDBName);
			return ds;
		}

        public static tdsapp_CustomerFieldValues ListCustomerFieldValuesByCfv_id(Guid cfv_id)
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldValues ds = new tdsapp_CustomerFieldValues();
			// Null for logicalDBName makes the fill use the default connection, so this overload
			// and the one below differ only in which connection runs the query.
			FillCustomerFieldValuesByCfv_id<tdsapp_CustomerFieldValues.app_CustomerFieldValuesDataTable>(ds.app_CustomerFieldValues, cfv_id, null);
			return ds;
		}

        public static tdsapp_CustomerFieldValues ListCustomerFieldValuesByCfv_id(Guid cfv_id, string logicalDBName)
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldValues ds = new tdsapp_CustomerFieldValues();
			FillCustomerFieldValuesByCfv_id<tdsapp_CustomerFieldValues.app_CustomerFieldValuesDataTable>(ds.app_CustomerFieldValues, cfv_id, logicalDBName);
			return ds;
		}

        public static tdsapp_CustomerFieldValues ListCustomerFieldValuesByFKeyCfld_id(Guid cfld_id)
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldValues ds = new tdsapp_CustomerFieldValues();
			// Uses the same null fallback; the query filters on cfld_id, so several rows may come
			// back.
			FillCustomerFieldValuesByFKeyCfld_id<tdsapp_CustomerFieldValues.app_CustomerFieldValuesDataTable>(ds.app_CustomerFieldValues,  cfld_id, null);
			return ds;
		}

        public static tdsapp_CustomerFieldValues ListCustomerFieldValuesByFKeyCfld_id(Guid cfld_id, string logicalDBName)
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldValues ds = new tdsapp_CustomerFieldValues();
			FillCustomerFieldValuesByFKeyCfld_id<tdsapp_CustomerFieldValues.app_CustomerFieldValuesDataTable>(ds.app_CustomerFieldValues,  cfld_id, logicalDBName);
			return ds;
		}
        /// <summary>
        /// Loads every row of the table, with no WHERE clause and no parameters, so the result
        /// grows with the table.
        /// </summary>
        public static void FillCustomerFieldValues<T>(T dataTable, string logicalDBName) where T : DataTable
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

			// dac is declared before the factory call is chosen, so a single using block below
			// disposes whichever instance was created, default or named.
			DBAccess dac;
			// Create Instance of Connected DataLayer
			if (logicalDBName == null) 
			{
				dac = DBAccessFactory.CreateDac(); 
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName); 
			}

			using (dac)
			{
				dac.Connect();

				dac.FillDataTable(dataTable, @"SELECT [cfv_id]
      ,[cfld_id]
      ,[cust_id]
      ,[cfv_text]
      ,[cfv_int]
      ,[cfv_binary]
      ,[cfv_binaryType]
      ,[cfv_date]
      ,[cft_id]
  FROM    [app_CustomerFieldValues] ");
			}  
		}

        /// <summary>
        /// Queries for the row whose cfv_id matches, the same key the existence checks test; a key
        /// that matches nothing returns no rows from the query.
        /// </summary>
        public static void FillCustomerFieldValuesByCfv_id<T>(T dataTable, Guid cfv_id, string logicalDBName) where T : DataTable
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            
            DBAccess dac;
            SqlParameterCollection param = new SqlParameterCollection(); 
            param.Add("cfv_id", cfv_id, DbType.Guid, ParameterDirection.Input);

			// Create Instance of Connected DataLayer
			if (logicalDBName == null) 
			{
				dac = DBAccessFactory.CreateDac(); 
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName); 
			}

			using (dac)
			{
				dac.Connect();

                dac.FillDataTable(dataTable, @"SELECT [cfv_id]
      ,[cfld_id]
      ,[cust_id]
      ,[cfv_text]
      ,[cfv_int]
      ,[cfv_binary]
      ,[cfv_binaryType]
      ,[cfv_date]
      ,[cft_id]
  FROM    [app_CustomerFieldValues]
  WHERE   [cfv_id] = @cfv_id@ ", param);
			}  
		}

        /// <summary>
        /// Matches on cfld_id, which the method name treats as a foreign key; any number of rows
        /// can match, including none.
        /// </summary>
        public static void FillCustomerFieldValuesByFKeyCfld_id<T>(T dataTable, Guid cfld_id, string logicalDBName) where T : DataTable
		{ 
			// Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

			DBAccess dac;
            SqlParameterCollection param = new SqlParameterCollection(); 
            param.Add("cfld_id", cfld_id, DbType.Guid, ParameterDirection.Input); 

			// Create Instance of Connected DataLayer
			if (logicalDBName == null) 
			{
				dac = DBAccessFactory.CreateDac(); 
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName); 
			}

			using (dac)
			{
				dac.Connect();

				dac.FillDataTable(dataTable, @"SELECT [cfv_id]
      ,[cfld_id]
      ,[cust_id]
      ,[cfv_text]
      ,[cfv_int]
      ,[cfv_binary]
      ,[cfv_binaryType]
      ,[cfv_date]
      ,[cft_id]
  FROM [app_CustomerFieldValues]
  WHERE  [cfld_id] = @cfld_id@ ", param);
			}  
		}

        /// <summary>
        /// Check if a app_CustomerFieldValues with this cfv_id exist.
        /// </summary>
        /// <param name="cfv_id">Key for CustomerFieldValues</param>
        /// <returns>True if exactly one is found</returns>

        public static bool CheckCustomerFieldValuesExists(Guid cfv_id)
        {
            // Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            int iRes;
            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("cfv_id", cfv_id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Count(*) gives zero or more; the result is compared with 1 below.
                iRes = dac.GetScalarInteger("SELECT Count(*) FROM app_CustomerFieldValues WHERE   [cfv_id] = @cfv_id@ ", param);

            }
            // Only a count of exactly 1 yields true: a count of 0 gives false, and two duplicate
            // rows also give false, so duplicates read as not existing.
            if (iRes == 1)
                return true;
            return false;
        }

        /// <summary>
        /// Check if a app_CustomerFieldValues with this cfv_id exist.
        /// </summary>
        /// <param name="cfv_id">Key for CustomerFieldValues</param>
        /// <returns>True if exactly one is found</returns>
        public static bool CheckCustomerFieldValuesExists(Guid cfv_id, string logicalDBName)
        {
            // Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            int iRes;
            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("cfv_id", cfv_id, DbType.Guid, ParameterDirection.Input);
            // Follows the same null rule as the Fill methods: null uses the default connection,
            // and any other string names the logical database.
            DBAccess dac;

            // Create Instance of Connected DataLayer
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();

                iRes = dac.GetScalarInteger("SELECT Count(*) FROM app_CustomerFieldValues WHERE   [cfv_id] = @cfv_id@ ", param);
            }

            if (iRes == 1)
                return true;
            return false;
        }
	}
}
