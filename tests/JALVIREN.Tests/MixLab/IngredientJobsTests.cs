/*
 * Covers the ingredient import and the ingredient grid's row buttons by driving frmMain through
 * MixLabSession. Imported() queues answers for the import dialog and the product list and clicks
 * the import button, so a session built from it starts with Acetone as its single ingredient.
 * ClickCell makes a grid cell current and calls the grid's CellClick handler with that cell's
 * column index and row. This takes the place of a mouse click on a row button. Message boxes are
 * answered in advance with AnswerMessage, and their texts are read back from Messages. One test
 * calls the conversion methods of MixLab's Common class directly and opens no form.
 */
extern alias mixlab;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using JALVIREN.MixtureCalculation.Domain.Data;
using JALVIREN.Products.GUI.ProductSelection;
using JALVIREN.Tests.Security;
using mixlab::MixLab;
using Xunit;

namespace JALVIREN.Tests.MixLabGui
{
    /// <summary>
    /// MixLab's ingredient jobs through frmMain's own handlers: import from the product database
    /// (database/040_products.sql, by the seed user tester, who may import),
    /// and the grid's row buttons Edit, Refresh, Save and Delete, with Load ingredient.
    /// </summary>
    [Collection("JALVIREN services")]
    public class IngredientJobsTests
    {
        /// <summary>
        /// The fixture is shared by the "JALVIREN services" collection and injected by xUnit. Tests
        /// of one collection are not run in parallel with each other.
        /// </summary>
        private readonly ServiceHostFixture Services;

        public IngredientJobsTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void AProductSearchedByNameAndChosenIsImportedAsIngredient()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = Imported())
                {
                    // The expected single line shows that no message appeared and that one
                    // ingredient holds Acetone's number, name and CAS number.
                    return session.Messages.Concat(session.Get<List<IngredientDataBinding>>("Ingredients")
                        .Select(x => x.Number + " " + x.Name + " " + x.CasNumber)).ToArray();
                }
            });

            Assert.Equal(new[] { "1003 Acetone 67-64-1" }, result);
        }

        [Fact]
        public void OnlyAUserWhoMayImportGetsTheImportButtonAndTheRefreshColumn()
        {
            // ToArray stays inside the lambda, so that the lazy Select opens and disposes each
            // user's session within Services.Call. Each session is disposed before the next user's
            // session is opened.
            string[] result = Services.Call(() => new[] { "mcdemo", "tester" }.Select(user =>
            {
                using (MixLabSession session = MixLabSession.NewMixture(user))
                {
                    // Contains checks the column by its name, so for mcdemo the Refresh column is
                    // absent from the grid, not merely hidden.
                    return user + " " + session.Get<Button>("btnImportIngredient").Enabled + " " + session.Get<DataGridView>("dgvIngredients").Columns.Contains("Refresh");
                }
            }).ToArray());

            Assert.Equal(new[] { "mcdemo False False", "tester True True" }, result);
        }

        [Fact]
        public void EditTakesOverTheChangedConcentrationAndCategory()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = Imported())
                {
                    // The answer chooses the eye category by its value 7110, enters 40 as the
                    // concentration and leaves with btnBack, which must take both changes over.
                    session.Answer<frmIngredient>(f =>
                    {
                        MixLabSession.Find<ComboBox>(f, "cbEyeDamageAndIrritationCategory").SelectedValue = 7110;
                        MixLabSession.Fill(f, "btnBack", "txtConcentration", "40");
                    });
                    ClickCell(session, "Edit");
                    IngredientDataBinding ingredient = session.Get<List<IngredientDataBinding>>("Ingredients").Single();
                    // The concentration is read from the grid cell and the category from the
                    // binding, so both the grid and the data must show the edit. The brackets make
                    // an empty EC index number visible.
                    return session.Messages.Concat(new[]
                    {
                        session.Get<DataGridView>("dgvIngredients").Rows[0].Cells["Concentration"].Value + " "
                            + ingredient.HazardsBinding.HealthHazards.EyeDamageAndIrritationCategory.Id + " [" + ingredient.EcIndexNumber + "]"
                    }).ToArray();
                }
            });

            // Eye Irrit. 2 (7111) became Eye Dam. 1 (7110); the EC index box, left empty, gives no number.
            Assert.Equal(new[] { "40 7110 []" }, result);
        }

        [Fact]
        public void RefreshReadsTheProductAgainAndKeepsTheConcentration()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = Imported())
                {
                    // The binding is changed in place. Refresh must then restore the name and the
                    // CAS number from the product while keeping the concentration of 40.
                    IngredientDataBinding changed = session.Get<List<IngredientDataBinding>>("Ingredients").Single();
                    changed.Name = "Own acetone";
                    changed.CasNumber = "";
                    changed.Concentration = 40;
                    // The answer is queued before the click because the confirmation box opens
                    // inside the handler.
                    session.AnswerMessage("Yes");
                    ClickCell(session, "Refresh");
                    IngredientDataBinding ingredient = session.Get<List<IngredientDataBinding>>("Ingredients").Single();
                    return session.Messages.Concat(new[] { ingredient.Name + " " + ingredient.CasNumber + " " + ingredient.Concentration }).ToArray();
                }
            });

            // Message 2267 has no translation in the stand-in database, so the box shows its default text.
            Assert.Equal(new[] { "#Are you sure?#", "Acetone 67-64-1 40" }, result);
        }

        [Fact]
        public void ASavedIngredientLoadsAsANewOneWithItsDataButNoConcentration()
        {
            string[] result = Services.Call(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                using (MixLabSession session = Imported())
                {
                    // The concentration 40 is set on the binding before saving, so the file holds
                    // it if Save writes it.
                    session.Get<List<IngredientDataBinding>>("Ingredients").Single().Concentration = 40;
                    // The file answer is queued separately because ClickCell returns nothing and
                    // cannot be chained.
                    session.AnswerFile(file);
                    ClickCell(session, "Save");
                    // Load adds a second ingredient from the file. The expected list keeps the
                    // first one with 40 and shows the loaded one with the same number, name, CAS
                    // number and eye category but concentration 0.
                    session.AnswerFile(file).Click("btnLoadIngredient_Click");
                    File.Delete(file);
                    return session.Messages.Concat(session.Get<List<IngredientDataBinding>>("Ingredients").Select(x => x.Number + " " + x.Name + " "
                        + x.CasNumber + " " + x.Concentration + " " + x.HazardsBinding.HealthHazards.EyeDamageAndIrritationCategory.Id)).ToArray();
                }
            });

            Assert.Equal(new[] { "1003 Acetone 67-64-1 40 7111", "1003 Acetone 67-64-1 0 7111" }, result);
        }

        [Fact]
        public void DeleteRemovesTheRowOnlyWhenTheUserConfirmsAndTheGridStaysInUse()
        {
            string[] result = Services.Call(() =>
            {
                // Acetone is row 0 and Water row 1, so the Delete clicks on row 1 aim at Water.
                using (MixLabSession session = Imported().AddIngredient("Water"))
                {
                    List<string> counts = new List<string>();
                    session.AnswerMessage("No");
                    ClickCell(session, "Delete", 1);
                    // Both the binding list and the grid rows are counted, so they must stay in
                    // step: "2 2" after No and "1 1" after Yes.
                    counts.Add(session.Get<List<IngredientDataBinding>>("Ingredients").Count + " " + session.Get<DataGridView>("dgvIngredients").Rows.Count);
                    session.AnswerMessage("Yes");
                    ClickCell(session, "Delete", 1);
                    counts.Add(session.Get<List<IngredientDataBinding>>("Ingredients").Count + " " + session.Get<DataGridView>("dgvIngredients").Rows.Count);
                    // The remaining row is edited afterwards.
                    session.Answer<frmIngredient>(f => MixLabSession.Fill(f, "btnBack", "txtConcentration", "40"));
                    ClickCell(session, "Edit");
                    // The edited row must still show Acetone with the concentration 40 given in
                    // the dialog after the delete.
                    counts.Add(session.Get<DataGridView>("dgvIngredients").Rows[0].Cells["Name"].Value + " " + session.Get<DataGridView>("dgvIngredients").Rows[0].Cells["Concentration"].Value);
                    return session.Messages.Concat(counts).ToArray();
                }
            });

            string question = "#Are you sure you want to delete this product?#";
            Assert.Equal(new[] { question, question, "2 2", "1 1", "Acetone 40" }, result);
        }

        [Fact]
        public void EditKeepsTheStotAndAcuteInhalationCategoriesOfferedAndChosen()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = Imported())
                {
                    // The dialog is left with btnBack and nothing is changed, so the item counts
                    // and the STOT category show what the edit round trip kept.
                    session.Answer<frmIngredient>(f => MixLabSession.Fill(f, "btnBack"));
                    ClickCell(session, "Edit");
                    IngredientDataBinding ingredient = session.Get<List<IngredientDataBinding>>("Ingredients").Single();
                    return session.Messages.Concat(new[] { "cbStotSingleExposureCategory", "cbStotRepeatedExposureCategory", "cbAcuteToxicityInhalationCategory" }
                        .Select(x => x + " " + session.Get<ComboBox>(x).Items.Count))
                        .Concat(new[] { ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Category.Id.ToString() }).ToArray();
                }
            });

            // Acetone is STOT SE 3 (7121); the classes have three, two and two categories (database/070_mixlab_seed.sql), after the empty one.
            Assert.Equal(new[] { "cbStotSingleExposureCategory 4", "cbStotRepeatedExposureCategory 3", "cbAcuteToxicityInhalationCategory 3", "7121" }, result);
        }

        [Fact]
        public void EditShowsPpmVForTheGasStateUnderATranslatedName()
        {
            bool[] result = Services.Call(() =>
            {
                // The list is declared outside the session, so the answer lambda can fill it and
                // it can still be returned after disposal.
                List<bool> ppmV = new List<bool>();
                using (MixLabSession session = Imported())
                {
                    session.Answer<frmIngredient>(f =>
                    {
                        // The state list as the service gives it in a language that names Gas otherwise.
                        Guid gas = new Guid("08FD0B76-B0F5-4B30-9ADA-F8FBD15C2F7A");
                        ComboBox state = MixLabSession.Find<ComboBox>(f, "cbAcuteToxicityPhysicalState");
                        ((DataTable)state.DataSource).Rows.Cast<DataRow>().Single(x => (Guid)x["ps_Id"] == gas)["ps_Description"] = "Gasfoermig";
                        MixLabSession.Find<TabControl>(f, "tcTabs").SelectedTab = MixLabSession.Find<TabPage>(f, "tpHealthHazards");
                        state.SelectedValue = gas;
                        // The visibility is read once after the state is chosen and once after the
                        // LC50 radio button is checked. Both readings must be true.
                        ppmV.Add(MixLabSession.Find<Label>(f, "lblAcuteToxicityInhalationppmV").Visible);
                        MixLabSession.Find<RadioButton>(f, "rbAcuteInhalationToxicityLC50").Checked = true;
                        ppmV.Add(MixLabSession.Find<Label>(f, "lblAcuteToxicityInhalationppmV").Visible);
                        MixLabSession.Fill(f, "btnBack");
                    });
                    ClickCell(session, "Edit");
                    // Asserted inside Services.Call, so that a message raised by the dialog fails
                    // the test here.
                    Assert.Empty(session.Messages);
                }
                return ppmV.ToArray();
            });

            Assert.Equal(new[] { true, true }, result);
        }

        [Fact]
        public void DeletingTheLastIngredientEmptiesTheIngredientInfo()
        {
            int[] result = Services.Call(() =>
            {
                using (MixLabSession session = Imported())
                {
                    DataGridView info = session.Get<DataGridView>("dgvIngredientInfo");
                    // The info grid is held from before the delete, and its rows are counted
                    // before and after the only ingredient is removed.
                    int before = info.Rows.Count;
                    session.AnswerMessage("Yes");
                    ClickCell(session, "Delete");
                    return new[] { before, info.Rows.Count };
                }
            });

            // Acetone's H225 gives one physical hazard total; without ingredients there is none.
            Assert.Equal(new[] { 1, 0 }, result);
        }

        [Fact]
        public void HealthSupplementalStatementsOfAnImportedProductStayWithTheIngredient()
        {
            string[] result = Services.Call(() =>
            {
                // The product is built in memory, so the test needs no service data. Its one
                // health supplemental statement is known only by its Guid.
                ProductData product = new ProductData { Name = "Acetone", Number = 1003 };
                product.Hazards.SupplementalInformation.Health.Add(new HazardIndicationData { ID = new Guid("0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2205") });
                // A chained assignment sets both the acute and the chronic M-factor to 1.
                product.Hazards.EnvironmentalHazards.AquaticToxicity.Acute.MFactor = product.Hazards.EnvironmentalHazards.AquaticToxicity.Chronic.MFactor = 1;
                // A round trip from product data to binding to ingredient data, with an empty list
                // as the second argument. The statement's ID must survive both conversions.
                IngredientDataBinding binding = mixlab::MixLab.Common.GetIngredientDataBindingFromProductData(product, new List<HazardIndicationDataBinding>());
                return mixlab::MixLab.Common.GetIngredientDataFromIngredientDataBinding(binding).Hazards.HealthHazards.HealthSupplementalInformation.Select(x => x.ID.ToString()).ToArray();
            });

            // EUH066, a health supplemental statement (database/050_mixture.sql), as Refresh and Import take it over.
            Assert.Equal(new[] { "0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2205" }, result);
        }

        /// <summary>Clicks the button of the column in the ingredient grid's row: the cell becomes the current one, as under the mouse, and frmMain's handler runs.</summary>
        private static void ClickCell(MixLabSession session, string column, int row = 0)
        {
            DataGridView grid = session.Get<DataGridView>("dgvIngredients");
            // The cell is made current first, as a mouse click would do, before the handler runs.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // The event arguments take the column index by name, so the click reaches the named
            // column wherever it stands in the grid.
            session.Click("dgvIngredients_CellClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        /// <summary>
        /// A session of the tester with a new mixture, into which Acetone (1003) is imported: the
        /// user searches "acet" by product name in the import dialog and picks Acetone from the matches.
        /// </summary>
        private static MixLabSession Imported()
        {
            // The answers are used in the order in which the dialogs open: first the import
            // dialog, then the product list that its search brings up.
            return MixLabSession.NewMixture("tester")
                .Answer<frmImportIngredient>(f =>
                {
                    UltraCombo field = MixLabSession.Find<UltraCombo>(f, "ucboSearchField");
                    // The search field is chosen by its display text; Single fails unless exactly
                    // one row reads "Product name".
                    field.SelectedRow = field.Rows.Single(r => r.Cells[field.DisplayMember].Text == "Product name");
                    UltraTextEditor text = MixLabSession.Find<UltraTextEditor>(f, "utxtSearchText");
                    text.Text = "acet";
                    // Presses the first Button inside the text editor's controls to start the
                    // search.
                    text.Controls.OfType<Button>().First().PerformClick();
                    // The search runs in the background; the dialog stays open until its product is imported.
                    System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
                    // Pumps messages for up to 60 seconds while the dialog is visible. The loop
                    // ends once the product list answer has imported the product and the dialog
                    // has closed, and the limit keeps a stuck search from hanging the test.
                    while (f.Visible && watch.Elapsed < TimeSpan.FromSeconds(60))
                    {
                        Application.DoEvents();
                    }
                })
                .Answer<ProductSelectionNameList>(f =>
                {
                    UltraGrid grid = MixLabSession.Find<UltraGrid>(f, "ugrdRequestedProducts");
                    // The row is picked by prod_bignr 1003. Single fails if the search returns
                    // that product not exactly once.
                    UltraGridRow row = grid.Rows.Single(r => Convert.ToInt32(r.Cells["prod_bignr"].Value) == 1003);
                    grid.ActiveRow = row;
                    row.Selected = true;
                    // OK takes over the active and selected row.
                    MixLabSession.Find<UltraButton>(f, "ubtnOK").PerformClick();
                })
                .Click("btnImportIngredient_Click");
        }
    }
}
