using System;
using System.Windows.Forms;
using JALVIREN.BUS.Interfaces;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Security;
using JALVIREN.Products.GUI.ProductSelection;
using Unity;

namespace ProductSearcherExample
{
    /// <summary>
    /// Example host of 029's ProductSearcherExtended: starts as MixLab's Program does (service locator,
    /// logon through the framework's logon dialog against the services of App.config), then shows the
    /// control on a form whose title tells what the control raised.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // As in MixLab's Program: Mono's HTTP stack resumes on the captured context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            UnityContainer container = ServiceLocation.InitializeContainer();
            container.RegisterType<IProductSearcher, JALVIREN.MixtureCalculation.FAC.ProxyIngredients>();
            container.RegisterType<IDemoProducts, JALVIREN.Products.BUS.Products.DemoProducts>();
            ServiceLocation.InitializeServiceLocator(container);

            if (!ClientSecurity.LogonWithGUI("JALVIRENApplication"))
            {
                MessageBox.Show("Authentication failed.");
                return;
            }

            // The control fills its field list and criteria grid itself when it loads
            // (InitializeProductSearcher); view 1 names its search fields.
            Form form = new Form { Text = "Product search", Width = 420, Height = 520 };
            ProductSearcherExtended searcher = new ProductSearcherExtended { Dock = DockStyle.Fill, ViewID = 1 };
            searcher.ProductFound += sender => form.Text = "ProductFound: " + searcher.ProductNumber + " " + searcher.ProductDescription;
            searcher.ProductNotFound += sender => form.Text = "ProductNotFound";
            searcher.SearchCancelled += (sender, e) => form.Text = "SearchCancelled: " + e.Message;
            form.Controls.Add(searcher);
            Application.Run(form);
        }
    }
}
