/*
 * Declares the internal Labels enumeration, which assigns an explicit, non-sequential integer to
 * each of eight action names such as Add and Exit.
 */
namespace JALVIREN.Framework.UI.LayoutManager
{
    internal class Globals
    {
        #region Enumerations

        internal enum Labels
        {
            Add = 135,
            Remove = 2182,
            Search = 139,
            Refresh = 2242,
            Save = 41,
            Delete = 211,
            Print = 42,
            Exit = 2278
        }

        #endregion
    }
}
