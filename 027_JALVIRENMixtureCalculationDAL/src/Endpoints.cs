/*
 * Reads rows of the Endpoints table into a typed tdsEndpoints dataset and checks whether an ep_id
 * is present. The List overloads create the dataset and delegate to FillEndpoints for all rows or
 * to FillEndpointsByEp_id for rows matching one Guid. Each Fill method connects through a DBAccess
 * from the factory, selects seven fixed columns and fills the given table in place, then disposes
 * the access object. The Check overloads count matches on ep_id instead. A null logicalDBName
 * means the default database in every method that takes one.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
	/*===============================================================
	 * @File Name:		SingleEndpoints.cs
	 * @Namespace:		JALVIREN.MixtureCalculation.DAL
	 * @Class Name:		Endpoints
	 * @Function Name:	ListEndpoints
     *                  ListEndpointsByEp_id
	 * @Function Name:	FillEndpoints
     *                  FillEndpointsByEp_id
	 * @Function Name:	CheckEndpointsExists
	/===============================================================*/
	
	public class Endpoints
	{
	    #region Get List 
		/// <summary>
		/// Loads every Endpoints row from the default database into a new dataset.
		/// </summary>
		public static tdsEndpoints ListEndpoints()
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsEndpoints myDataSet = new tdsEndpoints();

            Endpoints.FillEndpoints<tdsEndpoints.EndpointsDataTable>(myDataSet.Endpoints, null);
            
            return myDataSet;
		}
		
        public static tdsEndpoints ListEndpoints(String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsEndpoints myDataSet = new tdsEndpoints();

            Endpoints.FillEndpoints<tdsEndpoints.EndpointsDataTable>(myDataSet.Endpoints, logicalDBName);
            
            return myDataSet;
		}
		
		/// <summary>
		/// Delegates with a null name, so rows matching ep_id come from the default database.
		/// </summary>
		public static tdsEndpoints ListEndpointsByEp_id(System.Guid ep_id)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsEndpoints myDataSet = new tdsEndpoints();

            Endpoints.FillEndpointsByEp_id<tdsEndpoints.EndpointsDataTable>(myDataSet.Endpoints, ep_id, null);
            
            return myDataSet;
		}
		
        public static tdsEndpoints ListEndpointsByEp_id(System.Guid ep_id, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsEndpoints myDataSet = new tdsEndpoints();

            Endpoints.FillEndpointsByEp_id<tdsEndpoints.EndpointsDataTable>(myDataSet.Endpoints, ep_id, logicalDBName);
            
            return myDataSet;
		}
		
	    #endregion

        #region Fill DataSet 
		/// <summary>
		/// The rows go into the table passed by the caller; the caller owns that table.
		/// </summary>
		public static void FillEndpoints<T>(T dataTable, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			
			// Null selects the default database; any other string is passed through to the factory
			// as a logical name.
			if (logicalDBName == null)
			{
			    myDac = DBAccessFactory.CreateDac();
			}
			else
			{
			    myDac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			// The access object lives only for this query and is disposed even if the query
			// throws.
			using (myDac)
			{
			    myDac.Connect();
			
			    StringBuilder mySql = new StringBuilder();
				
				mySql.Append( "SELECT " );
				
				        // Seven columns, duplicated in FillEndpointsByEp_id; keep both lists
				        // aligned with the typed table.
				        mySql.Append( "[ep_id]" );
					    mySql.Append( " ,[ep_name]" );
					    mySql.Append( " ,[ep_type]" );
					    mySql.Append( " ,[ep_subtype]" );
					    mySql.Append( " ,[ep_isCreated]" );
					    mySql.Append( " ,[ep_isUpdated]" );
					    mySql.Append( " ,[last_user]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [Endpoints] " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString() );
			}
		}
		
		public static void FillEndpointsByEp_id<T>(T dataTable, System.Guid ep_id, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();

		    // Bound as DbType.Guid under the name ep_id, matching the @ep_id@ token in the SQL
		    // below.
		    parameters.Add("ep_id", ep_id , DbType.Guid, ParameterDirection.Input);

			if (logicalDBName == null)
			{
			    myDac = DBAccessFactory.CreateDac();
			}
			else
			{
			    myDac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (myDac)
			{
			    myDac.Connect();
			
			    StringBuilder mySql = new StringBuilder();
				
				mySql.Append( "SELECT " );
				
				        mySql.Append( "[ep_id]" );
					    mySql.Append( " ,[ep_name]" );
					    mySql.Append( " ,[ep_type]" );
					    mySql.Append( " ,[ep_subtype]" );
					    mySql.Append( " ,[ep_isCreated]" );
					    mySql.Append( " ,[ep_isUpdated]" );
					    mySql.Append( " ,[last_user]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [Endpoints] " );
				
				mySql.Append( "WHERE   [ep_id] = @ep_id@ " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString(), parameters );
			}
		}
        #endregion
        
        #region Check Is Exists

        /// <summary>
        /// Has no database argument and always counts rows in the default database.
        /// </summary>
        public static bool CheckEndpointsExists(System.Guid ep_id)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "Endpoints " );
			
			mySql.Append( "WHERE   [ep_id] = @ep_id@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("ep_id", ep_id , DbType.Guid, ParameterDirection.Input);

			DBAccess myDac;
			using (myDac = DBAccessFactory.CreateDac())
            {
		        myDac.Connect();
				
				// The count comes back as an int and outlives the using block through checkResult.
				checkResult=myDac.GetScalarInteger(mySql.ToString(), parameters);
			}
			
			// Exactly one match gives true; 0, or 2 when ep_id is duplicated, gives false.
			if (checkResult == 1)
			{
			    return true;
			}
			else
			{
			    return false;
			}
		}

        /// <summary>
        /// Same count query, but the database is chosen by logicalDBName, with null meaning the
        /// default.
        /// </summary>
        public static bool CheckEndpointsExists(System.Guid ep_id, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "Endpoints " );
			
			mySql.Append( "WHERE   [ep_id] = @ep_id@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("ep_id", ep_id , DbType.Guid, ParameterDirection.Input);

			DBAccess myDac;
			
			if (logicalDBName == null)
			{
			    myDac = DBAccessFactory.CreateDac();
			}
			else
			{
			    myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
            {
		        myDac.Connect();
				
				checkResult=myDac.GetScalarInteger(mySql.ToString(), parameters);
			}
			
			// Applies the same single-match rule as the overload above.
			if (checkResult == 1)
			{
			    return true;
			}
			else
			{
			    return false;
			}
		}
		
        #endregion
    }
}
