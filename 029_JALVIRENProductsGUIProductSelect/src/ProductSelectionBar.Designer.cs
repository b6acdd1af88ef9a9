namespace JALVIREN.Products.GUI.ProductSelection
{
    partial class ProductSelectionBar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("btnSearch");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("btnHistory");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSelectionBar));
            this.utxtSearchText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucboSearchField = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.splitProductSelection = new System.Windows.Forms.SplitContainer();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utxtSearchText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucboSearchField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitProductSelection)).BeginInit();
            this.splitProductSelection.Panel1.SuspendLayout();
            this.splitProductSelection.Panel2.SuspendLayout();
            this.splitProductSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // utxtSearchText
            // 
            appearance1.Image = "Search16.png";
            editorButton1.Appearance = appearance1;
            editorButton1.Key = "btnSearch";
            editorButton1.Text = "";
            appearance2.Image = "History16.png";
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            editorButton2.Appearance = appearance2;
            editorButton2.Enabled = false;
            editorButton2.Key = "btnHistory";
            this.utxtSearchText.ButtonsRight.Add(editorButton1);
            this.utxtSearchText.ButtonsRight.Add(editorButton2);
            this.utxtSearchText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utxtSearchText.ImageList = this.ilIcons;
            this.utxtSearchText.Location = new System.Drawing.Point(0, 0);
            this.utxtSearchText.Name = "utxtSearchText";
            this.utxtSearchText.Size = new System.Drawing.Size(372, 21);
            this.utxtSearchText.TabIndex = 3;
            this.utxtSearchText.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.utxtSearchText_EditorButtonClick);
            this.utxtSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.utxtSearchText_KeyPress);
            // 
            // ucboSearchField
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucboSearchField.DisplayLayout.Appearance = appearance3;
            this.ucboSearchField.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucboSearchField.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ucboSearchField.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucboSearchField.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ucboSearchField.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucboSearchField.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ucboSearchField.DisplayLayout.MaxColScrollRegions = 1;
            this.ucboSearchField.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucboSearchField.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucboSearchField.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ucboSearchField.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucboSearchField.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ucboSearchField.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucboSearchField.DisplayLayout.Override.CellAppearance = appearance10;
            this.ucboSearchField.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucboSearchField.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ucboSearchField.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ucboSearchField.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ucboSearchField.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucboSearchField.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ucboSearchField.DisplayLayout.Override.RowAppearance = appearance13;
            this.ucboSearchField.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucboSearchField.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ucboSearchField.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucboSearchField.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucboSearchField.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucboSearchField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucboSearchField.Location = new System.Drawing.Point(0, 0);
            this.ucboSearchField.Name = "ucboSearchField";
            this.ucboSearchField.Size = new System.Drawing.Size(324, 22);
            this.ucboSearchField.TabIndex = 4;
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons.Images.SetKeyName(0, "Search16.png");
            this.ilIcons.Images.SetKeyName(1, "History16.png");
            // 
            // splitProductSelection
            // 
            this.splitProductSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitProductSelection.Location = new System.Drawing.Point(0, 0);
            this.splitProductSelection.Name = "splitProductSelection";
            // 
            // splitProductSelection.Panel1
            // 
            this.splitProductSelection.Panel1.Controls.Add(this.ucboSearchField);
            // 
            // splitProductSelection.Panel2
            // 
            this.splitProductSelection.Panel2.Controls.Add(this.utxtSearchText);
            this.splitProductSelection.Size = new System.Drawing.Size(700, 23);
            this.splitProductSelection.SplitterDistance = 324;
            this.splitProductSelection.TabIndex = 5;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.White;
            this.toolTip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(3)))), ((int)(((byte)(100)))), ((int)(((byte)(14)))));
            // 
            // ProductSelectionBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitProductSelection);
            this.Name = "ProductSelectionBar";
            this.Size = new System.Drawing.Size(700, 23);
            ((System.ComponentModel.ISupportInitialize)(this.utxtSearchText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucboSearchField)).EndInit();
            this.splitProductSelection.Panel1.ResumeLayout(false);
            this.splitProductSelection.Panel1.PerformLayout();
            this.splitProductSelection.Panel2.ResumeLayout(false);
            this.splitProductSelection.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitProductSelection)).EndInit();
            this.splitProductSelection.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraCombo ucboSearchField;
        private System.Windows.Forms.ImageList ilIcons;
        private System.Windows.Forms.SplitContainer splitProductSelection;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtSearchText;
    }
}
