/*
 * Reads rows of the DBVersion table, which has the columns dbv_version, dbv_date and dbv_descr,
 * into a typed dataset, and checks whether a version number is present. The List overloads create
 * a new tdsDBVersion and fill its DBVersion table through FillDBVersion or
 * FillDBVersionByDbv_version. Those methods connect through a DBAccess from the factory, run the
 * SELECT and dispose the access object afterwards. The key is an Int32 rather than a Guid, and
 * CheckDBVersionExists counts matches on it. A null logicalDBName means the default database
 * throughout.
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
	 * @File Name:		SingleDBVersion.cs
	 * @Namespace:		JALVIREN.MixtureCalculation.DAL
	 * @Class Name:		DBVersion
	 * @Function Name:	ListDBVersion
     *                  ListDBVersionByDbv_version
	 * @Function Name:	FillDBVersion
     *                  FillDBVersionByDbv_version
	 * @Function Name:	CheckDBVersionExists
	/===============================================================*/
	
	public class DBVersion
	{
	    #region Get List 
		/// <summary>
		/// Returns all version rows from the default database in a new dataset.
		/// </summary>
		public static tdsDBVersion ListDBVersion()
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsDBVersion myDataSet = new tdsDBVersion();

            DBVersion.FillDBVersion<tdsDBVersion.DBVersionDataTable>(myDataSet.DBVersion, null);
            
            return myDataSet;
		}
		
        public static tdsDBVersion ListDBVersion(String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsDBVersion myDataSet = new tdsDBVersion();

            DBVersion.FillDBVersion<tdsDBVersion.DBVersionDataTable>(myDataSet.DBVersion, logicalDBName);
            
            return myDataSet;
		}
		
		/// <summary>
		/// Loads only the rows whose dbv_version equals the argument; for example, passing 3 loads
		/// the rows stored with version 3.
		/// </summary>
		public static tdsDBVersion ListDBVersionByDbv_version(Int32 dbv_version)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsDBVersion myDataSet = new tdsDBVersion();

            DBVersion.FillDBVersionByDbv_version<tdsDBVersion.DBVersionDataTable>(myDataSet.DBVersion, dbv_version, null);
            
            return myDataSet;
		}
		
        public static tdsDBVersion ListDBVersionByDbv_version(Int32 dbv_version, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsDBVersion myDataSet = new tdsDBVersion();

            DBVersion.FillDBVersionByDbv_version<tdsDBVersion.DBVersionDataTable>(myDataSet.DBVersion, dbv_version, logicalDBName);
            
            return myDataSet;
		}
		
	    #endregion

        #region Fill DataSet 
		/// <summary>
		/// Fills the given table in place with the three columns below; the caller owns the table
		/// and decides what to do with it.
		/// </summary>
		public static void FillDBVersion<T>(T dataTable, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			
			// A null name selects the default database; any other string is passed to the factory
			// unchanged.
			if (logicalDBName == null)
			{
			    myDac = DBAccessFactory.CreateDac();
			}
			else
			{
			    myDac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			// Disposing through using releases myDac even when the query throws.
			using (myDac)
			{
			    myDac.Connect();
			
			    StringBuilder mySql = new StringBuilder();
				
				mySql.Append( "SELECT " );
				
				        mySql.Append( "[dbv_version]" );
					    mySql.Append( " ,[dbv_date]" );
					    mySql.Append( " ,[dbv_descr]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [DBVersion] " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString() );
			}
		}
		
		public static void FillDBVersionByDbv_version<T>(T dataTable, Int32 dbv_version, String logicalDBName) where T : DataTable
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
            DBAccess myDac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();

		    // Registered as DbType.Int32 under the bare name dbv_version, which the SQL below
		    // writes as @dbv_version@.
		    parameters.Add("dbv_version", dbv_version , DbType.Int32, ParameterDirection.Input);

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
				
				        mySql.Append( "[dbv_version]" );
					    mySql.Append( " ,[dbv_date]" );
					    mySql.Append( " ,[dbv_descr]" );
				
				mySql.Append( " FROM " );
				
				mySql.Append( "    [DBVersion] " );
				
				// An equality test on the version, so a value with no row loads nothing.
				mySql.Append( "WHERE   [dbv_version] = @dbv_version@ " );
				
				myDac.FillDataTable<T>( dataTable, mySql.ToString(), parameters );
			}
		}
        #endregion
        
        #region Check Is Exists

        /// <summary>
        /// Always queries the default database; the overload with logicalDBName can target another
        /// one.
        /// </summary>
        public static bool CheckDBVersionExists(Int32 dbv_version)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "DBVersion " );
			
			mySql.Append( "WHERE   [dbv_version] = @dbv_version@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("dbv_version", dbv_version , DbType.Int32, ParameterDirection.Input);

			DBAccess myDac;
			using (myDac = DBAccessFactory.CreateDac())
            {
		        myDac.Connect();
				
				// The scalar count is read while myDac is connected and kept in checkResult after
				// disposal.
				checkResult=myDac.GetScalarInteger(mySql.ToString(), parameters);
			}
			
			// Only a count of exactly 1 returns true; 0 returns false, and so would 2 if the same
			// version were stored twice.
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
        /// Same count as the single-argument overload, with the database chosen from logicalDBName
        /// and null meaning the default.
        /// </summary>
        public static bool CheckDBVersionExists(Int32 dbv_version, String logicalDBName)
		{
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
		
		    int checkResult;
			
			StringBuilder mySql = new StringBuilder();
			
			mySql.Append( "SELECT " );
			
			mySql.Append( "Count(*)" );
			
			mySql.Append( " FROM " );
			
			mySql.Append( "DBVersion " );
			
			mySql.Append( "WHERE   [dbv_version] = @dbv_version@ " );
            
		    SqlParameterCollection parameters = new SqlParameterCollection();

						parameters.Add("dbv_version", dbv_version , DbType.Int32, ParameterDirection.Input);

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
