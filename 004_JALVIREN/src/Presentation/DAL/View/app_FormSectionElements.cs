/*
 * Reads rows of the app_FormSectionElements table into typed DataTables and reports whether one
 * element row exists for a given fse_ID. The List methods create a tdsapp_FormSectionElements
 * dataset and hand its app_FormSectionElements table to the matching Fill method, passing either
 * null or a logical database name. Each Fill or Check method picks a DBAccess from
 * DBAccessFactory, connects, runs one SQL text with named parameters and disposes the DBAccess
 * when it finishes. Every call that touches the database creates its own DBAccess and nothing is
 * stored between calls, so the methods can be called in any order.
 */
#region using

using System;
using System.Xml.Serialization;
using System.Data; 
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Presentation.DataSets.View;

#endregion
namespace JALVIREN.Presentation.DAL.View
{
	/// <summary>
	/// Holds only static methods and no fields, so nothing carries over from one call to the next.
	/// </summary>
	public class app_FormSectionElements
	{


        /// <summary>
        /// Fills the given table with the elements of every form section whose menu item belongs to
        /// the view. Rows are sorted by fse_Order across all of those sections, not per section.
        /// The ViewID test sits in the INNER JOIN condition, which removes the same rows a WHERE
        /// clause would, and the method always uses the default connection from CreateDac().
        /// </summary>
        public static void FillFormSectionElementsByViewId<T>(T dataTable, int viewId) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            // The parameter is registered under the bare name ViewID, and the query text refers to
            // it as @ViewID@. Keep the two spellings in step when editing either one.
            parameters.Add("ViewID", viewId, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                // Selects the ten element columns that every other element query in this class
                // also returns, so any of these methods can fill the same typed table.
                dba.FillDataTable(dataTable, "SELECT fse.[fse_ID], fse.[fs_ID], fse.[fse_Description], fse.[fse_Type], fse.[fse_EntityIdentifier], fse.[fse_EntityIdentifier2], fse.[fse_Order] "
                + " , fse.[fse_ColumnWidth] "
                + " , fse.[fse_IncludeOffCode] "
                + " , fse.[fse_IncludeSentence] "
                + "FROM [app_FormSectionElements] fse INNER JOIN [app_FormSections] fs ON fs.[fs_ID] = fse.[fs_ID] "
                + "INNER JOIN [app_MenuItems] mi ON mi.[MenuItemID] = fs.[MenuItemID] "
                + "                               AND mi.[ViewID] = @ViewID@ "
                + "ORDER BY fse.[fse_Order]", parameters);
            }
        } //eof FillFormSectionElementsByViewId

        /// <summary>
        /// Same result shape as the view-based fill, but narrowed to one menu item. Only
        /// app_FormSections is joined, with the MenuItemID test in the join condition. Rows are
        /// sorted by fse_Order over all sections of that menu item: section A with orders 1 and 3
        /// and section B with order 2 come back as A1, B2, A3.
        /// </summary>
        public static void FillFormSectionElementsByMenuItemIdOrdered<T>(T dataTable, Guid menuItemId) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("MenuItemID", menuItemId, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                dba.FillDataTable(dataTable, "SELECT fse.[fse_ID], fse.[fs_ID], fse.[fse_Description], fse.[fse_Type], fse.[fse_EntityIdentifier], fse.[fse_EntityIdentifier2], fse.[fse_Order] "
                + " , fse.[fse_ColumnWidth] "
                + " , fse.[fse_IncludeOffCOde] "
                + " , fse.[fse_IncludeSentence] "
                + "FROM [app_FormSectionElements] fse INNER JOIN [app_FormSections] fs ON fs.[fs_ID] = fse.[fs_ID] "
                + "                               AND fs.[MenuItemID] = @MenuItemID@ "
                + "ORDER BY fse.[fse_Order]", parameters);
            }
        } //eof FillFormSectionElementsByMenuItemIdOrdered

		/// <summary>
		/// The parameterless List methods pass null as the logical database name, which makes the
		/// Fill method call CreateDac() with no arguments.
		/// </summary>
		public static tdsapp_FormSectionElements ListFormSectionElements()
		{
            CommonMethods.InitMethod();
			tdsapp_FormSectionElements ds = new tdsapp_FormSectionElements();
			FillFormSectionElements(ds.app_FormSectionElements, null);

			return ds;
		} //eof ListFormSectionElements


        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static tdsapp_FormSectionElements ListFormSectionElements(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormSectionElements ds = new tdsapp_FormSectionElements();
            // The name is passed through unchanged; a non-null value makes the Fill method call
            // CreateDac(logicalDBName).
            FillFormSectionElements(ds.app_FormSectionElements, logicalDBName);

            return ds;
        } //eof ListFormSectionElements



		/// <summary>
		/// Loads the rows whose fse_ID equals the argument; when none match, the query returns no
		/// rows into the dataset's table.
		/// </summary>
		public static tdsapp_FormSectionElements ListFormSectionElementsByFse_ID(Guid fse_ID)
		{
            CommonMethods.InitMethod();
			tdsapp_FormSectionElements ds = new tdsapp_FormSectionElements();
			FillFormSectionElementsByFse_ID(ds.app_FormSectionElements, fse_ID, null);

			return ds;
		} //eof ListFormSectionElementsByFse_ID


        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static tdsapp_FormSectionElements ListFormSectionElementsByFse_ID(Guid fse_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormSectionElements ds = new tdsapp_FormSectionElements();
            FillFormSectionElementsByFse_ID(ds.app_FormSectionElements, fse_ID, logicalDBName);

            return ds;
        } //eof ListFormSectionElementsByFse_ID



		/// <summary>
		/// Lists the elements of one form section through the fs_ID column. Rows come in whatever
		/// order the database returns them, because this query has no ORDER BY.
		/// </summary>
		public static tdsapp_FormSectionElements ListFormSectionElementsByFKeyFs_ID(Guid fs_ID)
		{
            CommonMethods.InitMethod();
			tdsapp_FormSectionElements ds = new tdsapp_FormSectionElements();
			FillFormSectionElementsByFKeyFs_ID(ds.app_FormSectionElements, fs_ID, null);

			return ds;
		} //eof ListFormSectionElementsByFKeyFs_ID


        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static tdsapp_FormSectionElements ListFormSectionElementsByFKeyFs_ID(Guid fs_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormSectionElements ds = new tdsapp_FormSectionElements();
            FillFormSectionElementsByFKeyFs_ID(ds.app_FormSectionElements, fs_ID, logicalDBName);

            return ds;
        } //eof ListFormSectionElementsByFKeyFs_ID



        /// <summary>
        /// Loads every row of app_FormSectionElements with no filter, no parameters and no
        /// ordering.
        /// </summary>
        public static void FillFormSectionElements<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;

            // Only null selects the default connection. Any other value is handed to
            // CreateDac(logicalDBName) as given.
            if (logicalDBName == null)
        	{
				dba = DBAccessFactory.CreateDac(); 
        	}
			else
        	{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}

			// The using block disposes whichever DBAccess was chosen, so Dispose runs on every
			// exit path, including an exception from Connect or the fill.
			using (dba)
	        {
                dba.Connect();
                // No parameter collection is passed, because this query has no placeholders.
                dba.FillDataTable(dataTable, "SELECT "
                    + "[fse_ID] "
                    + ",[fs_ID] "
                    + ",[fse_Description] "
                    + ",[fse_Type] "
                    + ",[fse_EntityIdentifier] "
                    + ",[fse_EntityIdentifier2] "
                    + ",[fse_Order] "
                    + ",[fse_ColumnWidth] "
                    + ",[fse_IncludeOffCode] "
                    + ",[fse_IncludeSentence] "
                    + "FROM    [app_FormSectionElements] ");
			}

		} //eof FillFormSectionElements



        /// <summary>
        /// Fills the table with the rows whose fse_ID equals the argument; the Check methods count
        /// rows with this same condition.
        /// </summary>
        public static void FillFormSectionElementsByFse_ID<T>(T dataTable, Guid fse_ID, string logicalDBName) where T : DataTable
        {
        	CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("fse_ID", fse_ID, DbType.Guid, ParameterDirection.Input);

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

                // Same column list as FillFormSectionElements plus a WHERE on fse_ID, so rows from
                // either method fit the same typed table.
                dba.FillDataTable(dataTable, "SELECT "
                    + "[fse_ID] "
                    + ",[fs_ID] "
                    + ",[fse_Description] "
                    + ",[fse_Type] "
                    + ",[fse_EntityIdentifier] "
                    + ",[fse_EntityIdentifier2] "
                    + ",[fse_Order] "
                    + ",[fse_ColumnWidth] "
                    + ",[fse_IncludeOffCode] "
                    + ",[fse_IncludeSentence] "
                    + "FROM    [app_FormSectionElements] "
                    + "WHERE   [fse_ID] = @fse_ID@ ", parameters);

	        }

		} //eof FillFormSectionElementsByFse_ID



        /// <summary>
        /// Fills the table with the elements of one form section, chosen by fs_ID, without sorting.
        /// The menu-item and view fills are the ones that add ORDER BY fse_Order.
        /// </summary>
        public static void FillFormSectionElementsByFKeyFs_ID<T>(T dataTable, Guid fs_ID, string logicalDBName) where T : DataTable
        {
        	CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("fs_ID", fs_ID, DbType.Guid, ParameterDirection.Input);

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

                // The parameter name fs_ID registered above is the one this WHERE clause wraps in
                // @ markers.
                dba.FillDataTable(dataTable, "SELECT "
                    + "[fse_ID] "
                    + ",[fs_ID] "
                    + ",[fse_Description] "
                    + ",[fse_Type] "
                    + ",[fse_EntityIdentifier] "
                    + ",[fse_EntityIdentifier2] "
                    + ",[fse_Order] "
                    + ",[fse_ColumnWidth] "
                    + ",[fse_IncludeOffCode] "
                    + ",[fse_IncludeSentence] "
                    + "FROM [app_FormSectionElements] "
                    + "WHERE  [fs_ID] = @fs_ID@ ", parameters);

	        }

		} //eof FillFormSectionElementsByFKeyFs_ID


		/// <summary>
		/// Reports whether exactly one element row has the given fse_ID, counting on the default
		/// connection.
		/// </summary>
		public static bool CheckFormSectionElementsExists(Guid fse_ID)
		{
            CommonMethods.InitMethod();
			int result;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("fse_ID", fse_ID, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();

                // COUNT(*) comes back as a single integer through GetScalarInteger and is read
                // after the connection's using block has ended.
                result = dba.GetScalarInteger("SELECT Count(*) FROM app_FormSectionElements "
                    + "WHERE   [fse_ID] = @fse_ID@ ", parameters);
            }

        	// Only a count of exactly 1 returns true. A count of 0 gives false, and so would 2
        	// rows sharing the same ID.
        	if (result == 1)
			{
				return true;
			}

			return false;
		} //eof CheckFormSectionElementsExists


        /// <summary>
        /// overload for method accepting additional parameters
        /// </summary>
        public static bool CheckFormSectionElementsExists(Guid fse_ID, string logicalDBName)
		{
            CommonMethods.InitMethod();
			int result;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("fse_ID", fse_ID, DbType.Guid, ParameterDirection.Input);

			// logicalDBName is different from the logicalDB of DBAccessFactory.CreateDac()  
            DBAccess dba = null;

			// Same branching as the Fill methods: null keeps the default connection, and a name is
			// passed to CreateDac(logicalDBName).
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

                result = dba.GetScalarInteger("SELECT Count(*) FROM app_FormSectionElements "
                    + "WHERE   [fse_ID] = @fse_ID@ ", parameters);
			}

        	// Same rule as the single-argument overload: true only when COUNT(*) is exactly 1.
        	if (result == 1)
			{
				return true;
			}

			return false;
		} //eof CheckFormSectionElementsExists

	} // end of class
} // end of namespace
