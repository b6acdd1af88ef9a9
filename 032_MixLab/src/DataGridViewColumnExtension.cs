using System.Windows.Forms;

namespace MixLab
{
    /// <summary>
    /// Static class of Extensions.
    /// </summary>
    public static class DataGridViewColumnExtension
    {
        /// <summary>
        /// Safe DataGridViewColumn size change. Not changes width and doesn't throw exception if error.
        /// </summary>
        /// <param name="column">The DataGridView column object.</param>
        /// <param name="width">The column width.</param>
        public static void TrySetWidth(this DataGridViewColumn column, int width)
        {
            // Every exception is swallowed, so callers get no signal when the width was not
            // applied and the column keeps its previous width.
            try
            {
                // A value below the column's MinimumWidth or above the control's upper limit makes
                // this setter throw.
                column.Width = width;
            }
            catch
            {
            }
        }
    }
}
