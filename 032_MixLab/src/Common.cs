/*
 * Shared helpers for the screens that edit mixture ingredients and their hazard classifications.
 * Grid helpers give a DataGridView a common look and bind it to an empty typed list so that its
 * columns exist. Other helpers then adjust those named columns for hazard statement tick lists, so
 * the column layouts must run after the columns have been generated. The validators check REACH,
 * CAS and EC index numbers, show an error box when a filled-in number fails, and return the result
 * to the caller. The mapping methods copy an ingredient field by field between the bound form
 * model and the stored data model, or build a bound model from a product, turning category objects
 * into their Id and ticked statement rows into ID lists. All state is static: three regex
 * validators and one Guid.
 */
using JALVIREN.Common.SQLCLR;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;

namespace MixLab
{
    /// <summary>
    /// Holds no instance state. Each method acts only on its arguments and the static fields below,
    /// so call order matters only where a column layout needs grid columns that an earlier call
    /// creates.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Accepts 0 to 100 with up to six decimals: either "100" with an optional fraction made
        /// only of zeros, or one or two integer digits with an optional fraction. "99.5", "7" and
        /// "100.000" match; "100.5", "101", ".5", "5." and "-1" fail, and a decimal comma never
        /// matches. The anchors make the whole string match, not just a part of it.
        /// </summary>
        public static Regex ValidatePercent = new Regex(@"^(100(\.0{1,6})?|\d{1,2}(\.\d{1,6})?)$");
        /// <summary>
        /// Same shape as the second branch of ValidatePercent: one or two digits and up to six
        /// decimals, so it accepts 0 to 99.999999, for example "7" and "14.25". Nothing here
        /// narrows that range further.
        /// </summary>
        public static Regex ValidatePh = new Regex(@"^(\d{1,2}(\.\d{1,6})?)$");
        /// <summary>
        /// Unsigned number with 1 to 18 integer digits and an optional fraction of 1 to 6 digits.
        /// "123456.5" matches; "1,5", "-3" and "1e5" do not. No range beyond the digit counts is
        /// checked.
        /// </summary>
        public static Regex ValidateDecimal = new Regex(@"^(\d{1,18}(\.\d{1,6})?)$");
        /// <summary>
        /// The ps_Id of the gas physical state, whose acute inhalation limit is given in ppmV.
        /// </summary>
        public static readonly System.Guid GasPhysicalState = new System.Guid("08FD0B76-B0F5-4B30-9ADA-F8FBD15C2F7A");

        /// <summary>
        /// Applies the look shared by the grids. It turns AutoGenerateColumns on, so a later
        /// DataSource of a typed list produces the named columns that the hazard layouts below look
        /// up; those layouts therefore run after this one and after binding.
        /// </summary>
        public static void SetDataGridLayout(DataGridView dataGrid)
        {
            CommonMethods.InitMethod();

            // Mono's grid builds its bound columns anew when its handle is created (on a tab page not
            // shown yet, when the page is first shown), which drops a layout applied before: the
            // handle is created here, ahead of the layouts.
            System.IntPtr handle = dataGrid.Handle;

            // Other appearance customization
            dataGrid.AutoGenerateColumns = true;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Change fill mode
            dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Removes row headers.
            dataGrid.RowHeadersVisible = false;

            // Disables visual styles for headers
            dataGrid.EnableHeadersVisualStyles = false;

            // Prevents user from resizing rows.
            dataGrid.AllowUserToResizeRows = false;

            // Prevents user from adding rows.
            dataGrid.AllowUserToAddRows = false;

            // Prevents user deleting rows.
            dataGrid.AllowUserToDeleteRows = false;

            // Changes row selection colors
            dataGrid.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            // With white as the selection back color and black as the fore color, a selected row
            // is painted in white and black instead of the system highlight colors.
            dataGrid.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Turns a grid bound to HazardIndicationDataBinding rows into a tick list: a Selected
        /// check box column, hidden ID columns, a short Code column and read-only text. Each column
        /// is looked up by name, and the name indexer gives null for a name it lacks, so a missing
        /// column ends in a NullReferenceException. The grid must already have columns named after
        /// the binding's properties, for example after InitializeDataGridWithDummies with
        /// AutoGenerateColumns on.
        /// </summary>
        public static void SetDataGridLayoutForHazardIndicationInput(DataGridView dataGrid)
        {
            CommonMethods.InitMethod();

            // Header text and Name are both set to the lookup key, so later lookups by "Selected"
            // keep working and the header shows the same word.
            dataGrid.Columns["Selected"].HeaderText = "Selected";
            dataGrid.Columns["Selected"].Name = "Selected";
            // DisplayedCells sizes this column to the header and the check boxes in view, instead
            // of taking a share of the Fill width.
            dataGrid.Columns["Selected"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            // A new cell template applies to cells the grid creates after this point. The style
            // set next gives those check box cells a dark slate gray back color.
            dataGrid.Columns["Selected"].CellTemplate = new DataGridViewCheckBoxCell();
            dataGrid.Columns["Selected"].CellTemplate.Style.BackColor = Color.DarkSlateGray;
            // The selection back color equals the normal back color, so the tick column keeps its
            // color when the full row is selected.
            dataGrid.Columns["Selected"].CellTemplate.Style.SelectionBackColor = Color.DarkSlateGray;

            // Hide irrelevant columns and rename headers.
            dataGrid.Columns["ID"].Visible = false;
            // The Id columns hold keys only; they stay bound, so each row still carries them, but
            // they are not shown.
            dataGrid.Columns["Class_Sent_Id"].Visible = false;
            dataGrid.Columns["Category_Sent_Id"].Visible = false;
            dataGrid.Columns["Indication_Sent_Id"].Visible = false;
            dataGrid.Columns["StatementCode"].HeaderText = "Code";
            // The width written last is 75, from SetStatementCodeColumnWidth on the next call.
            dataGrid.Columns["StatementCode"].TrySetWidth(100);

            // set column width
            SetStatementCodeColumnWidth(dataGrid.Columns["StatementCode"]);

            // turn off editing mode
            dataGrid.Columns["StatementCode"].ReadOnly = true;
            // With these read-only, Selected is the only one of the columns named here that stays
            // editable, so the user can tick rows but not change their text.
            dataGrid.Columns["Description"].ReadOnly = true;
            dataGrid.Columns["Class"].ReadOnly = true;
            dataGrid.Columns["Category"].ReadOnly = true;
        }

        /// <summary>
        /// Single place for the 75-pixel Code column width. Both hazard layouts call it, so their
        /// Code columns match.
        /// </summary>
        private static void SetStatementCodeColumnWidth(DataGridViewColumn column)
        {
            CommonMethods.InitMethod();

            column.Width = 75;
        }

        /// <summary>
        /// Builds on the hazard indication layout and then hides Class and Category. Of the columns
        /// named in that layout, this leaves Selected, StatementCode and Description visible.
        /// </summary>
        public static void SetDataGridLayoutForSupplementalInformation(DataGridView dataGrid)
        {
            CommonMethods.InitMethod();

            // Must run first: it sets up every named column, and the lines below only change a few
            // of them again.
            SetDataGridLayoutForHazardIndicationInput(dataGrid);

            dataGrid.Columns["Class"].Visible = false;
            dataGrid.Columns["Category"].Visible = false;
            // Writes the same 75 already written inside the call above, so the column ends at 75
            // either way.
            SetStatementCodeColumnWidth(dataGrid.Columns["StatementCode"]);
        }

        /// <summary>
        /// The combo box shows each item's OffCode and reports its Id as SelectedValue, so the
        /// items bound to it must expose both properties.
        /// </summary>
        public static void SetComboBoxMembersForCategoryData(ComboBox comboBox)
        {
            CommonMethods.InitMethod();

            comboBox.DisplayMember = "OffCode";
            comboBox.ValueMember = "Id";
        }

        /// <summary>
        /// Binds the grid to the BindingSource and gives the source an empty list of
        /// HazardIndicationDataBinding. With AutoGenerateColumns on, the element type alone is
        /// enough for the grid to build one column per public property, so the name-based layouts
        /// can run before any real rows exist.
        /// </summary>
        public static void InitializeDataGridWithDummies(DataGridView dataGrid, BindingSource binding)
        {
            CommonMethods.InitMethod();

            // The grid is pointed at the BindingSource first, so each later change of the source's
            // DataSource reaches the grid without rebinding it.
            dataGrid.DataSource = binding;
            binding.DataSource = new List<HazardIndicationDataBinding>();
            // This second assignment replaces the first list with another empty one, so the grid
            // ends bound to an empty list either way.
            binding.DataSource = new List<HazardIndicationDataBinding>();
        }

        /// <summary>
        /// Validates a REACH registration number from a form field and tells the user when it
        /// fails. The exact string "  -          -" of spaces and dashes passes unchecked. A null
        /// number throws on Equals before any check, so callers must pass a string. MessageBox.Show
        /// is modal, so false is returned only after the user closes the box.
        /// </summary>
        public static bool IsValidReachRegistrationNr(string number)
        {
            // Any other string goes to IsValidReachRegistrationNumber, which checks only the
            // two-digit type prefix. For example, a number starting "10" fails because 10 is not a
            // known type, while one starting "01" passes.
            if (!number.Equals("  -          -") && !IsValidReachRegistrationNumber(number))
            {
                MessageBox.Show("The given REACH Registration number is invalid", "Invalid REACH Registration Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Null, empty or whitespace-only input counts as valid and shows nothing. Other text must
        /// pass CommonFunctions.IsValidCasNr; otherwise an error box is shown and false comes back.
        /// </summary>
        public static bool IsValidCasNr(string number)
        {
            if (!string.IsNullOrWhiteSpace(number) && !CommonFunctions.IsValidCasNr(number))
            {
                MessageBox.Show(@"The given CAS number is invalid. The given number does not have the right checksum or format(NNNNNNN-NN-N).", "Invalid EC Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Works like the REACH check: the exact string "   -   -  -" of spaces and dashes is
        /// accepted unchecked, and anything else must pass CommonFunctions.IsValidECIndexNr. A null
        /// number throws on Equals.
        /// </summary>
        public static bool IsValidECIndexNr(string number)
        {
            if (!number.Equals("   -   -  -") && !CommonFunctions.IsValidECIndexNr(number))
            {
                MessageBox.Show(@"The given EC Index number is invalid. The given number does not have the right checksum or format(NNN-NNN-NN-R).", "Invalid EC Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks only the first two characters, as a registration type; the rest of the number is
        /// not examined. int.TryParse with its default style allows a sign and surrounding white
        /// space, so " 5" and "+5" parse to 5 and pass, while "-5" and "ab" fail.
        /// </summary>
        private static bool IsValidReachRegistrationNumber(string reachRegNumber)
        {
            CommonMethods.InitMethod();

            int type;
            // The conditions run left to right and stop at the first failure, so Substring is
            // reached only for strings of length two or more and never throws on shorter input.
            if (reachRegNumber.Length < 2 || !int.TryParse(reachRegNumber.Substring(0, 2), out type) || !TypeIsValid(type))
                return false;

            // Rate code cannot be checked because there is no way to check what values the R position can have.
            return true;
        }

        /// <summary>
        /// Accepts type codes 1 to 9 and 17, the keys of the table below. The texts only label the
        /// codes and are never read. For example, 0 from "00" and 10 from "10" return false, while
        /// 17 returns true. The table is built again on each call.
        /// </summary>
        private static bool TypeIsValid(int type)
        {
            CommonMethods.InitMethod();

            if (new Dictionary<int, string>
                    {
                        {1, "Registration"},
                        {2, "C&L notification (CLP)"},
                        {3, "Substance in article notification (Art. 7(2) - SVHC)"},
                        {4, "PPORD"},
                        {5, "Pre-registration"},
                        {6, "Inquiry"},
                        {7, "On-site isolated intermediates"},
                        {8, "Transported on-site isolated intermediates"},
                        {9, "Data holder notification"},
                        {17, "Late pre-registration (Art. 28(6))"}
                    }.ContainsKey(type))
                return true;
            return false;
        }
        
        /// <summary>
        /// Makes a fresh tick list from an existing one. Each entry becomes a new object with the
        /// same eight fields, in the same order, and with Selected cleared. Setting a field or tick
        /// on a clone therefore does not touch the source entry, and the source list is left as it
        /// was. A null list throws at the foreach; an empty one yields an empty list.
        /// </summary>
        public static List<HazardIndicationDataBinding> CloneHazardIndicationDataBinding(List<HazardIndicationDataBinding> data)
        {
            CommonMethods.InitMethod();

            List<HazardIndicationDataBinding> clone = new List<HazardIndicationDataBinding>();
            foreach (HazardIndicationDataBinding hazard in data)
            {
                HazardIndicationDataBinding newHazard = new HazardIndicationDataBinding();
                newHazard.ID = hazard.ID;
                newHazard.Description = hazard.Description;
                newHazard.Class_Sent_Id = hazard.Class_Sent_Id;
                newHazard.Class = hazard.Class;
                newHazard.Category_Sent_Id = hazard.Category_Sent_Id;
                newHazard.Category = hazard.Category;
                newHazard.Indication_Sent_Id = hazard.Indication_Sent_Id;
                newHazard.StatementCode = hazard.StatementCode;
                // Every clone starts unticked whatever the source had, so the result is a blank
                // selection over the same statements.
                newHazard.Selected = false;
                clone.Add(newHazard);
            }

            return clone;
        }

        /// <summary>
        /// Reduces a tick list to the statements the user ticked, keeping only their ID and their
        /// order. Unlike the health supplemental copy in
        /// GetIngredientDataFromIngredientDataBinding, duplicates are kept: an ID ticked in two
        /// rows appears twice. No ticks gives an empty list, never null.
        /// </summary>
        public static List<HazardIndicationData> GetSelectedHazardIndicationsFromHazardIndicationDataBindings(List<HazardIndicationDataBinding> Bindings)
        {
            CommonMethods.InitMethod();

            List<HazardIndicationData> Hazards = new List<HazardIndicationData>();
            foreach (var item in Bindings)
            {
                if (item.Selected)
                {
                    // Only the ID is copied; the other fields of HazardIndicationData keep
                    // whatever its constructor sets.
                    var hazard = new HazardIndicationData
                    {
                        ID = item.ID
                    };
                    Hazards.Add(hazard);
                }
            }
            return Hazards;
        }

        /// <summary>
        /// Turns the form's IngredientDataBinding into the IngredientData model. Category pickers
        /// are objects on the binding and are stored as their Id, so every category object read
        /// below must be non-null or the method throws. The tick list of health supplemental
        /// statements becomes a list of IDs with duplicates removed.
        /// GetIngredientDataBindingFromIngredientData maps the same fields the other way.
        /// </summary>
        public static IngredientData GetIngredientDataFromIngredientDataBinding(IngredientDataBinding ingredient)
        {
            CommonMethods.InitMethod();

            // Hazards and its nested groups are written into directly below, so they must already
            // exist once IngredientData is constructed.
            IngredientData data = new IngredientData();

            data.ID = ingredient.ID;
            data.Name = ingredient.Name;
            data.Number = ingredient.Number;
            data.EcIndexNumber = ingredient.EcIndexNumber;
            data.CasNumber = ingredient.CasNumber;
            data.ReachRegistrationNumber = ingredient.ReachRegistrationNumber;
            // Concentration is copied as it is; the product mapping sets it to 0 instead.
            data.Concentration = ingredient.Concentration;

            data.CustomConcentrationLimits = ingredient.CustomConcentrationLimits;
            // Physical hazards are taken over as one whole object, unlike the reverse mapping,
            // which sets only PhysicalHazardStatements.
            data.Hazards.PhysicalHazards = ingredient.HazardsBinding.PhysicalHazards;
            // The health supplemental list starts empty. The ticked entries from the binding are
            // then added to it.
            data.Hazards.HealthHazards.HealthSupplementalInformation = new List<HazardIndicationData>();
            // Example: ticked rows with IDs A, B, A become the list A, B; unticked rows are
            // dropped, and each kept entry is a new object holding only the ID.
            foreach (var statement in ingredient.HazardsBinding.HealthHazards.HealthSupplementalInformation.Where(x => x.Selected).Select(x => new HazardIndicationData { ID = x.ID }).ToList())
            {
                // Duplicate IDs are skipped, so a statement that is ticked more than once
                // appears only once. The ID list is rebuilt on each pass, so an entry added
                // earlier in this loop is also seen.
                if (!data.Hazards.HealthHazards.HealthSupplementalInformation.Select(x => x.ID).ToList().Contains(statement.ID))
                {
                    data.Hazards.HealthHazards.HealthSupplementalInformation.Add(statement);
                }
            }

            // General supplemental information is copied as it stands; only the health
            // supplemental list is filtered by ticks.
            data.Hazards.SupplementalInformation = ingredient.HazardsBinding.SupplementalInformation;
            // healthhazards
            data.Hazards.HealthHazards.SkinSensitizationCategory = ingredient.HazardsBinding.HealthHazards.SkinSensitizationCategory.Id;
            data.Hazards.HealthHazards.RespiratorySensitizationCategory = ingredient.HazardsBinding.HealthHazards.RespiratorySensitizationCategory.Id;
            data.Hazards.HealthHazards.GermCellMutagenicityCategories.Category = ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Category.Id;
            data.Hazards.HealthHazards.GermCellMutagenicityCategories.Inhalation = ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Inhalation;
            data.Hazards.HealthHazards.GermCellMutagenicityCategories.Dermal = ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Dermal;
            data.Hazards.HealthHazards.GermCellMutagenicityCategories.Oral = ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Oral;
            data.Hazards.HealthHazards.CarcinogenicityCategories.Category = ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Category.Id;
            data.Hazards.HealthHazards.CarcinogenicityCategories.Inhalation = ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Inhalation;
            data.Hazards.HealthHazards.CarcinogenicityCategories.Dermal = ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Dermal;
            data.Hazards.HealthHazards.CarcinogenicityCategories.Oral = ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Oral;
            data.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.Category = ingredient.HazardsBinding.HealthHazards.SkinCorrosionAndIrrritationCategory.Id;
            data.Hazards.HealthHazards.EyeDamageAndIrritationCategories.Category = ingredient.HazardsBinding.HealthHazards.EyeDamageAndIrritationCategory.Id;
            // The binding nests development and fertility under ReproductiveToxicityCategories,
            // while IngredientData keeps them as two separate groups plus the combined and
            // lactation fields.
            data.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Category.Id;
            data.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Inhalation = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Inhalation;
            data.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Dermal = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Dermal;
            data.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Oral = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Oral;
            data.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Category = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Category.Id;
            data.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Inhalation = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Inhalation;
            data.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Dermal = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Dermal;
            data.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Oral = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Oral;
            data.Hazards.HealthHazards.ReproductiveToxicityDevelopmentOrFertility = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.DevelopmentOrFertility.Id;
            data.Hazards.HealthHazards.ReproductiveToxicityLactation = ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.LactationCategory.Id;
            data.Hazards.HealthHazards.StotSingleExposureCategories.Category = ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Category.Id;
            data.Hazards.HealthHazards.StotSingleExposureCategories.Inhalation = ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Inhalation;
            data.Hazards.HealthHazards.StotSingleExposureCategories.Dermal = ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Dermal;
            data.Hazards.HealthHazards.StotSingleExposureCategories.Oral = ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Oral;
            data.Hazards.HealthHazards.StotRepeatedExposureCategories.Category = ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Category.Id;
            data.Hazards.HealthHazards.StotRepeatedExposureCategories.Inhalation = ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Inhalation;
            data.Hazards.HealthHazards.StotRepeatedExposureCategories.Dermal = ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Dermal;
            data.Hazards.HealthHazards.StotRepeatedExposureCategories.Oral = ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Oral;
            // An empty percentage stays null on the model instead of being read through Value,
            // which would throw. A set value such as 12.5 is copied unchanged.
            if (ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.ACGCatPercentage.HasValue)
                data.Hazards.HealthHazards.StotSingleExposureCategories.ACGCatPercentage = ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.ACGCatPercentage.Value;
            else
                data.Hazards.HealthHazards.StotSingleExposureCategories.ACGCatPercentage = null;
            data.Hazards.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation = ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation;
            data.Hazards.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness = ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness;

            data.Hazards.HealthHazards.AspirationHazardCategories.Category = ingredient.HazardsBinding.HealthHazards.AspirationHazardCategories.AspirationHazardCategory.Id;

            data.Hazards.HealthHazards.AcuteToxicityCategories.InhalationCategory = ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationCategory.Id;
            // Each LC50 or LD50 is written only when the binding holds one. A null leaves the
            // model's value from its constructor in place instead of overwriting it with null. The
            // reverse mapping copies these three unconditionally.
            if (ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50 != null)
            {
                data.Hazards.HealthHazards.AcuteToxicityCategories.InhalationLC50 = ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50;
            }
            data.Hazards.HealthHazards.AcuteToxicityCategories.DermalCategory = ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalCategory.Id;
            // Same rule for the dermal LD50.
            if (ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalLD50 != null)
            {
                data.Hazards.HealthHazards.AcuteToxicityCategories.DermalLD50 = ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalLD50;
            }
            // Same rule for the oral LD50, after its category Id.
            data.Hazards.HealthHazards.AcuteToxicityCategories.OralCategory = ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralCategory.Id;
            if (ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralLD50 != null)
            {
                data.Hazards.HealthHazards.AcuteToxicityCategories.OralLD50 = ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralLD50;
            }
            data.Hazards.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest = ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest;

            //environmentalhazards
            data.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityAcuteCategory = ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteCategory.Id;
            data.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityChronicCategory = ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicCategory.Id;
            data.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityAcuteMFactor = ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteMFactor;
            data.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityChronicMFactor = ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicMFactor;
            data.Hazards.EnvironmentalHazards.OzoneLayerCategories.OzoneLayerCategory = ingredient.HazardsBinding.EnvironmentalHazards.OzoneLayerCategory.Id;
            // The EUH flags sit under HealthHazards on both sides, so they are copied one to one.
            data.Hazards.HealthHazards.EUH066RepeatedExposureMayCauseSkinDrynessOrCracking = ingredient.HazardsBinding.HealthHazards.EUH066RepeatedExposureMayCauseSkinDrynessOrCracking;
            data.Hazards.HealthHazards.EUH070ToxicByEyeContact = ingredient.HazardsBinding.HealthHazards.EUH070ToxicByEyeContact;
            data.Hazards.HealthHazards.EUH031ContactWithAcidsLiberatesToxicGas = ingredient.HazardsBinding.HealthHazards.EUH031ContactWithAcidsLiberatesToxicGas;
            data.Hazards.HealthHazards.EUH032ContactWithAcidsLiberatesVeryToxicGas = ingredient.HazardsBinding.HealthHazards.EUH032ContactWithAcidsLiberatesVeryToxicGas;

            return data;
        }

        /// <summary>
        /// Builds the form binding from a stored IngredientData. Category ids are written into the
        /// Id of category objects the new binding already holds, so those nested objects must exist
        /// once the binding is constructed. Health supplemental statements come back as rows
        /// holding only an ID and a tick; their Code, Description and class fields keep their
        /// defaults.
        /// </summary>
        public static IngredientDataBinding GetIngredientDataBindingFromIngredientData(IngredientData ingredient, List<HazardIndicationDataBinding> emptyHealthSupplementalInformation)
        {
            CommonMethods.InitMethod();

            // Identity, numbers, concentration and custom limits are set in the initializer;
            // everything under HazardsBinding is filled in after construction.
            IngredientDataBinding binding = new IngredientDataBinding()
            {
                ID = ingredient.ID,
                Name = ingredient.Name,
                Number = ingredient.Number,
                Concentration = ingredient.Concentration,
                CustomConcentrationLimits = ingredient.CustomConcentrationLimits,
                EcIndexNumber = ingredient.EcIndexNumber,
                CasNumber = ingredient.CasNumber,
                ReachRegistrationNumber = ingredient.ReachRegistrationNumber
            };

            // physicalhazards
            binding.HazardsBinding.PhysicalHazards.PhysicalHazardStatements = ingredient.Hazards.PhysicalHazards.PhysicalHazardStatements;

            // healthhazards
            binding.HazardsBinding.HealthHazards.HealthSupplementalInformation = ingredient.Hazards.HealthHazards.HealthSupplementalInformation.Select(x => new HazardIndicationDataBinding { ID = x.ID, Selected = true }).ToList();
            binding.HazardsBinding.SupplementalInformation = ingredient.Hazards.SupplementalInformation;
            binding.HazardsBinding.HealthHazards.SkinSensitizationCategory.Id = ingredient.Hazards.HealthHazards.SkinSensitizationCategory;
            binding.HazardsBinding.HealthHazards.RespiratorySensitizationCategory.Id = ingredient.Hazards.HealthHazards.RespiratorySensitizationCategory;
            binding.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Category.Id = ingredient.Hazards.HealthHazards.GermCellMutagenicityCategories.Category;
            binding.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Inhalation = ingredient.Hazards.HealthHazards.GermCellMutagenicityCategories.Inhalation;
            binding.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Dermal = ingredient.Hazards.HealthHazards.GermCellMutagenicityCategories.Dermal;
            binding.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Oral = ingredient.Hazards.HealthHazards.GermCellMutagenicityCategories.Oral;
            binding.HazardsBinding.HealthHazards.CarcinogenicityCategories.Category.Id = ingredient.Hazards.HealthHazards.CarcinogenicityCategories.Category;
            binding.HazardsBinding.HealthHazards.CarcinogenicityCategories.Inhalation = ingredient.Hazards.HealthHazards.CarcinogenicityCategories.Inhalation;
            binding.HazardsBinding.HealthHazards.CarcinogenicityCategories.Dermal = ingredient.Hazards.HealthHazards.CarcinogenicityCategories.Dermal;
            binding.HazardsBinding.HealthHazards.CarcinogenicityCategories.Oral = ingredient.Hazards.HealthHazards.CarcinogenicityCategories.Oral;
            binding.HazardsBinding.HealthHazards.SkinCorrosionAndIrrritationCategory.Id = ingredient.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.Category;
            binding.HazardsBinding.HealthHazards.EyeDamageAndIrritationCategory.Id = ingredient.Hazards.HealthHazards.EyeDamageAndIrritationCategories.Category;
            // Fertility is filled before Development here, the opposite order to the forward
            // mapping. The two groups are written to separate objects, so the order has no effect.
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Category.Id = ingredient.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Category;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Inhalation = ingredient.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Inhalation;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Dermal = ingredient.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Dermal;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Oral = ingredient.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Oral;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Category.Id = ingredient.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Inhalation = ingredient.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Inhalation;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Dermal = ingredient.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Dermal;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Oral = ingredient.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Oral;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.DevelopmentOrFertility.Id = ingredient.Hazards.HealthHazards.ReproductiveToxicityDevelopmentOrFertility;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.LactationCategory.Id = ingredient.Hazards.HealthHazards.ReproductiveToxicityLactation;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.Category.Id = ingredient.Hazards.HealthHazards.StotSingleExposureCategories.Category;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.Inhalation = ingredient.Hazards.HealthHazards.StotSingleExposureCategories.Inhalation;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.Dermal = ingredient.Hazards.HealthHazards.StotSingleExposureCategories.Dermal;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.Oral = ingredient.Hazards.HealthHazards.StotSingleExposureCategories.Oral;
            binding.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Category.Id = ingredient.Hazards.HealthHazards.StotRepeatedExposureCategories.Category;
            binding.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Inhalation = ingredient.Hazards.HealthHazards.StotRepeatedExposureCategories.Inhalation;
            binding.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Dermal = ingredient.Hazards.HealthHazards.StotRepeatedExposureCategories.Dermal;
            binding.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Oral = ingredient.Hazards.HealthHazards.StotRepeatedExposureCategories.Oral;
            // A null percentage passes through as null, as in the forward mapping.
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.ACGCatPercentage = ingredient.Hazards.HealthHazards.StotSingleExposureCategories.ACGCatPercentage;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation = ingredient.Hazards.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness = ingredient.Hazards.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness;

            binding.HazardsBinding.HealthHazards.AspirationHazardCategories.AspirationHazardCategory.Id = ingredient.Hazards.HealthHazards.AspirationHazardCategories.Category;

            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationCategory.Id = ingredient.Hazards.HealthHazards.AcuteToxicityCategories.InhalationCategory;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalCategory.Id = ingredient.Hazards.HealthHazards.AcuteToxicityCategories.DermalCategory;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralCategory.Id = ingredient.Hazards.HealthHazards.AcuteToxicityCategories.OralCategory;
            // LC50 and LD50 values are copied even when null, so a null stored value sets the
            // binding's field to null.
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50 = ingredient.Hazards.HealthHazards.AcuteToxicityCategories.InhalationLC50;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalLD50 = ingredient.Hazards.HealthHazards.AcuteToxicityCategories.DermalLD50;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralLD50 = ingredient.Hazards.HealthHazards.AcuteToxicityCategories.OralLD50;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest = ingredient.Hazards.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest;

            // environmentalhazards
            binding.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteCategory.Id = ingredient.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityAcuteCategory;
            binding.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicCategory.Id = ingredient.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityChronicCategory;
            binding.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteMFactor = ingredient.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityAcuteMFactor;
            binding.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicMFactor = ingredient.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityChronicMFactor;
            binding.HazardsBinding.EnvironmentalHazards.OzoneLayerCategory.Id = ingredient.Hazards.EnvironmentalHazards.OzoneLayerCategories.OzoneLayerCategory;
            binding.HazardsBinding.HealthHazards.EUH066RepeatedExposureMayCauseSkinDrynessOrCracking = ingredient.Hazards.HealthHazards.EUH066RepeatedExposureMayCauseSkinDrynessOrCracking;
            binding.HazardsBinding.HealthHazards.EUH070ToxicByEyeContact = ingredient.Hazards.HealthHazards.EUH070ToxicByEyeContact;
            binding.HazardsBinding.HealthHazards.EUH031ContactWithAcidsLiberatesToxicGas = ingredient.Hazards.HealthHazards.EUH031ContactWithAcidsLiberatesToxicGas;
            binding.HazardsBinding.HealthHazards.EUH032ContactWithAcidsLiberatesVeryToxicGas = ingredient.Hazards.HealthHazards.EUH032ContactWithAcidsLiberatesVeryToxicGas;

            return binding;
        }

        /// <summary>
        /// Builds an ingredient binding from a product. The product's hazard model has another
        /// shape: supplemental information is split into Physical, Health and General parts, acute
        /// and chronic aquatic data each carry their own category and M factor, and the EUH flags
        /// sit under SupplementalInformation. Concentration is set to 0 whatever the product holds.
        /// </summary>
        public static IngredientDataBinding GetIngredientDataBindingFromProductData(ProductData product, List<HazardIndicationDataBinding> emptyHealthSupplementalInformation)
        {
            CommonMethods.InitMethod();

            IngredientDataBinding binding = new IngredientDataBinding()
            {
                ID = product.ID,
                Name = product.Name,
                Number = product.Number,
                Concentration = 0,
                CustomConcentrationLimits = product.CustomConcentrationLimits.ToList(),
                EcIndexNumber = product.EcIndexNumber,
                CasNumber = product.CasNumber,
                ReachRegistrationNumber = product.ReachRegistrationNumber
            };


            // physicalhazards
            binding.HazardsBinding.PhysicalHazards.PhysicalHazardStatements = product.Hazards.PhysicalHazards.HazardStatements;
            // Unlike the IngredientData mapping, this also fills the physical supplemental list,
            // from the product's Physical part.
            binding.HazardsBinding.PhysicalHazards.PhysicalSupplementalInformation = product.Hazards.SupplementalInformation.Physical;

            // healthhazards
            binding.HazardsBinding.HealthHazards.HealthSupplementalInformation = product.Hazards.SupplementalInformation.Health.Select(x => new HazardIndicationDataBinding { ID = x.ID, Selected = true }).ToList();
            // The General part of the product's supplemental information becomes the binding's
            // SupplementalInformation.
            binding.HazardsBinding.SupplementalInformation = product.Hazards.SupplementalInformation.General;
            binding.HazardsBinding.HealthHazards.SkinSensitizationCategory.Id = product.Hazards.HealthHazards.SkinSensitization.Category;
            binding.HazardsBinding.HealthHazards.RespiratorySensitizationCategory.Id = product.Hazards.HealthHazards.RespiratorySensitization.Category;
            binding.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Category.Id = product.Hazards.HealthHazards.GermCellMutagenicity.Category;
            binding.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Inhalation = product.Hazards.HealthHazards.GermCellMutagenicity.Inhalation;
            binding.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Dermal = product.Hazards.HealthHazards.GermCellMutagenicity.Dermal;
            binding.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Oral = product.Hazards.HealthHazards.GermCellMutagenicity.Oral;
            binding.HazardsBinding.HealthHazards.CarcinogenicityCategories.Category.Id = product.Hazards.HealthHazards.Carcinogenicity.Category;
            binding.HazardsBinding.HealthHazards.CarcinogenicityCategories.Inhalation = product.Hazards.HealthHazards.Carcinogenicity.Inhalation;
            binding.HazardsBinding.HealthHazards.CarcinogenicityCategories.Dermal = product.Hazards.HealthHazards.Carcinogenicity.Dermal;
            binding.HazardsBinding.HealthHazards.CarcinogenicityCategories.Oral = product.Hazards.HealthHazards.Carcinogenicity.Oral;
            binding.HazardsBinding.HealthHazards.SkinCorrosionAndIrrritationCategory.Id = product.Hazards.HealthHazards.SkinCorrosionAndIrritation.Category;
            binding.HazardsBinding.HealthHazards.EyeDamageAndIrritationCategory.Id = product.Hazards.HealthHazards.EyeDamageAndIrritation.Category;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Category.Id = product.Hazards.HealthHazards.ReproductiveToxicity.Fertility.Category;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Inhalation = product.Hazards.HealthHazards.ReproductiveToxicity.Fertility.Inhalation;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Dermal = product.Hazards.HealthHazards.ReproductiveToxicity.Fertility.Dermal;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Oral = product.Hazards.HealthHazards.ReproductiveToxicity.Fertility.Oral;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Category.Id = product.Hazards.HealthHazards.ReproductiveToxicity.Development.Category;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Inhalation = product.Hazards.HealthHazards.ReproductiveToxicity.Development.Inhalation;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Dermal = product.Hazards.HealthHazards.ReproductiveToxicity.Development.Dermal;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Oral = product.Hazards.HealthHazards.ReproductiveToxicity.Development.Oral;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.DevelopmentOrFertility.Id = product.Hazards.HealthHazards.ReproductiveToxicity.DevelopmentOrFertilityCategory;
            binding.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.LactationCategory.Id = product.Hazards.HealthHazards.ReproductiveToxicity.LactationCategory;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.Category.Id = product.Hazards.HealthHazards.StotSingleExposure.Category;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.Inhalation = product.Hazards.HealthHazards.StotSingleExposure.Inhalation;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.Dermal = product.Hazards.HealthHazards.StotSingleExposure.Dermal;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.Oral = product.Hazards.HealthHazards.StotSingleExposure.Oral;
            binding.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Category.Id = product.Hazards.HealthHazards.StotRepeatedExposure.Category;
            binding.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Inhalation = product.Hazards.HealthHazards.StotRepeatedExposure.Inhalation;
            binding.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Dermal = product.Hazards.HealthHazards.StotRepeatedExposure.Dermal;
            binding.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Oral = product.Hazards.HealthHazards.StotRepeatedExposure.Oral;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.ACGCatPercentage = product.Hazards.HealthHazards.StotSingleExposure.ACGCatPercentage;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation = product.Hazards.HealthHazards.StotSingleExposure.H335MayCauseRespiratoryIrritation;
            binding.HazardsBinding.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness = product.Hazards.HealthHazards.StotSingleExposure.H336MayCauseDrowzinessOrDizziness;

            binding.HazardsBinding.HealthHazards.AspirationHazardCategories.AspirationHazardCategory.Id = product.Hazards.HealthHazards.AspirationHazard.Category;

            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationCategory.Id = product.Hazards.HealthHazards.AcuteToxicity.InhalationCategory;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalCategory.Id = product.Hazards.HealthHazards.AcuteToxicity.DermalCategory;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralCategory.Id = product.Hazards.HealthHazards.AcuteToxicity.OralCategory;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50 = product.Hazards.HealthHazards.AcuteToxicity.InhalationLC50;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalLD50 = product.Hazards.HealthHazards.AcuteToxicity.DermalLD50;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralLD50 = product.Hazards.HealthHazards.AcuteToxicity.OralLD50;
            binding.HazardsBinding.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest = product.Hazards.HealthHazards.AcuteToxicity.PhysicalStateInTest;

            // environmentalhazards
            binding.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteCategory.Id = product.Hazards.EnvironmentalHazards.AquaticToxicity.Acute.Category;
            binding.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicCategory.Id = product.Hazards.EnvironmentalHazards.AquaticToxicity.Chronic.Category;
            // Product M factors are converted explicitly to decimal, the type the binding stores.
            binding.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteMFactor = (decimal)product.Hazards.EnvironmentalHazards.AquaticToxicity.Acute.MFactor;
            binding.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicMFactor = (decimal)product.Hazards.EnvironmentalHazards.AquaticToxicity.Chronic.MFactor;
            binding.HazardsBinding.EnvironmentalHazards.OzoneLayerCategory.Id = product.Hazards.EnvironmentalHazards.OzoneLayer.Category;
            // The product keeps the EUH flags under SupplementalInformation, while the binding
            // keeps them under HealthHazards.
            binding.HazardsBinding.HealthHazards.EUH066RepeatedExposureMayCauseSkinDrynessOrCracking = product.Hazards.SupplementalInformation.EUH066RepeatedExposureMayCauseSkinDrynessOrCracking;
            binding.HazardsBinding.HealthHazards.EUH070ToxicByEyeContact = product.Hazards.SupplementalInformation.EUH070ToxicByEyeContact;
            binding.HazardsBinding.HealthHazards.EUH031ContactWithAcidsLiberatesToxicGas = product.Hazards.SupplementalInformation.EUH031ContactWithAcidsLiberatesToxicGas;
            binding.HazardsBinding.HealthHazards.EUH032ContactWithAcidsLiberatesVeryToxicGas = product.Hazards.SupplementalInformation.EUH032ContactWithAcidsLiberatesVeryToxicGas;

            return binding;
        }

        /// <summary>
        /// Passes the text straight to Converter.ConvertToDecimal. The result is nullable, so a
        /// caller must handle the case where no number comes back.
        /// </summary>
        public static decimal? ConvertToDecimal(string value)
        {
            CommonMethods.InitMethod();

            return Converter.ConvertToDecimal(value);
        }
    }
}
