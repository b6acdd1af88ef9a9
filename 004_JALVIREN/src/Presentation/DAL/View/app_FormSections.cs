/*
 * Reads rows of the app_FormSections table, alone or together with their app_FormSectionElements
 * rows, into typed DataTables and checks whether one section row exists.
 * ListFormSectionsWithElementsByMenuItemID runs two queries on a single connection, first the
 * sections of a menu item and then their elements, and returns both in one tdsFormSections
 * dataset. The other List methods create a tdsapp_FormSections dataset and delegate to the
 * matching Fill method with null or a logical database name. Each Fill or Check method creates,
 * connects and disposes its own DBAccess, and no state is kept between calls, so the methods can
 * be called in any order.
 */
#region using

using System;
using System.Xml.Serialization;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Presentation.DataSets.View;
using System.Text;

#endregion

namespace JALVIREN.Presentation.DAL.View
{
	/// <summary>
	/// Holds only static members and no fields, so each call stands alone.
	/// </summary>
	public class app_FormSections
	{
        /// <summary>
        /// Returns the sections of one menu item ordered by fs_Order, plus the elements of those
        /// sections in the same dataset's app_FormSectionElements table. Both queries share one
        /// DBAccess, which is connected once and disposed when the using block ends, including the
        /// exit through return.
        /// </summary>
        public static tdsFormSections ListFormSectionsWithElementsByMenuItemID(Guid menuItemID)
        {
            CommonMethods.InitMethod();
            using (DBAccess dataDbAccess = DBAccessFactory.CreateDac())
            {
                dataDbAccess.Connect();

                // Both variables are assigned fresh objects before each of the two queries, so the
                // second query's text and parameters start empty instead of extending the first
                // ones.
                StringBuilder strSql = null;
                SqlParameterCollection parameters = null;

                //load the formsections based on the menu item
                strSql = new StringBuilder();
                parameters = new SqlParameterCollection();

                // This instance is used only to read the table name passed to GetDataSet. The
                // variable then holds whatever GetDataSet returns, and the elements are filled
                // into that object.
                tdsFormSections tdsFormSectionsOnly = new tdsFormSections();

                #region SQL build
                // The eighteen section columns selected here match the list in every other section
                // query of this class, so the results of all of them fit the same typed table.
                strSql.Append("SELECT fs_ID, ");
                strSql.Append("MenuItemID, ");
                strSql.Append("fs_DefaultDescription, ");
                strSql.Append("trans_id, ");
                strSql.Append("fs_Order, ");
                strSql.Append("fs_IsList, ");
                strSql.Append("fs_TitleVisible, ");
                strSql.Append("fs_DetailVisible, ");
                strSql.Append("fs_InverseProperties, ");
                strSql.Append("fs_PropertyNameVisible, ");
                strSql.Append("fs_SectionType, ");
                strSql.Append("fs_PictureNameVisible, ");
                strSql.Append("fs_TitleLayout, ");
                strSql.Append("fs_ShowEmptyGrid, ");
                strSql.Append("ntes_id, ");
                strSql.Append("fs_IncludeCustomerExclusiveNames, ");
                strSql.Append("fs_AdditionalLanguages, ");
                strSql.Append("fs_IngredientData ");
                strSql.Append("FROM app_FormSections ");
                // The placeholder uses the lowercase name menuitemid wrapped in @ markers, the
                // same name registered on the collection below.
                strSql.Append("WHERE (MenuItemID = @menuitemid@) ");
                strSql.Append("ORDER BY fs_Order");
                #endregion

                // Added without an explicit direction, whereas the Fill methods pass
                // ParameterDirection.Input.
                parameters.Add("menuitemid", menuItemID, DbType.Guid);

                // The third argument names the table the result set is loaded into. It is taken
                // from the typed table's TableName, so it follows the generated dataset.
                tdsFormSectionsOnly = dataDbAccess.GetDataSet<tdsFormSections>(strSql.ToString(), parameters, tdsFormSectionsOnly.app_FormSections.TableName);


                //load the coresponding formsectionelements based on the menu item and add them to the formSection data
                strSql = new StringBuilder();
                // The first collection is not reused; the same name and value are registered again
                // on this new one.
                parameters = new SqlParameterCollection();

                #region SQL build

                // The element query reaches the menu item through app_FormSections, so it returns
                // the elements of that menu item's sections sorted by fse_Order across all
                // sections. For example, section A with element orders 1 and 3 and section B with
                // order 2 come back as A1, B2, A3.
                strSql.Append("SELECT FSE.fse_ID, ");
                strSql.Append("FSE.fs_ID, ");
                strSql.Append("FSE.fse_Description, ");
                strSql.Append("FSE.fse_Type, ");
                strSql.Append("FSE.fse_EntityIdentifier, ");
                strSql.Append("FSE.fse_EntityIdentifier2, ");
                strSql.Append("FSE.fse_Order, ");
                strSql.Append("FSE.fse_ColumnWidth, ");
                strSql.Append("FSE.fse_IncludeOffCode, ");
                strSql.Append("FSE.fse_IncludeSentence ");
                strSql.Append("FROM app_FormSections FS ");
                strSql.Append("INNER JOIN app_FormSectionElements FSE ");
                strSql.Append("  ON FS.fs_ID = FSE.fs_ID ");
                // No space follows the closing parenthesis, so it is the parenthesis that
                // separates this clause from the appended ORDER BY.
                strSql.Append("WHERE (FS.MenuItemID = @menuitemid@)");
                strSql.Append("ORDER BY FSE.fse_Order");
                #endregion

                parameters.Add("menuitemid", menuItemID, DbType.Guid);
                // Fills the element table of the dataset returned above, so sections and elements
                // are returned together in one tdsFormSections.
                dataDbAccess.FillDataTable<tdsFormSections.app_FormSectionElementsDataTable>(tdsFormSectionsOnly.app_FormSectionElements, strSql.ToString(), parameters);

                return tdsFormSectionsOnly;
            }

        } //eof ListFormSectionsWithElementsByMenuItemID

        


        /// <summary>
        /// Fills the table with the sections of every menu item that belongs to the view, sorted by
        /// fs_Order across all those menu items, using the default connection. The ViewID test is
        /// part of the INNER JOIN condition, which filters the same rows a WHERE clause would.
        /// </summary>
        public static void FillFormSectionsByViewIdOrdered<T>(T dataTable, int viewId) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("ViewID", viewId, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                // The columns after fs_PropertyNameVisible have no fs alias. They resolve to
                // app_FormSections only as long as app_MenuItems has no column with the same
                // names.
                dba.FillDataTable(dataTable, "SELECT fs.[fs_ID], fs.[MenuItemID], fs.[fs_DefaultDescription], fs.[trans_id], fs.[fs_Order], fs.[fs_IsList], fs.[fs_TitleVisible], fs.[fs_DetailVisible], fs.[fs_InverseProperties], "
                + "fs.[fs_PropertyNameVisible], [fs_SectionType] , [fs_PictureNameVisible] , [fs_TitleLayout] , [fs_ShowEmptyGrid] , [ntes_id] , [fs_IncludeCustomerExclusiveNames] , [fs_AdditionalLanguages] , [fs_IngredientData] "
                + "FROM [app_FormSections] fs INNER JOIN [app_MenuItems] mi ON mi.[MenuItemID] = fs.[MenuItemID] "
                + "                               AND mi.[ViewID] = @ViewID@ "
                + "ORDER BY fs.[fs_Order]", parameters);
            }
        } //eof FillFormSectionsByViewIdOrdered

        /// <summary>
        /// Works like FillFormSectionsByFKeyMenuItemID but adds ORDER BY fs_Order and always uses
        /// the default connection.
        /// </summary>
        public static void FillFormSectionsByMenuItemIdOrdered<T>(T dataTable, Guid menuItemID) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("MenuItemID", menuItemID, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                dba.FillDataTable(dataTable, "SELECT [fs_ID], [MenuItemID], [fs_DefaultDescription], [trans_id], [fs_Order], [fs_IsList], [fs_TitleVisible], [fs_DetailVisible], [fs_InverseProperties], "
                + "[fs_PropertyNameVisible], [fs_SectionType] , [fs_PictureNameVisible] , [fs_TitleLayout] , [fs_ShowEmptyGrid] , [ntes_id] , [fs_IncludeCustomerExclusiveNames] , [fs_AdditionalLanguages] , [fs_IngredientData] "
                + "FROM [app_FormSections] WHERE  [MenuItemID] = @MenuItemID@ ORDER BY [fs_Order]", parameters);
            }
        } //eof FillFormSectionsByMenuItemIdOrdered


		/// <summary>
		/// Passing null makes FillFormSections use the default CreateDac() connection.
		/// </summary>
		public static tdsapp_FormSections ListFormSections()
		{
            CommonMethods.InitMethod();
			tdsapp_FormSections ds = new tdsapp_FormSections();
			FillFormSections(ds.app_FormSections, null);

			return ds;
		} //eof ListFormSections


        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static tdsapp_FormSections ListFormSections(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormSections ds = new tdsapp_FormSections();
            // The logical database name goes unchanged to FillFormSections, where a non-null value
            // selects CreateDac(logicalDBName).
            FillFormSections(ds.app_FormSections, logicalDBName);

            return ds;
        } //eof ListFormSections



		/// <summary>
		/// Loads the section rows whose fs_ID equals the argument; if none match, the query returns
		/// no rows into the table.
		/// </summary>
		public static tdsapp_FormSections ListFormSectionsByFs_ID(Guid fs_ID)
		{
            CommonMethods.InitMethod();
			tdsapp_FormSections ds = new tdsapp_FormSections();
			FillFormSectionsByFs_ID(ds.app_FormSections, fs_ID, null);

			return ds;
		} //eof ListFormSectionsByFs_ID


        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static tdsapp_FormSections ListFormSectionsByFs_ID(Guid fs_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormSections ds = new tdsapp_FormSections();
            FillFormSectionsByFs_ID(ds.app_FormSections, fs_ID, logicalDBName);

            return ds;
        } //eof ListFormSectionsByFs_ID



		/// <summary>
		/// Returns the sections of one menu item unsorted. ListFormSectionsWithElementsByMenuItemID
		/// and FillFormSectionsByMenuItemIdOrdered return them sorted by fs_Order.
		/// </summary>
		public static tdsapp_FormSections ListFormSectionsByFKeyMenuItemID(Guid MenuItemID)
		{
            CommonMethods.InitMethod();
			tdsapp_FormSections ds = new tdsapp_FormSections();
			FillFormSectionsByFKeyMenuItemID(ds.app_FormSections, MenuItemID, null);

			return ds;
		} //eof ListFormSectionsByFKeyMenuItemID


		/// <summary>
		/// Selects sections by trans_id, which is taken as an int and registered as DbType.Int32 in
		/// the Fill method.
		/// </summary>
		public static tdsapp_FormSections ListFormSectionsByFKeyTrans_id(int trans_id)
		{
            CommonMethods.InitMethod();
			tdsapp_FormSections ds = new tdsapp_FormSections();
			FillFormSectionsByFKeyTrans_id(ds.app_FormSections, trans_id, null);

			return ds;
		} //eof ListFormSectionsByFKeyTrans_id


        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static tdsapp_FormSections ListFormSectionsByFKeyMenuItemID(Guid MenuItemID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormSections ds = new tdsapp_FormSections();
            // The menu item ID and the name are passed through; the name decides which connection
            // FillFormSectionsByFKeyMenuItemID opens.
            FillFormSectionsByFKeyMenuItemID(ds.app_FormSections, MenuItemID, logicalDBName);

            return ds;
        } //eof ListFormSectionsByFKeyMenuItemID

        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static tdsapp_FormSections ListFormSectionsByFKeyTrans_id(int trans_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormSections ds = new tdsapp_FormSections();
            FillFormSectionsByFKeyTrans_id(ds.app_FormSections, trans_id, logicalDBName);

            return ds;
        } //eof ListFormSectionsByFKeyTrans_id



        /// <summary>
        /// Loads every section row, with no filter, no parameters and no ORDER BY.
        /// </summary>
        public static void FillFormSections<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;

			// Only null keeps the default connection. Any other string is passed to
			// CreateDac(logicalDBName) as given.
			if (logicalDBName == null)
        	{
				dba = DBAccessFactory.CreateDac(); 
        	}
			else
        	{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}

			// The using block disposes the chosen DBAccess on every exit path, including an
			// exception from Connect or the fill.
			using (dba)
	        {
                dba.Connect();
                // No parameter collection is passed, because the query has no placeholders.
                dba.FillDataTable(dataTable, "SELECT "
                    + "[fs_ID] "
                    + ",[MenuItemID] "
                    + ",[fs_DefaultDescription] "
                    + ",[trans_id] "
                    + ",[fs_Order] "
                    + ",[fs_IsList] "
                    + ",[fs_TitleVisible] "
                    + ",[fs_DetailVisible] "
                    + ",[fs_InverseProperties] "
                    + ",[fs_PropertyNameVisible] "
                    + ",[fs_SectionType] "
                    + ",[fs_PictureNameVisible] "
                    + ",[fs_TitleLayout] "
                    + ",[fs_ShowEmptyGrid] "
                    + ",[ntes_id] "
                    + ",[fs_IncludeCustomerExclusiveNames] "
                    + ",[fs_AdditionalLanguages] "
                    + ",[fs_IngredientData] "
                    + "FROM    [app_FormSections] ");
			}

		} //eof FillFormSections



        /// <summary>
        /// Same columns as FillFormSections, narrowed by WHERE fs_ID; the Check methods count rows
        /// with this same condition.
        /// </summary>
        public static void FillFormSectionsByFs_ID<T>(T dataTable, Guid fs_ID, string logicalDBName) where T : DataTable
        {
        	CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("fs_ID", fs_ID, DbType.Guid, ParameterDirection.Input);

            // Null selects CreateDac(); any other value selects the named logical database.
            if (logicalDBName == null)
        	{
				dba = DBAccessFactory.CreateDac(); 
        	}
			else
        	{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}

        	using (dba)
	        {
                dba.Connect();

                dba.FillDataTable(dataTable, "SELECT "
                    + "[fs_ID] "
                    + ",[MenuItemID] "
                    + ",[fs_DefaultDescription] "
                    + ",[trans_id] "
                    + ",[fs_Order] "
                    + ",[fs_IsList] "
                    + ",[fs_TitleVisible] "
                    + ",[fs_DetailVisible] "
                    + ",[fs_InverseProperties] "
                    + ",[fs_PropertyNameVisible] "
                    + ",[fs_SectionType] "
                    + ",[fs_PictureNameVisible] "
                    + ",[fs_TitleLayout] "
                    + ",[fs_ShowEmptyGrid] "
                    + ",[ntes_id] "
                    + ",[fs_IncludeCustomerExclusiveNames] "
                    + ",[fs_AdditionalLanguages] "
                    + ",[fs_IngredientData] "
                    + "FROM    [app_FormSections] "
                    + "WHERE   [fs_ID] = @fs_ID@ ", parameters);

	        }

		} //eof FillFormSectionsByFs_ID



        /// <summary>
        /// Fills the table with the sections of one menu item, without ORDER BY, on the default or
        /// the named connection.
        /// </summary>
        public static void FillFormSectionsByFKeyMenuItemID<T>(T dataTable, Guid MenuItemID, string logicalDBName) where T : DataTable
        {
        	CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection parameters = new SqlParameterCollection();
            // The name MenuItemID registered here is the one the WHERE clause below wraps in @
            // markers.
            parameters.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null)
        	{
				dba = DBAccessFactory.CreateDac(); 
        	}
			else
        	{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}

        	using (dba)
	        {
                dba.Connect();

                dba.FillDataTable(dataTable, "SELECT "
                    + "[fs_ID] "
                    + ",[MenuItemID] "
                    + ",[fs_DefaultDescription] "
                    + ",[trans_id] "
                    + ",[fs_Order] "
                    + ",[fs_IsList] "
                    + ",[fs_TitleVisible] "
                    + ",[fs_DetailVisible] "
                    + ",[fs_InverseProperties] "
                    + ",[fs_PropertyNameVisible] "
                    + ",[fs_SectionType] "
                    + ",[fs_PictureNameVisible] "
                    + ",[fs_TitleLayout] "
                    + ",[fs_ShowEmptyGrid] "
                    + ",[ntes_id] "
                    + ",[fs_IncludeCustomerExclusiveNames] "
                    + ",[fs_AdditionalLanguages] "
                    + ",[fs_IngredientData] "
                    + "FROM [app_FormSections] "
                    + "WHERE  [MenuItemID] = @MenuItemID@ ", parameters);

	        }

		} //eof FillFormSectionsByFKeyMenuItemID

        /// <summary>
        /// Filters on trans_id, which is passed as an int.
        /// </summary>
        public static void FillFormSectionsByFKeyTrans_id<T>(T dataTable, int trans_id, string logicalDBName) where T : DataTable
        {
        	CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection parameters = new SqlParameterCollection();
            // DbType.Int32 is used here, whereas the ID filters in this class use DbType.Guid.
            parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
        	{
				dba = DBAccessFactory.CreateDac(); 
        	}
			else
        	{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}

        	using (dba)
	        {
                dba.Connect();

                // Same eighteen columns as the other section queries, with a WHERE on trans_id and
                // no ordering.
                dba.FillDataTable(dataTable, "SELECT "
                    + "[fs_ID] "
                    + ",[MenuItemID] "
                    + ",[fs_DefaultDescription] "
                    + ",[trans_id] "
                    + ",[fs_Order] "
                    + ",[fs_IsList] "
                    + ",[fs_TitleVisible] "
                    + ",[fs_DetailVisible] "
                    + ",[fs_InverseProperties] "
                    + ",[fs_PropertyNameVisible] "
                    + ",[fs_SectionType] "
                    + ",[fs_PictureNameVisible] "
                    + ",[fs_TitleLayout] "
                    + ",[fs_ShowEmptyGrid] "
                    + ",[ntes_id] "
                    + ",[fs_IncludeCustomerExclusiveNames] "
                    + ",[fs_AdditionalLanguages] "
                    + ",[fs_IngredientData] "
                    + "FROM [app_FormSections] "
                    + "WHERE  [trans_id] = @trans_id@ ", parameters);

	        }

		} //eof FillFormSectionsByFKeyTrans_id


		/// <summary>
		/// Returns true only when COUNT(*) for the fs_ID is exactly 1, counting on the default
		/// connection.
		/// </summary>
		public static bool CheckFormSectionsExists(Guid fs_ID)
		{
            CommonMethods.InitMethod();
			int result;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("fs_ID", fs_ID, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();

                result = dba.GetScalarInteger("SELECT Count(*) FROM app_FormSections "
                    + "WHERE   [fs_ID] = @fs_ID@ ", parameters);
            }

        	// A count of 0 gives false, and so would 2 rows with the same fs_ID.
        	if (result == 1)
			{
				return true;
			}

			return false;
		} //eof CheckFormSectionsExists


        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static bool CheckFormSectionsExists(Guid fs_ID, string logicalDBName)
		{
            CommonMethods.InitMethod();
			int result;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("fs_ID", fs_ID, DbType.Guid, ParameterDirection.Input);

			// logicalDBName is different from the logicalDB of DBAccessFactory.CreateDac()  
            DBAccess dba = null;

        	// Null keeps the default connection; otherwise the named logical database is used.
        	if (logicalDBName == null)
        	{
				dba = DBAccessFactory.CreateDac(); 
        	}
			else
        	{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}

        	using (dba)
	        {
                dba.Connect();

                result = dba.GetScalarInteger("SELECT Count(*) FROM app_FormSections "
                    + "WHERE   [fs_ID] = @fs_ID@ ", parameters);
			}

        	// Same exactly-one rule as the single-argument overload.
        	if (result == 1)
			{
				return true;
			}

			return false;
		} //eof CheckFormSectionsExists

	} // end of class
} // end of namespace
