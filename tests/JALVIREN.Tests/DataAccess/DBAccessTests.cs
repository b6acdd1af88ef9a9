/*
 * Opens DBAccess connections to the logical database MainDB, by factory with or without a name or
 * by constructor, calls Connect before each query and disposes the connection through using.
 * Queries mark parameters as @name@ in the SQL text and add them to a SqlParameterCollection under
 * the bare name. GetDataSet fills and returns the typed set, GetScalarInteger returns a single
 * count, and an unknown database name is refused at creation.
 */
using System;
using System.Data;
using System.Linq;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;
using Xunit;

namespace JALVIREN.Tests.DataAccess
{
    /// <summary>
    /// DBAccessFactory and DBAccess against the configured default database (App.config: MainDB, the
    /// SQLite stand-in for SQL Server, created from database/*.sql).
    /// </summary>
    public class DBAccessTests
    {
        // The statement of 004 bdb_Units.ListUnitsTranslated.
        private const string ListUnitsTranslated =
            "SELECT\tU.unit_id, \n\t\tCOALESCE(UD.udes_desc, U.unit_DefaultDescription) as unit_DefaultDescription, \n" +
            "        U.unit_isCreated, \n        U.unit_isUpdated, \n        U.last_sequence, \n        U.last_user \n" +
            "FROM\tbdb_Units U \nLEFT OUTER JOIN bdb_UnitDesc UD \n\t\tON UD.unit_id = U.unit_id \n\t   AND UD.lang_id = @lang_id@ \n";

        [Fact]
        public void GetDataSetFillsTypedDataSetWithParameter()
        {
            SqlParameterCollection parameters = new SqlParameterCollection();
            // The bare name lang_id binds to the @lang_id@ marker in the statement above.
            parameters.Add("lang_id", 2, DbType.Int32);
            tdsbdb_Units tds = new tdsbdb_Units();
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The returned set replaces tds; the table name tells which table of the typed set
                // receives the rows.
                tds = dac.GetDataSet<tdsbdb_Units>(ListUnitsTranslated, parameters, tds.bdb_Units.TableName);
            }

            var units = tds.bdb_Units.OrderBy(u => u.unit_id).ToList();
            Assert.Equal(new[] { 1, 2, 3, 4 }, units.Select(u => u.unit_id));
            // COALESCE returns the language-2 description where one exists and the default
            // description otherwise, which yields these four names.
            Assert.Equal(new[] { "Kilogramm", "Gramm", "Liter", "Percent" }, units.Select(u => u.unit_DefaultDescription));
            // A unit never updated has unit_isUpdated null, checked through Isunit_isUpdatedNull
            // because reading the typed property on DBNull throws.
            Assert.True(units[0].Isunit_isUpdatedNull());
            Assert.Equal(new DateTime(2020, 3, 2, 10, 30, 0), units[1].unit_isUpdated);
        }

        [Fact]
        public void GetDataSetStopsAtMaxRecords()
        {
            tdsbdb_Units tds = new tdsbdb_Units();
            using (DBAccess dac = DBAccessFactory.CreateDac("MainDB"))
            {
                dac.Connect();
                // The limit 2 keeps the first two rows of the descending result, units 4 and 3,
                // not the two lowest ids.
                tds = dac.GetDataSet<tdsbdb_Units>("SELECT [unit_id], [unit_DefaultDescription] FROM [bdb_Units] ORDER BY [unit_id] DESC", tds.bdb_Units.TableName, 2);
            }

            Assert.Equal(new[] { 4, 3 }, tds.bdb_Units.Select(u => u.unit_id));
        }

        [Fact]
        public void GetScalarIntegerCounts()
        {
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("unit_id", 1, DbType.Int32, ParameterDirection.Input);
            int count;
            using (DBAccess dac = new DBAccess("MainDB"))
            {
                dac.Connect();
                // Counts the descriptions of unit 1; two seed rows match.
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_UnitDesc WHERE   [unit_id] = @unit_id@ ", parameters);
            }

            Assert.Equal(2, count);
        }

        [Fact]
        public void UnknownLogicalDatabaseIsRefused()
        {
            // Both ways of creating a connection check the name at once, before any Connect.
            Assert.Throws<TechnicalException>(() => DBAccessFactory.CreateDac("NoSuchDB"));
            Assert.Throws<TechnicalException>(() => new DBAccess("NoSuchDB"));
        }
    }
}
