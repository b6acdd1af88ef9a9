using System.Text.RegularExpressions;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.MixtureCalculation.Common.Excel
{
    /// <summary>
    /// Splits an input code into fixed-size groups joined by a separator, with an optional prefix
    /// in front.
    /// </summary>
    public class Inputcode
    {
        #region Properties
        /// <summary>
        ///     Leading character when formatting input code.
        ///     It is put in front of the formatted input code.
        /// </summary>
        private string LeadingCharacter { get; set; }

        /// <summary>
        ///     Number of characters in each group of the new input code.
        ///     After every N'th character the group separator is inserted.
        /// </summary>
        private int NumberGroupSeparator { get; set; }

        /// <summary>
        ///     Group separator inserted between the groups in the new input code.
        ///     Example "-" with two characters per group will result in 42-12-4c.
        /// </summary>
        private string GroupSeparator { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize a new object containing instructions for input code formatting.
        /// </summary>
        /// <param name="leadingCharacter">
        ///     Leading char to be put in front when formatting input code.
        /// </param>
        /// <param name="numberGroupSeparator">
        ///     Number of positions between splits (like every second number).
        /// </param>
        /// <param name="groupSeparator">
        ///     The char used to separate groups.
        /// </param>
        public Inputcode(string leadingCharacter, int numberGroupSeparator, string groupSeparator)
        {
            CommonMethods.InitMethod();
            // A null prefix is treated as no prefix, so Format never prints "null" text.
            if(leadingCharacter == null)
            {
                leadingCharacter = string.Empty;
            }

            // Group size must be at least 1, and the separator must not be null or start with a
            // digit. Otherwise the check throws TechnicalException and no object is created.
            if (numberGroupSeparator <= 0 || groupSeparator == null || Regex.IsMatch(groupSeparator, @"^\d+"))
            {
                throw new TechnicalException(Constants.ErrorMessages.InvalidParametersInInputcodeConstructor);
            }

            LeadingCharacter = leadingCharacter;
            NumberGroupSeparator = numberGroupSeparator;
            GroupSeparator = groupSeparator;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Formats the input code string by the rules defined at the creation of the object.
        /// </summary>
        /// <param name="inputcode">
        /// The input code to format.
        /// </param>
        /// <returns>
        /// A formatted version of the input code.
        /// </returns>
        public string Format(string inputcode)
        {
            CommonMethods.InitMethod();
            // With a group size of 2 the pattern is ".{2}". Every complete pair gets the separator
            // appended.
            var regexString = $".{{{NumberGroupSeparator}}}";
            var group = $"$0{GroupSeparator.Replace("$", "$$")}";
            // For "42124c" with "-" this gives "42-12-4c-". Any leftover characters shorter than a
            // group stay untouched, so "42124" gives "42-12-4".
            var formattedInputcode = Regex.Replace(inputcode, regexString, group);

            var regexEnd = $"{Regex.Escape(GroupSeparator)}$";
            // Strips the trailing separator that a final complete group leaves behind, so
            // "42-12-4c-" becomes "42-12-4c".
            formattedInputcode = Regex.Replace(formattedInputcode, regexEnd, "");
            return $"{LeadingCharacter}{formattedInputcode}";
        }
        #endregion
    }
}
