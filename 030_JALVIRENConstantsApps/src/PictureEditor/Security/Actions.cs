/*
 * One string constant, Run, equal to its member name.
 */
namespace JALVIREN.Constants.Apps.PictureEditor.Security
{
    public class Actions
    {
        public const string Run = "Run";
    }
}
