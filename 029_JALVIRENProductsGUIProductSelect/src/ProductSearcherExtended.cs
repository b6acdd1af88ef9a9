/*
 * Lets the user build a list of product search criteria (field, operator, value), runs the search
 * on a background worker, and reports the outcome through events. Criteria rows collect in a typed
 * dataset bound to the grid. Start Search hands a copy of that dataset to the worker, whose DoWork
 * calls the product searcher service and stores the result in a shared field. The completion
 * handler runs on the control's thread, closes the busy form and branches on the result: no rows
 * raises ProductNotFound, one row sets ProductNumber and ProductDescription, several open a
 * selection dialog. InitializeProductSearcher, run on Load, must come before adding criteria or
 * searching, because it creates the criteria list, the grid binding and the worker.
 */
using JALVIREN.Common;
using JALVIREN.Domain.Misc;
using JALVIREN.BUS.Interfaces;
using JALVIREN.BUS.Interfaces.Products;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JALVIREN.Framework.ErrorHandling;
using System.Collections.Generic;
using JALVIREN.Framework.UI;
using JALVIREN.Framework.UI.LayoutManager;
using JALVIREN.Framework.UI.WinForms;
using JALVIREN.Framework.Translation;
using System.ComponentModel;
using System.Configuration;
using CommonServiceLocator;
using Infragistics.Win;
using JALVIREN.Framework.Common;
using JALVIREN.Products.DataSets.Products;

namespace JALVIREN.Products.GUI.ProductSelection
{
    // This user control retrieves a product number and description from the database on journey
    // There are a number of public properties set after searching:
    // ProductNumber
    // ProductDescription

    public class ProductSearcherExtended : UserControl
    {
        /// <summary>
        /// Shared by all instances; the layout helpers apply it to the combos, radio buttons and
        /// text editor.
        /// </summary>
        static Font StandardFont = new Font("Segoe UI", 9);
        static Color StandardBackColor = JALVIRENStyle.Colors.Light1;
        /// <summary>
        /// Typed dataset bound to ugdCriteriaList; it stays null until InitializeProductSearcher
        /// runs, which is why the add and search handlers check it.
        /// </summary>
        private tdsProductSearchCriteria CriteriaList;
        /// <summary>
        /// -1 means no product chosen; it is reset at initialisation, when nothing matches, and
        /// when the selection dialog is cancelled.
        /// </summary>
        private int m_ProductNumber;
        private string m_ProductDescription;
        private ExtendedBackgroundWorker ExtendedSearchBackgroundWorker;
        /// <summary>
        /// Written by SearchProduct on the worker thread and read by the completion handler on the
        /// UI thread; it is set to null after a single or multiple result is consumed or the run is
        /// cancelled.
        /// </summary>
        private DataSet ProductData;
        /// <summary>
        /// Filled only when ShowDemoProducts is true, then passed to the selection dialog alongside
        /// the regular results.
        /// </summary>
        private DataSet DemoProductData;
        /// <summary>
        /// A new instance is created for each search in SearchProductAsync and closed in the
        /// completion handler.
        /// </summary>
        private frmBusy BusyForm;
        /// <summary>
        /// Chooses which search entities fill the field combo. TranslateSearchEntities reads it, so
        /// set it before Load, or call TranslateControl again after changing it.
        /// </summary>
        private int m_ViewID;
        /// <summary>
        /// Resolved from the service locator in the constructor and left null at design time.
        /// </summary>
        private IProductSearcher _productSearcher;
        private IDemoProducts _demoProducts;
        /// <summary>
        /// Backing cache for DemoProducts, filled on first read.
        /// </summary>
        private List<int> m_DemoProducts;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulblSearchText;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtSearchValue;
        private Infragistics.Win.Misc.UltraButton ubtnStartSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdCriteriaList;
        private System.Windows.Forms.ImageList ilIcons16;
        private Infragistics.Win.Misc.UltraButton ubtnAddCriterium;
        private Infragistics.Win.Misc.UltraButton ubtnClear;
        private System.Windows.Forms.ContextMenuStrip cmenuCriteriaGrid;
        private System.Windows.Forms.RadioButton optAND;
        private System.Windows.Forms.RadioButton optOR;
        private System.Windows.Forms.ComboBox ucbSearchField;
        private System.Windows.Forms.ComboBox cbSearchOperator;

        public event ProductFoundHandler ProductFound;
        public event ProductNotFoundHandler ProductNotFound;
        public event SimpleMessageEventHandler SearchCancelled;
        public event StartSearchingHandler StartSearching;

        public int ProductNumber
        {
            get
            {
                return m_ProductNumber;
            }
        }

        public string ProductDescription
        {
            get
            {
                return m_ProductDescription;
            }
        }

        public int ViewID
        {
            get
            {
                return m_ViewID;
            }
            set
            {
                m_ViewID = value;
            }
        }

        public bool ShowDemoProducts { get; set; }

        /// <summary>
        /// Calls the demo products service on the first read and keeps the list; later reads reuse
        /// it without calling the service again.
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

        /// <summary>
        /// The service lookups are skipped in design mode so the designer never touches
        /// ServiceLocator.Current; both service fields then remain null.
        /// </summary>
        public ProductSearcherExtended()
        {
            InitializeComponent();
            ShowDemoProducts = false;
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                _demoProducts = ServiceLocator.Current.GetInstance<IDemoProducts>();
                _productSearcher = ServiceLocator.Current.GetInstance<IProductSearcher>();
            }
        }       

        #region Myeventhandlers

        /// <summary>
        /// All setup happens here, so the criteria list, grid binding and worker exist only once
        /// the control has loaded; any exception is shown in an error box instead of being
        /// propagated.
        /// </summary>
        private void ProductSearcher_Load(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                InitializeProductSearcher();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Removes only the criteria rows; the search value and the chosen field and operator stay
        /// as they are.
        /// </summary>
        private void utbClear_Click(object sender, EventArgs e)
        {
            CriteriaList.tblCriteria.Rows.Clear();
        }

        /// <summary>
        /// Only the first selected row is removed, and only after the confirmation prompt in
        /// RemoveCriteriaRow.
        /// </summary>
        private void ugdCriteriaList_KeyUp(object sender, KeyEventArgs e)
        {
            CommonMethods.InitMethod();

            // Deleting rows from the grid is done using backspace, or delete.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                if (ugdCriteriaList.Selected.Rows.Count > 0)
                {
                    RemoveCriteriaRow(ugdCriteriaList.Selected.Rows[0]);
                }
            }
        }

        private void cmenuCriteriaGrid_Delete_Clicked(object sender, EventArgs e)
        {
            CommonMethods.InitMethod();

            if (ugdCriteriaList.Selected.Rows.Count > 0)
            {
                RemoveCriteriaRow(ugdCriteriaList.Selected.Rows[0]);
            }
        }

        /// <summary>
        /// On a right-click, the grid shows the delete menu at the click point, but only if a row
        /// is already selected.
        /// </summary>
        private void ugdCriteriaList_MouseClick(object sender, MouseEventArgs e)
        {
            CommonMethods.InitMethod();

            if (e.Button == MouseButtons.Right)
            {
                if (ugdCriteriaList.Selected.Rows.Count > 0)
                {
                    cmenuCriteriaGrid.Show((Control)sender, e.X, e.Y);
                }
            }
        }

        /// <summary>
        /// Each change of field reloads the operator list, because the operators offered depend on
        /// the selected field's data type.
        /// </summary>
        private void ucbSearchField_SelectedIndexChanged(object sender, EventArgs e)
        {
            TranslateOperators();
        }

        /// <summary>
        /// One button both starts and stops. While the worker is busy, a click resets the caption
        /// and cursor and stops the worker instead of starting a second search.
        /// </summary>
        private void ubtnStartSearch_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                if (ExtendedSearchBackgroundWorker.IsBusy)
                {
                    this.ParentForm.Cursor = Cursors.Default;
                    ubtnStartSearch.Text = Translator.TranslateLabel(Globals.LabelCaptions.Search, "Search");
                    ExtendedSearchBackgroundWorker.StopImmediately();
                    return;
                }

                // A search with no criteria is refused with a message and the worker is never
                // started.
                if (CriteriaList == null || CriteriaList.tblCriteria.Rows.Count == 0)
                {
                    UIHandler.ShowMessageBox(1005, "There are no search criteria specified.");
                    return;
                }

                // A copy of the criteria goes to the worker as its argument; DoWork reads it from
                // e.Argument.
                SearchProductAsync((tdsProductSearchCriteria)CriteriaList.Copy());
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Enter (character 13) in the value box works like a click on Add, so criteria can be
        /// entered one after another from the keyboard.
        /// </summary>
        private void utxtSearchValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                if (e.KeyChar == Convert.ToChar(13))
                {
                    ubtnAddCriterium_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Builds one criteria row from the selected search entity row, the selected operator row
        /// and the typed value. For example, a field described as "Name", an operator described as
        /// "contains" and the value "abc" give the grid text "Name contains abc". The stored
        /// operator is the Operator_Symbol value, not the description.
        /// </summary>
        private void ubtnAddCriterium_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                // With no item selected, SelectedItem is null and reading Row throws; the catch
                // then shows an error box before the null checks below are reached.
                DataRow drSearchEntities = ((DataRowView)ucbSearchField.SelectedItem).Row;
                DataRow drOperator = ((DataRowView)cbSearchOperator.SelectedItem).Row;

                if (CriteriaList == null || drSearchEntities == null || drOperator == null || utxtSearchValue.Text  == "")
                {
                    UIHandler.ShowMessageBox(1004, "Search criterium not added, please supply valid information.");
                    return;
                }

                tdsProductSearchCriteria.tblCriteriaRow riteria = CriteriaList.tblCriteria.NewtblCriteriaRow();
                riteria.Criteria_Type = (int)drSearchEntities["se_Type"];

                // The entity ID is optional: an empty value leaves Criteria_EntityID unset, while
                // a non-numeric value makes int.Parse throw into the catch.
                if (drSearchEntities["se_EntityID"].ToString() != null && drSearchEntities["se_EntityID"].ToString() != "")
                {
                    riteria.Criteria_EntityID = int.Parse(drSearchEntities["se_EntityID"].ToString());
                }
                riteria.Criteria_EntityField = drSearchEntities["se_EntityField"].ToString();
                riteria.Criteria_Operator = drOperator["Operator_Symbol"].ToString();
                riteria.Criteria_SearchValue = utxtSearchValue.Text;
                riteria.Criteria_DataType = drSearchEntities["se_DataType"].ToString();
                riteria.Criteria_TextualRepresentation = drSearchEntities["CustomDescription"].ToString() + " " + drOperator["Operator_Description"].ToString() + " " + utxtSearchValue.Text;
                // SearchProduct later reuses the first row's se_ID as the search entity for the
                // demo product lookup.
                riteria.se_ID = (Guid)drSearchEntities["se_ID"];

                // Adding to the bound table is what makes the new criterion appear in the grid.
                CriteriaList.tblCriteria.Rows.Add(riteria);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        #endregion

        /// <summary>
        /// Called from the completion handler on the UI thread; subscribers read ProductNumber and
        /// ProductDescription from the sender.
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

        /// <summary>
        /// The message is translated even when there are no subscribers; subscribers receive it in
        /// MessageEventArgs.
        /// </summary>
        private void RaiseSearchCancelled()
        {
            MessageEventArgs args = new MessageEventArgs(Translator.TranslateMessage((int)Globals.Messages.SearchCancelledByUser, "#Search cancelled by user#"));
            if (SearchCancelled != null)
            {
                SearchCancelled(this, args);
            }
        }

        /// <summary>
        /// Resets the result to none, styles the child controls, adds the Delete menu item, binds a
        /// fresh empty criteria list to the grid, translates captions, loads the field list and
        /// then creates the worker. The grid is bound before SetSpecificLayout because that method
        /// looks up band columns by name.
        /// </summary>
        public void InitializeProductSearcher()
        {
            try
            {
                CommonMethods.InitMethod();

                // Set private vars
                m_ProductNumber = -1;
                m_ProductDescription = "";

                this.BackColor = StandardBackColor;
                SetSearchLabelLayout(ulblSearchText);
                SetRadioButtonLayout(optAND);
                SetRadioButtonLayout(optOR);
                SetComboBoxLayout(ucbSearchField);
                SetComboBoxLayout(cbSearchOperator);
                SetTextEditorLayout(utxtSearchValue);
                SetButtonLayout(ubtnAddCriterium);
                SetButtonLayout_test2(ubtnClear);
                SetButtonLayout_test(ubtnStartSearch);

                // Menu for criteria grid
                this.cmenuCriteriaGrid.Items.Add(Translator.TranslateLabel(Globals.LabelCaptions.Delete, "Delete [DEL]"), this.ilIcons16.Images[2], new System.EventHandler(this.cmenuCriteriaGrid_Delete_Clicked));

                // Criteria DataView selectors
                ucbSearchField.Text = "";

                // Init criteria list data grid
                CriteriaList = new tdsProductSearchCriteria();

                // Set grid datasource to empty criteria list
                ugdCriteriaList.DataSource = CriteriaList;
                UltraGridHelper.SetBaseLayout(ugdCriteriaList);
                // Needs the band and columns that the DataSource binding above creates.
                SetSpecificLayout(ugdCriteriaList);

                // Translations
                TranslateControl();
                
                // Set background worker
                ExtendedSearchBackgroundWorker = new ExtendedBackgroundWorker();
                // Cancellation support is what lets DoWork and the completion handler see
                // CancellationPending after a stop request.
                ExtendedSearchBackgroundWorker.WorkerSupportsCancellation = true;
                ExtendedSearchBackgroundWorker.WorkerReportsProgress = false;
                ExtendedSearchBackgroundWorker.DoWork += new DoWorkEventHandler(ExtendedSearchBackgroundWorker_DoWork);
                ExtendedSearchBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExtendedSearchBackgroundWorker_RunWorkerCompleted);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        #region JALVIREN2015Design/Layoutsettings

        /// <summary>
        /// The DropDownList style makes the combo non-editable, so only entries from its bound data
        /// can be chosen.
        /// </summary>
        private void SetComboBoxLayout(ComboBox comboBox)
        {
            comboBox.BackColor = JALVIRENStyle.Colors.Light1;
            comboBox.ForeColor = JALVIRENStyle.Colors.Dark1;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.FlatStyle = FlatStyle.Flat;
            comboBox.Font = StandardFont;
        }

        /// <summary>
        /// Depends only on the shared static colour and font, which is why it can be static and
        /// style any text editor in the assembly.
        /// </summary>
        internal static void SetTextEditorLayout(Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor)
        {
            ultraTextEditor.BackColor = StandardBackColor;
            ultraTextEditor.ForeColor = JALVIRENStyle.Colors.Dark1;
            ultraTextEditor.Appearance.BorderColor = JALVIRENStyle.Colors.Dark1;
            ultraTextEditor.BorderStyle = UIElementBorderStyle.Solid;
            ultraTextEditor.Font = StandardFont;
        }

        private void SetSearchLabelLayout(Infragistics.Win.Misc.UltraLabel ultraLabel)
        {
            ultraLabel.Appearance.BackColor = StandardBackColor;
            ultraLabel.Appearance.ForeColor = JALVIRENStyle.Colors.Dark1;          
        }

        private void SetRadioButtonLayout(RadioButton radioButton)
        {
            radioButton.BackColor = StandardBackColor;
            radioButton.ForeColor = JALVIRENStyle.Colors.Dark1;
            radioButton.Font = StandardFont;
        }

        private void SetButtonLayout(Infragistics.Win.Misc.UltraButton ultraButton)
        {
            ultraButton.ButtonStyle = UIElementButtonStyle.Flat;
            ultraButton.Appearance.BackColor = StandardBackColor;
            ultraButton.Appearance.BackGradientStyle = GradientStyle.None;
            ultraButton.Appearance.ForeColor = JALVIRENStyle.Colors.Dark1;
            ultraButton.Appearance.BorderColor = JALVIRENStyle.Colors.Dark1;
        }

        /// <summary>
        /// Changes only the button style; the colours stay as set in the designer.
        /// </summary>
        private void SetButtonLayout_test(Infragistics.Win.Misc.UltraButton ultraButton)
        {
            ultraButton.ButtonStyle = UIElementButtonStyle.Button;
        }
        private void SetButtonLayout_test2(Infragistics.Win.Misc.UltraButton ultraButton)
        {
            ultraButton.ButtonStyle = UIElementButtonStyle.Office2010Button;
        }

        #endregion
        #region ObjectControls

        /// <summary>
        /// The steps run in a fixed order: close the busy form, stop on an error or a cancel, reset
        /// the caption and cursor, then branch on the row count of tblProductsNames. An error or
        /// cancel returns before the caption and cursor reset; on a user stop, the click handler
        /// has already done that reset.
        /// </summary>
        private void ExtendedSearchBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Without WinForms' synchronization context (as MixLab's Program.Main runs) the worker
            // completes on a pool thread; the controls and the list dialog below belong to this
            // control's thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new RunWorkerCompletedEventHandler(this.ExtendedSearchBackgroundWorker_RunWorkerCompleted), sender, e);
                return;
            }
            CommonMethods.InitMethod();

            // The busy form may have been created elsewhere, so closing it goes through Invoke
            // when its thread differs from the caller's.
            if (BusyForm != null)
            {
                if (BusyForm.InvokeRequired)
                {
                    BusyForm.Invoke(new MethodInvoker(BusyForm.Close));
                }
                else
                {
                    BusyForm.Close();
                }
            }

            ExtendedBackgroundWorker backgroundWorker = sender as ExtendedBackgroundWorker;

            // If an error has occurred, shows it 
            if (e.Error != null)
            {
                ErrorHandler.ShowErrorBox(e.Error);
                return;
            }

            // If the worker has been cancelled, simply returns
            if (e.Cancelled || backgroundWorker.CancellationPending)
            {
                ProductData = null;
                return;
            }

            ubtnStartSearch.Text = Translator.TranslateLabel(Globals.LabelCaptions.Search, "Search");
            this.ParentForm.Cursor = Cursors.Default;

            if (e.Error != null)
            {
                throw new Framework.Common.Exceptions.TechnicalException(e.Error.Message, e.Error);
            }

            // Row count decides the outcome: 0 rows (or no data) sets -1 and "" and raises
            // ProductNotFound; 1 row takes prod_bignr and prod_Name and raises ProductFound; 2 or
            // more rows let the user pick from a list.
            if (ProductData == null || ProductData.Tables["tblProductsNames"].Rows.Count == 0)
            {
                m_ProductNumber = -1;
                m_ProductDescription = "";
                RaiseProductNotFound();
                return;
            }
            else if (ProductData.Tables["tblProductsNames"].Rows.Count == 1)
            {
                // The cast requires prod_bignr to hold a non-null int; a DBNull here throws.
                m_ProductNumber = (Int32)ProductData.Tables["tblProductsNames"].Rows[0]["prod_bignr"];
                // A DBNull name becomes an empty description instead of the text of DBNull.
                if (ProductData.Tables["tblProductsNames"].Rows[0]["prod_Name"].Equals(System.DBNull.Value))
                {
                    m_ProductDescription = "";
                }
                else
                {
                    m_ProductDescription = ProductData.Tables["tblProductsNames"].Rows[0]["prod_Name"].ToString();
                }
                RaiseProductFound();
                ProductData = null;
                return;
            }
            else if (ProductData.Tables["tblProductsNames"].Rows.Count > 1)
            {
                // ShowDialog blocks here on the UI thread until the user picks or cancels.
                // ProductFound is raised only when a product was chosen, because a cancel leaves
                // the number at -1.
                SelectProductFromList(ProductData, DemoProductData);
                if (m_ProductNumber != -1)
                {
                    RaiseProductFound();
                }
                ProductData = null;
            }

            BusyForm.Close();
        }

        /// <summary>
        /// Runs on a worker thread and works only on the criteria copy passed as its argument, so
        /// the grid's bound table is not read from this thread. A cancel requested during
        /// SearchProduct is noticed only after it returns, which then marks the run as cancelled.
        /// </summary>
        private void ExtendedSearchBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonMethods.InitMethod();
            ExtendedBackgroundWorker backgroundWorker = sender as ExtendedBackgroundWorker;
            if (backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            tdsProductSearchCriteria criteriaData = e.Argument as tdsProductSearchCriteria;

            SearchProduct(criteriaData);

            if (backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
        }

        #endregion

        #region Support methods

        /// <summary>
        /// Besides setting captions, it reloads the field and operator lists from the service and
        /// empties the search value and any criteria, so calling it discards the user's current
        /// input.
        /// </summary>
        public void TranslateControl()
        {
            CommonMethods.InitMethod();

            ulblSearchText.Text = Translator.TranslateLabel(Globals.LabelCaptions.EnterSearchCriteria, "Please enter search criteria");
            ubtnAddCriterium.Text = Translator.TranslateLabel(Globals.LabelCaptions.Add, "Add");
            ubtnStartSearch.Text = Translator.TranslateLabel(Globals.LabelCaptions.Search, "Search");
            ubtnClear.Text = Translator.TranslateLabel(Globals.LabelCaptions.Clear, "Clear");

            TranslateSearchEntities();
            TranslateOperators();

            // prepare criteriagrid
            utxtSearchValue.Text = "";

            if (CriteriaList != null)
            {
                CriteriaList.tblCriteria.Rows.Clear();
            }
        }

        private void TranslateSearchEntities()
        {
            CommonMethods.InitMethod();

            // The entities for ViewID are tried first.
            tdsSearchEntities tblSearchEntities = _productSearcher.ListSearchEntitiesByViewID(this.ViewID, SearchGroupTypes.Options);

            if (tblSearchEntities.tblSearchEntities.Rows.Count <= 0)
            {
                // Fallback when ViewID yields no entities: the search group whose Guid is read
                // from app settings under the GeneralProductsSearchGroupId key. A missing setting
                // makes new Guid throw.
                tblSearchEntities = _productSearcher.ListSearchEntitiesBySearchGroupID(new Guid(ConfigurationManager.AppSettings[ConfigKeys.GeneralProductsSearchGroupId.ToString()]), SearchGroupTypes.Normal);
            }

            ucbSearchField.DataSource = tblSearchEntities.tblSearchEntities;
            ucbSearchField.DisplayMember = tblSearchEntities.tblSearchEntities.CustomDescriptionColumn.ColumnName;
            // The value member is se_EntityID, so SelectedValue is null when nothing is selected,
            // which TranslateOperators checks for.
            ucbSearchField.ValueMember = tblSearchEntities.tblSearchEntities.se_EntityIDColumn.ColumnName;
        }

        /// <summary>
        /// Returns early, keeping whatever operators are already shown, when no field is selected
        /// or the field's data type yields no operators.
        /// </summary>
        private void TranslateOperators()
        {
            CommonMethods.InitMethod();

            if (ucbSearchField.SelectedValue == null)
            {
                return;
            }

            tdsOperators dsOperators = Globals.GetOperators(((DataRowView)ucbSearchField.SelectedItem).Row["se_DataType"].ToString());

            if (dsOperators.tblOperators.Count <= 0)
            {
                return;
            }

            cbSearchOperator.DataSource = dsOperators.tblOperators;
            cbSearchOperator.DisplayMember = dsOperators.tblOperators.Operator_DescriptionColumn.ColumnName;
            cbSearchOperator.ValueMember = dsOperators.tblOperators.Operator_SymbolColumn.ColumnName;
        }

        /// <summary>
        /// StartSearching is raised first, then the busy form is shown and painted, and only then
        /// does the worker start. DoEvents lets the form draw before RunWorkerAsync returns control
        /// to the message loop.
        /// </summary>
        private void SearchProductAsync(tdsProductSearchCriteria criteriaData)
        {
            CommonMethods.InitMethod();

            StartSearchingEventArgs args = new StartSearchingEventArgs();
            RaiseStartSearching(args);

            // Each search gets a new busy form built around the worker; its SearchCancelled is
            // forwarded as this control's SearchCancelled.
            BusyForm = new frmBusy(ExtendedSearchBackgroundWorker);

            BusyForm.SearchCancelled += BusyForm_SearchCancelled;

            // The type test matches only a parent whose exact type is Form, not a subclass.
            // Example: a parent at (100,100) sized 800x600 and a busy form 200x100 give Location
            // (100+800-300, 100+600-150) = (600, 550), near the parent's bottom right.
            if (this.Parent != null && this.Parent.GetType() == typeof(Form))
            {
                Form parentParentForm = (Form)this.Parent;
                BusyForm.Location = new System.Drawing.Point(parentParentForm.Location.X + parentParentForm.Width - (3 * BusyForm.Width / 2), parentParentForm.Location.Y + parentParentForm.Height - (3 * BusyForm.Height / 2));
                BusyForm.StartPosition = FormStartPosition.Manual;
            }
            else
            {
                // Otherwise the busy form is centred on ParentForm: X = left + width/2 -
                // busyWidth/2, and Y in the same way with heights.
                Form parentForm = this.ParentForm;
                BusyForm.Location = new System.Drawing.Point(parentForm.Location.X + (parentForm.Width / 2) - (BusyForm.Width / 2), parentForm.Location.Y + (parentForm.Height / 2) - (BusyForm.Height / 2));
                BusyForm.StartPosition = FormStartPosition.Manual;
            }

            BusyForm.Show(this);
            BusyForm.Refresh();
            System.Windows.Forms.Application.DoEvents();

            ExtendedSearchBackgroundWorker.RunWorkerAsync(criteriaData);
        }

        private void BusyForm_SearchCancelled(object sender, EventArgs e)
        {
            RaiseSearchCancelled();
        }

        private void RaiseStartSearching(StartSearchingEventArgs e)
        {
            if (StartSearching != null)
            {
                StartSearching(this, e);
            }
        }

        /// <summary>
        /// Runs on the worker thread. With ShowDemoProducts set, it first loads demo products using
        /// the se_ID of the first criterion, so it expects at least one criteria row; the click
        /// handler ensures that. The radio buttons choose whether all criteria are joined with AND
        /// or with OR.
        /// </summary>
        private void SearchProduct(tdsProductSearchCriteria criteriaData)
        {
            CommonMethods.InitMethod();

            DateTime dtSearchCriteriaStart = DateTime.Now;

            if (ShowDemoProducts)
            {
                GetDemoProducts((Guid)criteriaData.tblCriteria[0]["se_ID"]);
            }

            if (optAND.Checked)
            {
                ProductData = _productSearcher.ListProductsWithInfoFieldsBySearchCriteria(criteriaData, WhereOperators.And, 2000);
            }
            else
            {
                ProductData = _productSearcher.ListProductsWithInfoFieldsBySearchCriteria(criteriaData, WhereOperators.Or, 2000);
            }

            // The feedback entry gets the start time captured above and the row count of the first
            // result table; the whole result is also kept in Globals.SearchHistoryData.
            Globals.GenerateSearchFeedback(FeedbackActionSearchType.SearchCriteria, dtSearchCriteriaStart, criteriaData, ProductData.Tables[0].Rows.Count);
            Globals.SearchHistoryData = ProductData;
        }

        /// <summary>
        /// Returns a fixed list of product numbers, built fresh on each call.
        /// </summary>
        private List<int> ListDemoBignrs()
        {
            CommonMethods.InitMethod();

            List<int> _demoBignrs = new List<int>();

            _demoBignrs.Add(10001);
            _demoBignrs.Add(10002);
            _demoBignrs.Add(10003);
            _demoBignrs.Add(10004);
            _demoBignrs.Add(10006);
            _demoBignrs.Add(10007);
            _demoBignrs.Add(8715);
            _demoBignrs.Add(10010);
            _demoBignrs.Add(10011);
            _demoBignrs.Add(10032);

            return _demoBignrs;
        }

        /// <summary>
        /// Builds one "=" criterion on the JalvirenNr field for each demo product number, all tied
        /// to the given search entity, and joins them with OR so that a product matching any of the
        /// numbers is returned. For example, three demo numbers give three criteria rows and a
        /// single query.
        /// </summary>
        private void GetDemoProducts(Guid searchEntity)
        {
            CommonMethods.InitMethod();

            tdsProductSearchCriteria criteriaData = new tdsProductSearchCriteria();

            foreach (int bignr in DemoProducts)
            {
                tdsProductSearchCriteria.tblCriteriaRow newCriteria = criteriaData.tblCriteria.NewtblCriteriaRow();
                newCriteria.Criteria_Type = 5;
                newCriteria.Criteria_DataType = SearchEntityDataType.Text.ToString();
                newCriteria.Criteria_EntityField = ProductFields.JalvirenNr.ToString();
                newCriteria.Criteria_Operator = "=";
                newCriteria.Criteria_SearchValue = bignr.ToString();
                newCriteria.se_ID = searchEntity;
                criteriaData.tblCriteria.Rows.Add(newCriteria);
            }

            DemoProductData = _productSearcher.ListProductsWithInfoFieldsBySearchCriteria(criteriaData, WhereOperators.Or, 1001);
        }

        /// <summary>
        /// Asks for confirmation first, then deletes by the row's current index only if the grid
        /// still contains that row. Delete(false) removes it without the grid's own prompt; removal
        /// from the bound criteria table follows from the binding.
        /// </summary>
        private void RemoveCriteriaRow(UltraGridRow ultraGridRow)
        {
            CommonMethods.InitMethod();

            if (MessageBox.Show(Translator.TranslateMessage((int)Globals.Messages.ConfirmRowDelete, "Are you sure you want to delete this row?"), Translator.TranslateLabel(Globals.LabelCaptions.Confirm, "Confirm"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (ugdCriteriaList.Rows.Contains(ultraGridRow))
                {
                    ugdCriteriaList.Rows[ultraGridRow.Index].Delete(false);
                }
            }
        }

        /// <summary>
        /// Uses the two-argument dialog constructor when demo products are shown. A cancel or a
        /// SelectedProduct of -1 resets the result to none; otherwise the dialog's number and
        /// description become this control's result.
        /// </summary>
        private void SelectProductFromList(DataSet productData, DataSet demoProductsData)
        {
            CommonMethods.InitMethod();

            ProductSelectionNameList selectionList;
            if (ShowDemoProducts)
            {
                selectionList = new ProductSelectionNameList(productData, demoProductsData);
            }
            else
            {
                selectionList = new ProductSelectionNameList(productData);
            }

            if (selectionList.ShowDialog() == DialogResult.Cancel || selectionList.SelectedProduct == -1)
            {
                m_ProductNumber = -1;
                m_ProductDescription = "";
                return;
            }

            m_ProductNumber = selectionList.SelectedProduct;
            m_ProductDescription = selectionList.SelectedProductDescription;
        }

        /// <summary>
        /// Hides every column and then shows only the textual representation, so each criterion
        /// appears as one line of text. Clicking a cell selects the whole row, which the delete key
        /// and menu handlers rely on.
        /// </summary>
        private void SetSpecificLayout(UltraGrid grid)
        {
            CommonMethods.InitMethod();

            UltraGridHelper.SetAllColumnsHidden(grid.DisplayLayout.Bands[0]);
            grid.DisplayLayout.Bands[0].Columns["Criteria_TextualRepresentation"].Hidden = false;
            grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            SetGridInfoLayout(grid);
        }

        /// <summary>
        /// Makes the criteria grid read-only and headerless, with flat colours and no borders. It
        /// expects band 0 to have a Criteria_TextualRepresentation column, so it only suits grids
        /// bound to the criteria table. The column's cells use size 9 while the grid's general font
        /// is size 8.
        /// </summary>
        internal static void SetGridInfoLayout(UltraGrid grid)
        {
            Color HeaderBorderColor = StandardBackColor;
            Color HeaderBackColor = StandardBackColor;
            Color HeaderBackColorGradient = StandardBackColor;
            GradientStyle HeaderBackColorGradientStyle = GradientStyle.None;
            DefaultableBoolean HeaderFontBold = DefaultableBoolean.False;
            string HeaderFontName = "Segoe UI";
            int HeaderFontSize = 9;

            // Grid display layout general
            grid.DisplayLayout.Appearance.BackColor = StandardBackColor;
            grid.DisplayLayout.Appearance.BackGradientStyle = GradientStyle.None;
            grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Hide header
            grid.DisplayLayout.Bands[0].ColHeadersVisible = false;
            grid.DisplayLayout.Bands[0].Columns["Criteria_TextualRepresentation"].Hidden = false;
            grid.DisplayLayout.Bands[0].RowLayouts.Clear();

            grid.DisplayLayout.Override.RowAppearance.BackColor = StandardBackColor;
            grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            grid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = StandardBackColor;
            grid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            grid.DisplayLayout.Override.BorderStyleFilterRow = UIElementBorderStyle.None;
            grid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
            grid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            grid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;

            // set column cell size
            grid.DisplayLayout.Bands[0].Columns["Criteria_TextualRepresentation"].CellAppearance.BackColor = HeaderBackColor;
            grid.DisplayLayout.Bands[0].Columns["Criteria_TextualRepresentation"].CellAppearance.BackColor2 = HeaderBackColorGradient;
            grid.DisplayLayout.Bands[0].Columns["Criteria_TextualRepresentation"].CellAppearance.BackGradientStyle = HeaderBackColorGradientStyle;
            grid.DisplayLayout.Bands[0].Columns["Criteria_TextualRepresentation"].CellAppearance.FontData.Bold = HeaderFontBold;
            grid.DisplayLayout.Bands[0].Columns["Criteria_TextualRepresentation"].CellAppearance.FontData.Name = HeaderFontName;
            grid.DisplayLayout.Bands[0].Columns["Criteria_TextualRepresentation"].CellAppearance.FontData.SizeInPoints = HeaderFontSize;

            // Set general appearance
            grid.DisplayLayout.Appearance.ForeColor = JALVIRENStyle.Colors.Dark1;
            grid.DisplayLayout.Appearance.BorderColor = JALVIRENStyle.Colors.Light1;
            grid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            grid.DisplayLayout.Appearance.FontData.Name = "Segoe UI";
            grid.DisplayLayout.Appearance.FontData.SizeInPoints = 8;
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container (image list and context menu); child controls
        /// are disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates and places the controls and wires their events, including Load
        /// to ProductSearcher_Load. Several colours and button styles set here are overridden later
        /// by InitializeProductSearcher.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSearcherExtended));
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
            this.ulblSearchText = new Infragistics.Win.Misc.UltraLabel();
            this.utxtSearchValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnStartSearch = new Infragistics.Win.Misc.UltraButton();
            this.ilIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.ugdCriteriaList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnAddCriterium = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClear = new Infragistics.Win.Misc.UltraButton();
            this.cmenuCriteriaGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.optAND = new System.Windows.Forms.RadioButton();
            this.optOR = new System.Windows.Forms.RadioButton();
            this.ucbSearchField = new System.Windows.Forms.ComboBox();
            this.cbSearchOperator = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.utxtSearchValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCriteriaList)).BeginInit();
            this.SuspendLayout();
            // 
            // ulblSearchText
            // 
            this.ulblSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblSearchText.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSearchText.Location = new System.Drawing.Point(3, 3);
            this.ulblSearchText.Name = "ulblSearchText";
            this.ulblSearchText.Size = new System.Drawing.Size(198, 50);
            this.ulblSearchText.TabIndex = 0;
            this.ulblSearchText.Text = "#Geef de gewenste zoekcriteria op.#";
            // 
            // utxtSearchValue
            // 
            this.utxtSearchValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.utxtSearchValue.Location = new System.Drawing.Point(4, 130);
            this.utxtSearchValue.Name = "utxtSearchValue";
            this.utxtSearchValue.Size = new System.Drawing.Size(187, 24);
            this.utxtSearchValue.TabIndex = 3;
            this.utxtSearchValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.utxtSearchValue_KeyPress);
            // 
            // ubtnStartSearch
            // 
            this.ubtnStartSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = "Search.gif";
            this.ubtnStartSearch.Appearance = appearance1;
            this.ubtnStartSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.ubtnStartSearch.Location = new System.Drawing.Point(103, 430);
            this.ubtnStartSearch.Name = "ubtnStartSearch";
            this.ubtnStartSearch.Size = new System.Drawing.Size(88, 30);
            this.ubtnStartSearch.TabIndex = 4;
            this.ubtnStartSearch.Text = "Search";
            this.ubtnStartSearch.Click += new System.EventHandler(this.ubtnStartSearch_Click);
            // 
            // ilIcons16
            // 
            this.ilIcons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons16.ImageStream")));
            this.ilIcons16.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons16.Images.SetKeyName(0, "Search16.png");
            this.ilIcons16.Images.SetKeyName(1, "ArrowDown.gif");
            this.ilIcons16.Images.SetKeyName(2, "Trash16.png");
            // 
            // ugdCriteriaList
            // 
            this.ugdCriteriaList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdCriteriaList.DisplayLayout.Appearance = appearance2;
            this.ugdCriteriaList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdCriteriaList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCriteriaList.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCriteriaList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugdCriteriaList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdCriteriaList.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugdCriteriaList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdCriteriaList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdCriteriaList.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdCriteriaList.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugdCriteriaList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdCriteriaList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugdCriteriaList.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdCriteriaList.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugdCriteriaList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdCriteriaList.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdCriteriaList.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugdCriteriaList.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugdCriteriaList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdCriteriaList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugdCriteriaList.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugdCriteriaList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdCriteriaList.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugdCriteriaList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdCriteriaList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdCriteriaList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdCriteriaList.Location = new System.Drawing.Point(4, 225);
            this.ugdCriteriaList.Name = "ugdCriteriaList";
            this.ugdCriteriaList.Size = new System.Drawing.Size(187, 200);
            this.ugdCriteriaList.TabIndex = 5;
            this.ugdCriteriaList.Text = "ultraGrid1";
            this.ugdCriteriaList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ugdCriteriaList_KeyUp);
            this.ugdCriteriaList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugdCriteriaList_MouseClick);
            // 
            // ubtnAddCriterium
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.Image = "ArrowDown.gif";
            this.ubtnAddCriterium.Appearance = appearance14;
            this.ubtnAddCriterium.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.ubtnAddCriterium.Location = new System.Drawing.Point(83, 190);
            this.ubtnAddCriterium.Name = "ubtnAddCriterium";
            this.ubtnAddCriterium.Size = new System.Drawing.Size(108, 26);
            this.ubtnAddCriterium.TabIndex = 8;
            this.ubtnAddCriterium.Text = "Add";
            this.ubtnAddCriterium.Click += new System.EventHandler(this.ubtnAddCriterium_Click);
            // 
            // ubtnClear
            // 
            this.ubtnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubtnClear.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.ubtnClear.Location = new System.Drawing.Point(4, 430);
            this.ubtnClear.Name = "ubtnClear";
            this.ubtnClear.Size = new System.Drawing.Size(100, 30);
            this.ubtnClear.TabIndex = 9;
            this.ubtnClear.Text = "Start new";
            this.ubtnClear.Click += new System.EventHandler(this.utbClear_Click);
            // 
            // cmenuCriteriaGrid
            // 
            this.cmenuCriteriaGrid.Name = "cmenuCriteriaGrid";
            this.cmenuCriteriaGrid.Size = new System.Drawing.Size(61, 4);
            // 
            // optAND
            // 
            this.optAND.AutoSize = true;
            this.optAND.Checked = true;
            this.optAND.Location = new System.Drawing.Point(4, 169);
            this.optAND.Name = "optAND";
            this.optAND.Size = new System.Drawing.Size(48, 17);
            this.optAND.TabIndex = 10;
            this.optAND.TabStop = true;
            this.optAND.Text = "AND";
            this.optAND.UseVisualStyleBackColor = true;
            // 
            // optOR
            // 
            this.optOR.AutoSize = true;
            this.optOR.Location = new System.Drawing.Point(4, 192);
            this.optOR.Name = "optOR";
            this.optOR.Size = new System.Drawing.Size(41, 17);
            this.optOR.TabIndex = 11;
            this.optOR.Text = "OR";
            this.optOR.UseVisualStyleBackColor = true;
            // 
            // ucbSearchField
            // 
            this.ucbSearchField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbSearchField.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ucbSearchField.FormattingEnabled = true;
            this.ucbSearchField.Location = new System.Drawing.Point(4, 60);
            this.ucbSearchField.Name = "ucbSearchField";
            this.ucbSearchField.Size = new System.Drawing.Size(186, 21);
            this.ucbSearchField.TabIndex = 12;
            this.ucbSearchField.SelectedIndexChanged += new System.EventHandler(this.ucbSearchField_SelectedIndexChanged);
            // 
            // cbSearchOperator
            // 
            this.cbSearchOperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSearchOperator.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSearchOperator.FormattingEnabled = true;
            this.cbSearchOperator.Location = new System.Drawing.Point(4, 92);
            this.cbSearchOperator.Name = "cbSearchOperator";
            this.cbSearchOperator.Size = new System.Drawing.Size(186, 21);
            this.cbSearchOperator.TabIndex = 13;
            // 
            // ProductSearcherExtended
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ContextMenuStrip = this.cmenuCriteriaGrid;
            this.Controls.Add(this.ubtnAddCriterium);
            this.Controls.Add(this.cbSearchOperator);
            this.Controls.Add(this.optOR);
            this.Controls.Add(this.ucbSearchField);
            this.Controls.Add(this.optAND);
            this.Controls.Add(this.ubtnClear);
            this.Controls.Add(this.ubtnStartSearch);
            this.Controls.Add(this.utxtSearchValue);
            this.Controls.Add(this.ulblSearchText);
            this.Controls.Add(this.ugdCriteriaList);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProductSearcherExtended";
            this.Size = new System.Drawing.Size(204, 464);
            this.Load += new System.EventHandler(this.ProductSearcher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utxtSearchValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCriteriaList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
