/*
 * Reads rows of the bdb_ProductGroupDescr table into typed DataTables and checks whether a given
 * desc_id is present. Rows are soft-deleted: most queries keep only rows whose desc_isdeleted
 * column is NULL, and the IncludeDeleted lookup is the only one that also returns rows with a
 * value there. Each List method creates a new tdsbdb_ProductGroupDescr, passes its
 * bdb_ProductGroupDescr table to the matching Fill method and returns the data set. Each Fill and
 * Check method creates its own DBAccess, uses the default connection when logicalDBName is null,
 * and disposes the DBAccess when its query finishes.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using JALVIREN.Framework.DataAccess;
using Microsoft.SqlServer.Server;
using JALVIREN.Framework.Common;
using JALVIREN.Products.DataSets.Products;

namespace JALVIREN.Products.DAL.Products
{
	public class bdb_ProductGroupDescr
	{
		#region ListProductGroupDescr

		/// <summary>
		/// Returns every row that is not marked deleted, read from the default database.
		/// </summary>
		public static tdsbdb_ProductGroupDescr ListProductGroupDescr()
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductGroupDescr dataSet = new tdsbdb_ProductGroupDescr();

			bdb_ProductGroupDescr.FillProductGroupDescr<tdsbdb_ProductGroupDescr.bdb_ProductGroupDescrDataTable>(dataSet.bdb_ProductGroupDescr, null);

		  return dataSet;
		}

		/// <summary>
		/// Does the same read against the named logical database. A null name behaves like the
		/// parameterless overload.
		/// </summary>
		public static tdsbdb_ProductGroupDescr ListProductGroupDescr(string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductGroupDescr dataSet = new tdsbdb_ProductGroupDescr();

			bdb_ProductGroupDescr.FillProductGroupDescr<tdsbdb_ProductGroupDescr.bdb_ProductGroupDescrDataTable>(dataSet.bdb_ProductGroupDescr, logicalDBName);

		  return dataSet;
		}

		#endregion // ListProductGroupDescr
		#region ListProductGroupDescrByDesc_id

		/// <summary>
		/// Looks up one desc_id and skips it if it is marked deleted. The result is empty when the
		/// id is missing or its desc_isdeleted column is set.
		/// </summary>
		public static tdsbdb_ProductGroupDescr ListProductGroupDescrByDesc_id(int desc_id)
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductGroupDescr dataSet = new tdsbdb_ProductGroupDescr();

			bdb_ProductGroupDescr.FillProductGroupDescrByDesc_id<tdsbdb_ProductGroupDescr.bdb_ProductGroupDescrDataTable>(dataSet.bdb_ProductGroupDescr, desc_id, null);

		  return dataSet;
		}

		public static tdsbdb_ProductGroupDescr ListProductGroupDescrByDesc_id(int desc_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductGroupDescr dataSet = new tdsbdb_ProductGroupDescr();

			bdb_ProductGroupDescr.FillProductGroupDescrByDesc_id<tdsbdb_ProductGroupDescr.bdb_ProductGroupDescrDataTable>(dataSet.bdb_ProductGroupDescr, desc_id, logicalDBName);

		  return dataSet;
		}


		#endregion // ListProductGroupDescrByDesc_id
		#region ListProductGroupDescrByDesc_idIncludeDeleted

		/// <summary>
		/// Looks up a desc_id without the deleted-row filter, so a row marked deleted is still
		/// returned. This is the only lookup here that can see such rows.
		/// </summary>
		public static tdsbdb_ProductGroupDescr ListProductGroupDescrByDesc_idIncludeDeleted(int desc_id)
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductGroupDescr dataSet = new tdsbdb_ProductGroupDescr();

			bdb_ProductGroupDescr.FillProductGroupDescrByDesc_idIncludeDeleted<tdsbdb_ProductGroupDescr.bdb_ProductGroupDescrDataTable>(dataSet.bdb_ProductGroupDescr, desc_id, null);

		  return dataSet;
		}

		public static tdsbdb_ProductGroupDescr ListProductGroupDescrByDesc_idIncludeDeleted(int desc_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductGroupDescr dataSet = new tdsbdb_ProductGroupDescr();

			bdb_ProductGroupDescr.FillProductGroupDescrByDesc_idIncludeDeleted<tdsbdb_ProductGroupDescr.bdb_ProductGroupDescrDataTable>(dataSet.bdb_ProductGroupDescr, desc_id, logicalDBName);

		  return dataSet;
		}


		#endregion // ListProductGroupDescrByDesc_idIncludeDeleted
		#region ListProductGroupDescrByFKeyDesc_type

		/// <summary>
		/// Filters on desc_type rather than on the key, so several rows that are not marked deleted
		/// may come back, or none.
		/// </summary>
		public static tdsbdb_ProductGroupDescr ListProductGroupDescrByFKeyDesc_type(Guid desc_type)
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductGroupDescr dataSet = new tdsbdb_ProductGroupDescr();

			bdb_ProductGroupDescr.FillProductGroupDescrByFKeyDesc_type<tdsbdb_ProductGroupDescr.bdb_ProductGroupDescrDataTable>(dataSet.bdb_ProductGroupDescr, desc_type, null);

		  return dataSet;
		}

		/// <summary>
		/// Overload of the desc_type filter that reads from the named logical database.
		/// </summary>
		public static tdsbdb_ProductGroupDescr ListProductGroupDescrByFKeyDesc_type(Guid desc_type, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductGroupDescr dataSet = new tdsbdb_ProductGroupDescr();

			bdb_ProductGroupDescr.FillProductGroupDescrByFKeyDesc_type<tdsbdb_ProductGroupDescr.bdb_ProductGroupDescrDataTable>(dataSet.bdb_ProductGroupDescr, desc_type, logicalDBName);

		  return dataSet;
		}


		#endregion // ListProductGroupDescrByFKeyDesc_type

		#region FillProductGroupDescr

		/// <summary>
		/// Accepts any DataTable, so a typed table or a plain one can be passed. InitMethod runs
		/// here and also in each List caller, so every List call invokes it twice.
		/// </summary>
		public static void FillProductGroupDescr<T>(T dataTable, string logicalDBName)
			where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
      DBAccess dac;
      // Only null selects the default database. Any other string, even an empty one, is passed to
      // the factory as a logical name.
      if (logicalDBName == null)
      {
        dac = DBAccessFactory.CreateDac();
      }
      else
      {
        dac = DBAccessFactory.CreateDac(logicalDBName);
      }

		  // The using block disposes the DBAccess after the fill, and also when Connect or
		  // FillDataTable throws.
		  using (dac)
		  {
		    dac.Connect();
            // A row counts as live only while desc_isdeleted IS NULL. A row that holds any value
            // in that column, true or false, is left out.
            string _SQL = "SELECT [desc_id] ,[desc_groupdesc] ,[desc_isvirtual] ,[desc_uniqueproduct] ,[desc_iscreated] ,[desc_isupdated] ,[desc_isdeleted] ,[desc_type] ,[last_sequence] ,[last_user] FROM    [bdb_ProductGroupDescr] WHERE    [desc_isdeleted] IS NULL ";
		    dac.FillDataTable<T>(dataTable, _SQL);

		  }
		}

		#endregion // FillProductGroupDescr
		#region FillProductGroupDescrByDesc_id

		public static void FillProductGroupDescrByDesc_id<T>(T dataTable, int desc_id, string logicalDBName)
			where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
      DBAccess dac;
			// The parameter name matches the @desc_id@ marker in the query text below, so the two
			// must be kept in step.
			SqlParameterCollection sp = new SqlParameterCollection();
			sp.Add("desc_id", desc_id, DbType.Int32, ParameterDirection.Input);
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
            // Both conditions must hold, so a deleted row with this id yields an empty table
            // rather than an error.
            string _SQL = "SELECT [desc_id] ,[desc_groupdesc] ,[desc_isvirtual] ,[desc_uniqueproduct] ,[desc_iscreated] ,[desc_isupdated] ,[desc_isdeleted] ,[desc_type] ,[last_sequence] ,[last_user] FROM    [bdb_ProductGroupDescr] WHERE   [desc_id] = @desc_id@ AND    [desc_isdeleted] IS NULL ";
		    dac.FillDataTable<T>(dataTable, _SQL, sp);

		  }
		}

		#endregion // FillProductGroupDescrByDesc_id
		#region FillProductGroupDescrByDesc_idIncludeDeleted

		public static void FillProductGroupDescrByDesc_idIncludeDeleted<T>(T dataTable, int desc_id, string logicalDBName)
			where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
      DBAccess dac;
			SqlParameterCollection sp = new SqlParameterCollection();
			sp.Add("desc_id", desc_id, DbType.Int32, ParameterDirection.Input);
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
            // This query is the same as the one in FillProductGroupDescrByDesc_id except that the
            // desc_isdeleted condition is dropped.
            string _SQL = "SELECT [desc_id] ,[desc_groupdesc] ,[desc_isvirtual] ,[desc_uniqueproduct] ,[desc_iscreated] ,[desc_isupdated] ,[desc_isdeleted] ,[desc_type] ,[last_sequence] ,[last_user] FROM    [bdb_ProductGroupDescr] WHERE   [desc_id] = @desc_id@ ";
		    dac.FillDataTable<T>(dataTable, _SQL, sp);

		  }
		}

		#endregion // FillProductGroupDescrByDesc_idIncludeDeleted
		#region FillProductGroupDescrByFKeyDesc_type

		public static void FillProductGroupDescrByFKeyDesc_type<T>(T dataTable, Guid desc_type, string logicalDBName)
			where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
      DBAccess dac;
			SqlParameterCollection sp = new SqlParameterCollection();
			// desc_type is passed as DbType.Guid, unlike the Int32 desc_id lookups.
			sp.Add("desc_type", desc_type, DbType.Guid, ParameterDirection.Input);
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
            // Matches every live row of the given desc_type. Deleted rows are excluded, as in the
            // full list.
            string _SQL = "SELECT [desc_id] ,[desc_groupdesc] ,[desc_isvirtual] ,[desc_uniqueproduct] ,[desc_iscreated] ,[desc_isupdated] ,[desc_isdeleted] ,[desc_type] ,[last_sequence] ,[last_user] FROM [bdb_ProductGroupDescr] WHERE  [desc_type] = @desc_type@ AND    [desc_isdeleted] IS NULL ";
		    dac.FillDataTable<T>(dataTable, _SQL, sp);

		  }
		}
		#endregion // FillProductGroupDescrByFKeyDesc_type
		#region CheckProductGroupDescrExists

    /// <summary>
    /// Counts the rows with this desc_id that are not marked deleted, in the default database only,
    /// and returns true only when the count is exactly 1. A row marked deleted therefore gives
    /// false, even though the IncludeDeleted lookup still returns it.
    /// </summary>
    public static bool CheckProductGroupDescrExists(int desc_id)
    {
      CommonMethods.InitMethod();
      SqlParameterCollection sp = new SqlParameterCollection();
      sp.Add("desc_id", desc_id, DbType.Int32, ParameterDirection.Input);
      int _Count;
      using ( DBAccess dac = DBAccessFactory.CreateDac())
      {
        dac.Connect();
        _Count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ProductGroupDescr WHERE   [desc_id] = @desc_id@   AND [desc_isdeleted] IS NULL ", sp);
      }

      if ( _Count == 1 )
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Runs the same check against a named logical database, falling back to the default connection
    /// when logicalDBName is null.
    /// </summary>
    public static bool CheckProductGroupDescrExists(int desc_id, string logicalDBName)
    {
      CommonMethods.InitMethod();
      SqlParameterCollection sp = new SqlParameterCollection();
      sp.Add("desc_id", desc_id, DbType.Int32, ParameterDirection.Input);
      int _Count;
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
        _Count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ProductGroupDescr WHERE   [desc_id] = @desc_id@   AND [desc_isdeleted] IS NULL ", sp);
      }

      // A count of 0 gives false, and so would a duplicated live id with a count of 2, because
      // only exactly 1 passes.
      if ( _Count == 1 )
      {
        return true;
      }
      else
      {
        return false;
      }
    }

		#endregion // CheckProductGroupDescrExists
	}
}
