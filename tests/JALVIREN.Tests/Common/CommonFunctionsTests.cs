/*
 * Checks the common helpers: CAS and EC index number check digits, filling numbered sentence
 * placeholders from a delimited value list, and date formatting under the current culture.
 */
using System;
using System.Globalization;
using System.Threading;
using JALVIREN.Common;
using JALVIREN.Common.SQLCLR;
using Xunit;

namespace JALVIREN.Tests.Common
{
    public class CommonFunctionsTests
    {
        [Theory]
        [InlineData("7732-18-5", true)]   // water
        [InlineData("64-17-5", true)]     // ethanol
        [InlineData("7732-18-4", false)]  // wrong check digit
        [InlineData("7732185", false)]    // no dashes
        [InlineData("7732-18-55", false)]
        public void CasNumberCheckDigit(string casNr, bool valid)
        {
            // Worked example for 7732-18-5: the digits before the check digit, weighted 1, 2, 3…
            // from the right, give 8·1+1·2+2·3+3·4+7·5+7·6 = 105, and 105 mod 10 = 5.
            Assert.Equal(valid, CommonFunctions.IsValidCasNr(casNr));
        }

        [Theory]
        [InlineData("605-001-00-5", true)]  // formaldehyde
        [InlineData("603-001-00-X", true)]  // methanol, check digit 10
        [InlineData("601-020-00-8", true)]  // benzene
        [InlineData("605-001-00-4", false)]
        [InlineData("603-001-00-0", false)]
        [InlineData("605-001-005", false)]
        public void ECIndexNumberCheckDigit(string indexNr, bool valid)
        {
            Assert.Equal(valid, CommonFunctions.IsValidECIndexNr(indexNr));
        }

        [Fact]
        public void SentenceValuesKeepTheirPlaceWhenOneIsEmpty()
        {
            // The value list splits on <##> into "5", "" and "25", so %^2 becomes empty while %^3
            // still takes the third value.
            Assert.Equal("Store between 5 and 25", GlobalFunctions.FormatSentenceWithReplacement("Store between %^1%^2 and %^3", "5<##><##>25"));
        }

        [Fact]
        public void DateFollowsACultureThatWritesDatesWithDashes()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The culture is restored in finally, so later tests on this thread do not format
            // dates as nl-NL.
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
                Assert.Equal("13-12-2026", GlobalFunctions.FormatDate(new DateTime(2026, 12, 13, 22, 5, 9), true));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
