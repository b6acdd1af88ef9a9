/*
 * Loads rows of the EndpointTypes table into a typed tdsEndpointTypes dataset, as the whole table
 * or only the rows for one ept_id, and checks whether an ept_id is present. The List overloads
 * create the dataset and pass its EndpointTypes table to FillEndpointTypes or
 * FillEndpointTypesByEpt_id. Each Fill method builds a SELECT over six fixed columns, from ept_id
 * to last_user, and runs it through a DBAccess from the factory, which is disposed afterwards. The
 * Check overloads count matches instead of loading rows. Each public method first calls
 * CommonMethods.InitMethod.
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
	 * @File Name:		SingleEndpointTypes.cs
	 * @Namespace:		JALVIREN.MixtureCalculation.DAL
	 * @Class Name:		EndpointTypes
	 * @Function Name:	ListEndpointTypes
     *                  ListEndpointTypesByEpt_id
	 * @Function Name:	FillEndpointTypes
     *                  FillEndpointTypesByEpt_id
	 * @Function Name:	CheckEndpointTypesExists
	/===============================================================*/
	
	public class EndpointTypes
	{
	    #region Get List 
		/// <summary>
		/// Uses the default database and returns a newly created dataset on every call.
		/// </summary>
		public static tdsEndpointTypes ListEndpointTypes()
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsEndpointTypes myDataSet = new tdsEndpointTypes();

            EndpointTypes.FillEndpointTypes<tdsEndpointTypes.EndpointTypesDataTable>(myDataSet.EndpointTypes, null);
            
            return myDataSet;
		}
		
        public static tdsEndpointTypes ListEndpointTypes(String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsEndpointTypes myDataSet = new tdsEndpointTypes();

            EndpointTypes.FillEndpointTypes<tdsEndpointTypes.EndpointTypesDataTable>(myDataSet.EndpointTypes, logicalDBName);
            
            return myDataSet;
		}
		
		/// <summary>
		/// With a null name the default database is used; the dataset is returned even when no row
		/// matches ept_id.
		/// </summary>
		public static tdsEndpointTypes ListEndpointTypesByEpt_id(System.Guid ept_id)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsEndpointTypes myDataSet = new tdsEndpointTypes();

            EndpointTypes.FillEndpointTypesByEpt_id<tdsEndpointTypes.EndpointTypesDataTable>(myDataSet.EndpointTypes, ept_id, null);
            
            return myDataSet;
		}
		
        public static tdsEndpointTypes ListEndpointTypesByEpt_id(System.Guid ept_id, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsEndpointTypes myDataSet = new tdsEndpointTypes();

            EndpointTypes.FillEndpointTypesByEpt_id<tdsEndpointTypes.EndpointTypesDataTable>(myDataSet.EndpointTypes, ept_id, logicalDBName);
            
            return myDataSet;
		}
		
	    #endregion

        #region Fill DataSet 
		/// <summary>
		/// The generic constraint accepts any DataTable, which lets the typed EndpointTypes table
		/// be filled in place without a cast.
		/// </summary>
		public static void FillEndpointTypes<T>(T dataTable, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			
			// Only null means the default database; other values, an empty string included, are
			// used as names.
			if (logicalDBName == null)
			{
			    myDac = DBAccessFactory.CreateDac();
			}
			else
			{
			    myDac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			// myDac is disposed at the end of this block whether the fill succeeds or throws.
			using (myDac)
			{
			    myDac.Connect();
			
			    StringBuilder mySql = new StringBuilder();
				
				mySql.Append( "SELECT " );
				
				        // The same six columns appear again in FillEndpointTypesByEpt_id; both
				        // lists must change together when the table changes.
				        mySql.Append( "[ept_id]" );
					    mySql.Append( " ,[ept_name]" );
					    mySql.Append( " ,[ept_isSubType]" );
					    mySql.Append( " ,[ept_isCreated]" );
					    mySql.Append( " ,[ept_isUpdated]" );
					    mySql.Append( " ,[last_user]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [EndpointTypes] " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString() );
			}
		}
		
		public static void FillEndpointTypesByEpt_id<T>(T dataTable, System.Guid ept_id, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();

		    // The bare name ept_id here corresponds to the @ept_id@ token in the WHERE clause.
		    parameters.Add("ept_id", ept_id , DbType.Guid, ParameterDirection.Input);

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
				
				        mySql.Append( "[ept_id]" );
					    mySql.Append( " ,[ept_name]" );
					    mySql.Append( " ,[ept_isSubType]" );
					    mySql.Append( " ,[ept_isCreated]" );
					    mySql.Append( " ,[ept_isUpdated]" );
					    mySql.Append( " ,[last_user]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [EndpointTypes] " );
				
				// Restricts the rows to the requested key; a Guid with no row leaves the load
				// empty.
				mySql.Append( "WHERE   [ept_id] = @ept_id@ " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString(), parameters );
			}
		}
        #endregion
        
        #region Check Is Exists

        /// <summary>
        /// No logical name is accepted, so this check always reads the default database.
        /// </summary>
        public static bool CheckEndpointTypesExists(System.Guid ept_id)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "EndpointTypes " );
			
			mySql.Append( "WHERE   [ept_id] = @ept_id@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("ept_id", ept_id , DbType.Guid, ParameterDirection.Input);

			DBAccess myDac;
			using (myDac = DBAccessFactory.CreateDac())
            {
		        myDac.Connect();
				
				// Returns the number of rows with this ept_id, stored before myDac is disposed.
				checkResult=myDac.GetScalarInteger(mySql.ToString(), parameters);
			}
			
			// True only when exactly one row matches; no match, or duplicate rows giving a count
			// of 2 or more, both yield false.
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
        /// Same count test as above, but the database is chosen through logicalDBName, with null
        /// meaning the default.
        /// </summary>
        public static bool CheckEndpointTypesExists(System.Guid ept_id, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "EndpointTypes " );
			
			mySql.Append( "WHERE   [ept_id] = @ept_id@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("ept_id", ept_id , DbType.Guid, ParameterDirection.Input);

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
