using System.Drawing;

namespace JALVIREN.Framework.UI.LayoutManager
{
    /// <summary>
    /// Holds a form background colour; the helpers shown read their colours from JALVIRENStyle.Colors
    /// rather than from this class.
    /// </summary>
    internal class Theme
    {
        #region Private Variables

        private Color m_FormBackGroundColor;

        #endregion

        #region Properties

        /// <summary>
        ///     Gets or sets the background color for form.
        /// </summary>
        public Color FormBackGroundColor
        {
            get { return m_FormBackGroundColor; }
            set { m_FormBackGroundColor = value; }
        }

        #endregion
    }
}
