/*
 * Reads rows of bdb_Languages into a typed tdsbdb_Languages dataset, either all rows or those
 * matching one lang_id. It also tests, by counting, whether exactly one row has a given lang_id.
 * List methods create a new dataset and pass its bdb_Languages table to the corresponding Fill
 * method. Fill and Check methods each get a DBAccess from DBAccessFactory (the default when
 * logicalDBName is null), connect it in a using block and run a single SELECT. No query here
 * filters rows beyond the lang_id match.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Holds no state; all members are static.
    /// </summary>
    public class bdb_Languages
    {
        #region "ListLanguages"
        /// <summary>
        /// Passes null, so the default database is read and every language row is returned.
        /// </summary>
        public static tdsbdb_Languages ListLanguages()
        {
            CommonMethods.InitMethod();
            tdsbdb_Languages myDataSet =
             new tdsbdb_Languages();

            FillLanguages
            (
			myDataSet.bdb_Languages,
			null
			);
			
            return myDataSet;
        }
    
        public static tdsbdb_Languages ListLanguages(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Languages myDataSet =
            new tdsbdb_Languages();

            FillLanguages
            (
			myDataSet.bdb_Languages,logicalDBName
			);
			
            return myDataSet;
        }

        #endregion




        #region "ListLanguagesByLang_id"

        /// <summary>
        /// Returns a dataset whose bdb_Languages table is empty when no row has this lang_id.
        /// </summary>
        public static tdsbdb_Languages ListLanguagesByLang_id(int lang_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Languages myDataSet =
            new tdsbdb_Languages();

            FillLanguagesByLang_id
            (
			myDataSet.bdb_Languages,
            lang_id,
			null
			);

            return myDataSet;
        }
        public static tdsbdb_Languages ListLanguagesByLang_id(int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Languages myDataSet =
            new tdsbdb_Languages();

            FillLanguagesByLang_id
            (
			myDataSet.bdb_Languages,
            lang_id,logicalDBName
			);

            return myDataSet;
        }
        #endregion


        #region "FillLanguages"
        /// <summary>
        /// Lists five columns explicitly, so a column added to the typed table must also be added
        /// to this SELECT to be filled.
        /// </summary>
        public static void FillLanguages<T>(T dataTable, string logicalDBName) where T:System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            if(logicalDBName==null)
            dac = DBAccessFactory.CreateDac();
           else
            dac = DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the DBAccess even if Connect or FillDataTable throws.
            using (dac)
            {
                dac.Connect();

                dac.FillDataTable<T>
                (
                   dataTable,
                   "SELECT "+
					 "[lang_id] "+
					 ",[lang_name] "+
					 ",[lang_InternationalName] "+
					 ",[lang_nameshort] "+
					 ",[lang_culture] "+
					"FROM    [bdb_Languages] "+
					""
                );
            }

        }

        #endregion


        #region "FillLanguagesByLang_id"
            /// <summary>
            /// Select Db Row By Primary Key
            /// </summary>
            public static void FillLanguagesByLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T:System.Data.DataTable
            {
                CommonMethods.InitMethod();
                DBAccess dac;

                SqlParameterCollection paramCollection = new SqlParameterCollection();          

                // The int lang_id goes in as DbType.Int32 named "lang_id", matching the @lang_id@
                // placeholder in the WHERE clause.
                paramCollection.Add
                (
                 "lang_id",lang_id,
                 DbType.Int32,
                 ParameterDirection.Input);                 if(logicalDBName==null)
                dac = DBAccessFactory.CreateDac();
               else
                dac = DBAccessFactory.CreateDac(logicalDBName);
                using (dac)
                {
                    dac.Connect();

                    dac.FillDataTable<T>
                    (
                       dataTable,

                       "SELECT "+
						 "[lang_id] "+
						 ",[lang_name] "+
						 ",[lang_InternationalName] "+
						 ",[lang_nameshort] "+
						 ",[lang_culture] "+
						"FROM    [bdb_Languages] "+
						"WHERE   [lang_id] = @lang_id@ "+
						"", paramCollection
                    );
                }

            }

        #endregion



        #region "CheckLanguagesExists"

        /// <summary>
        /// Takes no logicalDBName, so this overload always counts rows in the default database.
        /// </summary>
        public static bool CheckLanguagesExists(int lang_id)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "lang_id",lang_id,
             DbType.Int32,
             ParameterDirection.Input);             DBAccess dac;
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count =
                dac.GetScalarInteger
                (
                   "SELECT Count(*) FROM bdb_Languages "+
				"WHERE   [lang_id] = @lang_id@ "+
				"",paramCollection
                );
            }
            // Only a count of exactly one returns true; zero returns false, and so would duplicate
            // lang_id rows.
            if (count == 1)
                return true;
            return false;
        }

        /// <summary>
        /// A null logicalDBName queries the default database and gives the same answer as the
        /// one-argument overload.
        /// </summary>
        public static bool CheckLanguagesExists(int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection paramCollection = new SqlParameterCollection();               paramCollection.Add
            (
             "lang_id",lang_id,
             DbType.Int32,
             ParameterDirection.Input);             DBAccess dac;
            if(logicalDBName==null)
            dac = DBAccessFactory.CreateDac();
            else
            dac = DBAccessFactory.CreateDac(logicalDBName);
             using (dac)
            {
                dac.Connect();
                count =
                dac.GetScalarInteger
                (
                   "SELECT Count(*) FROM bdb_Languages "+
				"WHERE   [lang_id] = @lang_id@ "+
				"",paramCollection
                );
            }
            if (count == 1)
                return true;
            return false;
        }

        #endregion
    }
}
