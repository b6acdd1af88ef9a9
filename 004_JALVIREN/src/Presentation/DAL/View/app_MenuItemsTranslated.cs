/*
 * Reads rows of the app_MenuItemsTranslated table into typed DataTables through the framework's
 * DBAccess layer. The List methods create a new tdsapp_MenuItemsTranslated dataset and pass its
 * app_MenuItemsTranslated table to the matching generic Fill method, passing null for
 * logicalDBName when the caller gives no database name. Each Fill method builds a
 * SqlParameterCollection, opens a DBAccess from DBAccessFactory inside a using block, and fills
 * the caller's table from a fixed SELECT whose @name@ placeholders match the parameter names. The
 * Check methods count rows for one MenuItemID and LangID pair and report whether exactly one row
 * was found. Every method first calls CommonMethods.InitMethod.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using DAC = JALVIREN.Framework.DataAccess;
using JALVIREN.Presentation.DataSets.View;

namespace JALVIREN.Presentation.DAL.View
{
	/// <summary>
	/// Auto generated class for working with db table: app_MenuItemsTranslated
	/// </summary>
	public class app_MenuItemsTranslated
	{

		/// <summary>
		/// FillMenuItemsTranslatedByViewId method
		/// </summary>
		public static void FillMenuItemsTranslatedByViewId<T>(T dataTable, int viewId)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            // ViewID is the only filter and exists only in the joined app_MenuItems table, so this
            // query cannot use the single-table SELECT shared by the other Fill methods.
            SqlParameterCollection mParams = new SqlParameterCollection();

            mParams.Add("ViewID", viewId, DbType.Int32, ParameterDirection.Input);

            // This method has no logicalDBName parameter, so it always reads through the default
            // connection from the parameterless CreateDac.
            using (DBAccess cnInt = DBAccessFactory.CreateDac())
            {
                cnInt.Connect();
                // The inner join keeps only translations whose menu item has the given ViewID, but
                // selects columns only from mit, so the rows fit the same table shape as the other
                // queries. For example, a view with two menu items, each translated into three
                // languages, gives six rows.
                cnInt.FillDataTable<T>(dataTable,
                    @"SELECT mit.[MenuItemID] , mit.[LangID] , mit.[MenuItemNameTranslated] ,
                                mit.[last_sequence] , mit.[last_user]
                            FROM    [app_MenuItemsTranslated] mit
                                INNER JOIN [app_MenuItems] mi ON mi.[MenuItemID] = mit.[MenuItemID]
                                AND mi.[ViewID] = @ViewID@", mParams);
            }
        }
		/// <summary>
		/// ListMenuItemsTranslated method
		/// </summary>
		public static tdsapp_MenuItemsTranslated ListMenuItemsTranslated()
		{
            CommonMethods.InitMethod();

			tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
			// Passing null makes FillMenuItemsTranslated use the parameterless CreateDac, which is
			// the default connection.
			FillMenuItemsTranslated<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, null);

			return dsInstance;
		}


		/// <summary>
		/// ListMenuItemsTranslated method
		/// </summary>
		public static tdsapp_MenuItemsTranslated ListMenuItemsTranslated(string logicalDBName)
		{
            CommonMethods.InitMethod();

			tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
			// A non-null logicalDBName is handed to CreateDac(logicalDBName), so the same
			// unfiltered query runs against the named database.
			FillMenuItemsTranslated<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, logicalDBName);

			return dsInstance;
		}


        /// <summary>
        /// ListMenuItemsTranslatedByMenuItemID method
        /// </summary>
        public static tdsapp_MenuItemsTranslated ListMenuItemsTranslatedByMenuItemID(System.Guid  MenuItemID)
        {
            CommonMethods.InitMethod();

            tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
            // Passing null keeps this overload on the default connection; the overload that takes
            // logicalDBName differs only in this argument.
            FillMenuItemsTranslatedByMenuItemID<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, MenuItemID, null);

            return dsInstance;
        }


        /// <summary>
        /// ListMenuItemsTranslatedByLangID method
        /// </summary>
        public static tdsapp_MenuItemsTranslated ListMenuItemsTranslatedByLangID(int  LangID)
        {
            CommonMethods.InitMethod();

            tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
            // The result holds every translation in one language, one row per menu item that has a
            // translation for LangID.
            FillMenuItemsTranslatedByLangID<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, LangID, null);

            return dsInstance;
        }


        /// <summary>
        /// ListMenuItemsTranslatedByMenuItemID method
        /// </summary>
        public static tdsapp_MenuItemsTranslated ListMenuItemsTranslatedByMenuItemID(System.Guid  MenuItemID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
            // Same filter as the overload above, but read from the named database.
            FillMenuItemsTranslatedByMenuItemID<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, MenuItemID, logicalDBName);

            return dsInstance;
        }


        /// <summary>
        /// ListMenuItemsTranslatedByLangID method
        /// </summary>
        public static tdsapp_MenuItemsTranslated ListMenuItemsTranslatedByLangID(int  LangID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
            FillMenuItemsTranslatedByLangID<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, LangID, logicalDBName);

            return dsInstance;
        }


        /// <summary>
        /// ListMenuItemsTranslatedByMenuItemIDLangID method
        /// </summary>
        public static tdsapp_MenuItemsTranslated ListMenuItemsTranslatedByMenuItemIDLangID(System.Guid  MenuItemID, int  LangID)
        {
            CommonMethods.InitMethod();

            tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
            // Filters on both key columns, so the returned table holds the single translation for
            // that item and language, or no rows if none exists.
            FillMenuItemsTranslatedByMenuItemIDLangID<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, MenuItemID, LangID, null);

            return dsInstance;
        }


        /// <summary>
        /// ListMenuItemsTranslatedByMenuItemIDLangID method
        /// </summary>
        public static tdsapp_MenuItemsTranslated ListMenuItemsTranslatedByMenuItemIDLangID(System.Guid  MenuItemID, int  LangID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
            FillMenuItemsTranslatedByMenuItemIDLangID<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, MenuItemID, LangID, logicalDBName);

            return dsInstance;
        }


        /// <summary>
        /// ListMenuItemsTranslatedByFKeyMenuItemID method
        /// </summary>
        public static tdsapp_MenuItemsTranslated ListMenuItemsTranslatedByFKeyMenuItemID(System.Guid  MenuItemID)
        {
            CommonMethods.InitMethod();

            tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
            // The FKey fill runs the same WHERE on MenuItemID as
            // FillMenuItemsTranslatedByMenuItemID; the two queries differ only in whitespace, so
            // both return the same rows.
            FillMenuItemsTranslatedByFKeyMenuItemID<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, MenuItemID, null);

            return dsInstance;
        }


        /// <summary>
        /// ListMenuItemsTranslatedByFKeyMenuItemID method
        /// </summary>
        public static tdsapp_MenuItemsTranslated ListMenuItemsTranslatedByFKeyMenuItemID(System.Guid  MenuItemID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_MenuItemsTranslated dsInstance = new tdsapp_MenuItemsTranslated();
            FillMenuItemsTranslatedByFKeyMenuItemID<tdsapp_MenuItemsTranslated.app_MenuItemsTranslatedDataTable>(dsInstance.app_MenuItemsTranslated, MenuItemID, logicalDBName);

            return dsInstance;
        }

        /// <summary>
        /// FillMenuItemsTranslated method
        /// </summary>
		public static void FillMenuItemsTranslated<T>(T dataTable, string logicalDBName)
			where T : System.Data.DataTable
		{
            CommonMethods.InitMethod();

           // A null logicalDBName selects the parameterless CreateDac. Any other value is passed
           // to the named overload. The using block disposes the DBAccess even if FillDataTable
           // throws.
           using (DBAccess cnInt = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				cnInt.Connect();
				// Uses the FillDataTable overload without parameters. The SELECT has no WHERE
				// clause, so every row of the table is read.
				cnInt.FillDataTable<T>(dataTable,
@"SELECT [MenuItemID] , [LangID] , [MenuItemNameTranslated] , [last_sequence] , [last_user] FROM    [app_MenuItemsTranslated] ");
			}
		}

        /// <summary>
        /// FillMenuItemsTranslatedByMenuItemID method
        /// </summary>
		public static void FillMenuItemsTranslatedByMenuItemID<T>(T dataTable, System.Guid  MenuItemID, string logicalDBName)
			where T : System.Data.DataTable
		{
            CommonMethods.InitMethod();

            SqlParameterCollection mParams = new SqlParameterCollection();
            // DbType.Guid matches the System.Guid argument. The name "MenuItemID" must match the
            // @MenuItemID@ placeholder in the query text below.
            mParams.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);

           using (DBAccess cnInt = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				cnInt.Connect();
				// The column list and order match the other Fill methods, so any of them can fill
				// the same typed table T.
				cnInt.FillDataTable<T>(dataTable,
@"SELECT [MenuItemID] , [LangID] , [MenuItemNameTranslated] , [last_sequence] , [last_user] FROM    [app_MenuItemsTranslated] WHERE   [MenuItemID] = @MenuItemID@ ", mParams);
			}
		}

		/// <summary>
		/// FillMenuItemsTranslatedByLangID method
		/// </summary>
		public static void FillMenuItemsTranslatedByLangID<T>(T dataTable, int  LangID, string logicalDBName)
			where T : System.Data.DataTable
		{
            CommonMethods.InitMethod();

            SqlParameterCollection mParams = new SqlParameterCollection();
            // LangID is an int and is bound as DbType.Int32, the same type this class uses for
            // ViewID.
            mParams.Add("LangID", LangID, DbType.Int32, ParameterDirection.Input);

           using (DBAccess cnInt = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				cnInt.Connect();
				cnInt.FillDataTable<T>(dataTable,
@"SELECT [MenuItemID] , [LangID] , [MenuItemNameTranslated] , [last_sequence] , [last_user] FROM    [app_MenuItemsTranslated] WHERE   [LangID] = @LangID@ ", mParams);
			}
		}

		/// <summary>
		/// FillMenuItemsTranslatedByMenuItemIDLangID method
		/// </summary>
		public static void FillMenuItemsTranslatedByMenuItemIDLangID<T>(T dataTable, System.Guid  MenuItemID, int  LangID, string logicalDBName)
			where T : System.Data.DataTable
		{
            CommonMethods.InitMethod();

            SqlParameterCollection mParams = new SqlParameterCollection();
            mParams.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);
            // Both parameters go into one collection because the query below has two placeholders,
            // @MenuItemID@ and @LangID@, and needs both values bound.
            mParams.Add("LangID", LangID, DbType.Int32, ParameterDirection.Input);

           using (DBAccess cnInt = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				cnInt.Connect();
				// The AND of both columns narrows the result to one menu item in one language. The
				// method does not check how many rows come back.
				cnInt.FillDataTable<T>(dataTable,
@"SELECT [MenuItemID] , [LangID] , [MenuItemNameTranslated] , [last_sequence] , [last_user] FROM    [app_MenuItemsTranslated] WHERE   [MenuItemID] = @MenuItemID@ AND    [LangID] = @LangID@ ", mParams);
			}
		}

		/// <summary>
		/// FillMenuItemsTranslatedByFKeyMenuItemID method
		/// </summary>
		public static void FillMenuItemsTranslatedByFKeyMenuItemID<T>(T dataTable, System.Guid  MenuItemID, string logicalDBName)
			where T : System.Data.DataTable
		{
            CommonMethods.InitMethod();

            SqlParameterCollection mParams = new SqlParameterCollection();
            // Built the same way as in FillMenuItemsTranslatedByMenuItemID, with one Guid
            // parameter named MenuItemID.
            mParams.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);

           using (DBAccess cnInt = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				cnInt.Connect();
				cnInt.FillDataTable<T>(dataTable,
@"SELECT [MenuItemID] , [LangID] , [MenuItemNameTranslated] , [last_sequence] , [last_user] FROM [app_MenuItemsTranslated] WHERE  [MenuItemID] = @MenuItemID@ ", mParams);
			}
		}

		/// <summary>
		/// ExistsMenuItemsTranslated method
		/// </summary>
		public static bool CheckMenuItemsTranslatedExists(System.Guid  MenuItemID, int  LangID)
		{
            CommonMethods.InitMethod();

			// Assigned inside the using block and read after it, so the connection is disposed
			// before the count is tested.
			int intCount;

            SqlParameterCollection mParams = new SqlParameterCollection();
            mParams.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);
            mParams.Add("LangID", LangID, DbType.Int32, ParameterDirection.Input);

            // This overload has no logicalDBName, so the check always runs on the default
            // connection.
            using (DBAccess cnInt = DBAccessFactory.CreateDac())
			{
				cnInt.Connect();
				// GetScalarInteger returns the single value of the query, here the Count(*) of
				// rows that match both keys.
				intCount = cnInt.GetScalarInteger(
@"SELECT Count(*) FROM app_MenuItemsTranslated WHERE   [MenuItemID] = @MenuItemID@   AND    [LangID] = @LangID@ ", mParams);
			}

			// Only a count of exactly 1 counts as existing. A count of 0 returns false, and so
			// would any count of 2 or more.
			if (intCount == 1)
				return true;

			return false;
		}


		/// <summary>
		/// ExistsMenuItemsTranslated method
		/// </summary>
		public static bool CheckMenuItemsTranslatedExists(System.Guid  MenuItemID, int  LangID, string logicalDBName)
		{
            CommonMethods.InitMethod();

			int intCount;

            SqlParameterCollection mParams = new SqlParameterCollection();
            mParams.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);
            mParams.Add("LangID", LangID, DbType.Int32, ParameterDirection.Input);

            // Picks the database the same way as the Fill methods: null uses the default
            // connection, and any other value goes to the named overload.
            using (DBAccess cnInt = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				cnInt.Connect();
				intCount = cnInt.GetScalarInteger(
@"SELECT Count(*) FROM app_MenuItemsTranslated WHERE   [MenuItemID] = @MenuItemID@   AND    [LangID] = @LangID@ ", mParams);
			}

			// Same test as the default-connection overload: a count of 1 gives true, and every
			// other count gives false.
			if (intCount == 1)
				return true;

			return false;
		}


	}
}
