using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using JALVIREN.BUS;
using JALVIREN.BUS.Interfaces;
using JALVIREN.Framework.Common;
using JALVIREN.Products.BUS.Products;
using JALVIREN.Products.GUI.ProductSelection;
using Unity;
using Xunit;

namespace JALVIREN.Tests.ProductSelection
{
    /// <summary>
    /// 029's ProductSearcherExtended as a host program puts it on a form (examples/ProductSearcherExample):
    /// the searcher from the service locator (filled by 001 RegisterDI), the search fields of view 1
    /// (database/080_product_selection.sql), criteria added and the search started through the control's
    /// own buttons. No WinForms synchronization context is installed, as in MixLab's and the example's
    /// Program, so the search worker completes on a pool thread.
    /// </summary>
    [Collection("ProductSelection")]
    public class ProductSearcherExtendedTests
    {
        /// <summary>
        /// Puts the searcher on a shown form with the criterion "Product name starts with acet" added,
        /// and hands both, with a timer for the list of matches, to the test.
        /// </summary>
        private static void WithAcetCriterion(Action<Form, ProductSearcherExtended, System.Windows.Forms.Timer> run)
        {
            InterfaceBlock.Current.LanguageID = 2;
            UnityContainer container = new UnityContainer();
            RegisterDI.Register(container);
            container.RegisterType<IDemoProducts, DemoProducts>();
            ServiceLocation.InitializeServiceLocator(container);

            SynchronizationContext previous = SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                using (Form form = new Form())
                using (System.Windows.Forms.Timer chooser = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    ProductSearcherExtended searcher = new ProductSearcherExtended { ViewID = 1 };
                    form.Controls.Add(searcher);
                    form.Show();

                    ComboBox field = form.Controls.Find("ucbSearchField", true).OfType<ComboBox>().Single();
                    field.SelectedItem = field.Items.Cast<DataRowView>().Single(r => (string)r["se_Description"] == "Product name");
                    ComboBox op = form.Controls.Find("cbSearchOperator", true).OfType<ComboBox>().Single();
                    op.SelectedItem = op.Items.Cast<DataRowView>().Single(r => (string)r["Operator_Symbol"] == "LIKE%");
                    form.Controls.Find("utxtSearchValue", true).OfType<UltraTextEditor>().Single().Text = "acet";
                    form.Controls.Find("ubtnAddCriterium", true).OfType<UltraButton>().Single().PerformClick();
                    run(form, searcher, chooser);
                }
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        [Fact]
        public void NameCriterionSearchRaisesProductFoundWithTheChosenProductOnTheControlsThread()
        {
            WithAcetCriterion((form, searcher, chooser) =>
            {
                // "starts with acet" on the name field matches Acetic acid (1001) and Acetone (1003).
                int? found = null;
                int foundOnThread = -1;
                searcher.ProductFound += sender =>
                {
                    found = searcher.ProductNumber;
                    foundOnThread = Thread.CurrentThread.ManagedThreadId;
                };
                searcher.ProductNotFound += sender => found = -1;
                // The user picks Acetone in the list of matches.
                chooser.Tick += (sender, e) =>
                {
                    ProductSelectionNameList list = Application.OpenForms.OfType<ProductSelectionNameList>().FirstOrDefault();
                    if (list == null || !list.Visible) return;
                    chooser.Stop();
                    UltraGrid grid = list.Controls.Find("ugrdRequestedProducts", true).OfType<UltraGrid>().Single();
                    UltraGridRow row = grid.Rows.Single(r => Convert.ToInt32(r.Cells["prod_bignr"].Value) == 1003);
                    grid.ActiveRow = row;
                    row.Selected = true;
                    list.Controls.Find("ubtnOK", true).OfType<UltraButton>().Single().PerformClick();
                };
                chooser.Start();
                form.Controls.Find("ubtnStartSearch", true).OfType<UltraButton>().Single().PerformClick();

                Stopwatch watch = Stopwatch.StartNew();
                while (found == null && watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Application.DoEvents();
                }
                Assert.Equal(1003, found);
                Assert.Equal("Acetone", searcher.ProductDescription);
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, foundOnThread);
            });
        }

        [Fact]
        public void ClearingTheCriteriaWhileTheSearchStartsLeavesTheSearchItsCriteria()
        {
            WithAcetCriterion((form, searcher, chooser) =>
            {
                bool ended = false;
                string offered = null;
                searcher.ProductFound += sender => ended = true;
                searcher.ProductNotFound += sender => ended = true;
                // The list of matches is noted and left with Cancel.
                chooser.Tick += (sender, e) =>
                {
                    ProductSelectionNameList list = Application.OpenForms.OfType<ProductSelectionNameList>().FirstOrDefault();
                    if (list == null || !list.Visible) return;
                    chooser.Stop();
                    UltraGrid grid = list.Controls.Find("ugrdRequestedProducts", true).OfType<UltraGrid>().Single();
                    offered = string.Join(",", grid.Rows.Select(r => Convert.ToInt32(r.Cells["prod_bignr"].Value)).OrderBy(x => x));
                    list.Close();
                    ended = true;
                };
                chooser.Start();
                // The click on Clear is handled while the busy window shows, before the search runs.
                UltraButton clear = form.Controls.Find("ubtnClear", true).OfType<UltraButton>().Single();
                form.BeginInvoke((Action)clear.PerformClick);
                form.Controls.Find("ubtnStartSearch", true).OfType<UltraButton>().Single().PerformClick();

                Stopwatch watch = Stopwatch.StartNew();
                while (!ended && watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Application.DoEvents();
                }
                // "starts with acet" on the name field matches Acetic acid (1001) and Acetone (1003).
                Assert.Equal("1001,1003", offered);
            });
        }
    }
}
