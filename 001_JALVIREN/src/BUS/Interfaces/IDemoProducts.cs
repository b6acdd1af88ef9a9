using System.Collections.Generic;

namespace JALVIREN.BUS.Interfaces
{
    /// <summary>
    /// Numbers of the demo products (JALVIREN.Products.BUS.Products.DemoProducts).
    /// </summary>
    public interface IDemoProducts
    {
        List<int> ListDemoProducts();
    }
}
