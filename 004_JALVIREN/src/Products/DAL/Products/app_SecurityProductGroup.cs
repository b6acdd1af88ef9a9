/*
 * Reads rows of the app_SecurityProductGroup table into typed DataTables and checks whether a row
 * with a given spg_id is present. Each List method creates a new tdsapp_SecurityProductGroup and
 * passes its app_SecurityProductGroup table to the matching Fill method. The Fill method opens a
 * DBAccess for the requested logical database, runs one fixed SELECT and loads the result into
 * that table, and the List method then returns the data set. A null logicalDBName selects the
 * factory's default connection. No state is kept between calls, because every method creates and
 * disposes its own DBAccess.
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
	public class app_SecurityProductGroup
	{
		#region ListSecurityProductGroup

		/// <summary>
		/// Returns every row of the table from the default database, because null is passed on as
		/// the logical database name.
		/// </summary>
		public static tdsapp_SecurityProductGroup ListSecurityProductGroup()
		{
			CommonMethods.InitMethod();

			tdsapp_SecurityProductGroup dataSet = new tdsapp_SecurityProductGroup();

			app_SecurityProductGroup.FillSecurityProductGroup<tdsapp_SecurityProductGroup.app_SecurityProductGroupDataTable>(dataSet.app_SecurityProductGroup, null);

		  return dataSet;
		}

		/// <summary>
		/// Does the same full read against the named logical database. Passing null gives the same
		/// result as the parameterless overload, because the Fill method then falls back to the
		/// default connection.
		/// </summary>
		public static tdsapp_SecurityProductGroup ListSecurityProductGroup(string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsapp_SecurityProductGroup dataSet = new tdsapp_SecurityProductGroup();

			app_SecurityProductGroup.FillSecurityProductGroup<tdsapp_SecurityProductGroup.app_SecurityProductGroupDataTable>(dataSet.app_SecurityProductGroup, logicalDBName);

		  return dataSet;
		}

		#endregion // ListSecurityProductGroup
		#region ListSecurityProductGroupBySpg_id

		/// <summary>
		/// Looks up rows by spg_id. The returned table holds the matching rows, or is empty when no
		/// row has that id.
		/// </summary>
		public static tdsapp_SecurityProductGroup ListSecurityProductGroupBySpg_id(Guid spg_id)
		{
			CommonMethods.InitMethod();

			tdsapp_SecurityProductGroup dataSet = new tdsapp_SecurityProductGroup();

			app_SecurityProductGroup.FillSecurityProductGroupBySpg_id<tdsapp_SecurityProductGroup.app_SecurityProductGroupDataTable>(dataSet.app_SecurityProductGroup, spg_id, null);

		  return dataSet;
		}

		public static tdsapp_SecurityProductGroup ListSecurityProductGroupBySpg_id(Guid spg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsapp_SecurityProductGroup dataSet = new tdsapp_SecurityProductGroup();

			app_SecurityProductGroup.FillSecurityProductGroupBySpg_id<tdsapp_SecurityProductGroup.app_SecurityProductGroupDataTable>(dataSet.app_SecurityProductGroup, spg_id, logicalDBName);

		  return dataSet;
		}


		#endregion // ListSecurityProductGroupBySpg_id
		#region ListSecurityProductGroupByFKeyDesc_id

		/// <summary>
		/// Filters on the desc_id column rather than on spg_id, so the result may hold several rows
		/// that share one desc_id, or none.
		/// </summary>
		public static tdsapp_SecurityProductGroup ListSecurityProductGroupByFKeyDesc_id(int desc_id)
		{
			CommonMethods.InitMethod();

			tdsapp_SecurityProductGroup dataSet = new tdsapp_SecurityProductGroup();

			app_SecurityProductGroup.FillSecurityProductGroupByFKeyDesc_id<tdsapp_SecurityProductGroup.app_SecurityProductGroupDataTable>(dataSet.app_SecurityProductGroup, desc_id, null);

		  return dataSet;
		}

		#endregion // ListSecurityProductGroupByFKeyDesc_id
		#region ListSecurityProductGroupByFKeySc_id

		/// <summary>
		/// Filters on the sc_id column. As with desc_id, any number of rows may come back,
		/// including none.
		/// </summary>
		public static tdsapp_SecurityProductGroup ListSecurityProductGroupByFKeySc_id(Guid sc_id)
		{
			CommonMethods.InitMethod();

			tdsapp_SecurityProductGroup dataSet = new tdsapp_SecurityProductGroup();

			app_SecurityProductGroup.FillSecurityProductGroupByFKeySc_id<tdsapp_SecurityProductGroup.app_SecurityProductGroupDataTable>(dataSet.app_SecurityProductGroup, sc_id, null);

		  return dataSet;
		}

		#endregion // ListSecurityProductGroupByFKeySc_id

		/// <summary>
		/// Overload of the desc_id filter that reads from the named logical database instead of the
		/// default one.
		/// </summary>
		public static tdsapp_SecurityProductGroup ListSecurityProductGroupByFKeyDesc_id(int desc_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsapp_SecurityProductGroup dataSet = new tdsapp_SecurityProductGroup();

			app_SecurityProductGroup.FillSecurityProductGroupByFKeyDesc_id<tdsapp_SecurityProductGroup.app_SecurityProductGroupDataTable>(dataSet.app_SecurityProductGroup, desc_id, logicalDBName);

		  return dataSet;
		}

		/// <summary>
		/// Overload of the sc_id filter that reads from the named logical database instead of the
		/// default one.
		/// </summary>
		public static tdsapp_SecurityProductGroup ListSecurityProductGroupByFKeySc_id(Guid sc_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsapp_SecurityProductGroup dataSet = new tdsapp_SecurityProductGroup();

			app_SecurityProductGroup.FillSecurityProductGroupByFKeySc_id<tdsapp_SecurityProductGroup.app_SecurityProductGroupDataTable>(dataSet.app_SecurityProductGroup, sc_id, logicalDBName);

		  return dataSet;
		}

		#region FillSecurityProductGroup

		/// <summary>
		/// Accepts any DataTable, so a caller can pass either a typed table or a plain one. The
		/// column list in the query decides which columns are read. InitMethod runs here and also
		/// in each List caller, so every List call invokes it twice.
		/// </summary>
		public static void FillSecurityProductGroup<T>(T dataTable, string logicalDBName)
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
            // The query has no WHERE clause, so the whole table is read.
            string _SQL = "SELECT [spg_id] ,[sc_id] ,[desc_id] ,[spg_IsCreated] ,[last_user] ,[last_sequence] FROM    [app_SecurityProductGroup] ";
		    dac.FillDataTable<T>(dataTable, _SQL);

		  }
		}

		#endregion // FillSecurityProductGroup
		#region FillSecurityProductGroupBySpg_id

		public static void FillSecurityProductGroupBySpg_id<T>(T dataTable, Guid spg_id, string logicalDBName)
			where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
      DBAccess dac;
			// The parameter is built before the connection is chosen. Its name matches the
			// @spg_id@ marker in the query text below, so the two must be kept in step.
			SqlParameterCollection sp = new SqlParameterCollection();
			sp.Add("spg_id", spg_id, DbType.Guid, ParameterDirection.Input);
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
            string _SQL = "SELECT [spg_id] ,[sc_id] ,[desc_id] ,[spg_IsCreated] ,[last_user] ,[last_sequence] FROM    [app_SecurityProductGroup] WHERE   [spg_id] = @spg_id@ ";
		    dac.FillDataTable<T>(dataTable, _SQL, sp);

		  }
		}

		#endregion // FillSecurityProductGroupBySpg_id
		#region FillSecurityProductGroupByFKeyDesc_id

		public static void FillSecurityProductGroupByFKeyDesc_id<T>(T dataTable, int desc_id, string logicalDBName)
			where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
      DBAccess dac;
			SqlParameterCollection sp = new SqlParameterCollection();
			// desc_id is sent as DbType.Int32 to match the int argument, while the spg_id and
			// sc_id lookups send DbType.Guid.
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
            // Unlike the spg_id query, this one can match many rows, because desc_id is only a
            // filter column here.
            string _SQL = "SELECT [spg_id] ,[sc_id] ,[desc_id] ,[spg_IsCreated] ,[last_user] ,[last_sequence] FROM [app_SecurityProductGroup] WHERE  [desc_id] = @desc_id@ ";
		    dac.FillDataTable<T>(dataTable, _SQL, sp);

		  }
		}
		#endregion // FillSecurityProductGroupByFKeyDesc_id
		#region FillSecurityProductGroupByFKeySc_id

		public static void FillSecurityProductGroupByFKeySc_id<T>(T dataTable, Guid sc_id, string logicalDBName)
			where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
      DBAccess dac;
			SqlParameterCollection sp = new SqlParameterCollection();
			sp.Add("sc_id", sc_id, DbType.Guid, ParameterDirection.Input);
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
            string _SQL = "SELECT [spg_id] ,[sc_id] ,[desc_id] ,[spg_IsCreated] ,[last_user] ,[last_sequence] FROM [app_SecurityProductGroup] WHERE  [sc_id] = @sc_id@ ";
		    dac.FillDataTable<T>(dataTable, _SQL, sp);

		  }
		}
		#endregion // FillSecurityProductGroupByFKeySc_id
		#region CheckSecurityProductGroupExists

    /// <summary>
    /// Counts the rows with the given spg_id in the default database; this overload cannot choose
    /// another database. It returns true only when the count is exactly 1. Zero gives false, and so
    /// does a duplicated id: a count of 2 fails the test.
    /// </summary>
    public static bool CheckSecurityProductGroupExists(Guid spg_id)
    {
      CommonMethods.InitMethod();
      SqlParameterCollection sp = new SqlParameterCollection();
      sp.Add("spg_id", spg_id, DbType.Guid, ParameterDirection.Input);
      int _Count;
      using ( DBAccess dac = DBAccessFactory.CreateDac())
      {
        dac.Connect();
        _Count = dac.GetScalarInteger("SELECT Count(*) FROM app_SecurityProductGroup WHERE   [spg_id] = @spg_id@ ", sp);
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
    /// Runs the same count against a named logical database, falling back to the default connection
    /// when logicalDBName is null.
    /// </summary>
    public static bool CheckSecurityProductGroupExists(Guid spg_id, string logicalDBName)
    {
      CommonMethods.InitMethod();
      SqlParameterCollection sp = new SqlParameterCollection();
      sp.Add("spg_id", spg_id, DbType.Guid, ParameterDirection.Input);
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
        _Count = dac.GetScalarInteger("SELECT Count(*) FROM app_SecurityProductGroup WHERE   [spg_id] = @spg_id@ ", sp);
      }

      // An exact match on 1 is required, so a count of 0 and a count greater than 1 both give
      // false.
      if ( _Count == 1 )
      {
        return true;
      }
      else
      {
        return false;
      }
    }

		#endregion // CheckSecurityProductGroupExists
	}
}
