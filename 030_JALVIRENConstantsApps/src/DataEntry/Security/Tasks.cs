/*
 * One string constant whose value equals its member name, GuiDataEntry.
 */
namespace JALVIREN.Constants.Apps.DataEntry.Security
{
    public class Tasks
    {
         public const string GuiDataEntry = "GuiDataEntry";
    }
}
