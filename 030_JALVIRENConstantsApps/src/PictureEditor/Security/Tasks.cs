/*
 * One task-name string constant, GuiPictures, equal to its member name.
 */
namespace JALVIREN.Constants.Apps.PictureEditor.Security
{
    public class Tasks
    {
        public const string GuiPictures = "GuiPictures";
    }
}
