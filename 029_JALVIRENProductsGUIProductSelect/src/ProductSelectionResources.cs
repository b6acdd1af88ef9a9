using System.Drawing;

namespace JALVIREN.Products.GUI.ProductSelection
{
    /// <summary>
    /// Images of the product selection forms.
    /// </summary>
    internal static class ProductSelectionResources
    {
        /// <summary>
        /// The picture frmBusy shows while a search runs: a ring of eight dots fading clockwise,
        /// sized for its 36x36 picture box. A new bitmap on every call, as resource getters give.
        /// </summary>
        internal static Bitmap BusyPicture
        {
            get
            {
                Bitmap bitmap = new Bitmap(36, 36);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.Clear(Color.Transparent);
                    for (int i = 0; i < 8; i++)
                    {
                        double angle = i * System.Math.PI / 4;
                        int shade = 40 + i * 25;
                        using (Brush brush = new SolidBrush(Color.FromArgb(shade, shade, shade)))
                        {
                            g.FillEllipse(brush, (float)(15 + 12 * System.Math.Cos(angle)), (float)(15 + 12 * System.Math.Sin(angle)), 6, 6);
                        }
                    }
                }
                return bitmap;
            }
        }
    }
}
