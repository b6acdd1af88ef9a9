/*
 * Gives the seven match-condition labels integer ids 100 to 106, one each; declaration order
 * differs from numeric order.
 */
namespace JALVIREN.Constants.Apps.ProductSelection.Translations
{
    public class Labels
    {
        public const int Contains = 106;

        public const int Equals = 100;

        public const int IsGreaterThan = 103;

        public const int IsGreaterThanOrEqualTo = 104;

        public const int IsSmallerThan = 101;

        public const int IsSmallerThanOrEqualTo = 102;

        public const int StartsWith = 105;
    }
}
