/*
 * Fills a new report data set per test through ReportDataLoader from the seeded action log and
 * report rows, then checks the filled tables; no loader or data set is shared between tests.
 */
using System;
using System.Linq;
using JALVIREN.Framework.Common;
using JALVIREN.Reporting.DAL;
using JALVIREN.Reporting.DataSets;
using Xunit;

namespace JALVIREN.Tests.DAL
{
    /// <summary>
    /// 004 ReportDataLoader on the seed rows of database/040_products.sql and 045_reports.sql, through
    /// the SQLite stand-in for SQL Server.
    /// </summary>
    public class ReportDataLoaderTests
    {
        [Fact]
        public void ProductActionLogOfAProductWithDepartmentsAndActions()
        {
            tdsReportData data = new tdsReportData();
            new ReportDataLoader().FillProductActionLogWithDescriptions(1001, data);

            // Sorted by status date because fill order is not asserted; log[1] is then the later
            // entry.
            var log = data.bdb_ProductActionLog.OrderBy(l => l.pal_StatusDate).ToList();
            Assert.Equal(new[] { 1001, 1001 }, log.Select(l => l.prod_bignr));
            Assert.Equal(new[] { "Product data", "Regulatory affairs" }, log.Select(l => l.department));
            Assert.Equal(new[] { "Product created", "Safety data sheet revised" }, log.Select(l => l.productAction));
            Assert.Equal("asmith", log[1].pal_UserName);
        }

        [Fact]
        public void ProductActionLogSinceADate()
        {
            tdsReportData data = new tdsReportData();
            // Only the entry dated after the cutoff is loaded; the earlier entry of 1001 is
            // dropped.
            new ReportDataLoader().FillProductActionLogWithDescriptionsSince(1001, data, new DateTime(2020, 1, 1));

            var entry = Assert.Single(data.bdb_ProductActionLog);
            Assert.Equal(new DateTime(2021, 5, 4, 14, 0, 0), entry.pal_StatusDate);
        }

        [Fact]
        public void ReportHeaderHoldsTheProductNumberFieldWithItsValue()
        {
            InterfaceBlock.Current.LanguageID = 2;
            // Interface language 2 is set first; the asserted names are the English ones of report
            // 1 for product 1001.
            tdsReportData data = new ReportDataLoader().LoadReportDataByJALVIRENNr(1001, 1, 2);

            // Report 1 (045_reports.sql): the product number field, then the state of matter of 1001.
            Assert.Equal(new[] { "Product number=1001", "State of matter=liquid" },
                data.tblReportValues1.OrderBy(v => v["NameOrder"]).Select(v => v["Name"] + "=" + v["Value"]));
        }
    }
}
