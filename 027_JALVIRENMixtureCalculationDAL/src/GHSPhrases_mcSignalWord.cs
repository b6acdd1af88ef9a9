/*
 * Loads rows of the GHSPhrases_mcSignalWord table, whose columns are id, ghs_id and sw_id, into
 * DataTables through DBAccess. Each Fill method builds its Guid parameter if it needs one, then
 * picks an accessor: the default one when logicalDBName is null, otherwise a named one. It then
 * connects, runs a single SELECT into the caller's table and disposes the accessor in a finally
 * block. The List methods wrap the Fill methods by creating a tdsGHSPhrases_mcSignalWord dataset,
 * filling its GHSPhrases_mcSignalWord table and returning it. The Check methods return true when a
 * Count(*) on id gives exactly one.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
	/// <summary>
	/// Holds only static members and no fields, so every call sets up and tears down its own
	/// database access.
	/// </summary>
	public class GHSPhrases_mcSignalWord
	{
		/// <summary>
		/// Appends all rows of the table to dataTable without filtering or sorting. The caller owns
		/// the table, and this method only adds rows to it.
		/// </summary>
		public static void FillGHSPhrases_mcSignalWord<T> ( T dataTable , string logicalDBName ) where T : DataTable
		{
         CommonMethods.InitMethod();
         // Null until CreateDac returns, which lets the finally block skip Dispose when the
         // factory itself fails.
         DBAccess clsDbAccess = null;
         try
         {
             if (logicalDBName == null)
         		clsDbAccess = DBAccessFactory.CreateDac();
             else
			    clsDbAccess = DBAccessFactory.CreateDac ( logicalDBName ) ;

			// The accessor is connected before any query, and disposal in finally happens whether
			// the query succeeds or throws.
			clsDbAccess.Connect () ;

            clsDbAccess.FillDataTable<T>(dataTable, "SELECT [id] " +
										  " ,[ghs_id] " +
										  " ,[sw_id] " +
										 "FROM    [GHSPhrases_mcSignalWord] " );
        }
        finally
        {
			if ( clsDbAccess != null )
            	clsDbAccess.Dispose () ;
        }
		}

		/// <summary>
		/// Adds a Guid input parameter named id and keeps only rows whose id equals it. A Guid that
		/// matches no row leaves the table as it was.
		/// </summary>
		public static void FillGHSPhrases_mcSignalWordById<T> ( T dataTable , System.Guid id , string logicalDBName ) where T : DataTable
		{
         CommonMethods.InitMethod();
         DBAccess clsDbAccess = null;
         try
		   {
         // Creating the parameters comes first, before any accessor exists, so an exception here
         // needs no cleanup.
         SqlParameterCollection parms = new SqlParameterCollection();
				parms.Add ( "id" , id , System.Data.DbType.Guid , System.Data.ParameterDirection.Input ) ;

            if ( logicalDBName == null )
            	clsDbAccess = DBAccessFactory.CreateDac();
            else
			   clsDbAccess = DBAccessFactory.CreateDac ( logicalDBName ) ;

			clsDbAccess.Connect () ;

         // The @id@ marker in the WHERE clause uses the same name as the parameter in parms.
         clsDbAccess.FillDataTable<T>(dataTable, "SELECT [id] " +
										  " ,[ghs_id] " +
										  " ,[sw_id] " +
										 "FROM    [GHSPhrases_mcSignalWord] " +
										 "WHERE   [id] = @id@ " , parms );
        }
        finally
        {
			if ( clsDbAccess != null )
            	clsDbAccess.Dispose () ;
        }
		}

		/// <summary>
		/// Same sequence as FillGHSPhrases_mcSignalWordById, but the parameter and the WHERE clause
		/// are on sw_id, so every row carrying that sw_id is added.
		/// </summary>
		public static void FillGHSPhrases_mcSignalWordByFKeySw_id<T> ( T dataTable , System.Guid sw_id , string logicalDBName ) where T : DataTable
		{
         CommonMethods.InitMethod();
         DBAccess clsDbAccess = null;
         try
		   {
         SqlParameterCollection parms = new SqlParameterCollection();
				parms.Add ( "sw_id" , sw_id , System.Data.DbType.Guid , System.Data.ParameterDirection.Input ) ;

            if ( logicalDBName == null )
            	clsDbAccess = DBAccessFactory.CreateDac();
            else
			   clsDbAccess = DBAccessFactory.CreateDac ( logicalDBName ) ;

			clsDbAccess.Connect () ;

         clsDbAccess.FillDataTable<T>(dataTable, "SELECT [id] " +
										  " ,[ghs_id] " +
										  " ,[sw_id] " +
										 "FROM [GHSPhrases_mcSignalWord] " +
										 "WHERE  [sw_id] = @sw_id@ " , parms ) ;
        }
        finally
        {
			if ( clsDbAccess != null )
            	clsDbAccess.Dispose () ;
        }
		}

		/// <summary>
		/// Same sequence with ghs_id as the filter column and parameter name.
		/// </summary>
		public static void FillGHSPhrases_mcSignalWordByFKeyGhs_id<T> ( T dataTable , System.Guid ghs_id , string logicalDBName ) where T : DataTable
		{
         CommonMethods.InitMethod();
         DBAccess clsDbAccess = null;
         try
		   {
         SqlParameterCollection parms = new SqlParameterCollection();
				parms.Add ( "ghs_id" , ghs_id , System.Data.DbType.Guid , System.Data.ParameterDirection.Input ) ;

            if ( logicalDBName == null )
            	clsDbAccess = DBAccessFactory.CreateDac();
            else
			   clsDbAccess = DBAccessFactory.CreateDac ( logicalDBName ) ;

			clsDbAccess.Connect () ;

         clsDbAccess.FillDataTable<T>(dataTable, "SELECT [id] " +
										  " ,[ghs_id] " +
										  " ,[sw_id] " +
										 "FROM [GHSPhrases_mcSignalWord] " +
										 "WHERE  [ghs_id] = @ghs_id@ " , parms ) ;
        }
        finally
        {
			if ( clsDbAccess != null )
            	clsDbAccess.Dispose () ;
        }
		}

		/// <summary>
		/// Always uses the parameterless CreateDac, so this overload can only query the default
		/// database.
		/// </summary>
		public static bool CheckGHSPhrases_mcSignalWordExists ( System.Guid id )
		{
		   CommonMethods.InitMethod();
         DBAccess clsDbAccess = null;
         // Assigned only inside try; when the query throws, the exception leaves through finally
         // before intResult is compared.
         int intResult;

			try
			{
            SqlParameterCollection parms = new SqlParameterCollection();
   				parms.Add ( "id" , id , System.Data.DbType.Guid , System.Data.ParameterDirection.Input ) ;


            clsDbAccess = DBAccessFactory.CreateDac ();
  				clsDbAccess.Connect ();

               intResult = clsDbAccess.GetScalarInteger ( "SELECT Count(*) " +
                                                          "FROM GHSPhrases_mcSignalWord " +
										                        "WHERE   [id] = @id@ " , parms );
            }
            finally
            {
				if ( clsDbAccess != null )
               	clsDbAccess.Dispose ();
	        }

			// The comparison is against exactly one, so a count of 0 returns false and a count of
			// 3 returns false too.
			if ( intResult == 1 )
				return true;

			return false;
		}
		/// <summary>
		/// When logicalDBName is null this is equivalent to the one-argument overload; otherwise
		/// the count runs against the named database.
		/// </summary>
		public static bool CheckGHSPhrases_mcSignalWordExists ( System.Guid id , string logicalDBName )
		{
		   CommonMethods.InitMethod();
         DBAccess clsDbAccess = null;
         int intResult;

			try
			{
            SqlParameterCollection parms = new SqlParameterCollection();
   				parms.Add ( "id" , id , System.Data.DbType.Guid , System.Data.ParameterDirection.Input ) ;

            if ( logicalDBName == null )
            	clsDbAccess = DBAccessFactory.CreateDac ();
            else
            	clsDbAccess = DBAccessFactory.CreateDac ( logicalDBName ) ;

  				clsDbAccess.Connect ();

   			intResult = clsDbAccess.GetScalarInteger ( "SELECT Count(*) " +
                                                      "FROM GHSPhrases_mcSignalWord " +
										                    "WHERE   [id] = @id@ " , parms );
            }
            finally
            {
				if ( clsDbAccess != null )
               	clsDbAccess.Dispose ();
	        }

			if ( intResult == 1 )
				return true;

			return false;
		}
		/// <summary>
		/// Each call returns a new dataset filled from the default database, because null is passed
		/// as logicalDBName.
		/// </summary>
		public static tdsGHSPhrases_mcSignalWord ListGHSPhrases_mcSignalWord ()
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_mcSignalWord result = new tdsGHSPhrases_mcSignalWord ();

			FillGHSPhrases_mcSignalWord ( result.GHSPhrases_mcSignalWord , null );

			return result ;
		}
		/// <summary>
		/// logicalDBName is forwarded as is, and null still falls back to the default accessor
		/// inside the Fill method.
		/// </summary>
		public static tdsGHSPhrases_mcSignalWord ListGHSPhrases_mcSignalWord ( string logicalDBName )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_mcSignalWord result = new tdsGHSPhrases_mcSignalWord ();

			FillGHSPhrases_mcSignalWord ( result.GHSPhrases_mcSignalWord , logicalDBName ) ;

			return result ;
		}
		/// <summary>
		/// With no matching id, the returned dataset's table has no rows.
		/// </summary>
		public static tdsGHSPhrases_mcSignalWord ListGHSPhrases_mcSignalWordById ( System.Guid id )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_mcSignalWord result = new tdsGHSPhrases_mcSignalWord ();

			FillGHSPhrases_mcSignalWordById ( result.GHSPhrases_mcSignalWord , id , null ) ;

			return result ;
		}
		public static tdsGHSPhrases_mcSignalWord ListGHSPhrases_mcSignalWordById ( System.Guid id , string logicalDBName )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_mcSignalWord result = new tdsGHSPhrases_mcSignalWord ();

			FillGHSPhrases_mcSignalWordById ( result.GHSPhrases_mcSignalWord , id , logicalDBName ) ;

			return result ;
		}
		/// <summary>
		/// Uses the default database and returns the rows whose sw_id matches.
		/// </summary>
		public static tdsGHSPhrases_mcSignalWord ListGHSPhrases_mcSignalWordByFKeySw_id ( System.Guid sw_id )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_mcSignalWord result = new tdsGHSPhrases_mcSignalWord ();

			FillGHSPhrases_mcSignalWordByFKeySw_id ( result.GHSPhrases_mcSignalWord , sw_id , null ) ;

			return result ;
		}
		/// <summary>
		/// Uses the default database and returns the rows whose ghs_id matches.
		/// </summary>
		public static tdsGHSPhrases_mcSignalWord ListGHSPhrases_mcSignalWordByFKeyGhs_id ( System.Guid ghs_id )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_mcSignalWord result = new tdsGHSPhrases_mcSignalWord ();

			FillGHSPhrases_mcSignalWordByFKeyGhs_id ( result.GHSPhrases_mcSignalWord , ghs_id , null ) ;

			return result ;
		}

		/// <summary>
		/// Like the one-argument sw_id overload, but the database comes from logicalDBName, with
		/// null meaning the default.
		/// </summary>
		public static tdsGHSPhrases_mcSignalWord ListGHSPhrases_mcSignalWordByFKeySw_id ( System.Guid sw_id , string logicalDBName )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_mcSignalWord result = new tdsGHSPhrases_mcSignalWord ();

			FillGHSPhrases_mcSignalWordByFKeySw_id ( result.GHSPhrases_mcSignalWord , sw_id , logicalDBName ) ;

			return result ;
		}
		/// <summary>
		/// Like the one-argument ghs_id overload, but the database comes from logicalDBName, with
		/// null meaning the default.
		/// </summary>
		public static tdsGHSPhrases_mcSignalWord ListGHSPhrases_mcSignalWordByFKeyGhs_id ( System.Guid ghs_id , string logicalDBName )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_mcSignalWord result = new tdsGHSPhrases_mcSignalWord ();

			FillGHSPhrases_mcSignalWordByFKeyGhs_id ( result.GHSPhrases_mcSignalWord , ghs_id , logicalDBName ) ;

			return result ;
		}
	}
}
