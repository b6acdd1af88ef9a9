/*
 * Reads rows of the Euh208Limits table into a tdsEuh208Limits dataset; each row holds an id, a
 * calculationClass Guid, an integer category, a limit and bookkeeping columns. Rows can be listed
 * in full, by id, by category or by calculationClass, and an id can be tested for existence with a
 * row count. List methods create a new dataset, pass its Euh208Limits table to the matching Fill
 * method and return it. The Fill and Check methods each open, use and dispose their own DBAccess,
 * so no connection state is shared between calls. A null logicalDBName in any overload selects the
 * factory's default database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{    
    public class Euh208Limits
    {
        #region List
    
           public static tdsEuh208Limits  ListEuh208Limits()
        {
            CommonMethods.InitMethod();
           tdsEuh208Limits dataSet  = new tdsEuh208Limits();
            FillEuh208Limits (dataSet.Euh208Limits, null);
             return dataSet;
        }


           public static tdsEuh208Limits  ListEuh208Limits(string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsEuh208Limits dataSet  = new tdsEuh208Limits();
            FillEuh208Limits (dataSet.Euh208Limits, logicalDBName);
             return dataSet;
        }


        public static tdsEuh208Limits  ListEuh208LimitsById(Guid id)
        {
            CommonMethods.InitMethod();
           tdsEuh208Limits dataSet  = new tdsEuh208Limits();
            FillEuh208LimitsById (dataSet.Euh208Limits, id, null);
             return dataSet;
        }


        public static tdsEuh208Limits  ListEuh208LimitsById(Guid id, string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsEuh208Limits dataSet  = new tdsEuh208Limits();
            FillEuh208LimitsById (dataSet.Euh208Limits, id, logicalDBName);
             return dataSet;
        }


    
           /// <summary>
           /// Passes null as the database name, so rows come from the default database. The
           /// category is matched as a whole number against the category column.
           /// </summary>
           public static tdsEuh208Limits  ListEuh208LimitsByFKeyCategory(int category)
        {
            CommonMethods.InitMethod();
           tdsEuh208Limits dataSet  = new tdsEuh208Limits();
            FillEuh208LimitsByFKeyCategory (dataSet.Euh208Limits, category, null);
             return dataSet;
        }


           /// <summary>
           /// Returns every limit row whose calculationClass equals the given Guid, read from the
           /// default database. A Guid that matches no row yields the dataset with an empty table.
           /// </summary>
           public static tdsEuh208Limits  ListEuh208LimitsByFKeyCalculationClass(Guid calculationClass)
        {
            CommonMethods.InitMethod();
           tdsEuh208Limits dataSet  = new tdsEuh208Limits();
            FillEuh208LimitsByFKeyCalculationClass (dataSet.Euh208Limits, calculationClass, null);
             return dataSet;
        }


           public static tdsEuh208Limits  ListEuh208LimitsByFKeyCategory(int category, string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsEuh208Limits dataSet  = new tdsEuh208Limits();
            FillEuh208LimitsByFKeyCategory (dataSet.Euh208Limits, category, logicalDBName);
             return dataSet;
        }


           public static tdsEuh208Limits  ListEuh208LimitsByFKeyCalculationClass(Guid calculationClass, string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsEuh208Limits dataSet  = new tdsEuh208Limits();
            FillEuh208LimitsByFKeyCalculationClass (dataSet.Euh208Limits, calculationClass, logicalDBName);
             return dataSet;
        }


       #endregion

        #region Fill

        
        /// <summary>
        /// Chooses the DBAccess by name, or the default one when logicalDBName is null, then
        /// connects and fills dataTable with all rows and the eight listed columns. The using block
        /// disposes the access object even if Connect or the query throws.
        /// </summary>
        public static void FillEuh208Limits <T> (T dataTable, string logicalDBName) where
             T : DataTable
       {
            CommonMethods.InitMethod();
           DBAccess dac;
            
           if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

           using (dac)
            {
                dac.Connect();
                // The same eight-column list appears in all four Fill queries. A column added here
                // must be added to the others so that every listing has the same shape.
                dac.FillDataTable (dataTable, @"SELECT [id]
      ,[calculationClass]
      ,[category]
      ,[limit]
      ,[isCreated]
      ,[isUpdated]
      ,[last_user]
      ,[last_sequence]
FROM    [Euh208Limits] 
");
            }
        }
        

        
        public static void FillEuh208LimitsById <T> (T dataTable, Guid id, string logicalDBName) where
             T : DataTable
       {
            CommonMethods.InitMethod();
           DBAccess dac;
           
           // The id goes in as a Guid parameter named id, which the query refers to as @id@. The
           // value itself is never written into the SQL text.
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("id",id, DbType.Guid, ParameterDirection.Input);
          if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

           using (dac)
            {
                dac.Connect();
                dac.FillDataTable (dataTable, @"SELECT [id]
      ,[calculationClass]
      ,[category]
      ,[limit]
      ,[isCreated]
      ,[isUpdated]
      ,[last_user]
      ,[last_sequence]
FROM    [Euh208Limits] 
WHERE   [id] = @id@ ", parameters);
            }
        }
        

    
       /// <summary>
       /// Fills dataTable with every row whose category equals the argument, however many match.
       /// The value is bound as Int32 under the same name the query places between @ signs.
       /// </summary>
       public static void FillEuh208LimitsByFKeyCategory <T> (T dataTable, int category, string logicalDBName) where
             T : DataTable
       {
            CommonMethods.InitMethod();
           DBAccess dac;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("category",category, DbType.Int32, ParameterDirection.Input);
          if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

           using (dac)
            {
                dac.Connect();
                dac.FillDataTable (dataTable, @"SELECT [id]
      ,[calculationClass]
      ,[category]
      ,[limit]
      ,[isCreated]
      ,[isUpdated]
      ,[last_user]
      ,[last_sequence]
FROM [Euh208Limits] 
WHERE  [category] = @category@ ", parameters);
            }
        }
        

       /// <summary>
       /// Follows the same pattern as the category filter, but matches the calculationClass column
       /// with a Guid parameter and returns all rows for that class.
       /// </summary>
       public static void FillEuh208LimitsByFKeyCalculationClass <T> (T dataTable, Guid calculationClass, string logicalDBName) where
             T : DataTable
       {
            CommonMethods.InitMethod();
           DBAccess dac;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("calculationClass",calculationClass, DbType.Guid, ParameterDirection.Input);
          if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

           using (dac)
            {
                dac.Connect();
                dac.FillDataTable (dataTable, @"SELECT [id]
      ,[calculationClass]
      ,[category]
      ,[limit]
      ,[isCreated]
      ,[isUpdated]
      ,[last_user]
      ,[last_sequence]
FROM [Euh208Limits] 
WHERE  [calculationClass] = @calculationClass@ ", parameters);
            }
        }
        

        #endregion

        #region Check

        
        /// <summary>
        /// Counts the rows with this id in the default database and returns true only for a count
        /// of exactly one. No match gives false, and duplicates, for example a count of 2, would
        /// also give false.
        /// </summary>
        public static bool CheckEuh208LimitsExists(Guid id)
        {
            CommonMethods.InitMethod();
           int count;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("id",id, DbType.Guid, ParameterDirection.Input);
          // Unlike the named overload, this one takes no database name and always opens the
          // factory's default connection.
          using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                 count = dac.GetScalarInteger(@"SELECT Count(*) FROM Euh208Limits 
WHERE   [id] = @id@ ", parameters);

            }

            if (count == 1)
                return true;
            else
                return false;
        }

        

        
        /// <summary>
        /// This is the named-database form of the check; a null logicalDBName makes it behave
        /// exactly like the overload above.
        /// </summary>
        public static bool CheckEuh208LimitsExists(Guid id, string logicalDBName)
        {
            CommonMethods.InitMethod();
           int count;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("id",id, DbType.Guid, ParameterDirection.Input);
          DBAccess dac;
           if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

          using (dac)
            {
                dac.Connect();
                 count = dac.GetScalarInteger(@"SELECT Count(*) FROM Euh208Limits 
WHERE   [id] = @id@ ", parameters);

            }

            if (count == 1)
                return true;
            else
                return false;
        }

        #endregion
    }
}
