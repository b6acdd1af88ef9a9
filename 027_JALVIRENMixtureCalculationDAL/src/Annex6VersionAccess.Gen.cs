/*
 * Reads rows of the Annex6Version table (columns av_id and atpDesc) into DataTables through the
 * DBAccess layer. Each List method builds a new tdsAnnex6Version dataset and hands its
 * Annex6Version table to the matching Fill method, which picks a connection, runs the SELECT and
 * fills the table. The Check methods instead count the rows for one av_id. A missing or null
 * logicalDBName means the factory's default connection is used. Each call creates and disposes its
 * own DBAccess, so calls share no state.
 */
namespace JALVIREN.MixtureCalculation.DAL {
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using static JALVIREN.Framework.Common.Logging;
    using JALVIREN.MixtureCalculation.Domain.Datasets;
    public class Annex6Version {
        /// <summary>
        /// Returns a new dataset holding every Annex6Version row from the default database.
        /// CommonMethods.InitMethod runs here and runs again inside FillAnnex6Version.
        /// </summary>
        public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version ListAnnex6Version()  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version ds = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version();
            FillAnnex6Version(ds.Annex6Version);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version ListAnnex6Version(System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version ds = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version();
            FillAnnex6Version(ds.Annex6Version, logicalDBName);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version ListAnnex6VersionByAv_id(System.Int32 av_id)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version ds = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version();
            FillAnnex6VersionByAv_id(ds.Annex6Version, av_id);
            return ds;
        }
        public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version ListAnnex6VersionByAv_id(System.Int32 av_id, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version ds = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsAnnex6Version();
            FillAnnex6VersionByAv_id(ds.Annex6Version, av_id, logicalDBName);
            return ds;
        }
        /// <summary>
        /// This is generic over DataTable, so a caller can fill a table of its own instead of one
        /// from a new dataset. The table passed in is filled in place, and no row filter is
        /// applied.
        /// </summary>
        public static void FillAnnex6Version<T>(T dataTable, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            // The using block disposes the DBAccess when the fill ends, including when Connect or
            // FillDataTable throws.
            using (dac) {
                dac.Connect();
                dac.FillDataTable(dataTable, "SELECT [av_id] ,[atpDesc] FROM    [Annex6Version] ");
            }
        }
        public static void FillAnnex6VersionByAv_id<T>(T dataTable, System.Int32 av_id, System.String logicalDBName = null)  where T : System.Data.DataTable  {

            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            // The name av_id given here pairs with the @av_id@ token in the query text below, so
            // keep the two names in step.
            paramCollection.Add("av_id", av_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) {
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                dac.FillDataTable(dataTable, "SELECT [av_id] ,[atpDesc] FROM    [Annex6Version] WHERE   [av_id] = @av_id@ ", paramCollection);
            }
        }
        public static System.Boolean CheckAnnex6VersionExists(System.Int32 av_id)  {

            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("av_id", av_id, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac()) {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM Annex6Version WHERE   [av_id] = @av_id@ ", paramCollection);
            }
            // Exactly one matching row gives true. Zero rows give false, and a count of two would
            // also give false, because the test is equality with 1 rather than greater than zero.
            return count == 1 ? true : false;
        }
        /// <summary>
        /// Runs the same count as the one-argument overload, but a non-null logicalDBName chooses
        /// which database is queried.
        /// </summary>
        public static System.Boolean CheckAnnex6VersionExists(System.Int32 av_id, System.String logicalDBName)  {

            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            paramCollection.Add("av_id", av_id, DbType.Int32, ParameterDirection.Input);
            DBAccess dac = null;
            if (logicalDBName == null) {
                
                dac = DBAccessFactory.CreateDac();
            } else {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac) {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM Annex6Version WHERE   [av_id] = @av_id@ ", paramCollection);
            }
            return count == 1 ? true : false;
        }
    }
}
