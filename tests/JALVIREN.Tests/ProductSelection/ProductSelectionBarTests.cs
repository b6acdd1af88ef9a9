using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Concurrent;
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
    /// 029's ProductSelectionBar as MixLab's import dialog uses it: the searcher comes from the service
    /// locator (filled by 001 RegisterDI), the search runs in the bar's background worker on the
    /// stand-in database (database/040_products.sql, 080_product_selection.sql).
    /// Runs alone: the service locator is process-wide, and Mono's WinForms pumps one thread's
    /// messages at a time.
    /// </summary>
    [Collection("ProductSelection")]
    public class ProductSelectionBarTests
    {
        /// <summary>
        /// Searches the text in the "Product name" field; when the bar offers its list of matches, picks
        /// the row of <paramref name="choose"/> and presses OK. Returns the ProductFound number, or -1 on
        /// ProductNotFound.
        /// </summary>
        private static int SearchByName(string name, int choose)
        {
            InterfaceBlock.Current.LanguageID = 2;
            UnityContainer container = new UnityContainer();
            RegisterDI.Register(container);
            container.RegisterType<IDemoProducts, DemoProducts>();
            ServiceLocation.InitializeServiceLocator(container);

            using (Form form = new Form())
            using (System.Windows.Forms.Timer chooser = new System.Windows.Forms.Timer { Interval = 100 })
            {
                ProductSelectionBar bar = new ProductSelectionBar { ViewID = 1 };
                form.Controls.Add(bar);
                form.Show();
                bar.TranslateControl();

                UltraCombo field = form.Controls.Find("ucboSearchField", true).OfType<UltraCombo>().Single();
                field.SelectedRow = field.Rows.Single(r => r.Cells["se_Description"].Text == "Product name");
                UltraTextEditor text = form.Controls.Find("utxtSearchText", true).OfType<UltraTextEditor>().Single();
                text.Text = name;

                int? result = null;
                bar.ProductFound += sender => result = ((ProductSelectionBar)sender).ProductNumber;
                bar.ProductNotFound += sender => result = -1;
                chooser.Tick += (sender, e) =>
                {
                    ProductSelectionNameList list = Application.OpenForms.OfType<ProductSelectionNameList>().FirstOrDefault();
                    if (list == null || !list.Visible) return;
                    chooser.Stop();
                    UltraGrid grid = list.Controls.Find("ugrdRequestedProducts", true).OfType<UltraGrid>().Single();
                    UltraGridRow row = grid.Rows.Single(r => Convert.ToInt32(r.Cells["prod_bignr"].Value) == choose);
                    grid.ActiveRow = row;
                    row.Selected = true;
                    list.Controls.Find("ubtnOK", true).OfType<UltraButton>().Single().PerformClick();
                };
                chooser.Start();
                // Mono posts WinForms completions to the first thread that used WinForms (another
                // test's); this context brings the search worker's completion back to this thread.
                TestThreadContext context = new TestThreadContext();
                SynchronizationContext.SetSynchronizationContext(context);
                WindowsFormsSynchronizationContext.AutoInstall = false;
                try
                {
                    // The first editor button is the bar's search button (key btnSearch).
                    text.Controls.OfType<Button>().First().PerformClick();

                    Stopwatch watch = Stopwatch.StartNew();
                    while (result == null && watch.Elapsed < TimeSpan.FromSeconds(60))
                    {
                        Application.DoEvents();
                        context.RunPosted();
                    }
                }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
                Assert.True(result.HasValue, "the search ended with neither ProductFound nor ProductNotFound");
                return result.Value;
            }
        }

        [Fact]
        public void SearchByNameRaisesProductFoundWithTheChosenProduct()
        {
            // "acet" matches Acetic acid (1001) and Acetone (1003); the user picks Acetone.
            Assert.Equal(1003, SearchByName("acet", 1003));
        }

        [Fact]
        public void SearchWithoutMatchRaisesProductNotFound()
        {
            Assert.Equal(-1, SearchByName("nonexistent", 0));
        }

        [Fact]
        public void SearchProductNumberWithoutANumberFieldOfThatNameRaisesInvalidSearchQuery()
        {
            InterfaceBlock.Current.LanguageID = 2;
            UnityContainer container = new UnityContainer();
            RegisterDI.Register(container);
            container.RegisterType<IDemoProducts, DemoProducts>();
            ServiceLocation.InitializeServiceLocator(container);

            using (Form form = new Form())
            {
                ProductSelectionBar bar = new ProductSelectionBar { ViewID = 1 };
                form.Controls.Add(bar);
                form.Show();
                bar.TranslateControl();

                string invalid = null;
                bool ended = false;
                bar.InvalidSearchQuery += (sender, e) => invalid = e.Message;
                bar.ProductFound += sender => ended = true;
                bar.ProductNotFound += sender => ended = true;
                TestThreadContext context = new TestThreadContext();
                SynchronizationContext.SetSynchronizationContext(context);
                WindowsFormsSynchronizationContext.AutoInstall = false;
                try
                {
                    // The seeded number field is prod_bignr (database/040_products.sql), none is prod_jalvirenNr.
                    bar.SearchProductNumber(1003);

                    Stopwatch watch = Stopwatch.StartNew();
                    while (!ended && watch.Elapsed < TimeSpan.FromSeconds(3))
                    {
                        Application.DoEvents();
                        context.RunPosted();
                    }
                }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
                Assert.Equal("Search query parameters are invalid", invalid);
                Assert.False(ended);
            }
        }
    }

    internal sealed class TestThreadContext : SynchronizationContext
    {
        private readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();

        public override void Post(SendOrPostCallback d, object state)
        {
            posted.Enqueue(() => d(state));
        }

        public void RunPosted()
        {
            Action action;
            while (posted.TryDequeue(out action))
            {
                action();
            }
        }
    }

    [CollectionDefinition("ProductSelection", DisableParallelization = true)]
    public class ProductSelectionCollection
    {
    }
}
