using System.Text;

namespace JALVIREN.Common.SQLCLR
{
    /// <summary>
    /// Functions shared by the application and the database side (SQL CLR).
    /// </summary>
    public class CommonFunctions
    {
        /// <summary>
        /// Makes the search form of a name, as stored in name_SearchName: letters and digits only,
        /// upper case. "Acetic acid 99%" becomes "ACETICACID99". Null stays null.
        /// </summary>
        public static string GenerateSearchName(string name)
        {
            if (name == null)
                return null;
            StringBuilder result = new StringBuilder(name.Length);
            foreach (char c in name)
            {
                if (char.IsLetterOrDigit(c))
                    result.Append(char.ToUpperInvariant(c));
            }
            return result.ToString();
        }

        /// <summary>
        /// A CAS registry number: 2 to 7 digits, 2 digits and a check digit (NNNNNNN-NN-N). The check
        /// digit is the sum of the other digits, weighted 1, 2, 3... from the right, modulo 10.
        /// </summary>
        public static bool IsValidCasNr(string casNr)
        {
            if (casNr == null || !System.Text.RegularExpressions.Regex.IsMatch(casNr.Trim(), @"^\d{2,7}-\d{2}-\d$"))
                return false;
            string digits = casNr.Trim().Replace("-", "");
            int sum = 0;
            for (int i = 1; i < digits.Length; i++)
                sum += i * (digits[digits.Length - 1 - i] - '0');
            return sum % 10 == digits[digits.Length - 1] - '0';
        }

        /// <summary>
        /// An EC index number (Annex VI, ABC-RST-VW-Y): the check digit Y is the sum of the eight
        /// digits weighted 1 to 8 from the left, modulo 11, where 10 is written X.
        /// </summary>
        public static bool IsValidECIndexNr(string indexNr)
        {
            if (indexNr == null || !System.Text.RegularExpressions.Regex.IsMatch(indexNr.Trim(), @"^\d{3}-\d{3}-\d{2}-[\dXx]$"))
                return false;
            string digits = indexNr.Trim().Replace("-", "");
            int sum = 0;
            for (int i = 0; i < 8; i++)
                sum += (i + 1) * (digits[i] - '0');
            int check = sum % 11;
            char last = char.ToUpperInvariant(digits[8]);
            return check == 10 ? last == 'X' : last == (char)('0' + check);
        }
    }
}
