/*
 * Reads the CombosReproToxExposureRoutes table into a typed dataset and checks whether a given
 * c_id is present. The List overloads create a fresh tdsCombosReproToxExposureRoutes, and the
 * matching Fill method loads its single table from a SELECT over six fixed columns. A query can
 * read every row or only the rows whose c_id equals a Guid. The Check overloads count the matches
 * instead of loading them. Each public method calls CommonMethods.InitMethod first, and each
 * database call gets its own DBAccess, disposes it when done, and takes the default database when
 * no logical name is given.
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
	 * @File Name:		SingleCombosReproToxExposureRoutes.cs
	 * @Namespace:		JALVIREN.MixtureCalculation.DAL
	 * @Class Name:		CombosReproToxExposureRoutes
	 * @Function Name:	ListCombosReproToxExposureRoutes
     *                  ListCombosReproToxExposureRoutesByC_id
	 * @Function Name:	FillCombosReproToxExposureRoutes
     *                  FillCombosReproToxExposureRoutesByC_id
	 * @Function Name:	CheckCombosReproToxExposureRoutesExists
	/===============================================================*/
	
	public class CombosReproToxExposureRoutes
	{
	    #region Get List 
		/// <summary>
		/// Reads every row through the default database; the caller gets a new dataset and shares
		/// no state with earlier calls.
		/// </summary>
		public static tdsCombosReproToxExposureRoutes ListCombosReproToxExposureRoutes()
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsCombosReproToxExposureRoutes myDataSet = new tdsCombosReproToxExposureRoutes();

            CombosReproToxExposureRoutes.FillCombosReproToxExposureRoutes<tdsCombosReproToxExposureRoutes.CombosReproToxExposureRoutesDataTable>(myDataSet.CombosReproToxExposureRoutes, null);
            
            return myDataSet;
		}
		
        public static tdsCombosReproToxExposureRoutes ListCombosReproToxExposureRoutes(String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsCombosReproToxExposureRoutes myDataSet = new tdsCombosReproToxExposureRoutes();

            CombosReproToxExposureRoutes.FillCombosReproToxExposureRoutes<tdsCombosReproToxExposureRoutes.CombosReproToxExposureRoutesDataTable>(myDataSet.CombosReproToxExposureRoutes, logicalDBName);
            
            return myDataSet;
		}
		
		/// <summary>
		/// Delegates to FillCombosReproToxExposureRoutesByC_id with a null name, so the default
		/// database is queried.
		/// </summary>
		public static tdsCombosReproToxExposureRoutes ListCombosReproToxExposureRoutesByC_id(System.Guid c_id)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsCombosReproToxExposureRoutes myDataSet = new tdsCombosReproToxExposureRoutes();

            CombosReproToxExposureRoutes.FillCombosReproToxExposureRoutesByC_id<tdsCombosReproToxExposureRoutes.CombosReproToxExposureRoutesDataTable>(myDataSet.CombosReproToxExposureRoutes, c_id, null);
            
            return myDataSet;
		}
		
        public static tdsCombosReproToxExposureRoutes ListCombosReproToxExposureRoutesByC_id(System.Guid c_id, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsCombosReproToxExposureRoutes myDataSet = new tdsCombosReproToxExposureRoutes();

            CombosReproToxExposureRoutes.FillCombosReproToxExposureRoutesByC_id<tdsCombosReproToxExposureRoutes.CombosReproToxExposureRoutesDataTable>(myDataSet.CombosReproToxExposureRoutes, c_id, logicalDBName);
            
            return myDataSet;
		}
		
	    #endregion

        #region Fill DataSet 
		/// <summary>
		/// The caller supplies the table and keeps it; the rows are loaded into it directly, not
		/// into a copy.
		/// </summary>
		public static void FillCombosReproToxExposureRoutes<T>(T dataTable, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			
			// Null is the only value that selects the default database; an empty or unknown string
			// is still handed to the factory as a name.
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
			    // Connect is called inside the using block, so a failed connection still leads to
			    // myDac being disposed.
			    myDac.Connect();
			
			    StringBuilder mySql = new StringBuilder();
				
				mySql.Append( "SELECT " );
				
				        // Six columns are listed, c_in3 among them;
				        // FillCombosReproToxExposureRoutesByC_id repeats the list and has to be
				        // changed with it.
				        mySql.Append( "[c_id]" );
					    mySql.Append( " ,[c_order]" );
					    mySql.Append( " ,[c_in1]" );
					    mySql.Append( " ,[c_in2]" );
					    mySql.Append( " ,[c_in3]" );
					    mySql.Append( " ,[c_out]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [CombosReproToxExposureRoutes] " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString() );
			}
		}
		
		public static void FillCombosReproToxExposureRoutesByC_id<T>(T dataTable, System.Guid c_id, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();

		    // Input parameter typed as DbType.Guid; its name must match the @c_id@ token in the
		    // WHERE clause below.
		    parameters.Add("c_id", c_id , DbType.Guid, ParameterDirection.Input);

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
				
				        mySql.Append( "[c_id]" );
					    mySql.Append( " ,[c_order]" );
					    mySql.Append( " ,[c_in1]" );
					    mySql.Append( " ,[c_in2]" );
					    mySql.Append( " ,[c_in3]" );
					    mySql.Append( " ,[c_out]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [CombosReproToxExposureRoutes] " );
				
				// Limits the result to rows with this key; when nothing matches, no rows are
				// loaded.
				mySql.Append( "WHERE   [c_id] = @c_id@ " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString(), parameters );
			}
		}
        #endregion
        
        #region Check Is Exists

        /// <summary>
        /// Uses the default database in every case; call the two-argument overload to check another
        /// database.
        /// </summary>
        public static bool CheckCombosReproToxExposureRoutesExists(System.Guid c_id)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "CombosReproToxExposureRoutes " );
			
			mySql.Append( "WHERE   [c_id] = @c_id@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("c_id", c_id , DbType.Guid, ParameterDirection.Input);

			DBAccess myDac;
			// The access object is created and disposed within this call, so the check holds no
			// connection after it returns.
			using (myDac = DBAccessFactory.CreateDac())
            {
		        myDac.Connect();
				
				checkResult=myDac.GetScalarInteger(mySql.ToString(), parameters);
			}
			
			// True only for exactly one match; for example, a c_id stored on two rows counts 2 and
			// is reported as absent.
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
        /// Builds the same count query as the overload above, then picks the database by
        /// logicalDBName before running it.
        /// </summary>
        public static bool CheckCombosReproToxExposureRoutesExists(System.Guid c_id, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "CombosReproToxExposureRoutes " );
			
			mySql.Append( "WHERE   [c_id] = @c_id@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("c_id", c_id , DbType.Guid, ParameterDirection.Input);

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
			
			// Same rule as the single-argument check: any count other than 1 returns false.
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
