/*
 * Reads rows of the app_SearchEntities table into typed DataTables and checks whether a given
 * se_ID exists. Each List method creates a fresh tdsapp_SearchEntities and passes its
 * app_SearchEntities table to the matching generic Fill method. The Fill method picks a
 * data-access object, connects, runs a fixed SELECT and fills the table. A null logicalDBName
 * selects the factory's default database, and any other value is passed to the factory by name.
 * Every method calls CommonMethods.InitMethod first, so a List call runs it twice: once itself and
 * once inside Fill.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.ProductSearcher;


namespace JALVIREN.Products.DAL.Products
{
	    public class app_SearchEntities{

        /// <summary>
        /// Returns a new dataset whose app_SearchEntities table holds every row from the default
        /// database; passing null to Fill is what selects the default.
        /// </summary>
        public static tdsapp_SearchEntities ListSearchEntities()
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntities objDataSet = new tdsapp_SearchEntities();
            FillSearchEntities(objDataSet.app_SearchEntities, null);
            return objDataSet;
        }

        public static tdsapp_SearchEntities ListSearchEntities(string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntities objDataSet = new tdsapp_SearchEntities();
            FillSearchEntities(objDataSet.app_SearchEntities, logicalDBName);
            return objDataSet;
        }

        /// <summary>
        /// Returns a new dataset holding the row whose se_ID matches, or an empty table if none
        /// does, read from the default database.
        /// </summary>
        public static tdsapp_SearchEntities ListSearchEntitiesBySe_ID(Guid se_ID)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntities objDataSet = new tdsapp_SearchEntities();
            FillSearchEntitiesBySe_ID(objDataSet.app_SearchEntities, se_ID, null);
            return objDataSet;
        }

        public static tdsapp_SearchEntities ListSearchEntitiesBySe_ID(Guid se_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntities objDataSet = new tdsapp_SearchEntities();
            FillSearchEntitiesBySe_ID(objDataSet.app_SearchEntities, se_ID, logicalDBName);
            return objDataSet;
        }

	
		/// <summary>
		/// Generic over DataTable so a caller can fill a typed table it already owns, such as the
		/// one inside a dataset; the table is not cleared here before the fill.
		/// </summary>
		public static void FillSearchEntities<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess  dac;
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else 
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes the data-access object once the fill ends, also when
            // Connect or the query throws.
            using (dac)
            {
                dac.Connect();

                // No ORDER BY, so rows arrive in whatever order the database returns them.
                string sql = "SELECT [se_ID] ,[se_Type] ,[se_EntityID] ,[se_EntityColID] ,[se_EntityColNr] ,[se_EntityField] ,[se_Description] ,[se_DefaultOperator] ,[se_DataType] FROM    [app_SearchEntities] ";

                dac.FillDataTable(dataTable, sql);

            }
		}
		
		public static void FillSearchEntitiesBySe_ID<T>(T dataTable, Guid se_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess  dac;
			// The parameter name se_ID must match the @se_ID@ placeholder written in the query
			// text below, or the value is not bound to it.
			SqlParameterCollection parms = new SqlParameterCollection();
			parms.Add("se_ID", se_ID, DbType.Guid, ParameterDirection.Input);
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

                string sql = "SELECT [se_ID] ,[se_Type] ,[se_EntityID] ,[se_EntityColID] ,[se_EntityColNr] ,[se_EntityField] ,[se_Description] ,[se_DefaultOperator] ,[se_DataType] FROM    [app_SearchEntities] WHERE   [se_ID] = @se_ID@ ";

                dac.FillDataTable(dataTable, sql, parms);

            }
		}

        /// <summary>
        /// Always uses the default database. Returns true only when the count is exactly 1: a count
        /// of 0 gives false, and so would a count of 2 or more.
        /// </summary>
        public static bool CheckSearchEntitiesExists(Guid se_ID)
        {
			CommonMethods.InitMethod();
			int scalarValue;
			SqlParameterCollection parms = new SqlParameterCollection();

			parms.Add("se_ID", se_ID, DbType.Guid, ParameterDirection.Input);
			
            using (DBAccess dac = DBAccessFactory.CreateDac()) {
                dac.Connect();

                scalarValue = dac.GetScalarInteger("SELECT Count(*) FROM app_SearchEntities WHERE   [se_ID] = @se_ID@ ", parms);
            }

            if (scalarValue == 1)
            { return true; }
            else
            { return false; }
			
		}

		/// <summary>
		/// Same check as the overload above, except that a non-null logicalDBName picks the
		/// database by name.
		/// </summary>
		public static bool CheckSearchEntitiesExists(Guid se_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
			int scalarValue;
			SqlParameterCollection parms = new SqlParameterCollection();

			parms.Add("se_ID", se_ID, DbType.Guid, ParameterDirection.Input);
			
            DBAccess dac;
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

                scalarValue = dac.GetScalarInteger("SELECT Count(*) FROM app_SearchEntities WHERE   [se_ID] = @se_ID@ ", parms);
            }

            if (scalarValue == 1)
            { return true; }
            else
            { return false; }
			
		}

	}
}
