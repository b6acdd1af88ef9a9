namespace MixLab
{
    partial class frmReleaseNotes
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
            this.wbReleaseNotes = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbReleaseNotes
            // 
            this.wbReleaseNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbReleaseNotes.Name = "wbReleaseNotes";
            this.wbReleaseNotes.TabIndex = 0;
            // 
            // frmReleaseNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.wbReleaseNotes);
            this.Icon = global::MixLab.Properties.Resources.mixlab_logo_CMYK;
            this.Name = "frmReleaseNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Release Notes";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wbReleaseNotes;
    }
}
