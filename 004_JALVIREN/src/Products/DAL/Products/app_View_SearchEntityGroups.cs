/*
 * Reads rows of the app_View_SearchEntityGroups table through the framework's data-access layer.
 * Each List method builds a new typed dataset and hands its table to the matching Fill method, and
 * a Fill method can also be given any DataTable directly. A Fill method chooses the logical
 * database by name, or the default one when the name is null. It connects, runs one SELECT of the
 * four columns with at most one bound filter, and disposes the connection object. Lookups exist by
 * row id, by seg_ID and by the Int32 ViewID, and the Check methods report whether exactly one row
 * has a given ViewSearchEntityGroupID.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.ProductSearcher;

namespace JALVIREN.Products.DAL.Products
{
	public class app_View_SearchEntityGroups
	{
		#region ListView_SearchEntityGroups

		/// <summary>
		/// Without a filter, the dataset receives all rows of the table from the default database.
		/// </summary>
		public static tdsapp_View_SearchEntityGroups ListView_SearchEntityGroups()
		{
			CommonMethods.InitMethod();	
		
            tdsapp_View_SearchEntityGroups app_View_SearchEntityGroups = new tdsapp_View_SearchEntityGroups();
			FillView_SearchEntityGroups(app_View_SearchEntityGroups.app_View_SearchEntityGroups, null);	
	
			return app_View_SearchEntityGroups;	
		}

		/// <summary>
		/// A null logicalDBName gives the same result as the parameterless overload.
		/// </summary>
		public static tdsapp_View_SearchEntityGroups ListView_SearchEntityGroups(string logicalDBName)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_View_SearchEntityGroups app_View_SearchEntityGroups = new tdsapp_View_SearchEntityGroups();
			FillView_SearchEntityGroups(app_View_SearchEntityGroups.app_View_SearchEntityGroups, logicalDBName);	
	
			return app_View_SearchEntityGroups;	
		}

		#endregion

		#region ListView_SearchEntityGroupsByViewSearchEntityGroupID

		/// <summary>
		/// Looks up by the row's own id, ViewSearchEntityGroupID, in the default database.
		/// </summary>
		public static tdsapp_View_SearchEntityGroups ListView_SearchEntityGroupsByViewSearchEntityGroupID(Guid ViewSearchEntityGroupID)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_View_SearchEntityGroups app_View_SearchEntityGroups = new tdsapp_View_SearchEntityGroups();
			FillView_SearchEntityGroupsByViewSearchEntityGroupID(app_View_SearchEntityGroups.app_View_SearchEntityGroups, ViewSearchEntityGroupID, null);	
	
			return app_View_SearchEntityGroups;	
		}

		public static tdsapp_View_SearchEntityGroups ListView_SearchEntityGroupsByViewSearchEntityGroupID(Guid ViewSearchEntityGroupID, string logicalDBName)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_View_SearchEntityGroups app_View_SearchEntityGroups = new tdsapp_View_SearchEntityGroups();
			FillView_SearchEntityGroupsByViewSearchEntityGroupID(app_View_SearchEntityGroups.app_View_SearchEntityGroups, ViewSearchEntityGroupID, logicalDBName);	
	
			return app_View_SearchEntityGroups;	
		}

		#endregion

		#region ListView_SearchEntityGroupsByFKeySeg_ID

		/// <summary>
		/// Default-database lookup that returns every row carrying the given seg_ID.
		/// </summary>
		public static tdsapp_View_SearchEntityGroups ListView_SearchEntityGroupsByFKeySeg_ID(Guid seg_ID)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_View_SearchEntityGroups app_View_SearchEntityGroups = new tdsapp_View_SearchEntityGroups();
			FillView_SearchEntityGroupsByFKeySeg_ID(app_View_SearchEntityGroups.app_View_SearchEntityGroups, seg_ID, null);	
	
			return app_View_SearchEntityGroups;	
		}

		/// <summary>
		/// ViewID is an Int32, so the Fill method binds it as DbType.Int32 instead of as a Guid
		/// like the other keys.
		/// </summary>
		public static tdsapp_View_SearchEntityGroups ListView_SearchEntityGroupsByFKeyViewID(Int32 ViewID)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_View_SearchEntityGroups app_View_SearchEntityGroups = new tdsapp_View_SearchEntityGroups();
			FillView_SearchEntityGroupsByFKeyViewID(app_View_SearchEntityGroups.app_View_SearchEntityGroups, ViewID, null);	
	
			return app_View_SearchEntityGroups;	
		}

		/// <summary>
		/// Same seg_ID lookup against the named logical database, or the default one when the name
		/// is null.
		/// </summary>
		public static tdsapp_View_SearchEntityGroups ListView_SearchEntityGroupsByFKeySeg_ID(Guid seg_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_View_SearchEntityGroups app_View_SearchEntityGroups = new tdsapp_View_SearchEntityGroups();
			FillView_SearchEntityGroupsByFKeySeg_ID(app_View_SearchEntityGroups.app_View_SearchEntityGroups, seg_ID, logicalDBName);	
	
			return app_View_SearchEntityGroups;	
		}

		/// <summary>
		/// Same ViewID lookup against the named logical database, or the default one when the name
		/// is null.
		/// </summary>
		public static tdsapp_View_SearchEntityGroups ListView_SearchEntityGroupsByFKeyViewID(Int32 ViewID, string logicalDBName)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_View_SearchEntityGroups app_View_SearchEntityGroups = new tdsapp_View_SearchEntityGroups();
			FillView_SearchEntityGroupsByFKeyViewID(app_View_SearchEntityGroups.app_View_SearchEntityGroups, ViewID, logicalDBName);	
	
			return app_View_SearchEntityGroups;	
		}

		#endregion

		#region FillView_SearchEntityGroups

		/// <summary>
		/// The DataTable constraint accepts a typed table or a plain one, and rows are loaded into
		/// the table the caller supplies.
		/// </summary>
		public static void FillView_SearchEntityGroups<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();	
		
			DBAccess dac;

			// Null means the default database; any other value is passed to CreateDac as a logical
			// database name.
			if (logicalDBName != null)
				dac = DBAccessFactory.CreateDac (logicalDBName);
			else
				dac = DBAccessFactory.CreateDac ();
				
			// Connect and the fill run inside the using block, so the DAC is disposed even when
			// either of them throws.
			using (dac)
			{
				dac.Connect ();
				dac.FillDataTable(dataTable, @"SELECT [ViewSearchEntityGroupID] ,[ViewID] ,[SearchType] ,[seg_ID] FROM    [app_View_SearchEntityGroups] ");									
			}
		}

		#endregion

		#region FillView_SearchEntityGroupsByViewSearchEntityGroupID

		public static void FillView_SearchEntityGroupsByViewSearchEntityGroupID<T>(T dataTable, Guid ViewSearchEntityGroupID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();	
		
			DBAccess dac;

		    JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			
			// The parameter name has to match the @ViewSearchEntityGroupID@ placeholder in the
			// SELECT text exactly.
			spCollection.Add("ViewSearchEntityGroupID", ViewSearchEntityGroupID, DbType.Guid, ParameterDirection.Input);
			
			if (logicalDBName != null)
				dac = DBAccessFactory.CreateDac (logicalDBName);
			else
				dac = DBAccessFactory.CreateDac ();
				
			using (dac)
			{
				dac.Connect ();
				dac.FillDataTable (dataTable, @"SELECT [ViewSearchEntityGroupID] ,[ViewID] ,[SearchType] ,[seg_ID] FROM    [app_View_SearchEntityGroups] WHERE   [ViewSearchEntityGroupID] = @ViewSearchEntityGroupID@ ", spCollection);									
			}
		}

		#endregion

		#region FillView_SearchEntityGroupsByFKeySeg_ID

		public static void FillView_SearchEntityGroupsByFKeySeg_ID<T>(T dataTable, Guid seg_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();	
		
			DBAccess dac;

			JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();           
			
			// Bound as a Guid under the name the @seg_ID@ placeholder uses.
			spCollection.Add("seg_ID", seg_ID, DbType.Guid, ParameterDirection.Input);
			
			if (logicalDBName != null)
				dac = DBAccessFactory.CreateDac (logicalDBName);
			else
				dac = DBAccessFactory.CreateDac ();
				
			using (dac)
			{
				dac.Connect ();
                dac.FillDataTable(dataTable, @"SELECT [ViewSearchEntityGroupID] ,[ViewID] ,[SearchType] ,[seg_ID] FROM [app_View_SearchEntityGroups] WHERE  [seg_ID] = @seg_ID@ ", spCollection);									
			}
		}

		#endregion

		#region FillView_SearchEntityGroupsByFKeyViewID

		public static void FillView_SearchEntityGroupsByFKeyViewID<T>(T dataTable, Int32 ViewID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();	
		
			DBAccess dac;

			JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();           
			
			// An Int32 key, bound as DbType.Int32 under the name the @ViewID@ placeholder uses.
			spCollection.Add("ViewID", ViewID, DbType.Int32, ParameterDirection.Input);
			
			if (logicalDBName != null)
				dac = DBAccessFactory.CreateDac (logicalDBName);
			else
				dac = DBAccessFactory.CreateDac ();
				
			using (dac)
			{
				dac.Connect ();
                dac.FillDataTable(dataTable, @"SELECT [ViewSearchEntityGroupID] ,[ViewID] ,[SearchType] ,[seg_ID] FROM [app_View_SearchEntityGroups] WHERE  [ViewID] = @ViewID@ ", spCollection);									
			}
		}

		#endregion
			
		#region CheckView_SearchEntityGroupsExists

		/// <summary>
		/// Always queries the default database. It returns true only when Count(*) is exactly one,
		/// so a count of 0 gives false, and so does a count of 2.
		/// </summary>
		public static bool CheckView_SearchEntityGroupsExists(Guid ViewSearchEntityGroupID)
		{
			CommonMethods.InitMethod();		
			
			int recordsCount;
			
			JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			
			spCollection.Add("ViewSearchEntityGroupID", ViewSearchEntityGroupID, DbType.Guid, ParameterDirection.Input);
		
		    using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect ();
				recordsCount = dac.GetScalarInteger(@"SELECT Count(*) FROM app_View_SearchEntityGroups WHERE   [ViewSearchEntityGroupID] = @ViewSearchEntityGroupID@ ", spCollection);
			}
			
			if (recordsCount == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Same exact-one count check, run against the named logical database, or against the
		/// default one when the name is null.
		/// </summary>
		public static bool CheckView_SearchEntityGroupsExists(Guid ViewSearchEntityGroupID, string logicalDBName)
		{
			CommonMethods.InitMethod();		
			
			int recordsCount;
			
			JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			
			spCollection.Add("ViewSearchEntityGroupID", ViewSearchEntityGroupID, DbType.Guid, ParameterDirection.Input);
			
			DBAccess dac;

            if (logicalDBName != null)
                dac = DBAccessFactory.CreateDac(logicalDBName);
            else
                dac = DBAccessFactory.CreateDac();
			
			// The count is read inside the using block, so the DAC is disposed before the result
			// is compared.
			using (dac)
			{
				dac.Connect ();
				recordsCount = dac.GetScalarInteger(@"SELECT Count(*) FROM app_View_SearchEntityGroups WHERE   [ViewSearchEntityGroupID] = @ViewSearchEntityGroupID@ ", spCollection);
			}
			
			if (recordsCount == 1)
				return true;
			else
				return false;
		}

		#endregion
	}
}
