/*
 * Integer message constants for DataEntry, copied into callers at compile time. The values fall
 * into a lower group from 2001 to 2687 and a higher group from 3847 to 3936, and the file lists
 * them by name rather than by value.
 */
namespace JALVIREN.Constants.Apps.DataEntry.Translations
{
    public class Messages
    {
        public const int ARangeWithInfiniteBoundsMustHaveExactBorders = 3931;

        public const int AUnitIsEnteredButThisPropertyDoesntAllowUnitsRemoveTheUnitFromThePropertyToContinue = 3847;

        public const int DecimalValueIsInvalid = 3913;

        public const int IntegerValueIsInvalid = 3908;

        public const int Product0IsLocked = 2036;

        public const int Product0NotFound = 2001;

        public const int ProductNumbersDontMatch = 2035;

        public const int PropertyDoesntExistAnymore = 2687;

        public const int PropertyNotFound = 2037;

        public const int TheEnteredDateIsOutOfBounds = 3935;

        public const int TheEnteredSentenceDoesNotBelongToTheRequiredSentenceGroup = 3934;

        public const int TheEnteredUnitDoesNotBelongToTheUnitGroup = 3936;

        /// <summary>
        /// The two InvalidFormat messages are 3933 (data type) and 3932 (property requirements),
        /// adjacent values that differ only in the last word of their names.
        /// </summary>
        public const int TheEnteredValueIsInAnInvalidFormatItConflictsWithTheDataTypeRequirements = 3933;

        public const int TheEnteredValueIsInAnInvalidFormatItConflictsWithThePropertyRequirements = 3932;

        public const int TheLowerLimitMustBeSmallerThanTheUpperLimit = 2169;

        public const int UnitDoesntExist = 2056;
    }
}
