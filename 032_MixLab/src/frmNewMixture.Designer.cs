namespace MixLab
{
    partial class frmNewMixture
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewMixture));
            this.cbUsage = new System.Windows.Forms.ComboBox();
            this.txtPh = new System.Windows.Forms.TextBox();
            this.lblMixturePh = new System.Windows.Forms.Label();
            this.lblPhysicalStateDuringUse = new System.Windows.Forms.Label();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlWhite = new System.Windows.Forms.Panel();
            this.gbAcidAlkalineReserve = new System.Windows.Forms.GroupBox();
            this.rbAcidAlkalineReserveNoTestResults = new System.Windows.Forms.RadioButton();
            this.rbAcidAlkalineReserveCorrosive = new System.Windows.Forms.RadioButton();
            this.rbAcidAlkalineReserveNotCorrosive = new System.Windows.Forms.RadioButton();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pnlWhite.SuspendLayout();
            this.gbAcidAlkalineReserve.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbUsage
            // 
            this.cbUsage.BackColor = System.Drawing.Color.White;
            this.cbUsage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsage.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.cbUsage.FormattingEnabled = true;
            this.cbUsage.Location = new System.Drawing.Point(20, 63);
            this.cbUsage.Margin = new System.Windows.Forms.Padding(4);
            this.cbUsage.Name = "cbUsage";
            this.cbUsage.Size = new System.Drawing.Size(168, 24);
            this.cbUsage.TabIndex = 17;
            // 
            // txtPh
            // 
            this.txtPh.BackColor = System.Drawing.Color.White;
            this.txtPh.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.txtPh.Location = new System.Drawing.Point(56, 15);
            this.txtPh.Margin = new System.Windows.Forms.Padding(4);
            this.txtPh.Name = "txtPh";
            this.txtPh.Size = new System.Drawing.Size(132, 22);
            this.txtPh.TabIndex = 16;
            // 
            // lblMixturePh
            // 
            this.lblMixturePh.AutoSize = true;
            this.lblMixturePh.BackColor = System.Drawing.Color.White;
            this.lblMixturePh.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lblMixturePh.Location = new System.Drawing.Point(16, 18);
            this.lblMixturePh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMixturePh.Name = "lblMixturePh";
            this.lblMixturePh.Size = new System.Drawing.Size(26, 17);
            this.lblMixturePh.TabIndex = 15;
            this.lblMixturePh.Text = "pH";
            // 
            // lblPhysicalStateDuringUse
            // 
            this.lblPhysicalStateDuringUse.AutoSize = true;
            this.lblPhysicalStateDuringUse.BackColor = System.Drawing.Color.White;
            this.lblPhysicalStateDuringUse.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lblPhysicalStateDuringUse.Location = new System.Drawing.Point(16, 43);
            this.lblPhysicalStateDuringUse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhysicalStateDuringUse.Name = "lblPhysicalStateDuringUse";
            this.lblPhysicalStateDuringUse.Size = new System.Drawing.Size(166, 17);
            this.lblPhysicalStateDuringUse.TabIndex = 18;
            this.lblPhysicalStateDuringUse.Text = "Physical state during use";
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCreate.BackColor = System.Drawing.Color.White;
            this.btnCreate.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.btnCreate.Location = new System.Drawing.Point(341, 226);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 28);
            this.btnCreate.TabIndex = 19;
            this.btnCreate.Text = "Create";
            this.btnCreate.UseVisualStyleBackColor = false;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.btnCancel.Location = new System.Drawing.Point(452, 226);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbStatus
            // 
            this.cbStatus.BackColor = System.Drawing.Color.White;
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Enabled = false;
            this.cbStatus.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Location = new System.Drawing.Point(391, 7);
            this.cbStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(160, 24);
            this.cbStatus.TabIndex = 26;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lblStatus.Location = new System.Drawing.Point(333, 11);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(48, 17);
            this.lblStatus.TabIndex = 25;
            this.lblStatus.Text = "Status";
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.White;
            this.txtNumber.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.txtNumber.Location = new System.Drawing.Point(108, 7);
            this.txtNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(132, 22);
            this.txtNumber.TabIndex = 24;
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.txtName.Location = new System.Drawing.Point(75, 229);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(257, 22);
            this.txtName.TabIndex = 23;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.BackColor = System.Drawing.Color.White;
            this.lblNumber.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lblNumber.Location = new System.Drawing.Point(16, 11);
            this.lblNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(58, 17);
            this.lblNumber.TabIndex = 22;
            this.lblNumber.Text = "Number";
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lblName.Location = new System.Drawing.Point(16, 231);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(45, 17);
            this.lblName.TabIndex = 21;
            this.lblName.Text = "Name";
            // 
            // pnlWhite
            // 
            this.pnlWhite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWhite.BackColor = System.Drawing.Color.White;
            this.pnlWhite.Controls.Add(this.gbAcidAlkalineReserve);
            this.pnlWhite.Controls.Add(this.lblPhysicalStateDuringUse);
            this.pnlWhite.Controls.Add(this.lblMixturePh);
            this.pnlWhite.Controls.Add(this.txtPh);
            this.pnlWhite.Controls.Add(this.cbUsage);
            this.pnlWhite.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.pnlWhite.Location = new System.Drawing.Point(0, 71);
            this.pnlWhite.Margin = new System.Windows.Forms.Padding(4);
            this.pnlWhite.Name = "pnlWhite";
            this.pnlWhite.Size = new System.Drawing.Size(568, 148);
            this.pnlWhite.TabIndex = 27;
            // 
            // gbAcidAlkalineReserve
            // 
            this.gbAcidAlkalineReserve.BackColor = System.Drawing.Color.White;
            this.gbAcidAlkalineReserve.Controls.Add(this.rbAcidAlkalineReserveNoTestResults);
            this.gbAcidAlkalineReserve.Controls.Add(this.rbAcidAlkalineReserveCorrosive);
            this.gbAcidAlkalineReserve.Controls.Add(this.rbAcidAlkalineReserveNotCorrosive);
            this.gbAcidAlkalineReserve.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.gbAcidAlkalineReserve.Location = new System.Drawing.Point(341, 5);
            this.gbAcidAlkalineReserve.Margin = new System.Windows.Forms.Padding(4);
            this.gbAcidAlkalineReserve.Name = "gbAcidAlkalineReserve";
            this.gbAcidAlkalineReserve.Padding = new System.Windows.Forms.Padding(4);
            this.gbAcidAlkalineReserve.Size = new System.Drawing.Size(223, 123);
            this.gbAcidAlkalineReserve.TabIndex = 23;
            this.gbAcidAlkalineReserve.TabStop = false;
            this.gbAcidAlkalineReserve.Text = "Acid / Alkaline Reserve";
            // 
            // rbAcidAlkalineReserveNoTestResults
            // 
            this.rbAcidAlkalineReserveNoTestResults.AutoSize = true;
            this.rbAcidAlkalineReserveNoTestResults.BackColor = System.Drawing.Color.White;
            this.rbAcidAlkalineReserveNoTestResults.Checked = true;
            this.rbAcidAlkalineReserveNoTestResults.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.rbAcidAlkalineReserveNoTestResults.Location = new System.Drawing.Point(8, 23);
            this.rbAcidAlkalineReserveNoTestResults.Margin = new System.Windows.Forms.Padding(4);
            this.rbAcidAlkalineReserveNoTestResults.Name = "rbAcidAlkalineReserveNoTestResults";
            this.rbAcidAlkalineReserveNoTestResults.Size = new System.Drawing.Size(130, 21);
            this.rbAcidAlkalineReserveNoTestResults.TabIndex = 20;
            this.rbAcidAlkalineReserveNoTestResults.TabStop = true;
            this.rbAcidAlkalineReserveNoTestResults.Text = "No Test Results";
            this.rbAcidAlkalineReserveNoTestResults.UseVisualStyleBackColor = false;
            // 
            // rbAcidAlkalineReserveCorrosive
            // 
            this.rbAcidAlkalineReserveCorrosive.AutoSize = true;
            this.rbAcidAlkalineReserveCorrosive.BackColor = System.Drawing.Color.White;
            this.rbAcidAlkalineReserveCorrosive.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.rbAcidAlkalineReserveCorrosive.Location = new System.Drawing.Point(8, 80);
            this.rbAcidAlkalineReserveCorrosive.Margin = new System.Windows.Forms.Padding(4);
            this.rbAcidAlkalineReserveCorrosive.Name = "rbAcidAlkalineReserveCorrosive";
            this.rbAcidAlkalineReserveCorrosive.Size = new System.Drawing.Size(89, 21);
            this.rbAcidAlkalineReserveCorrosive.TabIndex = 22;
            this.rbAcidAlkalineReserveCorrosive.Text = "Corrosive";
            this.rbAcidAlkalineReserveCorrosive.UseVisualStyleBackColor = false;
            // 
            // rbAcidAlkalineReserveNotCorrosive
            // 
            this.rbAcidAlkalineReserveNotCorrosive.AutoSize = true;
            this.rbAcidAlkalineReserveNotCorrosive.BackColor = System.Drawing.Color.White;
            this.rbAcidAlkalineReserveNotCorrosive.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.rbAcidAlkalineReserveNotCorrosive.Location = new System.Drawing.Point(8, 52);
            this.rbAcidAlkalineReserveNotCorrosive.Margin = new System.Windows.Forms.Padding(4);
            this.rbAcidAlkalineReserveNotCorrosive.Name = "rbAcidAlkalineReserveNotCorrosive";
            this.rbAcidAlkalineReserveNotCorrosive.Size = new System.Drawing.Size(115, 21);
            this.rbAcidAlkalineReserveNotCorrosive.TabIndex = 21;
            this.rbAcidAlkalineReserveNotCorrosive.Text = "Not Corrosive";
            this.rbAcidAlkalineReserveNotCorrosive.UseVisualStyleBackColor = false;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.txtDescription.Location = new System.Drawing.Point(108, 39);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(443, 22);
            this.txtDescription.TabIndex = 29;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.White;
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lblDescription.Location = new System.Drawing.Point(16, 43);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(79, 17);
            this.lblDescription.TabIndex = 28;
            this.lblDescription.Text = "Description";
            // 
            // frmNewMixture
            // 
            this.AcceptButton = this.btnCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(568, 266);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.pnlWhite);
            this.Controls.Add(this.lblNumber);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewMixture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Mixture";
            this.Load += new System.EventHandler(this.frmNewMixture_Load);
            this.pnlWhite.ResumeLayout(false);
            this.pnlWhite.PerformLayout();
            this.gbAcidAlkalineReserve.ResumeLayout(false);
            this.gbAcidAlkalineReserve.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cbUsage;
        private System.Windows.Forms.TextBox txtPh;
        private System.Windows.Forms.Label lblMixturePh;
        private System.Windows.Forms.Label lblPhysicalStateDuringUse;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel pnlWhite;
        private System.Windows.Forms.RadioButton rbAcidAlkalineReserveNoTestResults;
        private System.Windows.Forms.RadioButton rbAcidAlkalineReserveCorrosive;
        private System.Windows.Forms.RadioButton rbAcidAlkalineReserveNotCorrosive;
        private System.Windows.Forms.GroupBox gbAcidAlkalineReserve;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
    }
}
