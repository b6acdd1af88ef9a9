/*
 * Runs a product quick search from a field combo and a text box, and reports the outcome through
 * events. A search starts from Enter, the search editor button or SearchProductNumber.
 * SearchProductAsync shows a busy form, copies the chosen field row and text into _searchRow and
 * _searchText, and starts the worker, whose DoWork runs SearchProduct against IProductSearcher and
 * stores the result in _productData. RunWorkerCompleted then, on the control's thread, saves the
 * used field as a setting and raises ProductNotFound, takes the single match, or opens a list
 * dialog for several matches. The field combo gets its rows only from TranslateControl.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;
using JALVIREN.Framework.UI;
using JALVIREN.Framework.UI.LayoutManager;
using JALVIREN.Common;
using JALVIREN.Domain.Misc;
using JALVIREN.BUS.Interfaces;
using JALVIREN.BUS.Interfaces.Products;

using JALVIREN.Products.DataSets.Products;

using Infragistics.Win.UltraWinGrid;
using CommonServiceLocator;
#endregion

namespace JALVIREN.Products.GUI.ProductSelection
{
    public partial class ProductSelectionBar : UserControl
    {
        #region Event Routing

        /// <summary>
        /// Raised with only the sender, so subscribers read ProductNumber and ProductDescription
        /// from the control after a single match or a choice in the list dialog.
        /// </summary>
        public event ProductFoundHandler ProductFound;
        /// <summary>
        /// Raised when a completed search returns no rows; by then ProductNumber is already back at
        /// -1 and ProductDescription is empty.
        /// </summary>
        public event ProductNotFoundHandler ProductNotFound;
        /// <summary>
        /// Raised with a message instead of starting a search, when the text is empty for the
        /// search button or when no field with se_EntityField "prod_jalvirenNr" exists.
        /// </summary>
        public event SimpleMessageEventHandler InvalidSearchQuery;
        /// <summary>
        /// Raised on the control's thread before the busy form is shown and before the worker
        /// starts.
        /// </summary>
        public event StartSearchingHandler StartSearching;
        /// <summary>
        /// Raised when the busy form reports a cancel, with a translated message.
        /// </summary>
        public event SimpleMessageEventHandler SearchCancelled;

        #endregion

        #region Fields

        #region "Private fields"

        /// <summary>
        /// -1 means no product is selected; it is reset to -1 when a search finds nothing and when
        /// the list dialog is cancelled.
        /// </summary>
        private int _productNumber = -1;
        private string _productDescription;
        /// <summary>
        /// Font name applied to the combo and its cells in SetComboBoxLayout.
        /// </summary>
        private string _standardFont = "Segoe UI";
        private readonly static Color _standardBackColor = JALVIRENStyle.Colors.Light1;
        /// <summary>
        /// Created in InitializeControl; each new frmBusy receives this same worker.
        /// </summary>
        private ExtendedBackgroundWorker _searchWorker;
        /// <summary>
        /// Written by SearchProduct on the worker thread and read by the completion handler on the
        /// control's thread once the worker has finished.
        /// </summary>
        private DataSet _productData;
        /// <summary>
        /// Filled only during a search made while ShowDemoProducts is true, and then handed to the
        /// list dialog.
        /// </summary>
        private DataSet _demoProductData;
        /// <summary>
        /// A new busy form is created for every SearchProductAsync call and closed in the
        /// completion handler.
        /// </summary>
        private frmBusy _busyForm;
        /// <summary>
        /// Together with _searchText, this is a copy of the combo selection and text taken on the
        /// control's thread; SearchProduct reads these copies because it runs on the worker thread.
        /// </summary>
        private UltraGridRow _searchRow;
        private string _searchText;
     
        /// <summary>
        /// Passed to ListSearchEntitiesByViewID in TranslateControl to choose which search fields
        /// the combo offers.
        /// </summary>
        private int m_ViewID;

        /// <summary>
        /// Resolved from the service locator in the constructor, but only outside design time; in
        /// the designer both services stay null.
        /// </summary>
        private IProductSearcher _productSearcher;
        private IDemoProducts _demoProducts;

        #endregion

        #region "Public Properties"

        public int ProductNumber
        {
            get { return _productNumber; }
        }

        public int ViewID
        {
            get { return m_ViewID; }
            set { m_ViewID = value; }
        }

        public string ProductDescription
        {
            get { return _productDescription; }
        }

        /// <summary>
        /// Returns the same DataSet the last completed search produced, or null before any search
        /// has stored a result.
        /// </summary>
        public DataSet LastSearchResults
        {
            get { return _productData; }
        }

        /// <summary>
        /// When true, SearchProduct also queries the demo products, and the list dialog receives
        /// them next to the normal results.
        /// </summary>
        public bool ShowDemoProducts { get; set; }

        /// <summary>
        /// Loaded once from _demoProducts on first read and cached in m_DemoProducts; later reads
        /// return the cached list.
        /// </summary>
        public List<int> DemoProducts
        {
            get
            {
                if (m_DemoProducts == null)
                {
                    m_DemoProducts = _demoProducts.ListDemoProducts();
                }
                return m_DemoProducts;
            }
        }

        #endregion

        #endregion

        #region "Constructors"

        /// <summary>
        /// InitializeComponent must run first, because InitializeControl and SetBaseLayout work on
        /// the controls it creates; the services are skipped in design mode so the designer can
        /// build the control without resolving them.
        /// </summary>
        public ProductSelectionBar()
        {
            this.InitializeComponent();
            this.InitializeControl();
            this.SetBaseLayout();
            this.ShowDemoProducts = false;
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
             
                this._demoProducts = ServiceLocator.Current.GetInstance<IDemoProducts>();
                this._productSearcher = ServiceLocator.Current.GetInstance<IProductSearcher>();
            }
        }

        #endregion

        #region "Event Handlers"

        /// <summary>
        /// Runs InitializeControl again, which builds a fresh worker and replaces the one made in
        /// the constructor; any failure is shown in an error box rather than passed on.
        /// </summary>
        private void ProductSelectionBar_Load(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                this.InitializeControl();
            }
            catch (Exception err)
            {
                ErrorHandler.ShowErrorBox(err);
                return;
            }
        }

        #endregion

        #region "Methods"

        #region "Event routings and handling"

        /// <summary>
        /// Applies the JALVIREN colours and font on top of the designer settings, so it has to run
        /// after InitializeComponent.
        /// </summary>
        private void SetBaseLayout()
        {
            this.SetComboBoxLayout(this.ucboSearchField);
            this.utxtSearchText.SetTextEditorLayout();
        }

        /// <summary>
        /// DropDownList lets the user pick only an existing search field, not type one; the
        /// drop-down button appears only on mouse over, and active and hot-tracked cells are shown
        /// in bold with their own colours.
        /// </summary>
        private void SetComboBoxLayout(UltraCombo ultraCombo)
        {
            ultraCombo.Appearance.BackColor = JALVIRENStyle.Colors.Light1;
            ultraCombo.Appearance.BackColorDisabled = JALVIRENStyle.Colors.Light1;
            ultraCombo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraCombo.Appearance.BorderColor = JALVIRENStyle.Colors.Light1;
            ultraCombo.Appearance.ForeColor = JALVIRENStyle.Colors.Dark1;
            ultraCombo.Appearance.FontData.Name = _standardFont;
            ultraCombo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            ultraCombo.DropDownStyle = UltraComboStyle.DropDownList;
            ultraCombo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            ultraCombo.DisplayLayout.Override.CellAppearance.BackColor = JALVIRENStyle.Colors.Light1;
            ultraCombo.DisplayLayout.Override.CellAppearance.ForeColor = JALVIRENStyle.Colors.Dark1;
            ultraCombo.DisplayLayout.Override.CellAppearance.FontData.Name = _standardFont;
            ultraCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            ultraCombo.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            ultraCombo.DisplayLayout.Override.ActiveRowCellAppearance.ForeColor = JALVIRENStyle.Colors.Dark1;
            ultraCombo.DisplayLayout.Override.ActiveRowCellAppearance.BackColor = JALVIRENStyle.Colors.Light3;
            ultraCombo.DisplayLayout.Override.ActiveRowCellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraCombo.DisplayLayout.Override.HotTrackCellAppearance.ForeColor = JALVIRENStyle.Colors.Dark1;
            ultraCombo.DisplayLayout.Override.HotTrackCellAppearance.BackColor = JALVIRENStyle.Colors.Accent1;
            ultraCombo.DisplayLayout.Override.HotTrackCellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
        }

        #region "Editor Button Click"

        /// <summary>
        /// e.Button.Key is "btnSearch" or "btnHistory", the keys given to the two editor buttons;
        /// errors are shown in an error box instead of reaching the caller.
        /// </summary>
        private void utxtSearchText_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                this.ProcessSearchTextButtonPress(e.Button.Key);               
            }
            catch (Exception err)
            {
                ErrorHandler.ShowErrorBox(err);
                return;
            }
        }

        /// <summary>
        /// Enter (Keys.Enter, character 13) acts like the search button; every other key goes
        /// through to the text box untouched.
        /// </summary>
        private void utxtSearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                if (e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    this.ProcessSearchTextButtonPress("btnSearch");
                }            
            }
            catch (Exception err)
            {
                ErrorHandler.ShowErrorBox(err);
                return;
            }
        }

        #endregion
        #region "Product Search"

        /// <summary>
        /// Outcome of a search: an error opens an error box, a cancel simply returns, and otherwise
        /// the text is cleared and the used field saved before branching on the row count of
        /// tblProductsNames. For example, 0 rows raise ProductNotFound, 1 row raises ProductFound
        /// with that row's product, and 3 rows open the list dialog.
        /// </summary>
        private void SearchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Without WinForms' synchronization context (MixLab's Program.Main) the worker completes on
            // a pool thread; the controls and the list dialog below belong to this control's thread.
            if (this.InvokeRequired)
            {
                // Invoke runs this same handler on the control's thread with the same arguments
                // and waits for it; the return stops the body from running a second time on the
                // pool thread.
                this.Invoke(new RunWorkerCompletedEventHandler(this.SearchWorker_RunWorkerCompleted), sender, e);
                return;
            }
            bool multipleForAllOpt = false;
            // The busy form is closed before the error and cancel checks, so it also goes away
            // when the search failed or was cancelled.
            if (_busyForm != null)
            {
                if (_busyForm.InvokeRequired)
                {
                    _busyForm.Invoke(new MethodInvoker(_busyForm.Close));
                }
                else
                {
                    _busyForm.Close();
                }

            }

            // Retrieve the background worker that raised this event.
            ExtendedBackgroundWorker worker = sender as ExtendedBackgroundWorker;

            // On an error or a cancel, the search text and the saved field setting are left
            // unchanged.
            if (e.Error != null)
            {
                ErrorHandler.ShowErrorBox(e.Error);
                return;
            }
            else if (e.Cancelled || worker.CancellationPending)
            {
                return;
            }

            // Reset Search
            this.utxtSearchText.Text = string.Empty;

            // Update Settings
            if (!SettingsManager.Current.Settings.Exists("LastQuickSearchField"))
            {
                SettingsManager.Current.Settings.Add("LastQuickSearchField", string.Empty);
            }

            // Stores the chosen field's se_EntityField so that TranslateControl can select it
            // again the next time it fills the combo.
            SettingsManager.Current.Settings["LastQuickSearchField"].Value =  this.ucboSearchField.SelectedRow.Cells["se_EntityField"].Text;
            SettingsManager.Current.Save();

            // A search without rows clears the previous product; once a search returns at least
            // one row, the history button is enabled.
            if (_productData == null || _productData.Tables["tblProductsNames"].Rows.Count == 0)
            {
                _productNumber = -1;
                _productDescription = string.Empty;
                this.RaiseProductNotFound();
                return;
            }
            else
            {
                this.utxtSearchText.ButtonsRight["btnHistory"].Enabled = true;
            }

            // A single row is taken directly, without a dialog.
            if (_productData.Tables["tblProductsNames"].Rows.Count == 1 || multipleForAllOpt)
            {
                // prod_bignr is cast straight to int, so that column must hold an int.
                _productNumber = (int)_productData.Tables["tblProductsNames"].Rows[0]["prod_bignr"];
                if (_productData.Tables["tblProductsNames"].Rows[0]["prod_Name"].Equals(DBNull.Value))
                {
                    _productDescription = string.Empty;
                }
                else
                {
                    _productDescription = _productData.Tables["tblProductsNames"].Rows[0]["prod_Name"].ToString();
                }
                this.RaiseProductFound();
                return;
            }
            else if (_productData.Tables["tblProductsNames"].Rows.Count > 1)
            {
                // The dialog is modal and runs on the control's thread; SelectProductFromList sets
                // _productNumber, which stays -1 when the user makes no choice.
                this.SelectProductFromList(_productData, _demoProductData);
                if (_productNumber != -1)
                {
                    this.RaiseProductFound();
                }
            }

            _busyForm.Close();
        }

        /// <summary>
        /// Runs on the worker thread. Cancellation is checked before and after the query, but
        /// SearchProduct itself cannot be interrupted, so a cancel during the query takes effect
        /// only after it returns.
        /// </summary>
        private void SearchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonMethods.InitMethod();

            ExtendedBackgroundWorker worker = sender as ExtendedBackgroundWorker;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            // The result is stored in _productData; e.Result is not used.
            this.SearchProduct(false);

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
        }

        #endregion

        #region "TranslateLayout"

        /// <summary>
        /// Fills the field combo with the search entities for ViewID, or, if there are none, with
        /// the search group whose GUID comes from the app settings; new Guid throws if that setting
        /// is missing or malformed. The entities are sorted on CustomDescription, then the first
        /// row is selected and replaced by the saved LastQuickSearchField row when one matches.
        /// </summary>
        public void TranslateControl()
        {
            CommonMethods.InitMethod();

            tdsSearchEntities searchEntities = _productSearcher.ListSearchEntitiesByViewID(this.ViewID, SearchGroupTypes.ProductSelection);
           
            // Get the Search Entities belonging to this control
            if (searchEntities.tblSearchEntities.Rows.Count <= 0)
                searchEntities = _productSearcher.ListSearchEntitiesBySearchGroupID(new Guid(ConfigurationManager.AppSettings[ConfigKeys.CISProductSelectionBarSearchGroupID.ToString()]), SearchGroupTypes.ProductSelection);
            
            // Sort on Entity Name
            searchEntities.tblSearchEntities.DefaultView.Sort = searchEntities.tblSearchEntities.CustomDescriptionColumn.ColumnName;

            UltraGridHelper.SetComboLookup(this.ucboSearchField, searchEntities.tblSearchEntities, "CustomDescription", "");

            // Select the first row by default
            if (ucboSearchField.Rows.Count > 0)
            {
                // Picking the first row means a field is selected whenever the combo has any rows.
                this.ucboSearchField.SelectedRow = ucboSearchField.Rows[0];
            }

            // Set the the lastuse quicksearchfield from the settings if possible
            if (SettingsManager.Current.Settings.Exists("LastQuickSearchField"))
            {
                // The match is an exact text comparison; if no row matches the saved value, the
                // first row stays selected.
                AppSetting setting = SettingsManager.Current.Settings["LastQuickSearchField"];
                foreach (UltraGridRow row in ucboSearchField.Rows)
                {
                    if (row.Cells["se_EntityField"].Text == setting.Value.ToString())
                    {
                        this.ucboSearchField.SelectedRow = row;
                        break;
                    }
                }

            }
        }
        #endregion

        #region "Entry methods"

        /// <summary>
        /// Selects the row whose se_EntityField matches "prod_jalvirenNr" (ignoring case), puts the
        /// number in the text box and starts a normal background search.
        /// </summary>
        public void SearchProductNumber(int productNumber)
        {
            // Only works once TranslateControl has filled the combo, since the field row is looked
            // up there.
            CommonMethods.InitMethod();

            UltraGridRow productNumberSearchRow = null;
            foreach (UltraGridRow row in this.ucboSearchField.Rows)
            {
                // The comparison ignores case, so "PROD_JALVIRENNR" also matches.
                if (string.Equals(row.Cells["se_EntityField"].Text, "prod_jalvirenNr", StringComparison.OrdinalIgnoreCase))
                {
                    productNumberSearchRow = row;
                    break;
                }
            }

            // Without a product-number field no search is started; only InvalidSearchQuery is
            // raised.
            if (productNumberSearchRow == null)
            {
                this.RaiseInvalidSearchQuery("Search query parameters are invalid");
                return;
            }

            this.ucboSearchField.SelectedRow = productNumberSearchRow;
            // The number becomes the search text, and SearchProduct later applies that field's
            // default operator to it.
            this.utxtSearchText.Text = productNumber.ToString();

            this.SearchProductAsync(true);
        }
        #endregion

        #region "Utils"

        public void SetSearchTextFocus()
        {
            this.utxtSearchText.Focus();
        }

        /// <summary>
        /// Sets Enabled, so false greys out the history button rather than hiding it.
        /// </summary>
        public void SetSearchTextHistoryButtonVisibilty(bool visible)
        {
            this.utxtSearchText.ButtonsRight["btnHistory"].Enabled = visible;
        }

        #endregion

        #endregion

        #endregion  ////////// REGION : Methods

        #region "Private methods"

        #region "Init methods"

        /// <summary>
        /// Each call creates a new worker that supports cancellation and reports no progress, and
        /// attaches the DoWork and completion handlers to it.
        /// </summary>
        private void InitializeControl()
        {
            // Initialize Background worker
            _searchWorker = new ExtendedBackgroundWorker();
            _searchWorker.WorkerSupportsCancellation = true;
            _searchWorker.WorkerReportsProgress = false;
            _searchWorker.DoWork += new DoWorkEventHandler(this.SearchWorker_DoWork);
            _searchWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.SearchWorker_RunWorkerCompleted);
        }

        #endregion

        #region "Search product methods"

        /// <summary>
        /// An empty text blocks only the search button; the history button needs no text. Any other
        /// key throws BusinessException 1001.
        /// </summary>
        private void ProcessSearchTextButtonPress(string buttonKey)
        {
            CommonMethods.InitMethod();

            // If search text is empty quit the method
            if (buttonKey != "btnHistory" && this.utxtSearchText.Text.Length == 0)
            {
                this.RaiseInvalidSearchQuery("Search query parameters are invalid");
                return;
            }

            switch (buttonKey)
            {
                case "btnSearch":
                    this.SearchProductAsync(false);
                    break;

                case "btnHistory":
                    // Shows the dialog over Globals.SearchHistoryData, which SearchProduct
                    // overwrites after every search it completes.
                    SelectProductFromList(Globals.SearchHistoryData, this._demoProductData);
                    if (this._productNumber != -1)
                    {
                        this.RaiseProductFound();
                    }
                    break;

                default:
                    throw new BusinessException(1001, "An unexpected error occured", ExceptionSeverity.Error, "Missing processor for specified search button in Product Search Control");
            }
        }

        /// <summary>
        /// The order matters: StartSearching is raised, then the busy form is built around the
        /// worker so it can cancel it, positioned and shown, and only after that are the inputs
        /// copied and the worker started. The selectFirstResult argument is not read here.
        /// </summary>
        private void SearchProductAsync(bool selectFirstResult)
        {
            StartSearchingEventArgs e = new StartSearchingEventArgs();
            CommonMethods.InitMethod();
            this.RaiseStartSearching(e);
            // show busy form
            this._busyForm = new frmBusy(this._searchWorker);
            this._busyForm.SearchCancelled += new EventHandler(this._busyForm_SearchCancelled);
            // GetType() == typeof(Form) is true only when the parent is exactly Form, not a
            // subclass; every other case falls through to ParentForm.
            if (this.Parent != null && this.Parent.GetType() == typeof(Form))
            {
                Form topForm = (Form)this.Parent;
                // Bottom-right placement: a form at X 100 and width 800 with a busy form 200 wide
                // gives 100 + 800 - 300 = 600, so the busy form ends 100 pixels inside the right
                // edge.
                _busyForm.Location = new System.Drawing.Point(topForm.Location.X + topForm.Width - 3 * _busyForm.Width / 2, topForm.Location.Y + topForm.Height - 3 * _busyForm.Height / 2);
                _busyForm.StartPosition = FormStartPosition.Manual;
            }
            else
            {
                Form topForm = this.ParentForm;
                if (topForm != null)
                {
                    // Centred placement: with the same numbers, 100 + 400 - 100 = 400 puts the
                    // busy form in the middle of the parent form.
                    _busyForm.Location = new System.Drawing.Point(topForm.Location.X + topForm.Width / 2 - _busyForm.Width / 2, topForm.Location.Y + topForm.Height / 2 - _busyForm.Height / 2);
                    _busyForm.StartPosition = FormStartPosition.Manual;
                }
                else
                {
                    _busyForm.StartPosition = FormStartPosition.CenterScreen;
                }
            }

            // Show is modeless, so control returns to the message loop and the completion handler
            // can run later.
            this._busyForm.Show(this);
            _busyForm.Refresh();
            // Make sure the busyform gets refreshed (cant be done with background thread because it isn't the parent thread)
            Application.DoEvents();
            // These copies are taken right before RunWorkerAsync, so the search uses the field and
            // text as they were when it started.
            this._searchRow = this.ucboSearchField.SelectedRow;
            this._searchText = this.utxtSearchText.Text;
            this._searchWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. It returns without a query when no field is selected or the
        /// text is empty, which leaves _productData as the previous search left it. A field of any
        /// type except All yields one criteria row built with that field's default operator; All
        /// lets the searcher build criteria over every product field, combined with Or.
        /// </summary>
        private void SearchProduct(bool selectFirstResult)
        {
            CommonMethods.InitMethod();

            // If argument from search entity combobox is empty quit this method.
            if (this._searchRow == null)
            {
                return;
            }

            // If search text is empty quit this method.
            if (this._searchText == "")
            {
                return;
            }

            DataSets.Products.tdsProductSearchCriteria searchCriteria;
            DataSets.Products.tdsProductSearchCriteria.tblCriteriaRow searchCriteriaRow;
            DateTime searchStartTime = DateTime.Now;

            // Demo products are queried first, into _demoProductData, and only when
            // ShowDemoProducts is true.
            if (ShowDemoProducts)
            {
                UltraGridRow searchRow = this._searchRow;
                // Get Customer Products seperatly
                this.GetDemoProducts((Guid)searchRow.Cells["se_ID"].Value);
            }

           
                searchCriteria = new DataSets.Products.tdsProductSearchCriteria();
                // Initialize searchcriteriarow.
                if ((int)this._searchRow.Cells["se_Type"].Value != (int)SearchType.All) 
                {
                    searchCriteriaRow = searchCriteria.tblCriteria.NewtblCriteriaRow();
                    this.GenerateCriteriaRow(searchCriteriaRow, this._searchRow, this._searchRow.Cells["se_DefaultOperator"].Text, this._searchText);
                    // Add searchcriteriarow to the datatable.
                    searchCriteria.tblCriteria.Rows.Add(searchCriteriaRow);
                    _productData = _productSearcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, (int)AppModules.Products);  
                } 
                else  //Search in all productfields
                {
                    searchCriteria = _productSearcher.ListAllProductFieldsCriteria(this._searchText);
                    _productData = _productSearcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, WhereOperators.Or, (int)AppModules.Products);
                }

                // The feedback gets the start time, the criteria and the row count of the first
                // result table.
                Globals.GenerateSearchFeedback(FeedbackActionSearchType.ProductQuickSearch, searchStartTime, searchCriteria, _productData.Tables[0].Rows.Count);
               Globals.SearchHistoryData = _productData; //Save results for history
            }
        /// <summary>
        /// Method to get Demo products
        /// </summary>
        private void GetDemoProducts(Guid searchEntity)
        {
            CommonMethods.InitMethod();

            // Get list of demo products            
            DataSets.Products.tdsProductSearchCriteria searchCriteria = new DataSets.Products.tdsProductSearchCriteria();
            // Adds one criteria row per demo product number, each being prod_JALVIRENNr = n, and
            // combines them with Or; for example [5, 9] gives two rows and matches products 5 and
            // 9. The first read of DemoProducts loads the list on the worker thread.
            foreach (int product in this.DemoProducts)
            {
                DataSets.Products.tdsProductSearchCriteria.tblCriteriaRow searchCriteriaRow = searchCriteria.tblCriteria.NewtblCriteriaRow();
                searchCriteriaRow.Criteria_Type = (int)SearchType.SmartString;
                searchCriteriaRow.Criteria_DataType = SearchEntityDataType.Int.ToString();
                searchCriteriaRow.Criteria_EntityField = ProductFields.prod_JALVIRENNr.ToString();
                searchCriteriaRow.Criteria_Operator = "=";
                searchCriteriaRow.Criteria_SearchValue = product.ToString();
                searchCriteriaRow.se_ID = searchEntity;

                // Add searchcriteriarow to the datatable.
                searchCriteria.tblCriteria.Rows.Add(searchCriteriaRow);
            }
            // Search DemoProducts
            _demoProductData = _productSearcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, WhereOperators.Or, (int)AppModules.Products);
        }

        #endregion

        #region "Event routing and handling"

        /// <summary>
        /// The busy form raises this when its cancel is used; it is only passed on as
        /// SearchCancelled.
        /// </summary>
        private void _busyForm_SearchCancelled(object sender, EventArgs e)
        {
            this.RaiseSearchCancelled();
        }

        /// <summary>
        /// Like the other Raise helpers, it checks for null, so nothing happens when no one has
        /// subscribed.
        /// </summary>
        private void RaiseProductFound()
        {
            if (ProductFound != null)
            {
                ProductFound(this);
            }
        }

        private void RaiseProductNotFound()
        {
            if (ProductNotFound != null)
            {
                ProductNotFound(this);
            }
        }

        private void RaiseInvalidSearchQuery(string message)
        {
            if (InvalidSearchQuery != null)
            {
                InvalidSearchQuery(this, new MessageEventArgs(message));
            }
        }

        private void RaiseStartSearching(StartSearchingEventArgs e)
        {
            if (StartSearching != null)
            {
                StartSearching(this, e);
            }
        }

        private void RaiseSearchCancelled()
        {
            // The message is translated on each cancel, with the marked text passed as the
            // default.
            MessageEventArgs args = new MessageEventArgs(Translator.TranslateMessage((int)Globals.Messages.SearchCancelledByUser, "#Search cancelled by user#"));
            if (SearchCancelled != null)
            {
                SearchCancelled(this, args);
            }
        }

        #endregion

        #region "Product Search Methods"
        /// <summary>
        /// Copies type, data type, entity field and se_ID from the field's row into the criteria
        /// row, along with the given operator and value. Only Default also sets Criteria_EntityID,
        /// parsed from se_EntityID with Int32.Parse, which throws on non-numeric text; any other
        /// se_Type leaves the row unset.
        /// </summary>
        private void GenerateCriteriaRow(DataSets.Products.tdsProductSearchCriteria.tblCriteriaRow criteriaRow, UltraGridRow searchRow, string criteriaOperator, string criteriaValue)
        {
            CommonMethods.InitMethod();

            switch ((int)searchRow.Cells["se_Type"].Value)
            {
                case (int)SearchType.SmartString:
                    criteriaRow.Criteria_Type = (int)SearchType.SmartString;
                    criteriaRow.Criteria_DataType = searchRow.Cells["se_DataType"].Text;
                    criteriaRow.Criteria_EntityField = searchRow.Cells["se_EntityField"].Text;
                    criteriaRow.Criteria_Operator = criteriaOperator;
                    criteriaRow.Criteria_SearchValue = criteriaValue;
                    criteriaRow.se_ID = (Guid)searchRow.Cells["se_ID"].Value;

                    break;

                case (int)SearchType.Like:
                    criteriaRow.Criteria_Type = (int)SearchType.Like;
                    criteriaRow.Criteria_DataType = searchRow.Cells["se_DataType"].Text;
                    criteriaRow.Criteria_EntityField = searchRow.Cells["se_EntityField"].Text;
                    criteriaRow.Criteria_Operator = criteriaOperator;
                    criteriaRow.Criteria_SearchValue = criteriaValue;
                    criteriaRow.se_ID = (Guid)searchRow.Cells["se_ID"].Value;

                    break;

                case (int)SearchType.Default:
                    criteriaRow.Criteria_Type = (int)SearchType.Default;
                    criteriaRow.Criteria_EntityID = Int32.Parse(searchRow.Cells["se_EntityID"].Text);
                    criteriaRow.Criteria_DataType = searchRow.Cells["se_DataType"].Text;
                    criteriaRow.Criteria_EntityField = searchRow.Cells["se_EntityField"].Text;
                    criteriaRow.Criteria_Operator = criteriaOperator;
                    criteriaRow.Criteria_SearchValue = criteriaValue;
                    criteriaRow.se_ID = (Guid)searchRow.Cells["se_ID"].Value;

                    break;
            }
        }
       

        /// <summary>
        /// Opens the name list modally and passes demo products only when ShowDemoProducts is true.
        /// A cancel or a selection of -1 resets the product to -1 and an empty description, which
        /// is why callers check _productNumber before raising ProductFound.
        /// </summary>
        private void SelectProductFromList(DataSet productData, DataSet demoProducts)
        {
            CommonMethods.InitMethod();
            ProductSelectionNameList productSelector;
            if (this.ShowDemoProducts)
            {
                productSelector = new ProductSelectionNameList(productData, demoProducts);
            }
            else
            {
                productSelector = new ProductSelectionNameList(productData);
            }
             

            if (productSelector.ShowDialog() == DialogResult.Cancel || productSelector.SelectedProduct == -1)
            {
                this._productNumber = -1;
                this._productDescription = string.Empty;
                return;
            }

            this._productNumber = productSelector.SelectedProduct;
            this._productDescription = productSelector.SelectedProductDescription;
        }

        #endregion

        #endregion

        #region "Collections"

        /// <summary>
        /// Backing cache for DemoProducts; null until its first read.
        /// </summary>
        private List<int> m_DemoProducts;

        #endregion
    }
}
