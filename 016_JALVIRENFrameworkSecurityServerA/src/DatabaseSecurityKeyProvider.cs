/*
 * Reads the token encryption key and IV from the security settings table on first request and
 * keeps them in static fields, so every instance in the process shares one copy and later calls
 * skip the database. SecurityKeyProvider falls back to this provider when no other
 * ISecurityKeyProvider can be resolved.
 */
using System;
using JALVIREN.Framework.DataAccess;
using System.Data;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Security.ServerAuthentication20
{
    internal class DatabaseSecurityKeyProvider : ISecurityKeyProvider
    {
        /// <summary>
        /// These are static caches. A null or empty query result is not kept, so the next call
        /// queries the database again.
        /// </summary>
        private static string EncryptionKey;
        private static string EncryptionKeyIV;

        #region ISecurityKeyProvider Members

        public string GetEncryptionKey()
        {
            CommonMethods.InitSystemMethod();

            // Get the EncryptionKey
            if (String.IsNullOrEmpty(EncryptionKey))
            {
                EncryptionKey = GetSecuritySetting("EncryptionKey");
            }
            return EncryptionKey;
        }

        public string GetEncryptionKeyIV()
        {
            CommonMethods.InitSystemMethod();

            // Get the EncryptionKeyIV
            if (String.IsNullOrEmpty(EncryptionKeyIV))
            {
                EncryptionKeyIV = GetSecuritySetting("EncryptionKeyIV");
            }
            return EncryptionKeyIV;
        }

        #endregion

        /// <summary>
        /// Each call opens its own SecurityDB connection and returns the single ss_Value stored for
        /// the given key. The parameter is declared with a size of 20 characters.
        /// </summary>
        private string GetSecuritySetting(string key)
        {
            CommonMethods.InitSystemMethod();

            string value;
            SqlParameterCollection coll = new SqlParameterCollection();
            coll.Add("key", key, DbType.String, 20);
            string sql = "SELECT ss_Value FROM app_SecuritySettings WHERE ss_Key = @key@";
            using (DBAccess dac = DBAccessFactory.CreateDac("SecurityDB"))
            {
                dac.Connect();
                value = dac.GetScalarString(sql, coll);
            }
            return value;
        }
    }
}
