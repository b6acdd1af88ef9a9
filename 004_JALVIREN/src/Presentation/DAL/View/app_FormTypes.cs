/*
 * Reads rows of the app_FormTypes table (ft_id, ft_Desc, ft_Sections) into DataTables and tests
 * whether a given ft_id exists. The List methods build a new tdsapp_FormTypes dataset and hand its
 * app_FormTypes table to a Fill method. The Fill method opens a DBAccess from DBAccessFactory,
 * connects, runs a fixed SELECT and fills the table. A null logicalDBName selects the
 * parameterless CreateDac, and any other value is passed to CreateDac(logicalDBName). The
 * overloads without that argument pass null, and every public method first calls
 * CommonMethods.InitMethod.
 */
namespace JALVIREN.Presentation.DAL.View
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Presentation.DataSets.View;

        
    
    public class app_FormTypes
    {
        /// <summary>
        /// Passes null as logicalDBName, so the fill uses the connection from the parameterless
        /// CreateDac. The caller gets the whole dataset, not just the table.
        /// </summary>
        public static tdsapp_FormTypes ListFormTypes()
        {
            CommonMethods.InitMethod();
            tdsapp_FormTypes dts = new tdsapp_FormTypes();
            FillFormTypes(dts.app_FormTypes,null);
            return dts;
        }
        
        public static tdsapp_FormTypes ListFormTypes(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormTypes dts = new tdsapp_FormTypes();
            FillFormTypes(dts.app_FormTypes,logicalDBName);
            return dts;
        }
        
        
        /// <summary>
        /// The dataset is returned even when no row has this ft_id, so callers must check the
        /// table's row count to tell a miss from a hit.
        /// </summary>
        public static tdsapp_FormTypes ListFormTypesByFt_id(int ft_id)
        {
            CommonMethods.InitMethod();
            tdsapp_FormTypes dts = new tdsapp_FormTypes();
            FillFormTypesByFt_id(dts.app_FormTypes, ft_id,null);
            return dts;
        }
        
        
        public static tdsapp_FormTypes ListFormTypesByFt_id(int ft_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_FormTypes dts = new tdsapp_FormTypes();
            FillFormTypesByFt_id(dts.app_FormTypes, ft_id,logicalDBName);
            return dts;
        }
        
        /// <summary>
        /// Generic over DataTable so that a typed table such as tdsapp_FormTypes.app_FormTypes can
        /// be filled directly. The SELECT has no WHERE or ORDER BY, so every row comes back in
        /// whatever order the database yields.
        /// </summary>
        public static void FillFormTypes<T>(T dataTable, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            if(logicalDBName==null)
            {
                // The using block disposes the DBAccess when the query finishes or throws, and the
                // DBAccess is never handed back to the caller.
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[ft_id] ," + 
                    "[ft_Desc] ," + 
                    "[ft_Sections]" + 
                    " FROM    [app_FormTypes] " 
                    );
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[ft_id] ," + 
                    "[ft_Desc] ," + 
                    "[ft_Sections]" + 
                    " FROM    [app_FormTypes] " 
                    );
                }
            }
        }
        
        public static void FillFormTypesByFt_id<T>(T dataTable, int ft_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            // The query marks this parameter as @ft_id@, wrapping the same name given to Add, so
            // the name and the marker must be kept in step if either is renamed.
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("ft_id", ft_id, DbType.Int32, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[ft_id] ," + 
                    "[ft_Desc] ," + 
                    "[ft_Sections]" + 
                    " FROM    [app_FormTypes] " + 
                    "WHERE   [ft_id] = @ft_id@ " 
                    ,selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[ft_id] ," + 
                    "[ft_Desc] ," + 
                    "[ft_Sections]" + 
                    " FROM    [app_FormTypes] " + 
                    "WHERE   [ft_id] = @ft_id@ " 
                    ,selectParameters);
                }
            }
        }
        
        /// <summary>
        /// Counts rows with the given ft_id on the default connection, and the result is true only
        /// when the count is exactly 1. For example, 0 rows gives false and 2 rows also gives
        /// false.
        /// </summary>
        public static bool CheckFormTypesExists(int ft_id)
        {
            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("ft_id", ft_id, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dataAccess = DBAccessFactory.CreateDac())
            {
                dataAccess.Connect();
                count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                "app_FormTypes" + 
                " WHERE   [ft_id] = @ft_id@ " 
                , selectParameters);
            }
            if (count == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same count test as the one-argument overload, but routed by logicalDBName. Null takes
        /// the default CreateDac, so CheckFormTypesExists(7, null) behaves like
        /// CheckFormTypesExists(7).
        /// </summary>
        public static bool CheckFormTypesExists(int ft_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("ft_id", ft_id, DbType.Int32, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                    "app_FormTypes" + 
                    " WHERE   [ft_id] = @ft_id@ " 
                    , selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                    "app_FormTypes" + 
                    " WHERE   [ft_id] = @ft_id@ " 
                    , selectParameters);
                }
            }
            // Only a count of exactly one means the row exists; any other count, including more
            // than one, returns false.
            if (count == 1 ) 
            {
                return true;
            }
            return false;
        }
    }
}
