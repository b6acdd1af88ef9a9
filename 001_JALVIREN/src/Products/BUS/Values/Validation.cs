/*
 * Checks user-entered values against regular expressions stored in the database and, for numeric
 * ranges, that the lower bound is not above the upper one. The two
 * ValidateNumericRangeForDataEntry overloads take a data-entry row, reject a missing value and
 * pass the text on to ValidateNumericRangeWithRegularExpression. That method first calls
 * ValidateWithRegularExpressions and then parses the bounds, using
 * GetDecimalFromScientificNotation for exponent forms. Failures are reported as BusinessException
 * with code 3924, 3925 or 2169.
 */
using System;
using JALVIREN.Products.DataSets.Properties;
using System.Globalization;
using System.Text.RegularExpressions;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Common;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.BUS.Values
{
    public class Validation
    {
        /// <summary>
        /// Works on the val_text column; a null value there raises 3924 before any regular
        /// expression is looked up.
        /// </summary>
        public void ValidateNumericRangeForDataEntry(tdsDataEntry.bdb_ValuesRow valueRow)
        {
            CommonMethods.InitMethod();
            if (valueRow.Isval_textNull())
            {
                throw new BusinessException(3924, "An attempt was made to pass an empty value", ExceptionSeverity.WarningUserNotified, "#An attempt was made to pass an empty value#");
            }
            ValidateNumericRangeWithRegularExpression(valueRow.val_text, valueRow.prop_id, valueRow.col_id);
        }


        /// <summary>
        /// Validates DisplayValue, but first copies it into val_text, so the row's val_text is
        /// overwritten even when the validation then throws.
        /// </summary>
        public void ValidateNumericRangeForDataEntry(tdsDataEntryExtended.bdb_ValuesRow valueRow)
        {
            CommonMethods.InitMethod();
            if (valueRow.IsDisplayValueNull())
            {
                throw new BusinessException(3924, "An attempt was made to pass an empty value", ExceptionSeverity.WarningUserNotified, "#An attempt was made to pass an empty value#");
            }
            valueRow.val_text = valueRow.DisplayValue;
            ValidateNumericRangeWithRegularExpression(valueRow.val_text, valueRow.prop_id, valueRow.col_id);
        }


        public void ValidateNumericRangeWithRegularExpression(string value, int prop_id, int col_id)
        {
            // The MethodInfo returned by InitMethod is kept for the trace lines written while the
            // bounds are parsed.
            MethodInfo mi = CommonMethods.InitMethod();
            if (!ValidateWithRegularExpressions(ValueTypes.Numeric, value, prop_id, col_id))
            {
                throw new BusinessException(3925, "An attempt was made to pass a value with an invalid format.", ExceptionSeverity.WarningUserNotified, "#An attempt was made to pass a value with an invalid format.#");
            }

            // Only a value containing ';' is treated as a range and goes on to the bound
            // comparison; other values end here once the format check has passed.
            if (value.Contains(";"))
            {
                //formelle regexpr holen
                tdsbdb_RegularExpressions regExTds = bdb_RegularExpressions.ListRegularExpressionsByDataType((short)ValueTypes.Numeric);
                if (regExTds.bdb_RegularExpressions.Count > 0)
                {
                    //check ist min groesser als max
                    Regex REX = new Regex(regExTds.bdb_RegularExpressions[0].re_Expression);
                    Match M = REX.Match(value);
                    string minHigh = M.Groups["Minimum"].Value;
                    string maxHigh = M.Groups["Maximum"].Value;

                    // A bound of '*' stands for an open end. If either side is '*', no comparison
                    // is made; for example, '*;5' passes.
                    if ((minHigh != "*") && (maxHigh != "*"))
                    {
                        // Both ',' and '.' are mapped to the installed UI culture's decimal
                        // separator so that either form parses. With ',' as the separator, '1.5'
                        // becomes '1,5' and parses as 1.5.
                        minHigh = minHigh.Replace(",", CultureInfo.InstalledUICulture.NumberFormat.NumberDecimalSeparator);
                        minHigh = minHigh.Replace(".", CultureInfo.InstalledUICulture.NumberFormat.NumberDecimalSeparator);
                        maxHigh = maxHigh.Replace(",", CultureInfo.InstalledUICulture.NumberFormat.NumberDecimalSeparator);
                        maxHigh = maxHigh.Replace(".", CultureInfo.InstalledUICulture.NumberFormat.NumberDecimalSeparator);

                        Tracing.WriteLine(mi, "Used 'InstalledUICulture' for decimal parsing: " + CultureInfo.InstalledUICulture.Name, TraceLevel.Info);
                        Tracing.WriteLine(mi, "Used 'NumberDecimalSeparator' of the 'InstalledUIClture': " + CultureInfo.InstalledUICulture.NumberFormat.NumberDecimalSeparator, TraceLevel.Info);

                        decimal minH;
                        decimal maxH;

                        // When the value has no 'E' at all, both bounds go straight to
                        // decimal.Parse. Otherwise each bound is checked on its own; for example,
                        // '1E2;500' parses the lower bound through
                        // GetDecimalFromScientificNotation as 100 and the upper bound directly.
                        if (!value.Contains("E"))
                        {
                            minH = decimal.Parse(minHigh, NumberStyles.Float, CultureInfo.InstalledUICulture);
                            maxH = decimal.Parse(maxHigh, NumberStyles.Float, CultureInfo.InstalledUICulture);

                        }
                        else
                        {
                            if (minHigh.Contains("E"))
                            {
                                minH = GetDecimalFromScientificNotation(minHigh);

                            }
                            else
                            {
                                minH = decimal.Parse(minHigh, NumberStyles.Float, CultureInfo.InstalledUICulture);
                            }
                            if (maxHigh.Contains("E"))
                            {
                                maxH = GetDecimalFromScientificNotation(maxHigh);
                            }
                            else
                            {
                                maxH = decimal.Parse(maxHigh, NumberStyles.Float, CultureInfo.InstalledUICulture);
                            }
                        }
                        // Equal bounds pass. Only a lower bound strictly above the upper one, such
                        // as 10 and 5, raises 2169.
                        if (minH > maxH)
                        {
                            throw new BusinessException(2169, "The lower limit must be smaller than the upper limit", ExceptionSeverity.WarningUserNotified, "The lower limit must be smaller than the upper limit#");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validation with regular expressions of the chkModel or the column
        /// </summary>
        public bool ValidateWithRegularExpressions(ValueTypes dataType, string value, int prop_id, int col_number)
        {
            CommonMethods.InitMethod();
            // A null value is accepted without any database lookup.
            if (value == null)
            {
                return true;
            }
            string formalRegEx;
            string matrixRegEx;
            //formelle regexpr holen
            tdsbdb_RegularExpressions regExTds = bdb_RegularExpressions.ListRegularExpressionsByDataType((int)dataType);
            if (regExTds.bdb_RegularExpressions.Count > 0)
            {
                formalRegEx = regExTds.bdb_RegularExpressions[0].re_Expression;
            }
            else
            {
                formalRegEx = null;
            }

            tdsbdb_RegularExpressions matrixRegExTds = bdb_RegularExpressions.ListRegularExpressionsByPropertyAndColumnNumber(prop_id, col_number);
            if (matrixRegExTds.bdb_RegularExpressions.Count > 0)
            {
                matrixRegEx = matrixRegExTds.bdb_RegularExpressions[0].re_Expression;
            }
            else
            {
                matrixRegEx = null;
            }

            // Every pattern that is present must match. Regex.IsMatch succeeds on a match anywhere
            // in the text, so a pattern without ^ and $ anchors accepts a value that merely
            // contains a valid part.
            if (formalRegEx != null)
            {
                Regex regEx = new Regex(formalRegEx);
                if (!regEx.IsMatch(value))
                {
                    return false;
                }
            }
            if (matrixRegEx != null)
            {
                Regex regEx2 = new Regex(matrixRegEx);
                if (!regEx2.IsMatch(value))
                {
                    return false;
                }
            }
            return true;
        }



        /// <summary>
        /// Splits the text at the first 'E' into mantissa and exponent, then scales by repeated
        /// multiplication or division by 10. For example, '2.5E3' gives 2.5 × 10 × 10 × 10 = 2500,
        /// and '5E-2' gives 0.05. The mantissa is parsed with the installed UI culture, matching
        /// the separator replacement done by the caller, while the exponent is read with int.Parse.
        /// An exponent of 0 leaves the mantissa unchanged.
        /// </summary>
        private decimal GetDecimalFromScientificNotation(string scientific)
        {
            CommonMethods.InitMethod();
            string value = scientific.Substring(0, scientific.IndexOf("E"));
            string exp = scientific.Substring(scientific.IndexOf("E") + 1);
            decimal decValue = decimal.Parse(value, NumberStyles.Float, CultureInfo.InstalledUICulture);
            int expVal = int.Parse(exp);
            if (expVal > 0)
            {
                for (int i = 0; i < expVal; i++)
                {
                    decValue = decValue * 10;
                }
            }
            else
            {
                for (int i = 0; i < -expVal; i++)
                {
                    decValue = decValue / 10;
                }
            }
            return decValue;
        }
    }
}
