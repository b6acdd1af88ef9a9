using System;
using System.Data;
using System.Text;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;


namespace JALVIREN.Products.DAL.Properties
{
    public class bdb_PropGroupTypes
    {
        #region ListAll

        public static tdsbdb_PropGroupTypes ListPropGroupTypes()
        {
            CommonMethods.InitMethod();

            tdsbdb_PropGroupTypes tds = new tdsbdb_PropGroupTypes();

            FillPropGroupTypes<tdsbdb_PropGroupTypes.bdb_PropGroupTypesDataTable>(tds.bdb_PropGroupTypes, null);

            return tds;
        }
        public static tdsbdb_PropGroupTypes ListPropGroupTypes(string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_PropGroupTypes tds = new tdsbdb_PropGroupTypes();

            FillPropGroupTypes<tdsbdb_PropGroupTypes.bdb_PropGroupTypesDataTable>(tds.bdb_PropGroupTypes, logicalDBName);

            return tds;
        }

        #endregion ListAll


        #region ListByPKey...

        public static tdsbdb_PropGroupTypes ListPropGroupTypesByPgt_id(Guid pgt_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_PropGroupTypes tds = new tdsbdb_PropGroupTypes();

            FillPropGroupTypesByPgt_id<tdsbdb_PropGroupTypes.bdb_PropGroupTypesDataTable>(tds.bdb_PropGroupTypes, pgt_id, null);

            return tds;
        }
        public static tdsbdb_PropGroupTypes ListPropGroupTypesByPgt_id(Guid pgt_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_PropGroupTypes tds = new tdsbdb_PropGroupTypes();

            FillPropGroupTypesByPgt_id<tdsbdb_PropGroupTypes.bdb_PropGroupTypesDataTable>(tds.bdb_PropGroupTypes, pgt_id, logicalDBName);

            return tds;
        }
        #endregion ListByPKey...

        #region ListByFKey...

        public static tdsbdb_PropGroupTypes ListPropGroupTypesByFKeyCv_id(Guid cv_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_PropGroupTypes tds = new tdsbdb_PropGroupTypes();

            FillPropGroupTypesByFKeyCv_id<tdsbdb_PropGroupTypes.bdb_PropGroupTypesDataTable>(tds.bdb_PropGroupTypes, cv_id, null);

            return tds;
        }
        public static tdsbdb_PropGroupTypes ListPropGroupTypesByFKeyPgrp_id(Int32 pgrp_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_PropGroupTypes tds = new tdsbdb_PropGroupTypes();

            FillPropGroupTypesByFKeyPgrp_id<tdsbdb_PropGroupTypes.bdb_PropGroupTypesDataTable>(tds.bdb_PropGroupTypes, pgrp_id, null);

            return tds;
        }
        public static tdsbdb_PropGroupTypes ListPropGroupTypesByFKeyCv_id(Guid cv_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_PropGroupTypes tds = new tdsbdb_PropGroupTypes();

            FillPropGroupTypesByFKeyCv_id<tdsbdb_PropGroupTypes.bdb_PropGroupTypesDataTable>(tds.bdb_PropGroupTypes, cv_id, logicalDBName);

            return tds;
        }
        public static tdsbdb_PropGroupTypes ListPropGroupTypesByFKeyPgrp_id(Int32 pgrp_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_PropGroupTypes tds = new tdsbdb_PropGroupTypes();

            FillPropGroupTypesByFKeyPgrp_id<tdsbdb_PropGroupTypes.bdb_PropGroupTypesDataTable>(tds.bdb_PropGroupTypes, pgrp_id, logicalDBName);

            return tds;
        }
        #endregion ListByFKey...

        #region FillDataTableByPKey...
        public static void FillPropGroupTypes<T>(T dataTable, string logicalDBName) where T : DataTable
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

                sqlCmd.AppendFormat(@"SELECT [pgt_id]
                                          ,[pgrp_id]
                                          ,[cv_id]
                                          ,[pgt_isCreated]
                                          ,[pgt_isUpdated]
                                          ,[last_sequence]
                                          ,[last_user]
                                      FROM    [bdb_PropGroupTypes] ");
                dac.FillDataTable<T>(dataTable, sqlCmd.ToString());
            }
        }
        public static void FillPropGroupTypesByPgt_id<T>(T dataTable, Guid pgt_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("pgt_id", pgt_id, DbType.Guid , ParameterDirection.Input);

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

                sqlCmd.AppendFormat(@"SELECT [pgt_id]
                                          ,[pgrp_id]
                                          ,[cv_id]
                                          ,[pgt_isCreated]
                                          ,[pgt_isUpdated]
                                          ,[last_sequence]
                                          ,[last_user]
                                      FROM    [bdb_PropGroupTypes]
WHERE   [pgt_id] = @pgt_id@ ");
                dac.FillDataTable<T>(dataTable, sqlCmd.ToString(),  paramCollection);
            }
        }
        #endregion FillDataTableByPKey...

        #region FillDataTableByFKey...

        public static void FillPropGroupTypesByFKeyCv_id<T>(T dataTable, Guid cv_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("cv_id", cv_id, DbType.Guid , ParameterDirection.Input);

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

                sqlCmd.AppendFormat(@"SELECT [pgt_id]
                                          ,[pgrp_id]
                                          ,[cv_id]
                                          ,[pgt_isCreated]
                                          ,[pgt_isUpdated]
                                          ,[last_sequence]
                                          ,[last_user]
                                      FROM [bdb_PropGroupTypes]
WHERE  [cv_id] = @cv_id@ ");
                dac.FillDataTable<T>(dataTable, sqlCmd.ToString(),  paramCollection);
            }
        }
        public static void FillPropGroupTypesByFKeyPgrp_id<T>(T dataTable, Int32 pgrp_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("pgrp_id", pgrp_id, DbType.Int32 , ParameterDirection.Input);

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

                sqlCmd.AppendFormat(@"SELECT [pgt_id]
                                          ,[pgrp_id]
                                          ,[cv_id]
                                          ,[pgt_isCreated]
                                          ,[pgt_isUpdated]
                                          ,[last_sequence]
                                          ,[last_user]
                                      FROM [bdb_PropGroupTypes]
WHERE  [pgrp_id] = @pgrp_id@ ");
                dac.FillDataTable<T>(dataTable, sqlCmd.ToString(),  paramCollection);
            }
        }
        #endregion FillDataTableByFKey...

        #region CheckExistsByPKey...
        public static bool CheckPropGroupTypesExists(Guid pgt_id)
        {
            CommonMethods.InitMethod();

            int exists;
            StringBuilder sqlCmd = new StringBuilder();

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("pgt_id", pgt_id, DbType.Guid , ParameterDirection.Input);


                using (DBAccess dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();
                    sqlCmd.Append("SELECT Count(*) FROM bdb_PropGroupTypes WHERE   [pgt_id] = @pgt_id@ ");
                    exists = dac.GetScalarInteger(sqlCmd.ToString(),  paramCollection);
                }
                if (exists == 1)
                {
                    return true;
                }


            return false;
        }
        public static bool CheckPropGroupTypesExists(Guid pgt_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int exists;
            StringBuilder sqlCmd = new StringBuilder();

            SqlParameterCollection paramCollection = new SqlParameterCollection();
paramCollection.Add("pgt_id", pgt_id, DbType.Guid , ParameterDirection.Input);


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
                    sqlCmd.Append("SELECT Count(*) FROM bdb_PropGroupTypes WHERE   [pgt_id] = @pgt_id@ ");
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
