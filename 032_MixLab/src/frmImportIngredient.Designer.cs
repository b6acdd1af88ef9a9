namespace MixLab
{
    partial class frmImportIngredient
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportIngredient));
            this.btnImportIngredient = new System.Windows.Forms.Button();
            this.dgvLogging = new System.Windows.Forms.DataGridView();
            this.tdsOperators1 = new JALVIREN.Products.GUI.ProductSelection.tdsOperators();
            this.productSelectionBar1 = new JALVIREN.Products.GUI.ProductSelection.ProductSelectionBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdsOperators1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImportIngredient
            // 
            this.btnImportIngredient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportIngredient.Location = new System.Drawing.Point(524, 470);
            this.btnImportIngredient.Name = "btnImportIngredient";
            this.btnImportIngredient.Size = new System.Drawing.Size(197, 23);
            this.btnImportIngredient.TabIndex = 2;
            this.btnImportIngredient.Text = "Import Ingredient";
            this.btnImportIngredient.UseVisualStyleBackColor = true;
            this.btnImportIngredient.Visible = false;
            this.btnImportIngredient.Click += new System.EventHandler(this.btnImportIngredient_Click);
            // 
            // dgvLogging
            // 
            this.dgvLogging.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLogging.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogging.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLogging.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogging.GridColor = System.Drawing.SystemColors.Control;
            this.dgvLogging.Location = new System.Drawing.Point(13, 48);
            this.dgvLogging.Name = "dgvLogging";
            this.dgvLogging.Size = new System.Drawing.Size(700, 411);
            this.dgvLogging.TabIndex = 4;
            this.dgvLogging.Visible = false;
            // 
            // tdsOperators1
            // 
            this.tdsOperators1.DataSetName = "tdsOperators";
            this.tdsOperators1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // productSelectionBar1
            // 
            this.productSelectionBar1.ViewID = 0;
            this.productSelectionBar1.Location = new System.Drawing.Point(13, 13);
            this.productSelectionBar1.Name = "productSelectionBar1";
            this.productSelectionBar1.Size = new System.Drawing.Size(700, 23);
            this.productSelectionBar1.TabIndex = 6;
            // 
            // frmImportIngredient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(730, 505);
            this.Controls.Add(this.productSelectionBar1);
            this.Controls.Add(this.dgvLogging);
            this.Controls.Add(this.btnImportIngredient);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportIngredient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Ingredient";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdsOperators1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnImportIngredient;
        private System.Windows.Forms.DataGridView dgvLogging;
        private JALVIREN.Products.GUI.ProductSelection.tdsOperators tdsOperators1;
        private JALVIREN.Products.GUI.ProductSelection.ProductSelectionBar productSelectionBar1;
    }
}
