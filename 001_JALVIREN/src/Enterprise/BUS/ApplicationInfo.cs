/*
 * Reads the environment name, environment description, data version and model version of the
 * current data source into an EnvironmentInfo. It runs CommonMethods.InitMethod, then takes these
 * values from the first row returned by app_DBInfo.ListDBInfo.
 */
using System;
using System.Data.SqlClient;
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;

namespace JALVIREN.Enterprise.BUS
{
    /// <summary>
    /// This Class contains all information necessary to report on
    /// version and source of current datasource(s).
    /// </summary>
    public class ApplicationInfo
    {
        #region BEGIN Databases Info
        /// <summary>
        /// Reports database version and environment info into an Environment info triple.
        /// </summary>
        /// <returns></returns>
        public EnvironmentInfo ListDatabaseInfo()
        {
            CommonMethods.InitMethod();
            EnvironmentInfo CurrentEnvironmentInfo;
            tdsapp_DBInfo DataDbInfo = app_DBInfo.ListDBInfo();
            CurrentEnvironmentInfo = new EnvironmentInfo();
            // Only row zero is read; any further rows returned by the query are ignored.
            if (DataDbInfo.app_DBInfo.Rows.Count > 0)
            {
                CurrentEnvironmentInfo.DataEnvironment = DataDbInfo.app_DBInfo[0].EnvironmentName;
                CurrentEnvironmentInfo.DataEnvironmentDescription = DataDbInfo.app_DBInfo[0].EnvironmentDescription;
                CurrentEnvironmentInfo.DataVersion = DataDbInfo.app_DBInfo[0].DataVersion;
                CurrentEnvironmentInfo.ModelVersion = DataDbInfo.app_DBInfo[0].ModelVersion;
            }
            else
            {
                // With no rows the caller still gets a filled object, not null: placeholder text,
                // a version date of 1 January 1900 and a model version of -1.
                CurrentEnvironmentInfo.DataEnvironment = "<unknown>";
                CurrentEnvironmentInfo.DataEnvironmentDescription = "<N/A>";
                CurrentEnvironmentInfo.DataVersion = new DateTime(1900, 1, 1);
                CurrentEnvironmentInfo.ModelVersion = -1;
                return CurrentEnvironmentInfo;
            }
            return CurrentEnvironmentInfo;
        }
        #endregion
    }
}
