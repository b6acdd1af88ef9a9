/*
 * Two integer message constants for KosmosMenu, copied into callers at compile time.
 */
namespace JALVIREN.Constants.Apps.KosmosMenu.Translations
{
    public class Messages
    {
        public const int PleaseSelectAReport = 2350;

        public const int UnableToLaunchRequestedApplication = 4040;
    }
}
