using System;
using System.Data;
using System.Text;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;


namespace JALVIREN.Products.DAL.Properties
{
    public class bdb_DataTypes_RegularExpressions
    {
        #region ListAll

        public static tdsbdb_DataTypes_RegularExpressions ListDataTypes_RegularExpressions()
        {
            CommonMethods.InitMethod();

            tdsbdb_DataTypes_RegularExpressions tds = new tdsbdb_DataTypes_RegularExpressions();

            FillDataTypes_RegularExpressions<tdsbdb_DataTypes_RegularExpressions.bdb_DataTypes_RegularExpressionsDataTable>(tds.bdb_DataTypes_RegularExpressions, null);

            return tds;
        }
        public static tdsbdb_DataTypes_RegularExpressions ListDataTypes_RegularExpressions(string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_DataTypes_RegularExpressions tds = new tdsbdb_DataTypes_RegularExpressions();

            FillDataTypes_RegularExpressions<tdsbdb_DataTypes_RegularExpressions.bdb_DataTypes_RegularExpressionsDataTable>(tds.bdb_DataTypes_RegularExpressions, logicalDBName);

            return tds;
        }

        #endregion ListAll


        #region ListByPKey...

        public static tdsbdb_DataTypes_RegularExpressions ListDataTypes_RegularExpressionsByDtre_id(Guid dtre_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_DataTypes_RegularExpressions tds = new tdsbdb_DataTypes_RegularExpressions();

            FillDataTypes_RegularExpressionsByDtre_id<tdsbdb_DataTypes_RegularExpressions.bdb_DataTypes_RegularExpressionsDataTable>(tds.bdb_DataTypes_RegularExpressions, dtre_id, null);

            return tds;
        }
        public static tdsbdb_DataTypes_RegularExpressions ListDataTypes_RegularExpressionsByDtre_id(Guid dtre_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_DataTypes_RegularExpressions tds = new tdsbdb_DataTypes_RegularExpressions();

            FillDataTypes_RegularExpressionsByDtre_id<tdsbdb_DataTypes_RegularExpressions.bdb_DataTypes_RegularExpressionsDataTable>(tds.bdb_DataTypes_RegularExpressions, dtre_id, logicalDBName);

            return tds;
        }
        #endregion ListByPKey...

        #region ListByFKey...

        public static tdsbdb_DataTypes_RegularExpressions ListDataTypes_RegularExpressionsByFKeyDtyp_id(Int16 dtyp_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_DataTypes_RegularExpressions tds = new tdsbdb_DataTypes_RegularExpressions();

            FillDataTypes_RegularExpressionsByFKeyDtyp_id<tdsbdb_DataTypes_RegularExpressions.bdb_DataTypes_RegularExpressionsDataTable>(tds.bdb_DataTypes_RegularExpressions, dtyp_id, null);

            return tds;
        }
        public static tdsbdb_DataTypes_RegularExpressions ListDataTypes_RegularExpressionsByFKeyRe_id(Guid re_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_DataTypes_RegularExpressions tds = new tdsbdb_DataTypes_RegularExpressions();

            FillDataTypes_RegularExpressionsByFKeyRe_id<tdsbdb_DataTypes_RegularExpressions.bdb_DataTypes_RegularExpressionsDataTable>(tds.bdb_DataTypes_RegularExpressions, re_id, null);

            return tds;
        }
        public static tdsbdb_DataTypes_RegularExpressions ListDataTypes_RegularExpressionsByFKeyDtyp_id(Int16 dtyp_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_DataTypes_RegularExpressions tds = new tdsbdb_DataTypes_RegularExpressions();

            FillDataTypes_RegularExpressionsByFKeyDtyp_id<tdsbdb_DataTypes_RegularExpressions.bdb_DataTypes_RegularExpressionsDataTable>(tds.bdb_DataTypes_RegularExpressions, dtyp_id, logicalDBName);

            return tds;
        }
        public static tdsbdb_DataTypes_RegularExpressions ListDataTypes_RegularExpressionsByFKeyRe_id(Guid re_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_DataTypes_RegularExpressions tds = new tdsbdb_DataTypes_RegularExpressions();

            FillDataTypes_RegularExpressionsByFKeyRe_id<tdsbdb_DataTypes_RegularExpressions.bdb_DataTypes_RegularExpressionsDataTable>(tds.bdb_DataTypes_RegularExpressions, re_id, logicalDBName);

            return tds;
        }
        #endregion ListByFKey...

        #region FillDataTableByPKey...
        public static void FillDataTypes_RegularExpressions<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                StringBuilder sqlCmd = new StringBuilder();

                sqlCmd.AppendFormat(@"SELECT [dtre_id]
                                          ,[dtyp_id]
                                          ,[re_id]
                                          ,[dtre_isCreated]
                                          ,[last_user]
                                          ,[last_sequence]
                                      FROM    [bdb_DataTypes_RegularExpressions] ");
                dac.FillDataTable<T>(dataTable, sqlCmd.ToString());
            }
        }
        public static void FillDataTypes_RegularExpressionsByDtre_id<T>(T dataTable, Guid dtre_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("dtre_id", dtre_id, DbType.Guid , ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                StringBuilder sqlCmd = new StringBuilder();

                sqlCmd.AppendFormat(@"SELECT [dtre_id]
                                          ,[dtyp_id]
                                          ,[re_id]
                                          ,[dtre_isCreated]
                                          ,[last_user]
                                          ,[last_sequence]
                                      FROM    [bdb_DataTypes_RegularExpressions]
WHERE   [dtre_id] = @dtre_id@ ");
                dac.FillDataTable<T>(dataTable, sqlCmd.ToString(),  paramCollection);
            }
        }
        #endregion FillDataTableByPKey...

        #region FillDataTableByFKey...

        public static void FillDataTypes_RegularExpressionsByFKeyDtyp_id<T>(T dataTable, Int16 dtyp_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("dtyp_id", dtyp_id, DbType.Int16 , ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                StringBuilder sqlCmd = new StringBuilder();

                sqlCmd.AppendFormat(@"SELECT [dtre_id]
                                          ,[dtyp_id]
                                          ,[re_id]
                                          ,[dtre_isCreated]
                                          ,[last_user]
                                          ,[last_sequence]
                                      FROM [bdb_DataTypes_RegularExpressions]
WHERE  [dtyp_id] = @dtyp_id@ ");
                dac.FillDataTable<T>(dataTable, sqlCmd.ToString(),  paramCollection);
            }
        }
        public static void FillDataTypes_RegularExpressionsByFKeyRe_id<T>(T dataTable, Guid re_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("re_id", re_id, DbType.Guid , ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                StringBuilder sqlCmd = new StringBuilder();

                sqlCmd.AppendFormat(@"SELECT [dtre_id]
                                          ,[dtyp_id]
                                          ,[re_id]
                                          ,[dtre_isCreated]
                                          ,[last_user]
                                          ,[last_sequence]
                                      FROM [bdb_DataTypes_RegularExpressions]
WHERE  [re_id] = @re_id@ ");
                dac.FillDataTable<T>(dataTable, sqlCmd.ToString(),  paramCollection);
            }
        }
        #endregion FillDataTableByFKey...

        #region CheckExistsByPKey...
        public static bool CheckDataTypes_RegularExpressionsExists(Guid dtre_id)
        {
            CommonMethods.InitMethod();

            int exists;
            StringBuilder sqlCmd = new StringBuilder();

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("dtre_id", dtre_id, DbType.Guid , ParameterDirection.Input);


                using (DBAccess dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();
                    sqlCmd.Append("SELECT Count(*) FROM bdb_DataTypes_RegularExpressions WHERE   [dtre_id] = @dtre_id@ ");
                    exists = dac.GetScalarInteger(sqlCmd.ToString(),  paramCollection);
                }
                if (exists == 1)
                {
                    return true;
                }


            return false;
        }
        public static bool CheckDataTypes_RegularExpressionsExists(Guid dtre_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int exists;
            StringBuilder sqlCmd = new StringBuilder();

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("dtre_id", dtre_id, DbType.Guid , ParameterDirection.Input);


            DBAccess dac;
                if (logicalDBName == null)
                {
                    dac = DBAccessFactory.CreateDac();
                }
                else
                {
                    dac = DBAccessFactory.CreateDac(logicalDBName);
                }

                using (dac)
                {
                    dac.Connect();
                    sqlCmd.Append("SELECT Count(*) FROM bdb_DataTypes_RegularExpressions WHERE   [dtre_id] = @dtre_id@ ");
                    exists = dac.GetScalarInteger(sqlCmd.ToString(),  paramCollection);
                }
                if (exists == 1)
                {
                    return true;
                }


            return false;
        }

        #endregion CheckExistsByPKey...
    }
}
