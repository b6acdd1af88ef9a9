/*
 * Task-name strings, each equal to its member name; the two suffixed tasks extend the
 * GuiProductFileUpdate prefix.
 */
namespace JALVIREN.Constants.Apps.ProductFileUpdate.Security
{
    public class Tasks
    {
        public const string GuiProductFileUpdate = "GuiProductFileUpdate";
        public const string GuiProductFileUpdate_Product = "GuiProductFileUpdate_Product";
        public const string GuiProductFileUpdate_VirtualLinks = "GuiProductFileUpdate_VirtualLinks";
    }
}
