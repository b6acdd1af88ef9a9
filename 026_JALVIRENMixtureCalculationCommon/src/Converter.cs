/*
 * Parses entered text to a nullable decimal, returning null instead of throwing when parsing
 * fails.
 */
namespace JALVIREN.MixtureCalculation.Common
{
    using System;

    using Framework.Common;

    public static class Converter
    {
        public static decimal? ConvertToDecimal(string value)
        {
            CommonMethods.InitMethod();

            decimal converted;

            // Float accepts a sign, a decimal point and an exponent but no group separators, all
            // in the current culture. In de-DE "1,5" gives 1.5. Null input yields null.
            bool success =
                Decimal.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture,
                                 out converted);

            if (success)
            {
                return converted;
            }

            return null;
        }
    }
}
