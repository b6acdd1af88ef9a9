/*
 * Reads language rows from bdb_Languages: lang_id, lang_name, lang_InternationalName,
 * lang_nameshort and lang_culture. The List methods create a tdsbdb_Languages and pass its
 * bdb_Languages table to a Fill method. The Fill method connects through DBAccessFactory, runs a
 * fixed SELECT into the table and disposes the connection object when the using block ends. The
 * Check methods run a COUNT by lang_id instead. A null logical database name selects the default
 * connection.
 */
using System;
using System.Data;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class bdb_Languages
    {

        /// <summary>
        /// Reads the full language list, unfiltered, from the default database and always returns
        /// the new dataset it creates.
        /// </summary>
        public static tdsbdb_Languages ListLanguages()
        {
            CommonMethods.InitMethod();
            tdsbdb_Languages dS = new tdsbdb_Languages();
            FillLanguages(dS.bdb_Languages, null);
            return dS;
        }

        public static tdsbdb_Languages ListLanguages(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Languages dS = new tdsbdb_Languages();
            FillLanguages(dS.bdb_Languages, logicalDBName);
            return dS;
        }


        /// <summary>
        /// The database applies the lang_id filter; an id with no row gives a dataset whose table
        /// is empty.
        /// </summary>
        public static tdsbdb_Languages ListLanguagesByLang_id(int lang_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Languages dS = new tdsbdb_Languages();
            FillLanguagesByLang_id(dS.bdb_Languages, lang_id, null);
            return dS;
        }

        public static tdsbdb_Languages ListLanguagesByLang_id(int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Languages dS = new tdsbdb_Languages();
            FillLanguagesByLang_id(dS.bdb_Languages, lang_id, logicalDBName);
            return dS;
        }



        /// <summary>
        /// Accepts any DataTable so callers can load the five language columns into the typed table
        /// or a table of their own.
        /// </summary>
        public static void FillLanguages<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            // Each call makes and disposes its own connection object, so repeated calls do not
            // share a connection.
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [lang_id] ,[lang_name] ,[lang_InternationalName] ,[lang_nameshort] ,[lang_culture] FROM    [bdb_Languages] ");
            }
        }

        public static void FillLanguagesByLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            // Binds lang_id as a 32-bit integer to the @lang_id@ marker that appears in the WHERE
            // clause below.
            parameterCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [lang_id] ,[lang_name] ,[lang_InternationalName] ,[lang_nameshort] ,[lang_culture] FROM    [bdb_Languages] WHERE   [lang_id] = @lang_id@ ", parameterCollection);
            }
        }



        /// <summary>
        /// Returns true only when the count is exactly 1; for example, counts of 0 and 2 both lead
        /// to false.
        /// </summary>
        public static bool CheckLanguagesExists(int lang_id)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            // No name argument here, so the default connection is always used, the same as passing
            // null to the overload below.
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Languages WHERE   [lang_id] = @lang_id@ ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

        public static bool CheckLanguagesExists(int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Languages WHERE   [lang_id] = @lang_id@ ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

    }
}
