/*
 * Integer message constants for JobServer, all between 5402 and 5605.
 */
namespace JALVIREN.Constants.Apps.JobServer.Translations
{
    public class Messages
    {
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit.
        /// </summary>
        public const int _0Request12products = 5488;

        public const int Dear0 = 5402;

        public const int ExecutionOfTheStepIsCancelled = 5493;

        public const int ProductFile0CopiedTo1 = 5491;

        public const int See0ForMoreInformation = 5486;

        public const int SkipStep = 5492;

        public const int TheControlOfProductFile0Failed = 5605;

        public const int TheReleaseOfProduct0Failed = 5487;

    }
}
