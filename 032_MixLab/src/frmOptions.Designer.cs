namespace MixLab
{
    partial class frmOptions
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
            this.lblAtp = new System.Windows.Forms.Label();
            this.cbAtp = new System.Windows.Forms.ComboBox();
            this.lblRuleset = new System.Windows.Forms.Label();
            this.cbRuleset = new System.Windows.Forms.ComboBox();
            this.lblDescriptionVersion = new System.Windows.Forms.Label();
            this.cbDescriptionVersion = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // labels and combo boxes, one row each
            System.Windows.Forms.Label[] labels = { this.lblAtp, this.lblRuleset, this.lblDescriptionVersion, this.lblLanguage };
            System.Windows.Forms.ComboBox[] combos = { this.cbAtp, this.cbRuleset, this.cbDescriptionVersion, this.cbLanguage };
            string[] names = { "Atp", "Ruleset", "DescriptionVersion", "Language" };
            string[] texts = { "Calculation ATP", "Ruleset", "Descriptions ATP", "Language" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(12, 15 + i * 30);
                labels[i].Name = "lbl" + names[i];
                labels[i].Text = texts[i];
                combos[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                combos[i].Location = new System.Drawing.Point(140, 12 + i * 30);
                combos[i].Name = "cb" + names[i];
                combos[i].Size = new System.Drawing.Size(200, 21);
                combos[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(combos[i]);
            }
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(140, 135);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(245, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(355, 170);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::MixLab.Properties.Resources.mixlab_logo_CMYK;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAtp;
        private System.Windows.Forms.ComboBox cbAtp;
        private System.Windows.Forms.Label lblRuleset;
        private System.Windows.Forms.ComboBox cbRuleset;
        private System.Windows.Forms.Label lblDescriptionVersion;
        private System.Windows.Forms.ComboBox cbDescriptionVersion;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
