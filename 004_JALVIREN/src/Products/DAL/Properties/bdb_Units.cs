/*
 * Adds read queries that return units with their description in one language. Each method builds
 * SQL that left-joins bdb_Units to bdb_UnitDesc on unit ID and a language ID and fills a new
 * tdsbdb_Units from the result. The description in that language replaces the default one where it
 * exists. The language comes from the caller or from InterfaceBlock.Current.LanguageID. All
 * methods connect through DBAccessFactory.CreateDac() with no logical database name, unlike the
 * generated fill methods.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;


namespace JALVIREN.Products.DAL.Properties 
{
    public partial class bdb_Units
    {

        /// <summary>
        /// Gets units for a particular language.
        /// </summary>
        /// <returns>A data table containing all units with translation.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_Units ListUnitsTranslated(int? langId)
        {
            // The empty data set is created first only so its bdb_Units table name can be passed
            // to GetDataSet. The result of that call then replaces it.
            CommonMethods.InitMethod();
            System.Text.StringBuilder stbSQL = new System.Text.StringBuilder();
            SqlParameterCollection spcParameters = new SqlParameterCollection();
            tdsbdb_Units tds = new tdsbdb_Units();

            stbSQL.AppendLine("SELECT\tU.unit_id, ");
            // COALESCE keeps the default description when no description row exists in the
            // language. For example, a unit with default "Meter" and no row for language 2 returns
            // "Meter" when queried in language 2. The alias keeps the column name the typed table
            // expects.
            stbSQL.AppendLine("\t\tCOALESCE(UD.udes_desc, U.unit_DefaultDescription) as unit_DefaultDescription, ");
            stbSQL.AppendLine("        U.unit_isCreated, ");
            stbSQL.AppendLine("        U.unit_isUpdated, ");
            stbSQL.AppendLine("        U.last_sequence, ");
            stbSQL.AppendLine("        U.last_user ");
            stbSQL.AppendLine("FROM\tbdb_Units U ");
            stbSQL.AppendLine("LEFT OUTER JOIN bdb_UnitDesc UD ");
            stbSQL.AppendLine("\t\tON UD.unit_id = U.unit_id ");
            // The language test sits in the ON clause rather than a WHERE clause. That way units
            // without a description in that language still appear, with the default text; moving
            // it to WHERE would drop them.
            stbSQL.AppendLine("\t   AND UD.lang_id = @lang_id@ ");

            // A null langId falls back to the current interface language, so callers can omit the
            // language.
            if (!langId.HasValue)
                spcParameters.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);
            else
                spcParameters.Add("lang_id", langId, DbType.Int32);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Passing the typed table's name makes the rows land in tds.bdb_Units, the table
                // callers read.
                tds = dac.GetDataSet<tdsbdb_Units>(stbSQL.ToString(), spcParameters, tds.bdb_Units.TableName);
            }
        
            return tds; 
        }

        /// <summary>
        /// Gets units of a unit group for the current language.
        /// </summary>
        /// <returns>A data table containing the units of the group with translation.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_Units ListUnitsTranslatedByUnitGroupId(int ugrp_id)
        {
            CommonMethods.InitMethod();
            System.Text.StringBuilder stbSQL = new System.Text.StringBuilder();
            SqlParameterCollection spcParameters = new SqlParameterCollection();
            tdsbdb_Units tds = new tdsbdb_Units();

            stbSQL.AppendLine("SELECT\tU.unit_id, ");
            stbSQL.AppendLine("\t\tCOALESCE(UD.udes_desc, U.unit_DefaultDescription) as unit_DefaultDescription, ");
            stbSQL.AppendLine("        U.unit_isCreated, ");
            stbSQL.AppendLine("        U.unit_isUpdated, ");
            stbSQL.AppendLine("        U.last_sequence, ");
            stbSQL.AppendLine("        U.last_user ");
            stbSQL.AppendLine("FROM\tbdb_Units U ");
            stbSQL.AppendLine("LEFT OUTER JOIN bdb_UnitDesc UD ");
            stbSQL.AppendLine("\t\tON UD.unit_id = U.unit_id ");
            stbSQL.AppendLine("\t   AND UD.lang_id = @lang_id@ ");
            // The inner join limits the result to units linked to the group in
            // bdb_Units_UnitGroups. A unit with no link to the group is left out even if it exists
            // in bdb_Units.
            stbSQL.AppendLine("INNER JOIN bdb_Units_UnitGroups UUG ");
            stbSQL.AppendLine("        ON UUG.unit_id = U.unit_id");
            stbSQL.AppendLine("WHERE UUG.ugrp_id = @ugrp_id@ ");
            // This method has no language argument, so the current interface language is always
            // used.
            spcParameters.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);
            spcParameters.Add("ugrp_id", ugrp_id, DbType.Int32);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                tds = dac.GetDataSet<tdsbdb_Units>(stbSQL.ToString(), spcParameters, tds.bdb_Units.TableName);
            }

            return tds; 
        }

        /// <summary>
        /// Gets a unit for a particular language.
        /// </summary>
        /// <returns>A data table containing the unit with translation.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_Units ListUnitsTranslatedByUnitId(int unit_id, int? langId)
        {
            CommonMethods.InitMethod();
            System.Text.StringBuilder stbSQL = new System.Text.StringBuilder();
            SqlParameterCollection spcParameters = new SqlParameterCollection();
            tdsbdb_Units tds = new tdsbdb_Units();

            stbSQL.AppendLine("SELECT\tU.unit_id, ");
            stbSQL.AppendLine("\t\tCOALESCE(UD.udes_desc, U.unit_DefaultDescription) as unit_DefaultDescription, ");
            stbSQL.AppendLine("        U.unit_isCreated, ");
            stbSQL.AppendLine("        U.unit_isUpdated, ");
            stbSQL.AppendLine("        U.last_sequence, ");
            stbSQL.AppendLine("        U.last_user ");
            stbSQL.AppendLine("FROM\tbdb_Units U ");
            stbSQL.AppendLine("LEFT OUTER JOIN bdb_UnitDesc UD ");
            stbSQL.AppendLine("\t\tON UD.unit_id = U.unit_id ");
            stbSQL.AppendLine("\t   AND UD.lang_id = @lang_id@ ");
            stbSQL.AppendLine("WHERE u.unit_id = @unit_id@ ");
            // Parameter order differs from ListUnitsTranslated, but each parameter is bound by its
            // @name@ placeholder in the SQL.
            spcParameters.Add("unit_id", unit_id, DbType.Int32);
            // The same null fallback as in ListUnitsTranslated applies: omitting langId means the
            // current interface language.
            if (!langId.HasValue)
                spcParameters.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);
            else
                spcParameters.Add("lang_id", langId, DbType.Int32);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                tds = dac.GetDataSet<tdsbdb_Units>(stbSQL.ToString(), spcParameters, tds.bdb_Units.TableName);
            }

            return tds; 
        }
    }
}
