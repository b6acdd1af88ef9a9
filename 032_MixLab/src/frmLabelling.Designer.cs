namespace MixLab
{
    partial class frmLabelling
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
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.dgvHazards = new System.Windows.Forms.DataGridView();
            this.tcOutput = new System.Windows.Forms.TabControl();
            this.tpLabel = new System.Windows.Forms.TabPage();
            this.wbLabel = new System.Windows.Forms.WebBrowser();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnExecuteLabelling = new System.Windows.Forms.Button();
            this.lblProductNumber = new System.Windows.Forms.Label();
            this.txtProductNumber = new System.Windows.Forms.TextBox();
            this.btnSaveLabel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHazards)).BeginInit();
            this.tcOutput.SuspendLayout();
            this.tpLabel.SuspendLayout();
            this.tpLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain: the hazards to choose from on the left, label and log on the right
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.dgvHazards);
            this.scMain.Panel2.Controls.Add(this.tcOutput);
            this.scMain.Size = new System.Drawing.Size(1000, 620);
            this.scMain.SplitterDistance = 480;
            // 
            // dgvHazards
            // 
            this.dgvHazards.BackgroundColor = System.Drawing.Color.White;
            this.dgvHazards.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHazards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHazards.Name = "dgvHazards";
            this.dgvHazards.TabIndex = 0;
            // 
            // tcOutput
            // 
            this.tcOutput.Controls.Add(this.tpLabel);
            this.tcOutput.Controls.Add(this.tpLog);
            this.tcOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOutput.Name = "tcOutput";
            this.tcOutput.SelectedIndex = 0;
            this.tpLabel.Controls.Add(this.wbLabel);
            this.tpLabel.Name = "tpLabel";
            this.tpLabel.Text = "Label";
            this.tpLabel.UseVisualStyleBackColor = true;
            this.wbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbLabel.Name = "wbLabel";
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
            this.pnlButtons.Controls.Add(this.btnExecuteLabelling);
            this.pnlButtons.Controls.Add(this.lblProductNumber);
            this.pnlButtons.Controls.Add(this.txtProductNumber);
            this.pnlButtons.Controls.Add(this.btnSaveLabel);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(1000, 40);
            this.btnExecuteLabelling.Location = new System.Drawing.Point(12, 8);
            this.btnExecuteLabelling.Name = "btnExecuteLabelling";
            this.btnExecuteLabelling.Size = new System.Drawing.Size(130, 23);
            this.btnExecuteLabelling.TabIndex = 1;
            this.btnExecuteLabelling.Text = "Labelling";
            this.btnExecuteLabelling.UseVisualStyleBackColor = true;
            this.btnExecuteLabelling.Click += new System.EventHandler(this.btnExecuteLabelling_Click);
            this.lblProductNumber.AutoSize = true;
            this.lblProductNumber.Location = new System.Drawing.Point(200, 13);
            this.lblProductNumber.Name = "lblProductNumber";
            this.lblProductNumber.Text = "Number";
            this.txtProductNumber.Location = new System.Drawing.Point(270, 10);
            this.txtProductNumber.Name = "txtProductNumber";
            this.txtProductNumber.Size = new System.Drawing.Size(100, 20);
            this.txtProductNumber.TabIndex = 2;
            this.btnSaveLabel.Location = new System.Drawing.Point(380, 8);
            this.btnSaveLabel.Name = "btnSaveLabel";
            this.btnSaveLabel.Size = new System.Drawing.Size(130, 23);
            this.btnSaveLabel.TabIndex = 3;
            this.btnSaveLabel.Text = "Save Label";
            this.btnSaveLabel.UseVisualStyleBackColor = true;
            this.btnSaveLabel.Click += new System.EventHandler(this.btnSaveLabel_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(876, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmLabelling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pnlButtons);
            this.Icon = global::MixLab.Properties.Resources.mixlab_logo_CMYK;
            this.Name = "frmLabelling";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Labelling";
            this.Load += new System.EventHandler(this.frmLabelling_Load);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHazards)).EndInit();
            this.tpLabel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.tpLog.ResumeLayout(false);
            this.tcOutput.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.DataGridView dgvHazards;
        private System.Windows.Forms.TabControl tcOutput;
        private System.Windows.Forms.TabPage tpLabel;
        private System.Windows.Forms.WebBrowser wbLabel;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnExecuteLabelling;
        private System.Windows.Forms.Label lblProductNumber;
        private System.Windows.Forms.TextBox txtProductNumber;
        private System.Windows.Forms.Button btnSaveLabel;
        private System.Windows.Forms.Button btnClose;
    }
}
