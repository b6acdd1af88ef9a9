/*
 * Reads rows of the EndpointValues table into a typed dataset, either all rows or only those
 * matching one epv_id, and counts rows to test whether an epv_id exists. Each List method creates
 * a fresh tdsEndpointValues, passes its EndpointValues table to the matching Fill method and
 * returns the dataset. The Fill methods do all the database work, so they can also load a table
 * the caller already owns. Every method takes an optional logical database name, and null selects
 * the factory's default connection. Each public method calls CommonMethods.InitMethod first, so a
 * List call runs it twice: once itself and once inside Fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{    
    public class EndpointValues
    {
        #region List
    
           /// <summary>
           /// Loads every row from the default database, the same as passing null to the overload
           /// below.
           /// </summary>
           public static tdsEndpointValues  ListEndpointValues()
        {
            CommonMethods.InitMethod();
           tdsEndpointValues dataSet  = new tdsEndpointValues();
            FillEndpointValues (dataSet.EndpointValues, null);
             return dataSet;
        }


           public static tdsEndpointValues  ListEndpointValues(string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsEndpointValues dataSet  = new tdsEndpointValues();
            FillEndpointValues (dataSet.EndpointValues, logicalDBName);
             return dataSet;
        }


        public static tdsEndpointValues  ListEndpointValuesByEpv_id(Guid epv_id)
        {
            CommonMethods.InitMethod();
           tdsEndpointValues dataSet  = new tdsEndpointValues();
            FillEndpointValuesByEpv_id (dataSet.EndpointValues, epv_id, null);
             return dataSet;
        }


        public static tdsEndpointValues  ListEndpointValuesByEpv_id(Guid epv_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
           tdsEndpointValues dataSet  = new tdsEndpointValues();
            FillEndpointValuesByEpv_id (dataSet.EndpointValues, epv_id, logicalDBName);
             return dataSet;
        }


       #endregion

        #region Fill

        
        /// <summary>
        /// Picks a DBAccess for the named database, or the default one when logicalDBName is null,
        /// then connects and runs an unfiltered select into dataTable. The using block disposes the
        /// access object even if Connect or the query throws.
        /// </summary>
        public static void FillEndpointValues <T> (T dataTable, string logicalDBName) where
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
                // This column list is repeated in FillEndpointValuesByEpv_id; edit both so that
                // both queries return the same columns.
                dac.FillDataTable (dataTable, @"SELECT [epv_id]
      ,[epv_endpoint]
,[epv_subtype]
      ,[epv_order]
      ,[epv_class]
      ,[epv_category]
      ,[epv_statement]
      ,[epv_hasOrgans]
      ,[epv_hasSpecificFX]
      ,[epv_isCreated]
      ,[epv_isUpdated]
      ,[last_user]
FROM    [EndpointValues] 
");
            }
        }
        

        
        public static void FillEndpointValuesByEpv_id <T> (T dataTable, Guid epv_id, string logicalDBName) where
             T : DataTable
       {
            CommonMethods.InitMethod();
           DBAccess dac;
           
           // Parameters are built before the connection is chosen. The query refers to the value
           // as @epv_id@, which matches the name passed to Add here, so renaming one means
           // renaming the other.
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("epv_id",epv_id, DbType.Guid, ParameterDirection.Input);
          if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

           using (dac)
            {
                dac.Connect();
                dac.FillDataTable (dataTable, @"SELECT [epv_id]
      ,[epv_endpoint]
,[epv_subtype]
      ,[epv_order]
      ,[epv_class]
      ,[epv_category]
      ,[epv_statement]
      ,[epv_hasOrgans]
      ,[epv_hasSpecificFX]
      ,[epv_isCreated]
      ,[epv_isUpdated]
      ,[last_user]
FROM    [EndpointValues] 
WHERE   [epv_id] = @epv_id@ ", parameters);
            }
        }
        

        #endregion

        #region Check

        
        /// <summary>
        /// Returns true only when exactly one row has this epv_id, and always checks the default
        /// database. A count of 0 gives false, and a count of 2 from duplicate rows would also give
        /// false.
        /// </summary>
        public static bool CheckEndpointValuesExists(Guid epv_id)
        {
            CommonMethods.InitMethod();
           int count;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("epv_id",epv_id, DbType.Guid, ParameterDirection.Input);
          using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                 count = dac.GetScalarInteger(@"SELECT Count(*) FROM EndpointValues 
WHERE   [epv_id] = @epv_id@ ", parameters);

            }

            if (count == 1)
                return true;
            else
                return false;
        }

        

        
        /// <summary>
        /// Runs the same test against the named database; null falls back to the default and gives
        /// the same result as the one-argument overload.
        /// </summary>
        public static bool CheckEndpointValuesExists(Guid epv_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
           int count;
           
           SqlParameterCollection parameters = new SqlParameterCollection();
           parameters.Add("epv_id",epv_id, DbType.Guid, ParameterDirection.Input);
          DBAccess dac;
           if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

          using (dac)
            {
                dac.Connect();
                 count = dac.GetScalarInteger(@"SELECT Count(*) FROM EndpointValues 
WHERE   [epv_id] = @epv_id@ ", parameters);

            }

            if (count == 1)
                return true;
            else
                return false;
        }

        #endregion
    }
}
