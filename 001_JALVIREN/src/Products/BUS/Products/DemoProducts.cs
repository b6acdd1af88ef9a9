using JALVIREN.BUS.Interfaces;
using JALVIREN.Framework.Common;
using JALVIREN.Products.DAL.Products;
using JALVIREN.Products.DataSets.Products;

using System.Collections.Generic;
using System.Linq;

namespace JALVIREN.Products.BUS.Products
{
    /// <summary>
    /// Returns only the numbers of demo products, not full rows.
    /// </summary>
    public class DemoProducts : IDemoProducts
    {

        public List<int> ListDemoProducts()
        {
            CommonMethods.InitMethod();
            tdsbdb_DemoProducts prod = bdb_DemoProducts.ListDemoProducts();

            // Projects each row to prod_jalvirenNr; an empty table gives an empty list, never null.
            return prod.bdb_DemoProducts.Select(x => x.prod_jalvirenNr).ToList();
        }
    }
}
