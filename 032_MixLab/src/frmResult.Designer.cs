namespace MixLab
{
    partial class frmResult
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wbResult = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbResult
            // 
            this.wbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbResult.Name = "wbResult";
            this.wbResult.TabIndex = 0;
            // 
            // frmResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.wbResult);
            this.Icon = global::MixLab.Properties.Resources.mixlab_logo_CMYK;
            this.Name = "frmResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Result";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wbResult;
    }
}
