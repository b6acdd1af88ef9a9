/*
 * Checks that each key counter in NextValTable is at least as high as the highest key actually
 * stored in its table. ValidateNextValueIds walks the names of the ServerFunctions.KeyNames enum,
 * finds each key's table through GetDictionaryWithKeyNameAndTablename, and gets the two numbers
 * from GetMaxIdFromTable and GetCurrentIdFromNextValTable. It appends a warning line for every key
 * whose table maximum is higher. Each helper opens and disposes its own DBAccess connection, so a
 * run costs one query for the mapping plus two per checked key.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Collections.Generic;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Common.Server;

namespace JALVIREN.Configuration.DAL
{
    public class NextVal
    {
        /// <summary>
        /// The returned log text is empty when every checked counter is fine. Otherwise it holds
        /// one header segment, then one #@#-delimited line per lagging key. Example: NextVal holds
        /// 100 and the table maximum is 120, so 120 &gt; 100 adds a line; a maximum of 100 or less
        /// adds nothing.
        /// </summary>
        public static Products.StoredProcedureLog ValidateNextValueIds()
        {
            CommonMethods.InitMethod();
            string message = "";
            bool pk = false;

            Dictionary<string, string> NextValDictionary = GetDictionaryWithKeyNameAndTablename();
            string[] keynames = Enum.GetNames(typeof(ServerFunctions.KeyNames));

            foreach (string keyname in keynames)
            {
                // Both names are compared in lower case, so these exclusions match whatever casing
                // the enum uses.
                if (
                    //CNL KeyNames are not generic and have their own validation if needed
                    (keyname.ToLower() != "ntpe_id") &&
                    //PRODUCTGROUPS HAVE TWO DIFFERENT VIRTUAL KEYNAMES AND NOT ONE SO VALIDATION IS AFFECTED!
                    (keyname.ToLower() != "prod_bignr"))
                {
                    // The mapping keys were upper-cased when the dictionary was built, so the
                    // lookup upper-cases too. A key name with no NextValTable row stops the whole
                    // validation with an exception.
                    if (!NextValDictionary.ContainsKey(keyname.ToUpper()))
                    {
                        throw new TechnicalException("Keyname '" + keyname + "' doesn't exist");
                    }
                    string tablename = NextValDictionary[keyname.ToUpper()];
                    if (string.IsNullOrEmpty(tablename))
                    {
                        throw new TechnicalException("Tablename not found for keyname '" + keyname + "'");
                    }
                    int maxid = GetMaxIdFromTable(keyname, tablename);
                    int currentid = GetCurrentIdFromNextValTable(keyname);
                    if (maxid > currentid)
                    {
                        // pk makes sure the header text is written only once, before the first
                        // mismatch line.
                        if (!pk)
                        {
                            message += string.Format("#@#The following table(s) contain(s) a primary key that is higher than the key in the NextValTable. This is a serious a problem! Correct this ASAP!#@#");
                            pk = true;
                        }

                        message += string.Format("#@#{0}: Current value for '{1}' in NextVal is '{2}' but the max of the table is {3}.#@#", tablename, keyname, currentid, maxid);
                    }
                }
            }
            return new Products.StoredProcedureLog(message, null);
        }

        /// <summary>
        /// Builds the KeyName-to-TableName map with upper-cased keys. A NULL TableName becomes an
        /// empty string through ToString. Two rows whose names differ only in case make
        /// Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, string> GetDictionaryWithKeyNameAndTablename()
        {
            CommonMethods.InitMethod();
            String strAccessSelect = @"SELECT KeyName, TableName FROM NextValTable";

            DataSet NextValSet;
            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                NextValSet = dbAccess.GetDataSet<DataSet>(strAccessSelect, "NextValTable");
            }
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            foreach (DataRow dr in NextValSet.Tables["NextValTable"].Rows)
            {
                string keyname = dr["KeyName"].ToString().ToUpper();
                string tablename = dr["TableName"].ToString();
                dictionary.Add(keyname, tablename);
            }
            return dictionary;
        }

        private static int GetMaxIdFromTable(string keyName, string tableName)
        {
            CommonMethods.InitMethod();
            int maxid;
            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                string storedProcedure;
                // For bdb_Products the keyName argument is ignored. The maximum is taken over
                // prod_bignr, counting only products joined to a group description with
                // desc_isvirtual = 0. In both queries COALESCE turns an empty result into 0.
                if (tableName.ToUpper() == "BDB_PRODUCTS")
                {
                    // Because there are two keys for products we have to create an exception.
                    storedProcedure = "SELECT COALESCE(MAX(prod_bignr), 0) FROM bdb_Products P INNER JOIN bdb_ProductGroupDescr PG     ON P.desc_id = PG.desc_id    AND PG.desc_isvirtual = 0 ";
                }
                else
                {
                    storedProcedure = string.Format("SELECT COALESCE(MAX({0}), 0) FROM {1}", keyName, tableName);
                }
                maxid = dbAccess.GetScalarInteger(storedProcedure);
            }
            return maxid;
        }

        /// <summary>
        /// Reads KeyValue through a bound parameter, passing the key name in its original casing.
        /// The local named maxid holds that KeyValue.
        /// </summary>
        private static int GetCurrentIdFromNextValTable(string keyname)
        {
            CommonMethods.InitMethod();
            int maxid;
            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                string storedProcedure = string.Format("SELECT KeyValue FROM NextValTable WHERE KeyName = @keyname@");
                SqlParameterCollection parameterCollection = new SqlParameterCollection();
                parameterCollection.Add("keyname", keyname, DbType.String);
                maxid = dbAccess.GetScalarInteger(storedProcedure, parameterCollection);
            }
            return maxid;
        }
    }
}
