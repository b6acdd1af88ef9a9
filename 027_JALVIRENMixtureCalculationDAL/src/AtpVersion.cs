/*
 * Reads rows of the AtpVersion table (av_id, intMappingType, atpDescription) through the
 * framework's data-access object. Each List method creates a new tdsAtpVersion and passes its
 * AtpVersion table to a Fill method. That Fill method gets a connection object from
 * DBAccessFactory, connects, runs a fixed SELECT into the table and disposes the object when its
 * using block ends. CheckAtpVersionExists runs a COUNT query instead of filling a table. Every
 * overload that takes a logical database name treats null as the factory's default connection.
 */
using System;
using System.Data;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class AtpVersion 
    {

        /// <summary>
        /// Returns a newly built dataset, never null; if the table has no rows the returned
        /// AtpVersion table is just empty.
        /// </summary>
        public static tdsAtpVersion ListAtpVersion()
        {
            CommonMethods.InitMethod();
            tdsAtpVersion dS = new tdsAtpVersion();
            FillAtpVersion(dS.AtpVersion, null);
            return dS;
        }

        public static tdsAtpVersion ListAtpVersion(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsAtpVersion dS = new tdsAtpVersion();
            FillAtpVersion(dS.AtpVersion, logicalDBName);
            return dS;
        }


        /// <summary>
        /// The av_id filter is applied by the database, so an unknown id gives a dataset whose
        /// AtpVersion table holds no rows rather than an error or null.
        /// </summary>
        public static tdsAtpVersion ListAtpVersionByAv_id(int av_id)
        {
            CommonMethods.InitMethod();
            tdsAtpVersion dS = new tdsAtpVersion();
            FillAtpVersionByAv_id(dS.AtpVersion, av_id, null);
            return dS;
        }

        public static tdsAtpVersion ListAtpVersionByAv_id(int av_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsAtpVersion dS = new tdsAtpVersion();
            FillAtpVersionByAv_id(dS.AtpVersion, av_id, logicalDBName);
            return dS;
        }



        /// <summary>
        /// Generic over DataTable so the typed AtpVersion table or any other table can receive the
        /// three selected columns; the caller supplies the table and keeps it.
        /// </summary>
        public static void FillAtpVersion<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            // Only a null name falls back to the parameterless factory call; any other value is
            // passed on to the named overload.
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [av_id] ,[intMappingType] ,[atpDescription] FROM    [AtpVersion] ");
            }
        }

        public static void FillAtpVersionByAv_id<T>(T dataTable, int av_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            // The parameter name matches the @av_id@ marker in the query text below, so renaming
            // one requires renaming the other.
            parameterCollection.Add("av_id", av_id, DbType.Int32, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [av_id] ,[intMappingType] ,[atpDescription] FROM    [AtpVersion] WHERE   [av_id] = @av_id@ ", parameterCollection);
            }
        }



        /// <summary>
        /// True only when the count equals exactly 1: a count of 0 gives false, and so does a count
        /// of 2, so a duplicated id reads as absent.
        /// </summary>
        public static bool CheckAtpVersionExists(int av_id)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("av_id", av_id, DbType.Int32, ParameterDirection.Input);
            // This overload always uses the default connection, the same as calling the
            // two-argument overload with a null name.
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM AtpVersion WHERE   [av_id] = @av_id@ ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

        public static bool CheckAtpVersionExists(int av_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("av_id", av_id, DbType.Int32, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM AtpVersion WHERE   [av_id] = @av_id@ ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

    }
}
