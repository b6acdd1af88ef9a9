namespace MixLab
{
    partial class frmAbout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.btnOk = new System.Windows.Forms.Button();
            this.llReleaseNotes = new System.Windows.Forms.LinkLabel();
            this.lnkMail = new System.Windows.Forms.LinkLabel();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.pbJalvirenLogo = new System.Windows.Forms.PictureBox();
            this.grpProductInfo = new System.Windows.Forms.GroupBox();
            this.lblService = new System.Windows.Forms.Label();
            this.lblServiceData = new System.Windows.Forms.Label();
            this.lblRulesData = new System.Windows.Forms.Label();
            this.lblRules = new System.Windows.Forms.Label();
            this.lblClpDescriptionsData = new System.Windows.Forms.Label();
            this.lblClpDescriptions = new System.Windows.Forms.Label();
            this.lblClpAnnexVIData = new System.Windows.Forms.Label();
            this.lblDatabaseVersionData = new System.Windows.Forms.Label();
            this.lblDatabaseVersion = new System.Windows.Forms.Label();
            this.lblClpAnnexVI = new System.Windows.Forms.Label();
            this.lblServiceVersionData = new System.Windows.Forms.Label();
            this.lblServiceVersion = new System.Windows.Forms.Label();
            this.lblClient = new System.Windows.Forms.Label();
            this.lblClientVersion = new System.Windows.Forms.Label();
            this.lblClientVersionData = new System.Windows.Forms.Label();
            this.lblClientData = new System.Windows.Forms.Label();
            this.lnkWeb = new System.Windows.Forms.LinkLabel();
            this.lblApplicationName = new System.Windows.Forms.Label();
            this.picBackground = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbJalvirenLogo)).BeginInit();
            this.grpProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(224, 494);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 41);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // llReleaseNotes
            // 
            this.llReleaseNotes.AutoSize = true;
            this.llReleaseNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llReleaseNotes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llReleaseNotes.Location = new System.Drawing.Point(208, 402);
            this.llReleaseNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.llReleaseNotes.Name = "llReleaseNotes";
            this.llReleaseNotes.Size = new System.Drawing.Size(119, 20);
            this.llReleaseNotes.TabIndex = 2;
            this.llReleaseNotes.TabStop = true;
            this.llReleaseNotes.Text = "Release Notes";
            this.llReleaseNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReleaseNotes_LinkClicked);
            // 
            // lnkMail
            // 
            this.lnkMail.AutoSize = true;
            this.lnkMail.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkMail.Location = new System.Drawing.Point(219, 464);
            this.lnkMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkMail.Name = "lnkMail";
            this.lnkMail.Size = new System.Drawing.Size(109, 17);
            this.lnkMail.TabIndex = 15;
            this.lnkMail.TabStop = true;
            this.lnkMail.Text = "support@examplelabs.example";
            this.lnkMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMail_LinkClicked);
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(120, 443);
            this.lblCopyright.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(308, 17);
            this.lblCopyright.TabIndex = 16;
            this.lblCopyright.Text = "Copyright © 2000-2000 Example Labs. All rights reserved.";
            // 
            // pbJalvirenLogo
            // 
            this.pbJalvirenLogo.Image = global::MixLab.Properties.Resources.JALVIREN_logo;
            this.pbJalvirenLogo.Location = new System.Drawing.Point(15, 21);
            this.pbJalvirenLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbJalvirenLogo.Name = "pbJalvirenLogo";
            this.pbJalvirenLogo.Size = new System.Drawing.Size(152, 149);
            this.pbJalvirenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbJalvirenLogo.TabIndex = 17;
            this.pbJalvirenLogo.TabStop = false;
            // 
            // grpProductInfo
            // 
            this.grpProductInfo.Controls.Add(this.lblService);
            this.grpProductInfo.Controls.Add(this.lblServiceData);
            this.grpProductInfo.Controls.Add(this.lblRulesData);
            this.grpProductInfo.Controls.Add(this.lblRules);
            this.grpProductInfo.Controls.Add(this.lblClpDescriptionsData);
            this.grpProductInfo.Controls.Add(this.lblClpDescriptions);
            this.grpProductInfo.Controls.Add(this.lblClpAnnexVIData);
            this.grpProductInfo.Controls.Add(this.lblDatabaseVersionData);
            this.grpProductInfo.Controls.Add(this.lblDatabaseVersion);
            this.grpProductInfo.Controls.Add(this.lblClpAnnexVI);
            this.grpProductInfo.Controls.Add(this.lblServiceVersionData);
            this.grpProductInfo.Controls.Add(this.lblServiceVersion);
            this.grpProductInfo.Location = new System.Drawing.Point(39, 239);
            this.grpProductInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpProductInfo.Name = "grpProductInfo";
            this.grpProductInfo.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpProductInfo.Size = new System.Drawing.Size(471, 148);
            this.grpProductInfo.TabIndex = 18;
            this.grpProductInfo.TabStop = false;
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(20, 16);
            this.lblService.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(65, 17);
            this.lblService.TabIndex = 12;
            this.lblService.Text = "Product :";
            // 
            // lblServiceData
            // 
            this.lblServiceData.AutoSize = true;
            this.lblServiceData.Location = new System.Drawing.Point(213, 16);
            this.lblServiceData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServiceData.Name = "lblServiceData";
            this.lblServiceData.Size = new System.Drawing.Size(72, 17);
            this.lblServiceData.TabIndex = 13;
            this.lblServiceData.Text = "<product>";
            // 
            // lblRulesData
            // 
            this.lblRulesData.AutoSize = true;
            this.lblRulesData.Location = new System.Drawing.Point(213, 116);
            this.lblRulesData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRulesData.Name = "lblRulesData";
            this.lblRulesData.Size = new System.Drawing.Size(67, 17);
            this.lblRulesData.TabIndex = 23;
            this.lblRulesData.Text = "<ruleset>";
            // 
            // lblRules
            // 
            this.lblRules.AutoSize = true;
            this.lblRules.Location = new System.Drawing.Point(20, 116);
            this.lblRules.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRules.Name = "lblRules";
            this.lblRules.Size = new System.Drawing.Size(64, 17);
            this.lblRules.TabIndex = 22;
            this.lblRules.Text = "Ruleset :";
            // 
            // lblClpDescriptionsData
            // 
            this.lblClpDescriptionsData.AutoSize = true;
            this.lblClpDescriptionsData.Location = new System.Drawing.Point(213, 96);
            this.lblClpDescriptionsData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClpDescriptionsData.Name = "lblClpDescriptionsData";
            this.lblClpDescriptionsData.Size = new System.Drawing.Size(122, 17);
            this.lblClpDescriptionsData.TabIndex = 21;
            this.lblClpDescriptionsData.Text = "<clp descriptions>";
            // 
            // lblClpDescriptions
            // 
            this.lblClpDescriptions.AutoSize = true;
            this.lblClpDescriptions.Location = new System.Drawing.Point(20, 96);
            this.lblClpDescriptions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClpDescriptions.Name = "lblClpDescriptions";
            this.lblClpDescriptions.Size = new System.Drawing.Size(124, 17);
            this.lblClpDescriptions.TabIndex = 20;
            this.lblClpDescriptions.Text = "CLP Descriptions :";
            // 
            // lblClpAnnexVIData
            // 
            this.lblClpAnnexVIData.AutoSize = true;
            this.lblClpAnnexVIData.Location = new System.Drawing.Point(213, 75);
            this.lblClpAnnexVIData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClpAnnexVIData.Name = "lblClpAnnexVIData";
            this.lblClpAnnexVIData.Size = new System.Drawing.Size(98, 17);
            this.lblClpAnnexVIData.TabIndex = 19;
            this.lblClpAnnexVIData.Text = "<clp annex vi>";
            // 
            // lblDatabaseVersionData
            // 
            this.lblDatabaseVersionData.AutoSize = true;
            this.lblDatabaseVersionData.Location = new System.Drawing.Point(213, 55);
            this.lblDatabaseVersionData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDatabaseVersionData.Name = "lblDatabaseVersionData";
            this.lblDatabaseVersionData.Size = new System.Drawing.Size(144, 17);
            this.lblDatabaseVersionData.TabIndex = 17;
            this.lblDatabaseVersionData.Text = "<data model version>";
            // 
            // lblDatabaseVersion
            // 
            this.lblDatabaseVersion.AutoSize = true;
            this.lblDatabaseVersion.Location = new System.Drawing.Point(20, 55);
            this.lblDatabaseVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDatabaseVersion.Name = "lblDatabaseVersion";
            this.lblDatabaseVersion.Size = new System.Drawing.Size(138, 17);
            this.lblDatabaseVersion.TabIndex = 16;
            this.lblDatabaseVersion.Text = "Data model version :";
            // 
            // lblClpAnnexVI
            // 
            this.lblClpAnnexVI.AutoSize = true;
            this.lblClpAnnexVI.Location = new System.Drawing.Point(20, 75);
            this.lblClpAnnexVI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClpAnnexVI.Name = "lblClpAnnexVI";
            this.lblClpAnnexVI.Size = new System.Drawing.Size(101, 17);
            this.lblClpAnnexVI.TabIndex = 18;
            this.lblClpAnnexVI.Text = "CLP Annex VI :";
            // 
            // lblServiceVersionData
            // 
            this.lblServiceVersionData.AutoSize = true;
            this.lblServiceVersionData.Location = new System.Drawing.Point(213, 36);
            this.lblServiceVersionData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServiceVersionData.Name = "lblServiceVersionData";
            this.lblServiceVersionData.Size = new System.Drawing.Size(121, 17);
            this.lblServiceVersionData.TabIndex = 15;
            this.lblServiceVersionData.Text = "<content version>";
            // 
            // lblServiceVersion
            // 
            this.lblServiceVersion.AutoSize = true;
            this.lblServiceVersion.Location = new System.Drawing.Point(20, 36);
            this.lblServiceVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServiceVersion.Name = "lblServiceVersion";
            this.lblServiceVersion.Size = new System.Drawing.Size(64, 17);
            this.lblServiceVersion.TabIndex = 14;
            this.lblServiceVersion.Text = "Version :";
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new System.Drawing.Point(20, 32);
            this.lblClient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(65, 17);
            this.lblClient.TabIndex = 3;
            this.lblClient.Text = "Product :";
            // 
            // lblClientVersion
            // 
            this.lblClientVersion.AutoSize = true;
            this.lblClientVersion.Location = new System.Drawing.Point(20, 52);
            this.lblClientVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClientVersion.Name = "lblClientVersion";
            this.lblClientVersion.Size = new System.Drawing.Size(64, 17);
            this.lblClientVersion.TabIndex = 6;
            this.lblClientVersion.Text = "Version :";
            // 
            // lblClientVersionData
            // 
            this.lblClientVersionData.AutoSize = true;
            this.lblClientVersionData.Location = new System.Drawing.Point(213, 52);
            this.lblClientVersionData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClientVersionData.Name = "lblClientVersionData";
            this.lblClientVersionData.Size = new System.Drawing.Size(70, 17);
            this.lblClientVersionData.TabIndex = 11;
            this.lblClientVersionData.Text = "<version>";
            // 
            // lblClientData
            // 
            this.lblClientData.AutoSize = true;
            this.lblClientData.Location = new System.Drawing.Point(213, 32);
            this.lblClientData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClientData.Name = "lblClientData";
            this.lblClientData.Size = new System.Drawing.Size(72, 17);
            this.lblClientData.TabIndex = 10;
            this.lblClientData.Text = "<product>";
            // 
            // lnkWeb
            // 
            this.lnkWeb.AutoSize = true;
            this.lnkWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkWeb.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkWeb.Location = new System.Drawing.Point(399, 11);
            this.lnkWeb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkWeb.Name = "lnkWeb";
            this.lnkWeb.Size = new System.Drawing.Size(120, 24);
            this.lnkWeb.TabIndex = 19;
            this.lnkWeb.TabStop = true;
            this.lnkWeb.Text = "www.examplelabs.example";
            this.lnkWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWeb_LinkClicked);
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.Font = new System.Drawing.Font("Arial Narrow", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            this.lblApplicationName.Location = new System.Drawing.Point(175, 48);
            this.lblApplicationName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.Size = new System.Drawing.Size(355, 82);
            this.lblApplicationName.TabIndex = 20;
            this.lblApplicationName.Text = "MixLab";
            this.lblApplicationName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picBackground
            // 
            this.picBackground.BackColor = System.Drawing.Color.Transparent;
            this.picBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBackground.Location = new System.Drawing.Point(0, 0);
            this.picBackground.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picBackground.Name = "picBackground";
            this.picBackground.Size = new System.Drawing.Size(539, 547);
            this.picBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBackground.TabIndex = 21;
            this.picBackground.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblClient);
            this.groupBox1.Controls.Add(this.lblClientData);
            this.groupBox1.Controls.Add(this.lblClientVersion);
            this.groupBox1.Controls.Add(this.lblClientVersionData);
            this.groupBox1.Location = new System.Drawing.Point(39, 167);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(471, 81);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Product information";
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(540, 548);
            this.ControlBox = false;
            this.Controls.Add(this.lblApplicationName);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lnkWeb);
            this.Controls.Add(this.grpProductInfo);
            this.Controls.Add(this.pbJalvirenLogo);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lnkMail);
            this.Controls.Add(this.llReleaseNotes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.picBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pbJalvirenLogo)).EndInit();
            this.grpProductInfo.ResumeLayout(false);
            this.grpProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.LinkLabel llReleaseNotes;
        private System.Windows.Forms.LinkLabel lnkMail;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.PictureBox pbJalvirenLogo;
        private System.Windows.Forms.GroupBox grpProductInfo;
        private System.Windows.Forms.Label lblClpAnnexVIData;
        private System.Windows.Forms.Label lblDatabaseVersionData;
        private System.Windows.Forms.Label lblDatabaseVersion;
        private System.Windows.Forms.Label lblClpAnnexVI;
        private System.Windows.Forms.Label lblServiceVersionData;
        private System.Windows.Forms.Label lblServiceVersion;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.Label lblClientVersion;
        private System.Windows.Forms.Label lblClientVersionData;
        private System.Windows.Forms.Label lblClientData;
        private System.Windows.Forms.LinkLabel lnkWeb;
        private System.Windows.Forms.Label lblApplicationName;
        private System.Windows.Forms.PictureBox picBackground;
        private System.Windows.Forms.Label lblClpDescriptions;
        private System.Windows.Forms.Label lblClpDescriptionsData;
        private System.Windows.Forms.Label lblRulesData;
        private System.Windows.Forms.Label lblRules;
        private System.Windows.Forms.Label lblService;
        private System.Windows.Forms.Label lblServiceData;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
