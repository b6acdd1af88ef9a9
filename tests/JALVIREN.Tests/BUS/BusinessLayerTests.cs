using System;
using System.Data;
using System.Linq;
using JALVIREN.BUS.DataRetrieval.ProductViewer;
using JALVIREN.BUS.Interfaces;
using JALVIREN.BUS.Interfaces.Enterprise;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.Common;
using JALVIREN.Enterprise.BUS;
using JALVIREN.Products;
using JALVIREN.Products.BUS.Products;
using JALVIREN.Products.DataSets.Products;
using Unity;
using Xunit;

namespace JALVIREN.Tests.BUS
{
    /// <summary>
    /// The business layer (001) as a host joins it: interfaces resolved from a container that
    /// RegisterDI.Register filled, over the DAL and the stand-in database (database/*.sql).
    /// </summary>
    public class BusinessLayerTests
    {
        private static IUnityContainer CreateContainer()
        {
            IUnityContainer container = new UnityContainer();
            RegisterDI.Register(container);
            return container;
        }

        [Fact]
        public void ProductSearcherFindsProductsByNameStart()
        {
            IProductSearcher searcher = CreateContainer().Resolve<IProductSearcher>();
            tdsProductSearchCriteria criteria = new tdsProductSearchCriteria();
            tdsProductSearchCriteria.tblCriteriaRow row = criteria.tblCriteria.NewtblCriteriaRow();
            row.se_ID = new Guid("5e000000-0000-4000-8000-000000000006");
            row.Criteria_Type = (int)SearchPropertyTypes.NameTable;
            row.Criteria_Operator = "LIKE%";
            row.Criteria_SearchValue = "acet";
            row.Criteria_DataType = SearchEntityDataType.String.ToString();
            criteria.tblCriteria.AddtblCriteriaRow(row);

            DataSet result = searcher.ListProductsWithInfoFieldsBySearchCriteria(criteria, WhereOperators.And, 100);

            // Acetic acid by its translation, Acetone by its language-independent name; the virtual
            // "Acetate coating set" and the synonym "Ethanoic acid" are left out.
            Assert.Equal(new[] { 1001, 1003 }, result.Tables[0].AsEnumerable().Select(r => Convert.ToInt32(r["prod_bignr"])));
            Assert.Equal(new[] { "Acetic acid", "Acetone" }, result.Tables[0].AsEnumerable().Select(r => (string)r["prod_name"]));
        }

        [Fact]
        public void ProductViewerShowsPrimaryName()
        {
            JALVIRENProductViewer viewer = new JALVIRENProductViewer();

            Assert.Equal("Acetone", viewer.GetProductDisplayName(new ProductVersion(1003)));
        }

        [Fact]
        public void DemoProductsAreListed()
        {
            // Registered as MixLab (032) registers it.
            IUnityContainer container = CreateContainer();
            container.RegisterType<IDemoProducts, DemoProducts>();

            Assert.Equal(new[] { 1002, 1003 }, container.Resolve<IDemoProducts>().ListDemoProducts().OrderBy(n => n));
        }

        [Fact]
        public void CustomerIsFoundByNamePartAndDeletedOnesAreNot()
        {
            ICustomers customers = CreateContainer().Resolve<ICustomers>();

            var found = customers.ListCustomersByIDORNameANDIDANDName(null, "acme").bdb_Customers;

            Assert.Equal(new[] { 1 }, found.Select(c => c.cust_id));
            Assert.Equal("Acme Coatings", found[0].cust_name);
        }

        [Fact]
        public void TranslationIsListedByDescription()
        {
            var rows = new Translations().SearchTranslationsByDescription(JALVIREN.Common.TranslationTypes.Label, "%Annul%", 1).app_Translations;

            Assert.Equal(new[] { 1 }, rows.Select(r => r.trans_id));
            Assert.Equal("Cancel", rows[0].trans_description);
            Assert.Equal("Annuleren", rows[0].tdes_description);
        }

        [Fact]
        public void SecurityUsersOfRoleAreListed()
        {
            var users = new SecurityUser().ListSecurityUsersByRoleId(1).app_SecurityUser;

            Assert.Equal(new[] { "mcdemo", "retired", "tester" }, users.Select(u => u.user_Name).OrderBy(n => n));
        }
    }
}
