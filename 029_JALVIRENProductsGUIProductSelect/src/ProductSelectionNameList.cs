/*
 * A modal WinForms dialog that shows product rows in one or two Infragistics grids and returns the
 * row the user picks as a product number and description. The requested grid is always bound, and
 * a demo grid is bound only when the two-set constructor supplies demo products. On Load,
 * InitializeForm translates captions, validates and binds the data, and styles each grid through
 * SetSpecificLayout. OK, or a double-click on a data row, runs CloseWithProductSelection, which
 * reads the active row of whichever grid holds the selection. Clicking one grid clears the other
 * grid's selection so only one grid is read.
 */
using System;
using System.Data;

using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;

using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.UI.LayoutManager;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;

namespace JALVIREN.Products.GUI.ProductSelection
{
  /// <summary>
  /// Form for selection of product number and description
  /// </summary>
  public class ProductSelectionNameList : Form
  {
    /// <summary>
    /// Stays -1 until SetSelectedProduct parses a row; Cancel puts it back to -1.
    /// </summary>
    private int m_SelectedProduct = -1;
    private string m_SelectedProductDescription = "";
    
    /// <summary>
    /// Null when the single-set constructor is used; InitializeForm then leaves the demo grid
    /// unbound.
    /// </summary>
    private DataSet m_DemoProducts = null;
    private DataSet m_RequestedProducts = null;
    /// <summary>
    /// True only when the demo grid has a selected row, an active row with cells, and a demo data
    /// set behind it.
    /// </summary>
    private bool m_IsDemoProductsSelected
    {
      get
      {
        if (this.ugrdDemoProducts.Selected.Rows.Count == 0)
          return false;
        if ((ugrdDemoProducts.ActiveRow == null) || (m_DemoProducts == null) || (this.ugrdDemoProducts.ActiveRow.Cells == null))
          return false;

        return true;
      }
    }
    /// <summary>
    /// Same test as the demo property, applied to the requested grid and its data set.
    /// </summary>
    private bool m_IsRequestedProductsSelected
    {
      get
      {
        if (this.ugrdRequestedProducts.Selected.Rows.Count == 0)
          return false;
        if ((ugrdRequestedProducts.ActiveRow == null) || (m_RequestedProducts == null) || (this.ugrdRequestedProducts.ActiveRow.Cells == null))
          return false;

        return true;
      }
    }

    /// <summary>
    /// When true, SetSpecificLayout turns on grouping even if no column is flagged for it.
    /// </summary>
    private bool m_AlwaysAllowGroupBy = false;

		private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraLabel ulblMessage;
    private UltraGrid ugrdRequestedProducts;
    private Panel pnlDemoProducts;
    private Panel pnlProductSelection;
    private Label lblDemoProductsExplanation;
    private Label lblProductSelection;
    private Label lblDemoProducts;
    private UltraGrid ugrdDemoProducts;
    private Panel pnlButtons;
    private Label lblMessage;
    private Label lblResults;
    private UltraButton ubtnOK;
    private UltraButton ubtnCancel;
    private Panel pnlDemoSelection;

    
    /// <summary>
    /// Caller can get the selected productnumber
    /// </summary>
    public int SelectedProduct { get { return m_SelectedProduct; } }
    /// <summary>
    /// Caller can get the selected productdescription
    /// </summary>
    public string SelectedProductDescription { get { return m_SelectedProductDescription; } }
    /// <summary>
    /// Caller can get wether AlwaysAllowGroupby is set
    /// </summary>
    public bool AlwaysAllowGroupBy { get { return m_AlwaysAllowGroupBy; } }


    /// <summary>
    /// Constructor of the form. Takes a DataSet with selection criteria.
    /// Uses the first table
    /// Must contain defined columns 'prod_name' and 'prod_bignr'
    /// </summary>
    public ProductSelectionNameList(DataSet productDescriptions)
    {
      // InitializeComponent must run first because the panel settings below act on
      // designer-created controls.
      InitializeComponent();
      this.m_RequestedProducts = productDescriptions;
      // The demo panel is hidden and the product panel fills the form, so the requested grid takes
      // the whole area.
      this.pnlDemoProducts.Visible = false;
      this.pnlProductSelection.Dock = DockStyle.Fill;

    }


    /// <summary>
    /// Constructor of the form. Takes a DataSet with the requested product descriptions and 
    /// a second dataset with the demo product descriptions.
    /// </summary>
    public ProductSelectionNameList(DataSet requestedProducts, DataSet demoProducts)
    {
      InitializeComponent();
      this.m_RequestedProducts = requestedProducts;
      this.m_DemoProducts = demoProducts;
      // Both panels stay visible so the demo grid and the requested grid show together.
      this.pnlDemoProducts.Visible = true;
    }

    #region events

    private void ProductSelectionNameList_Load(object sender, EventArgs e)
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();
      try
      {
        InitializeForm();
      }
      catch (Exception ex)
      {
          // Any failure during setup, including the BusinessException from InitializeForm, shows
          // an error box and closes the dialog with no product chosen.
          ErrorHandler.ShowErrorBox(ex);
        this.Close();
      }
    }

    private void ubtnOK_Click(object sender, EventArgs e)
    {
      try
      {
        JALVIREN.Framework.Common.CommonMethods.InitMethod();
        // CloseWithProductSelection copies the selected row into the public properties before the
        // form closes.
        CloseWithProductSelection();
      }
      catch (Exception ex)
      {
          ErrorHandler.ShowErrorBox(ex);

      }
    }

    
    private void ugrdDemoProducts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();
      try
      {
        // Clearing the other grid makes CloseWithProductSelection read only the double-clicked
        // grid.
        this.ugrdRequestedProducts.Selected.Rows.Clear();

        // Group-by rows hold no product cells; a double-click on one expands it
        // (GroupByRowExpansionStyle.DoubleClick) instead of closing.
        if (ugrdDemoProducts.ActiveRow.IsGroupByRow == false)
        {
          // DialogResult is set before closing so a ShowDialog caller receives OK.
          this.DialogResult = DialogResult.OK;
          CloseWithProductSelection();
        }
      }
      catch (Exception ex)
      {
          ErrorHandler.ShowErrorBox(ex);
      }
    }
    
    

    private void ugrdDemoProducts_Click(object sender, EventArgs e)
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();
      try
      {
        // Keeps the selection in only one grid, so CloseWithProductSelection never reads both.
        ugrdRequestedProducts.Selected.Rows.Clear();
      }
      catch (Exception ex)
      {
          ErrorHandler.ShowErrorBox(ex);
      }
    }

    private void ugrdRequestedProducts_Click(object sender, EventArgs e)
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();
      try
      {
        // Mirror of the demo click handler: a click here drops any selection in the demo grid.
        ugrdDemoProducts.Selected.Rows.Clear();
      }
      catch (Exception ex)
      {
          ErrorHandler.ShowErrorBox(ex);
      }
    }
    
    
    private void ugrdProducts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();
      try
      {
        this.ugrdDemoProducts.Selected.Rows.Clear();

        if (ugrdRequestedProducts.ActiveRow.IsGroupByRow == false)
        {
          this.DialogResult = DialogResult.OK;
          CloseWithProductSelection();
        }
      }
      catch (Exception ex)
      {
          ErrorHandler.ShowErrorBox(ex);
      }
    }

    private void ubtnCancel_Click(object sender, EventArgs e)
    {
      // Resets the outputs so a caller checking SelectedProduct sees -1 after Cancel.
      this.m_SelectedProduct = -1;
      this.m_SelectedProductDescription = "";
      this.Close();
    }
    #endregion

    #region methodes

    /// <summary>
    /// Translates captions, validates the requested data, binds and styles both grids, and
    /// preselects the first row.
    /// </summary>
    private void InitializeForm()
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();

      //Set and translate
      this.ubtnOK.DialogResult = DialogResult.OK;
      this.ubtnCancel.DialogResult = DialogResult.Cancel;

      // Each caption goes through Translator.TranslateLabel with a caption key and English text;
      // the form title is reused for the header label.
      this.Text = Translator.TranslateLabel(Globals.LabelCaptions.ProductSelection, "Product Selection"); // Title 
      this.lblProductSelection.Text = this.Text;
      this.ulblMessage.Text = Translator.TranslateLabel(Globals.LabelCaptions.ProductSelectionMessage, "Please select a product from the list."); // Please select product
      this.ubtnOK.Text = Translator.TranslateLabel(Globals.ButtonCaptions.OK, "OK");
      this.ubtnCancel.Text = Translator.TranslateLabel(Globals.ButtonCaptions.Cancel, "Cancel");

      // Shows the label and the row count of the first table, e.g. 12 rows gives "Number of
      // results:12".
      this.lblResults.Text = string.Format("{0}:{1}", Translator.TranslateLabel(Globals.LabelCaptions.NumberOfResults, "Number of results"), this.m_RequestedProducts.Tables[0].Rows.Count.ToString());

      this.lblDemoProducts.Text = Translator.TranslateLabel(Globals.LabelCaptions.DemoProducts, "#Demo Products#");
      this.lblDemoProductsExplanation.Text = Translator.TranslateLabel(Globals.LabelCaptions.DemoProductsExplanation, "# Your license is not activated.  Therefore you can only access our demo products.  For demo purposes the retrieved products of your request are shown below.##");

      // A null set or an empty tblProductsNames table throws BusinessException 2004; the Load
      // handler catches it and closes the form.
      if (this.m_RequestedProducts == null || m_RequestedProducts.Tables["tblProductsNames"].Rows.Count == 0)
      {
        throw new BusinessException(2004, "Initial product information for selection is missing.",
            Framework.Common.Exceptions.ExceptionSeverity.Critical
          , "Product descriptions nullreference exception.");
      }

      // The grid binds to the whole DataSet, and DataMember picks the tblProductsNames table by
      // name.
      this.ugrdRequestedProducts.DataSource = this.m_RequestedProducts;
      this.ugrdRequestedProducts.DataMember = this.m_RequestedProducts.Tables["tblProductsNames"].TableName.ToString();
      // The shared base layout is applied first, so SetSpecificLayout can override its settings
      // for this form.
      UltraGridHelper.SetBaseLayout(this.ugrdRequestedProducts);
      this.SetSpecificLayout(this.ugrdRequestedProducts);
      this.ugrdRequestedProducts.Selected.Rows.Clear();
      // Single row selection lets the selected-row checks identify at most one row per grid.
      this.ugrdRequestedProducts.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
      // The active cell reuses the normal cell appearance, so only the row highlight marks the
      // current row.
      this.ugrdRequestedProducts.DisplayLayout.Override.ActiveCellAppearance = this.ugrdRequestedProducts.DisplayLayout.Override.CellAppearance;

      if (this.m_DemoProducts != null)
      {
        this.ugrdDemoProducts.DataSource = this.m_DemoProducts;
        this.ugrdDemoProducts.DataMember = this.m_DemoProducts.Tables["tblProductsNames"].TableName.ToString();
        UltraGridHelper.SetBaseLayout(this.ugrdDemoProducts);
        this.SetSpecificLayout(this.ugrdDemoProducts);
        this.ugrdDemoProducts.Selected.Rows.Clear();
        this.ugrdDemoProducts.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
        this.ugrdDemoProducts.DisplayLayout.Override.ActiveCellAppearance = this.ugrdDemoProducts.DisplayLayout.Override.CellAppearance;
      }

      this.StartPosition = FormStartPosition.CenterParent;

      // Preselecting the first row means pressing OK without clicking returns the first listed
      // row.
      if (this.ugrdRequestedProducts.Rows.Count > 0)
        this.ugrdRequestedProducts.Rows[0].Selected = true;

      // More than 1000 rows only triggers message 2290 in the red lblMessage; the grid still holds
      // every row it was given.
      if (m_RequestedProducts.Tables[0].Rows.Count > 1000)
      {
        lblMessage.Text = Translator.TranslateMessage(2290
          , "Search results contain too many rows. Not all results are shown. Please refine your search criteria.");
      }
    }

    /// <summary>
    /// The demo grid is read first and the requested grid second, so if both held a selection the
    /// requested row would win. If neither holds one, the outputs keep their current values.
    /// </summary>
    private void CloseWithProductSelection()
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();

      if (m_IsDemoProductsSelected)
        SetSelectedProduct(ugrdDemoProducts);
      if(m_IsRequestedProductsSelected)
        SetSelectedProduct(ugrdRequestedProducts);
      
      this.Close();
    }

    /// <summary>
    /// Reads by position, not by name: cell 0 must hold the product number and cell 1 the
    /// description. For example, cell 0 holding 42 gives SelectedProduct 42.
    /// </summary>
    private void SetSelectedProduct(UltraGrid productsGrid)
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();

      this.m_SelectedProduct = int.Parse(productsGrid.ActiveRow.Cells[0].Value.ToString());

      // If either cell is DBNull, the description becomes an empty string.
      if (productsGrid.ActiveRow.Cells[0].Value.Equals(DBNull.Value)
          || productsGrid.ActiveRow.Cells[1].Value.Equals(DBNull.Value))
      {
        this.m_SelectedProductDescription = "";
      }
      else
      {
        // The cast requires cell 1 to hold a string value.
        this.m_SelectedProductDescription = (string)productsGrid.ActiveRow.Cells[1].Value;
      }
    }

    /// <summary>
    /// Applies this form's grouping, colours, captions and column sizing to one bound grid; both
    /// grids pass through here.
    /// </summary>
    private void SetSpecificLayout(UltraGrid grid)
    {
      JALVIREN.Framework.Common.CommonMethods.InitMethod();

      //Check grouping
      string groupByColumn = null;
      DataTable productsTable = null;

      // The groupby flag is read from the first requested table even when styling the demo grid;
      // if several columns are flagged, the last one wins.
      foreach (DataColumn column in this.m_RequestedProducts.Tables[0].Columns)
        if (column.ExtendedProperties.ContainsKey("groupby") &&
           (column.ExtendedProperties["groupby"].ToString() == "true"))
          groupByColumn = column.ColumnName;

      productsTable = this.m_RequestedProducts.Tables["tblProductsNames"];

      // Enables the group-by box and Outlook-style grouping only when a column is flagged or
      // m_AlwaysAllowGroupBy is true.
      if (groupByColumn != null || m_AlwaysAllowGroupBy)
      {
        grid.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.True;
        grid.DisplayLayout.GroupByBox.Hidden = false;
        grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
        // Expanding group rows on double-click fits the double-click handlers, which skip group-by
        // rows.
        grid.DisplayLayout.Override.GroupByRowExpansionStyle = GroupByRowExpansionStyle.DoubleClick;
        grid.DisplayLayout.GroupByBox.Prompt = Translator.TranslateLabel(Globals.LabelCaptions.DragHereToGroup, "#Drag a column header here to group by that column#");

        if (groupByColumn != null)
          grid.DisplayLayout.Bands[0].SortedColumns.Add(groupByColumn, false, true);
      }

      // RowSelect replaces the designer's EditAndSelectText, so a click selects the whole row
      // instead of editing a cell.
      grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
      grid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;

      grid.DisplayLayout.Appearance.BackColor = Color.White; 
      grid.DisplayLayout.Appearance.BackColor2 = Color.WhiteSmoke; 
      grid.DisplayLayout.Appearance.BackGradientStyle = GradientStyle.None;

      // With exactly one top-level row, such as a single group, that row is expanded so its
      // products show at once.
      if (grid.Rows.Count == 1)
        foreach (UltraGridRow row in grid.Rows)
          row.Expanded = true;

      grid.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
      grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.GhostWhite;

      grid.DisplayLayout.Override.HeaderAppearance.BackColor = Color.LightGray;
      grid.DisplayLayout.Override.HeaderAppearance.BackColor2 = Color.LightGray;

      // set color of the null space below the rows
      grid.DisplayLayout.ScrollBarLook.Appearance.BackColor = Color.LightGray;

      //Set appropriate column captions and ordering
      grid.DisplayLayout.Bands[productsTable.TableName].Columns["prod_bignr"].Header.Caption = Translator.TranslateLabel(Globals.ColumnHeaderCaptions.ProductNo, "ProductNo");
      // Both bands must contain "prod_bignr" and "prod_Name", or the column indexer throws.
      grid.DisplayLayout.Bands[productsTable.TableName].Columns["prod_bignr"].Header.Appearance.BackColor = Color.Gray;

      grid.DisplayLayout.Bands[productsTable.TableName].Columns["prod_Name"].Header.Caption = Translator.TranslateLabel(Globals.ColumnHeaderCaptions.ProductName, "ProductName");
      grid.DisplayLayout.Bands[productsTable.TableName].Columns["prod_Name"].Header.Appearance.BackColor = Color.Gray;

      //Set GevaarsIdentNr caption
      if (grid.DisplayLayout.Bands[productsTable.TableName].Columns.Exists("prod_GevaarsIdentNr"))
      {
        // The danger ID caption is set only when the bound data has that optional column.
        grid.DisplayLayout.Bands[productsTable.TableName].Columns["prod_GevaarsIdentNr"].Header.Caption = Translator.TranslateLabel(Globals.LabelCaptions.GevaarsIdentNr, "Danger ID number");
      }


      // With more than 4 columns, both scrollbars are shown and the second column keeps at least
      // 150 pixels.
      if (grid.DisplayLayout.Bands[0].Columns.Count > 4)
      {
        grid.DisplayLayout.Scrollbars = Scrollbars.Both;
        grid.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
        grid.DisplayLayout.Bands[0].Columns[1].MinWidth = 150;
      }

      // This runs after the column-count branch, so every grid ends with ResizeAllColumns and no
      // row selectors.
      grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
      grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

    }
    #endregion

    #region Windows Form Designer generated code
	/// <summary>
	/// Disposes the designer's component container when disposing is true, then lets the base Form
	/// release its own resources.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSelectionNameList));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ulblMessage = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDemoProducts = new System.Windows.Forms.Panel();
            this.ugrdDemoProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblDemoProductsExplanation = new System.Windows.Forms.Label();
            this.lblProductSelection = new System.Windows.Forms.Label();
            this.lblDemoProducts = new System.Windows.Forms.Label();
            this.pnlProductSelection = new System.Windows.Forms.Panel();
            this.ugrdRequestedProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblResults = new System.Windows.Forms.Label();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.pnlDemoSelection = new System.Windows.Forms.Panel();
            this.pnlDemoProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugrdDemoProducts)).BeginInit();
            this.pnlProductSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugrdRequestedProducts)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.pnlDemoSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblMessage
            // 
            this.ulblMessage.BackColorInternal = System.Drawing.Color.White;
            resources.ApplyResources(this.ulblMessage, "ulblMessage");
            this.ulblMessage.Name = "ulblMessage";
            // 
            // pnlDemoProducts
            // 
            resources.ApplyResources(this.pnlDemoProducts, "pnlDemoProducts");
            this.pnlDemoProducts.Controls.Add(this.ugrdDemoProducts);
            this.pnlDemoProducts.Controls.Add(this.lblDemoProductsExplanation);
            this.pnlDemoProducts.Controls.Add(this.lblProductSelection);
            this.pnlDemoProducts.Controls.Add(this.lblDemoProducts);
            this.pnlDemoProducts.Name = "pnlDemoProducts";
            // 
            // ugrdDemoProducts
            // 
            resources.ApplyResources(this.ugrdDemoProducts, "ugrdDemoProducts");
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugrdDemoProducts.DisplayLayout.Appearance = appearance;
            this.ugrdDemoProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugrdDemoProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugrdDemoProducts.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugrdDemoProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugrdDemoProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugrdDemoProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugrdDemoProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugrdDemoProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugrdDemoProducts.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugrdDemoProducts.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugrdDemoProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugrdDemoProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugrdDemoProducts.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugrdDemoProducts.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugrdDemoProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugrdDemoProducts.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugrdDemoProducts.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ugrdDemoProducts.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugrdDemoProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugrdDemoProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugrdDemoProducts.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugrdDemoProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugrdDemoProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugrdDemoProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugrdDemoProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugrdDemoProducts.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugrdDemoProducts.Name = "ugrdDemoProducts";
            this.ugrdDemoProducts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugrdDemoProducts_DoubleClickRow);
            this.ugrdDemoProducts.Click += new System.EventHandler(this.ugrdDemoProducts_Click);
            // 
            // lblDemoProductsExplanation
            // 
            resources.ApplyResources(this.lblDemoProductsExplanation, "lblDemoProductsExplanation");
            this.lblDemoProductsExplanation.Name = "lblDemoProductsExplanation";
            // 
            // lblProductSelection
            // 
            resources.ApplyResources(this.lblProductSelection, "lblProductSelection");
            this.lblProductSelection.Name = "lblProductSelection";
            // 
            // lblDemoProducts
            // 
            resources.ApplyResources(this.lblDemoProducts, "lblDemoProducts");
            this.lblDemoProducts.Name = "lblDemoProducts";
            // 
            // pnlProductSelection
            // 
            resources.ApplyResources(this.pnlProductSelection, "pnlProductSelection");
            this.pnlProductSelection.BackColor = System.Drawing.SystemColors.Control;
            this.pnlProductSelection.Controls.Add(this.ugrdRequestedProducts);
            this.pnlProductSelection.Name = "pnlProductSelection";
            // 
            // ugrdRequestedProducts
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugrdRequestedProducts.DisplayLayout.Appearance = appearance13;
            this.ugrdRequestedProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugrdRequestedProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugrdRequestedProducts.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugrdRequestedProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugrdRequestedProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugrdRequestedProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugrdRequestedProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugrdRequestedProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugrdRequestedProducts.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugrdRequestedProducts.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugrdRequestedProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugrdRequestedProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugrdRequestedProducts.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugrdRequestedProducts.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugrdRequestedProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugrdRequestedProducts.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugrdRequestedProducts.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            this.ugrdRequestedProducts.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugrdRequestedProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugrdRequestedProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugrdRequestedProducts.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugrdRequestedProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugrdRequestedProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugrdRequestedProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugrdRequestedProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugrdRequestedProducts.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.ugrdRequestedProducts, "ugrdRequestedProducts");
            this.ugrdRequestedProducts.Name = "ugrdRequestedProducts";
            this.ugrdRequestedProducts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugrdProducts_DoubleClickRow);
            this.ugrdRequestedProducts.Click += new System.EventHandler(this.ugrdRequestedProducts_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.White;
            this.pnlButtons.Controls.Add(this.lblMessage);
            this.pnlButtons.Controls.Add(this.lblResults);
            this.pnlButtons.Controls.Add(this.ubtnOK);
            this.pnlButtons.Controls.Add(this.ubtnCancel);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // lblResults
            // 
            resources.ApplyResources(this.lblResults, "lblResults");
            this.lblResults.Name = "lblResults";
            // 
            // ubtnOK
            // 
            resources.ApplyResources(this.ubtnOK, "ubtnOK");
            this.ubtnOK.BackColorInternal = System.Drawing.Color.WhiteSmoke;
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            // 
            // ubtnCancel
            // 
            resources.ApplyResources(this.ubtnCancel, "ubtnCancel");
            this.ubtnCancel.BackColorInternal = System.Drawing.Color.WhiteSmoke;
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // pnlDemoSelection
            // 
            resources.ApplyResources(this.pnlDemoSelection, "pnlDemoSelection");
            this.pnlDemoSelection.Controls.Add(this.pnlDemoProducts);
            this.pnlDemoSelection.Controls.Add(this.pnlProductSelection);
            this.pnlDemoSelection.Name = "pnlDemoSelection";
            // 
            // ProductSelectionNameList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDemoSelection);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.ulblMessage);
            this.IsMdiContainer = true;
            this.Name = "ProductSelectionNameList";
            this.Load += new System.EventHandler(this.ProductSelectionNameList_Load);
            this.pnlDemoProducts.ResumeLayout(false);
            this.pnlDemoProducts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugrdDemoProducts)).EndInit();
            this.pnlProductSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugrdRequestedProducts)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.pnlDemoSelection.ResumeLayout(false);
            this.pnlDemoSelection.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		
		#endregion
	}
}
