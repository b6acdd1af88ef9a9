namespace MixLab
{
    partial class frmCalculator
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
            this.pnlFile = new System.Windows.Forms.Panel();
            this.lblMixtureFile = new System.Windows.Forms.Label();
            this.txtMixtureFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.tcResult = new System.Windows.Forms.TabControl();
            this.tpResult = new System.Windows.Forms.TabPage();
            this.wbResult = new System.Windows.Forms.WebBrowser();
            this.tpDetails = new System.Windows.Forms.TabPage();
            this.wbDetails = new System.Windows.Forms.WebBrowser();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSaveResult = new System.Windows.Forms.Button();
            this.btnSaveExcel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlFile.SuspendLayout();
            this.tcResult.SuspendLayout();
            this.tpResult.SuspendLayout();
            this.tpDetails.SuspendLayout();
            this.tpLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFile
            // 
            this.pnlFile.Controls.Add(this.lblMixtureFile);
            this.pnlFile.Controls.Add(this.txtMixtureFile);
            this.pnlFile.Controls.Add(this.btnBrowse);
            this.pnlFile.Controls.Add(this.btnCalculate);
            this.pnlFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFile.Name = "pnlFile";
            this.pnlFile.Size = new System.Drawing.Size(900, 40);
            // 
            // lblMixtureFile
            // 
            this.lblMixtureFile.AutoSize = true;
            this.lblMixtureFile.Location = new System.Drawing.Point(12, 14);
            this.lblMixtureFile.Name = "lblMixtureFile";
            this.lblMixtureFile.Text = "Mixture";
            // 
            // txtMixtureFile
            // 
            this.txtMixtureFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMixtureFile.Location = new System.Drawing.Point(80, 11);
            this.txtMixtureFile.Name = "txtMixtureFile";
            this.txtMixtureFile.Size = new System.Drawing.Size(580, 20);
            this.txtMixtureFile.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(666, 9);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalculate.Location = new System.Drawing.Point(776, 9);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(110, 23);
            this.btnCalculate.TabIndex = 2;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // tcResult
            // 
            this.tcResult.Controls.Add(this.tpResult);
            this.tcResult.Controls.Add(this.tpDetails);
            this.tcResult.Controls.Add(this.tpLog);
            this.tcResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcResult.Name = "tcResult";
            this.tcResult.SelectedIndex = 0;
            this.tcResult.TabIndex = 3;
            // 
            // tpResult
            // 
            this.tpResult.Controls.Add(this.wbResult);
            this.tpResult.Name = "tpResult";
            this.tpResult.Text = "Result";
            this.tpResult.UseVisualStyleBackColor = true;
            this.wbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbResult.Name = "wbResult";
            // 
            // tpDetails
            // 
            this.tpDetails.Controls.Add(this.wbDetails);
            this.tpDetails.Name = "tpDetails";
            this.tpDetails.Text = "Calculation Details";
            this.tpDetails.UseVisualStyleBackColor = true;
            this.wbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbDetails.Name = "wbDetails";
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.dgvLog);
            this.tpLog.Name = "tpLog";
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvLog.BackgroundColor = System.Drawing.Color.White;
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSaveResult);
            this.pnlButtons.Controls.Add(this.btnSaveExcel);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(900, 40);
            // 
            // btnSaveResult
            // 
            this.btnSaveResult.Enabled = false;
            this.btnSaveResult.Location = new System.Drawing.Point(12, 8);
            this.btnSaveResult.Name = "btnSaveResult";
            this.btnSaveResult.Size = new System.Drawing.Size(130, 23);
            this.btnSaveResult.TabIndex = 4;
            this.btnSaveResult.Text = "Save Result";
            this.btnSaveResult.UseVisualStyleBackColor = true;
            this.btnSaveResult.Click += new System.EventHandler(this.btnSaveResult_Click);
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Enabled = false;
            this.btnSaveExcel.Location = new System.Drawing.Point(152, 8);
            this.btnSaveExcel.Name = "btnSaveExcel";
            this.btnSaveExcel.Size = new System.Drawing.Size(130, 23);
            this.btnSaveExcel.TabIndex = 5;
            this.btnSaveExcel.Text = "Save Excel";
            this.btnSaveExcel.UseVisualStyleBackColor = true;
            this.btnSaveExcel.Click += new System.EventHandler(this.btnSaveExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(776, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.tcResult);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlFile);
            this.Icon = global::MixLab.Properties.Resources.mixlab_logo_CMYK;
            this.Name = "frmCalculator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calculator";
            this.pnlFile.ResumeLayout(false);
            this.pnlFile.PerformLayout();
            this.tpResult.ResumeLayout(false);
            this.tpDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.tpLog.ResumeLayout(false);
            this.tcResult.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlFile;
        private System.Windows.Forms.Label lblMixtureFile;
        private System.Windows.Forms.TextBox txtMixtureFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.TabControl tcResult;
        private System.Windows.Forms.TabPage tpResult;
        private System.Windows.Forms.WebBrowser wbResult;
        private System.Windows.Forms.TabPage tpDetails;
        private System.Windows.Forms.WebBrowser wbDetails;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnSaveResult;
        private System.Windows.Forms.Button btnSaveExcel;
        private System.Windows.Forms.Button btnClose;
    }
}
