/*
 * Holds fixed error message texts, such as the one Inputcode's constructor throws when its
 * separator arguments are rejected.
 */
namespace JALVIREN.MixtureCalculation.Common.Excel
{
    public class Constants
    {
        public class ErrorMessages
        {
            public const string InvalidParametersInInputcodeConstructor =
                "Invalid parameters: numberGroupSeparator or groupSeparator";

            public const string AtpVersionNotFound = "ATP Version not found";
        }
    }
}
