/*
 * Reads the GHSHazardClass table, which pairs an integer hc_ID with an integer sent_id, into a
 * tdsGHSHazardClass dataset. Rows can be listed in full, by hc_ID or by sent_id, and an hc_ID can
 * be tested for existence by counting matching rows. Each List method builds a new dataset and
 * passes its GHSHazardClass table to the Fill method with the same filter. The Fill methods pick a
 * default or named DBAccess, connect, run one select and dispose the connection. Both key values
 * are sent as Int32 parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{    
    public class GHSHazardClass
    {
        #region List
    
           public static tdsGHSHazardClass  ListGHSHazardClass()
        {
            CommonMethods.InitMethod();
           tdsGHSHazardClass dataSet  = new tdsGHSHazardClass();
            FillGHSHazardClass (dataSet.GHSHazardClass, null);
             return dataSet;
        }


           public static tdsGHSHazardClass  ListGHSHazardClass(string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsGHSHazardClass dataSet  = new tdsGHSHazardClass();
            FillGHSHazardClass (dataSet.GHSHazardClass, logicalDBName);
             return dataSet;
        }


        /// <summary>
        /// Returns a dataset holding the rows whose hc_ID matches, read from the default database;
        /// with no match the table is empty.
        /// </summary>
        public static tdsGHSHazardClass  ListGHSHazardClassByHc_ID(int hc_ID)
        {
            CommonMethods.InitMethod();
           tdsGHSHazardClass dataSet  = new tdsGHSHazardClass();
            FillGHSHazardClassByHc_ID (dataSet.GHSHazardClass, hc_ID, null);
             return dataSet;
        }


        public static tdsGHSHazardClass  ListGHSHazardClassByHc_ID(int hc_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsGHSHazardClass dataSet  = new tdsGHSHazardClass();
            FillGHSHazardClassByHc_ID (dataSet.GHSHazardClass, hc_ID, logicalDBName);
             return dataSet;
        }


    
           /// <summary>
           /// Lists the rows whose sent_id equals the argument, however many match, read from the
           /// default database.
           /// </summary>
           public static tdsGHSHazardClass  ListGHSHazardClassByFKeySent_id(int sent_id)
        {
            CommonMethods.InitMethod();
           tdsGHSHazardClass dataSet  = new tdsGHSHazardClass();
            FillGHSHazardClassByFKeySent_id (dataSet.GHSHazardClass, sent_id, null);
             return dataSet;
        }


           public static tdsGHSHazardClass  ListGHSHazardClassByFKeySent_id(int sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsGHSHazardClass dataSet  = new tdsGHSHazardClass();
            FillGHSHazardClassByFKeySent_id (dataSet.GHSHazardClass, sent_id, logicalDBName);
             return dataSet;
        }


       #endregion

        #region Fill

        
        /// <summary>
        /// Selects both columns of all rows into dataTable. A null logicalDBName uses the default
        /// database, and any other value is passed to the factory as a logical name. The access
        /// object is disposed when the using block ends, including when an exception is thrown.
        /// </summary>
        public static void FillGHSHazardClass <T> (T dataTable, string logicalDBName) where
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
                // This two-column list is shared by all three Fill queries, so change them
                // together.
                dac.FillDataTable (dataTable, @"SELECT [hc_ID]
      ,[sent_id]
FROM    [GHSHazardClass] 
");
            }
        }
        

        
        public static void FillGHSHazardClassByHc_ID <T> (T dataTable, int hc_ID, string logicalDBName) where
             T : DataTable
       {
            CommonMethods.InitMethod();
           DBAccess dac;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           // hc_ID is bound as Int32 under the name the query writes as @hc_ID@; keep the two
           // spellings identical.
           parameters.Add("hc_ID",hc_ID, DbType.Int32, ParameterDirection.Input);
          if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

           using (dac)
            {
                dac.Connect();
                dac.FillDataTable (dataTable, @"SELECT [hc_ID]
      ,[sent_id]
FROM    [GHSHazardClass] 
WHERE   [hc_ID] = @hc_ID@ ", parameters);
            }
        }
        

    
       public static void FillGHSHazardClassByFKeySent_id <T> (T dataTable, int sent_id, string logicalDBName) where
             T : DataTable
       {
            CommonMethods.InitMethod();
           DBAccess dac;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("sent_id",sent_id, DbType.Int32, ParameterDirection.Input);
          if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

           using (dac)
            {
                dac.Connect();
                dac.FillDataTable (dataTable, @"SELECT [hc_ID]
      ,[sent_id]
FROM [GHSHazardClass] 
WHERE  [sent_id] = @sent_id@ ", parameters);
            }
        }
        

        #endregion

        #region Check

        
        /// <summary>
        /// Returns true only when exactly one row in the default database has this hc_ID. Zero
        /// matches give false, and two or more matches would give false too.
        /// </summary>
        public static bool CheckGHSHazardClassExists(int hc_ID)
        {
            CommonMethods.InitMethod();
           int count;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("hc_ID",hc_ID, DbType.Int32, ParameterDirection.Input);
          using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                 count = dac.GetScalarInteger(@"SELECT Count(*) FROM GHSHazardClass 
WHERE   [hc_ID] = @hc_ID@ ", parameters);

            }

            if (count == 1)
                return true;
            else
                return false;
        }

        

        
        /// <summary>
        /// Runs the check against a named database; null keeps the default, matching the
        /// one-argument overload.
        /// </summary>
        public static bool CheckGHSHazardClassExists(int hc_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
           int count;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("hc_ID",hc_ID, DbType.Int32, ParameterDirection.Input);
          DBAccess dac;
           if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

          using (dac)
            {
                dac.Connect();
                 count = dac.GetScalarInteger(@"SELECT Count(*) FROM GHSHazardClass 
WHERE   [hc_ID] = @hc_ID@ ", parameters);

            }

            if (count == 1)
                return true;
            else
                return false;
        }

        #endregion
    }
}
