using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;
using JALVIREN.Products.GUI.ProductSelectionBar;
using JALVIREN.Products.Logging;

namespace MixLab
{
    partial class frmMain
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.DataGridView dgvIngredientInfo;
    }
}
