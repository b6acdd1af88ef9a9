namespace MixLab
{
    partial class frmNewIngredient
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
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblEcIndexNr = new System.Windows.Forms.Label();
            this.txtEcIndexNr = new System.Windows.Forms.MaskedTextBox();
            this.lblCasNr = new System.Windows.Forms.Label();
            this.txtCasNr = new System.Windows.Forms.TextBox();
            this.lblReachRegNr = new System.Windows.Forms.Label();
            this.txtReachRegNr = new System.Windows.Forms.MaskedTextBox();
            this.lblConcentration = new System.Windows.Forms.Label();
            this.txtConcentration = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // labels and inputs, one row each
            System.Windows.Forms.Label[] labels = { this.lblNumber, this.lblName, this.lblEcIndexNr, this.lblCasNr, this.lblReachRegNr, this.lblConcentration };
            System.Windows.Forms.Control[] inputs = { this.txtNumber, this.txtName, this.txtEcIndexNr, this.txtCasNr, this.txtReachRegNr, this.txtConcentration };
            string[] names = { "Number", "Name", "EcIndexNr", "CasNr", "ReachRegNr", "Concentration" };
            string[] texts = { "Number", "Name", "EC Index Nr", "CAS Nr", "REACH Reg Nr", "Conc (%)" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(12, 15 + i * 28);
                labels[i].Name = "lbl" + names[i];
                labels[i].Text = texts[i];
                inputs[i].Location = new System.Drawing.Point(130, 12 + i * 28);
                inputs[i].Name = "txt" + names[i];
                inputs[i].Size = new System.Drawing.Size(250, 20);
                inputs[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(inputs[i]);
            }
            this.txtEcIndexNr.Mask = "000-000-00-&";
            this.txtReachRegNr.Mask = "00-0000000000-00";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(130, 185);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add Ingredient";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(260, 185);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmNewIngredient
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(395, 220);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::MixLab.Properties.Resources.mixlab_logo_CMYK;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewIngredient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Ingredient";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblEcIndexNr;
        private System.Windows.Forms.MaskedTextBox txtEcIndexNr;
        private System.Windows.Forms.Label lblCasNr;
        private System.Windows.Forms.TextBox txtCasNr;
        private System.Windows.Forms.Label lblReachRegNr;
        private System.Windows.Forms.MaskedTextBox txtReachRegNr;
        private System.Windows.Forms.Label lblConcentration;
        private System.Windows.Forms.TextBox txtConcentration;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
    }
}
