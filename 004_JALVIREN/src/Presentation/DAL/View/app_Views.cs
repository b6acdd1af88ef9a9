/*
 * Reads rows of app_Views (ViewID, ViewName, ViewTask, MenuItemID, last_sequence, last_user) into
 * DataTables, either all rows or those with one ViewID, and tests whether a ViewID exists. The
 * List methods create a tdsapp_Views dataset and pass its app_Views table to FillViews or
 * FillViewsByViewID, with logicalDBName or null. Those Fill methods and the two-argument check
 * create a DBAccess with CreateDac() when logicalDBName is null and with CreateDac(logicalDBName)
 * otherwise. They then connect and run a single statement inside a using block that disposes the
 * DBAccess.
 */
namespace JALVIREN.Presentation.DAL.View
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Presentation.DataSets.View;

        
    
    /// <summary>
    /// All members are static and keep no state between calls; each query uses a DBAccess that is
    /// created and disposed within that call.
    /// </summary>
    public class app_Views
    {
        /// <summary>
        /// Loads every view on the default connection by passing null as logicalDBName.
        /// </summary>
        public static tdsapp_Views ListViews()
        {
            CommonMethods.InitMethod();
            tdsapp_Views dts = new tdsapp_Views();
            FillViews(dts.app_Views,null);
            return dts;
        }
        
        public static tdsapp_Views ListViews(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_Views dts = new tdsapp_Views();
            FillViews(dts.app_Views,logicalDBName);
            return dts;
        }
        
        
        /// <summary>
        /// Returns a dataset whose app_Views table holds the rows with this ViewID; the table is
        /// empty when none match.
        /// </summary>
        public static tdsapp_Views ListViewsByViewID(int ViewID)
        {
            CommonMethods.InitMethod();
            tdsapp_Views dts = new tdsapp_Views();
            FillViewsByViewID(dts.app_Views, ViewID,null);
            return dts;
        }
        
        
        public static tdsapp_Views ListViewsByViewID(int ViewID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_Views dts = new tdsapp_Views();
            FillViewsByViewID(dts.app_Views, ViewID,logicalDBName);
            return dts;
        }
        
        /// <summary>
        /// There is no WHERE or ORDER BY, so the table receives every app_Views row in the order
        /// the database returns them. The two branches send identical SQL.
        /// </summary>
        public static void FillViews<T>(T dataTable, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[ViewID] ," + 
                    "[ViewName] ," + 
                    "[ViewTask] ," + 
                    "[MenuItemID] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_Views] " 
                    );
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[ViewID] ," + 
                    "[ViewName] ," + 
                    "[ViewTask] ," + 
                    "[MenuItemID] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_Views] " 
                    );
                }
            }
        }
        
        public static void FillViewsByViewID<T>(T dataTable, int ViewID, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("ViewID", ViewID, DbType.Int32, ParameterDirection.Input);
            // A null logicalDBName picks the parameterless factory call, and each List overload
            // without a logicalDBName argument reaches this point with null.
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[ViewID] ," + 
                    "[ViewName] ," + 
                    "[ViewTask] ," + 
                    "[MenuItemID] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_Views] " + 
                    "WHERE   [ViewID] = @ViewID@ " 
                    ,selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[ViewID] ," + 
                    "[ViewName] ," + 
                    "[ViewTask] ," + 
                    "[MenuItemID] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_Views] " + 
                    "WHERE   [ViewID] = @ViewID@ " 
                    ,selectParameters);
                }
            }
        }
        
        /// <summary>
        /// Counts rows with this ViewID on the default connection and reports true only when the
        /// count is exactly 1.
        /// </summary>
        public static bool CheckViewsExists(int ViewID)
        {
            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("ViewID", ViewID, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dataAccess = DBAccessFactory.CreateDac())
            {
                dataAccess.Connect();
                count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                "app_Views" + 
                " WHERE   [ViewID] = @ViewID@ " 
                , selectParameters);
            }
            // A count of 0 and a count of 2 or more both give false; only a single matching row
            // means the view exists.
            if (count == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Like the one-argument check, but routed by logicalDBName; passing null gives the same
        /// result as CheckViewsExists(ViewID).
        /// </summary>
        public static bool CheckViewsExists(int ViewID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            // Parameters are built before the branch, so both connection paths count with the same
            // ViewID.
            selectParameters.Add("ViewID", ViewID, DbType.Int32, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                    "app_Views" + 
                    " WHERE   [ViewID] = @ViewID@ " 
                    , selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                    "app_Views" + 
                    " WHERE   [ViewID] = @ViewID@ " 
                    , selectParameters);
                }
            }
            if (count == 1 ) 
            {
                return true;
            }
            return false;
        }
    }
}
