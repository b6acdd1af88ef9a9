/*
 * Loads rows of the CombosReproToxDevelopmentAndFertility table into a typed dataset, either the
 * whole table or only the rows for one c_id, and tests whether a c_id is present. Each List method
 * creates a new tdsCombosReproToxDevelopmentAndFertility and passes its one table to a Fill
 * method. The Fill method gets a DBAccess from the factory, connects, runs a SELECT over five
 * fixed columns and fills the table in place. The Check methods run a COUNT(*) on the key instead
 * of loading rows. Every public method starts with CommonMethods.InitMethod, and a null
 * logicalDBName selects the factory's default database.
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
	 * @File Name:		SingleCombosReproToxDevelopmentAndFertility.cs
	 * @Namespace:		JALVIREN.MixtureCalculation.DAL
	 * @Class Name:		CombosReproToxDevelopmentAndFertility
	 * @Function Name:	ListCombosReproToxDevelopmentAndFertility
     *                  ListCombosReproToxDevelopmentAndFertilityByC_id
	 * @Function Name:	FillCombosReproToxDevelopmentAndFertility
     *                  FillCombosReproToxDevelopmentAndFertilityByC_id
	 * @Function Name:	CheckCombosReproToxDevelopmentAndFertilityExists
	/===============================================================*/
	
	public class CombosReproToxDevelopmentAndFertility
	{
	    #region Get List 
		/// <summary>
		/// Passes null as the logical name, so the rows come from the default database; the
		/// returned dataset is new on every call.
		/// </summary>
		public static tdsCombosReproToxDevelopmentAndFertility ListCombosReproToxDevelopmentAndFertility()
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsCombosReproToxDevelopmentAndFertility myDataSet = new tdsCombosReproToxDevelopmentAndFertility();

            CombosReproToxDevelopmentAndFertility.FillCombosReproToxDevelopmentAndFertility<tdsCombosReproToxDevelopmentAndFertility.CombosReproToxDevelopmentAndFertilityDataTable>(myDataSet.CombosReproToxDevelopmentAndFertility, null);
            
            return myDataSet;
		}
		
        /// <summary>
        /// Same as the parameterless overload, except that logicalDBName picks the database; null
        /// still means the default.
        /// </summary>
        public static tdsCombosReproToxDevelopmentAndFertility ListCombosReproToxDevelopmentAndFertility(String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsCombosReproToxDevelopmentAndFertility myDataSet = new tdsCombosReproToxDevelopmentAndFertility();

            CombosReproToxDevelopmentAndFertility.FillCombosReproToxDevelopmentAndFertility<tdsCombosReproToxDevelopmentAndFertility.CombosReproToxDevelopmentAndFertilityDataTable>(myDataSet.CombosReproToxDevelopmentAndFertility, logicalDBName);
            
            return myDataSet;
		}
		
		/// <summary>
		/// The dataset returned is never null; when no row has this c_id, only the matching rows
		/// are missing from its table.
		/// </summary>
		public static tdsCombosReproToxDevelopmentAndFertility ListCombosReproToxDevelopmentAndFertilityByC_id(System.Guid c_id)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsCombosReproToxDevelopmentAndFertility myDataSet = new tdsCombosReproToxDevelopmentAndFertility();

            CombosReproToxDevelopmentAndFertility.FillCombosReproToxDevelopmentAndFertilityByC_id<tdsCombosReproToxDevelopmentAndFertility.CombosReproToxDevelopmentAndFertilityDataTable>(myDataSet.CombosReproToxDevelopmentAndFertility, c_id, null);
            
            return myDataSet;
		}
		
        public static tdsCombosReproToxDevelopmentAndFertility ListCombosReproToxDevelopmentAndFertilityByC_id(System.Guid c_id, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsCombosReproToxDevelopmentAndFertility myDataSet = new tdsCombosReproToxDevelopmentAndFertility();

            CombosReproToxDevelopmentAndFertility.FillCombosReproToxDevelopmentAndFertilityByC_id<tdsCombosReproToxDevelopmentAndFertility.CombosReproToxDevelopmentAndFertilityDataTable>(myDataSet.CombosReproToxDevelopmentAndFertility, c_id, logicalDBName);
            
            return myDataSet;
		}
		
	    #endregion

        #region Fill DataSet 
		/// <summary>
		/// Generic over DataTable so a typed table of the dataset can be passed in; the table is
		/// filled in place and stays owned by the caller.
		/// </summary>
		public static void FillCombosReproToxDevelopmentAndFertility<T>(T dataTable, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			
			// Only null selects the default database; any other string, even an empty one, goes to
			// the factory as a name.
			if (logicalDBName == null)
			{
			    myDac = DBAccessFactory.CreateDac();
			}
			else
			{
			    myDac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			// The using block disposes myDac once the query ends, including when Connect or
			// FillDataTable throws, so each call gets and releases its own access object.
			using (myDac)
			{
			    myDac.Connect();
			
			    StringBuilder mySql = new StringBuilder();
				
				mySql.Append( "SELECT " );
				
				        // The same column list is repeated in
				        // FillCombosReproToxDevelopmentAndFertilityByC_id, so a schema change has
				        // to be made in both places.
				        mySql.Append( "[c_id]" );
					    mySql.Append( " ,[c_order]" );
					    mySql.Append( " ,[c_in1]" );
					    mySql.Append( " ,[c_in2]" );
					    mySql.Append( " ,[c_out]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [CombosReproToxDevelopmentAndFertility] " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString() );
			}
		}
		
		public static void FillCombosReproToxDevelopmentAndFertilityByC_id<T>(T dataTable, System.Guid c_id, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();

		    // Registered under the bare name c_id, which the WHERE clause below refers to as
		    // @c_id@; renaming one means renaming the other.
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
					    mySql.Append( " ,[c_out]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [CombosReproToxDevelopmentAndFertility] " );
				
				mySql.Append( "WHERE   [c_id] = @c_id@ " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString(), parameters );
			}
		}
        #endregion
        
        #region Check Is Exists

        /// <summary>
        /// This overload always uses the default database, whatever database the caller's other
        /// queries used.
        /// </summary>
        public static bool CheckCombosReproToxDevelopmentAndFertilityExists(System.Guid c_id)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			// Counting returns only the number of matches, so no row data is read to answer the
			// question.
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "CombosReproToxDevelopmentAndFertility " );
			
			mySql.Append( "WHERE   [c_id] = @c_id@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("c_id", c_id , DbType.Guid, ParameterDirection.Input);

			DBAccess myDac;
			using (myDac = DBAccessFactory.CreateDac())
            {
		        myDac.Connect();
				
				// The count is kept in checkResult so that it is still available after the using
				// block has disposed myDac.
				checkResult=myDac.GetScalarInteger(mySql.ToString(), parameters);
			}
			
			// Only an exact count of 1 gives true: no match gives 0 and false, and two rows with
			// the same c_id would give 2 and also false.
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
        /// Same COUNT(*) test as the overload above, but the database is chosen through
        /// logicalDBName, and null falls back to the default.
        /// </summary>
        public static bool CheckCombosReproToxDevelopmentAndFertilityExists(System.Guid c_id, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "CombosReproToxDevelopmentAndFertility " );
			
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
