/*
 * Reads rows of the GHSPhrases_GHSPictures table into DataTables through the framework's DBAccess
 * layer; each row carries an id, a ghs_id and a pict_id. Four generic Fill methods each create and
 * connect their own accessor, run one SELECT of those three columns, and dispose the accessor in a
 * finally block. The SELECT either returns all rows or filters on id, ghs_id or pict_id. The List
 * methods create a new tdsGHSPhrases_GHSPictures dataset, hand its GHSPhrases_GHSPictures table to
 * the matching Fill method and return the dataset. Two Check methods count the rows that have a
 * given id, and nothing is kept between calls.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
	/// <summary>
	/// Has only static methods and no fields, so callers never need an instance and no connection
	/// outlives a single call.
	/// </summary>
	public class GHSPhrases_GHSPictures
	{
		/// <summary>
		/// Fills the caller's table in place with every row. A null logicalDBName selects the
		/// parameterless CreateDac, and any other value is passed on to pick a named logical
		/// database. The DataTable constraint lets a typed table from the dataset be passed.
		/// </summary>
		public static void FillGHSPhrases_GHSPictures<T> ( T dataTable , string logicalDBName ) where T : DataTable
		{
         CommonMethods.InitMethod();
         // Starts as null so that the finally block can tell whether CreateDac succeeded; if the
         // factory throws, there is nothing to dispose.
         DBAccess clsDbAccess = null;
         try
         {
             if (logicalDBName == null)
         		clsDbAccess = DBAccessFactory.CreateDac();
             else
			    clsDbAccess = DBAccessFactory.CreateDac ( logicalDBName ) ;

			// Connect is called before the query, and the finally block disposes the accessor even
			// when Connect or the query throws.
			clsDbAccess.Connect () ;

            // There is no WHERE and no ORDER BY, so the row order is whatever the database
            // returns.
            clsDbAccess.FillDataTable<T>(dataTable, "SELECT [id] " +
										  " ,[ghs_id] " +
										  " ,[pict_id] " +
										 "FROM    [GHSPhrases_GHSPictures] " );
        }
        finally
        {
			if ( clsDbAccess != null )
            	clsDbAccess.Dispose () ;
        }
		}

		/// <summary>
		/// Restricts the same SELECT to rows whose id equals the given Guid. If the Guid matches no
		/// row, the query adds nothing to the table.
		/// </summary>
		public static void FillGHSPhrases_GHSPicturesById<T> ( T dataTable , System.Guid id , string logicalDBName ) where T : DataTable
		{
         CommonMethods.InitMethod();
         DBAccess clsDbAccess = null;
         try
		   {
         // The parameters are built before the accessor exists, so a failure here leaves
         // clsDbAccess null and Dispose is skipped.
         SqlParameterCollection parms = new SqlParameterCollection();
				parms.Add ( "id" , id , System.Data.DbType.Guid , System.Data.ParameterDirection.Input ) ;

            if ( logicalDBName == null )
            	clsDbAccess = DBAccessFactory.CreateDac();
            else
			   clsDbAccess = DBAccessFactory.CreateDac ( logicalDBName ) ;

			clsDbAccess.Connect () ;

         // The @id@ marker carries the same name as the parameter added above.
         clsDbAccess.FillDataTable<T>(dataTable, "SELECT [id] " +
										  " ,[ghs_id] " +
										  " ,[pict_id] " +
										 "FROM    [GHSPhrases_GHSPictures] " +
										 "WHERE   [id] = @id@ " , parms );
        }
        finally
        {
			if ( clsDbAccess != null )
            	clsDbAccess.Dispose () ;
        }
		}

		/// <summary>
		/// Same steps as FillGHSPhrases_GHSPicturesById, but the parameter and the WHERE clause use
		/// ghs_id, and every row whose ghs_id matches is added.
		/// </summary>
		public static void FillGHSPhrases_GHSPicturesByFKeyGhs_id<T> ( T dataTable , System.Guid ghs_id , string logicalDBName ) where T : DataTable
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
										  " ,[pict_id] " +
										 "FROM [GHSPhrases_GHSPictures] " +
										 "WHERE  [ghs_id] = @ghs_id@ " , parms ) ;
        }
        finally
        {
			if ( clsDbAccess != null )
            	clsDbAccess.Dispose () ;
        }
		}
		/// <summary>
		/// Same steps again, filtering on pict_id with a parameter of that name.
		/// </summary>
		public static void FillGHSPhrases_GHSPicturesByFKeyPict_id<T> ( T dataTable , System.Guid pict_id , string logicalDBName ) where T : DataTable
		{
         CommonMethods.InitMethod();
         DBAccess clsDbAccess = null;
         try
		   {
         SqlParameterCollection parms = new SqlParameterCollection();
				parms.Add ( "pict_id" , pict_id , System.Data.DbType.Guid , System.Data.ParameterDirection.Input ) ;

            if ( logicalDBName == null )
            	clsDbAccess = DBAccessFactory.CreateDac();
            else
			   clsDbAccess = DBAccessFactory.CreateDac ( logicalDBName ) ;

			clsDbAccess.Connect () ;

         clsDbAccess.FillDataTable<T>(dataTable, "SELECT [id] " +
										  " ,[ghs_id] " +
										  " ,[pict_id] " +
										 "FROM [GHSPhrases_GHSPictures] " +
										 "WHERE  [pict_id] = @pict_id@ " , parms ) ;
        }
        finally
        {
			if ( clsDbAccess != null )
            	clsDbAccess.Dispose () ;
        }
		}

		/// <summary>
		/// This overload has no database argument and always calls the parameterless CreateDac, so
		/// it only checks the default database.
		/// </summary>
		public static bool CheckGHSPhrases_GHSPicturesExists ( System.Guid id )
		{
		   CommonMethods.InitMethod();
         DBAccess clsDbAccess = null;
         // intResult is only read after the try block completes. If the query throws, the
         // exception passes through the finally block and the comparison below is never reached.
         int intResult;

			try
			{
            SqlParameterCollection parms = new SqlParameterCollection();
   				parms.Add ( "id" , id , System.Data.DbType.Guid , System.Data.ParameterDirection.Input ) ;


            clsDbAccess = DBAccessFactory.CreateDac ();
  				clsDbAccess.Connect ();

               intResult = clsDbAccess.GetScalarInteger ( "SELECT Count(*) " +
                                                          "FROM GHSPhrases_GHSPictures " +
										                        "WHERE   [id] = @id@ " , parms );
            }
            finally
            {
				if ( clsDbAccess != null )
               	clsDbAccess.Dispose ();
	        }

			// Only a count of exactly one returns true: a count of 0 gives false, and so would a
			// count of 2.
			if ( intResult == 1 )
				return true;

			return false;
		}
		/// <summary>
		/// A null logicalDBName makes this behave exactly like the one-argument overload; any other
		/// name selects that logical database.
		/// </summary>
		public static bool CheckGHSPhrases_GHSPicturesExists ( System.Guid id , string logicalDBName )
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
                                                      "FROM GHSPhrases_GHSPictures " +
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
		/// Builds a fresh dataset on each call and passes null, so its table is filled from the
		/// default database.
		/// </summary>
		public static tdsGHSPhrases_GHSPictures ListGHSPhrases_GHSPictures ()
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_GHSPictures result = new tdsGHSPhrases_GHSPictures ();

			FillGHSPhrases_GHSPictures ( result.GHSPhrases_GHSPictures , null );

			return result ;
		}
		/// <summary>
		/// Passes logicalDBName through unchanged, so null here again means the default database.
		/// </summary>
		public static tdsGHSPhrases_GHSPictures ListGHSPhrases_GHSPictures ( string logicalDBName )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_GHSPictures result = new tdsGHSPhrases_GHSPictures ();

			FillGHSPhrases_GHSPictures ( result.GHSPhrases_GHSPictures , logicalDBName ) ;

			return result ;
		}
		/// <summary>
		/// The returned table holds the rows whose id matches; with no match, the new dataset's
		/// table stays empty.
		/// </summary>
		public static tdsGHSPhrases_GHSPictures ListGHSPhrases_GHSPicturesById ( System.Guid id )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_GHSPictures result = new tdsGHSPhrases_GHSPictures ();

			FillGHSPhrases_GHSPicturesById ( result.GHSPhrases_GHSPictures , id , null ) ;

			return result ;
		}
		public static tdsGHSPhrases_GHSPictures ListGHSPhrases_GHSPicturesById ( System.Guid id , string logicalDBName )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_GHSPictures result = new tdsGHSPhrases_GHSPictures ();

			FillGHSPhrases_GHSPicturesById ( result.GHSPhrases_GHSPictures , id , logicalDBName ) ;

			return result ;
		}
		/// <summary>
		/// Fills from the default database only the rows whose ghs_id matches.
		/// </summary>
		public static tdsGHSPhrases_GHSPictures ListGHSPhrases_GHSPicturesByFKeyGhs_id ( System.Guid ghs_id )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_GHSPictures result = new tdsGHSPhrases_GHSPictures ();

			FillGHSPhrases_GHSPicturesByFKeyGhs_id ( result.GHSPhrases_GHSPictures , ghs_id , null ) ;

			return result ;
		}
		/// <summary>
		/// Fills from the default database only the rows whose pict_id matches.
		/// </summary>
		public static tdsGHSPhrases_GHSPictures ListGHSPhrases_GHSPicturesByFKeyPict_id ( System.Guid pict_id )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_GHSPictures result = new tdsGHSPhrases_GHSPictures ();

			FillGHSPhrases_GHSPicturesByFKeyPict_id ( result.GHSPhrases_GHSPictures , pict_id , null ) ;

			return result ;
		}

		/// <summary>
		/// Same as the one-argument ghs_id overload, but the database is chosen by logicalDBName,
		/// where null means the default.
		/// </summary>
		public static tdsGHSPhrases_GHSPictures ListGHSPhrases_GHSPicturesByFKeyGhs_id ( System.Guid ghs_id , string logicalDBName )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_GHSPictures result = new tdsGHSPhrases_GHSPictures ();

			FillGHSPhrases_GHSPicturesByFKeyGhs_id ( result.GHSPhrases_GHSPictures , ghs_id , logicalDBName ) ;

			return result ;
		}
		/// <summary>
		/// Same as the one-argument pict_id overload, but the database is chosen by logicalDBName,
		/// where null means the default.
		/// </summary>
		public static tdsGHSPhrases_GHSPictures ListGHSPhrases_GHSPicturesByFKeyPict_id ( System.Guid pict_id , string logicalDBName )
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_GHSPictures result = new tdsGHSPhrases_GHSPictures ();

			FillGHSPhrases_GHSPicturesByFKeyPict_id ( result.GHSPhrases_GHSPictures , pict_id , logicalDBName ) ;

			return result ;
		}
	}
}
