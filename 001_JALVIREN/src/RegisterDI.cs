/*
 * Maps eleven business interfaces to their concrete Enterprise and Products classes in a Unity
 * container, so code that asks the container for an interface gets the class named here. Register
 * must run on a container before any of these interfaces is resolved from it.
 */
using JALVIREN.BUS.Interfaces.Enterprise;
using JALVIREN.BUS.Interfaces.Pictures;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.BUS.Interfaces.Products.Properties;
using JALVIREN.BUS.Interfaces.Products.Values;

using Unity;

namespace JALVIREN
{
    /// <summary>
    ///     Helps to Register the Dependency Injections
    /// </summary>
    public static class RegisterDI
    {
        /// <summary>
        ///     Registers the Injections
        /// </summary>
        /// <param name="container">The Object that holds the Injections</param>
        public static void Register(IUnityContainer container)
        {
            // With no lifetime manager given, Unity builds a new instance on every resolve, and
            // registering the same interface again replaces the earlier mapping.
            container.RegisterType<ICustomers, JALVIREN.Enterprise.BUS.Customers>();
            container.RegisterType<IPictureReader, JALVIREN.Products.BUS.Values.Pictures>();
            container.RegisterType<IProduct, JALVIREN.Products.BUS.Products.Product>();
            container.RegisterType<IPropColumn, JALVIREN.Products.BUS.Properties.PropColumns>();
            container.RegisterType<IProperty, JALVIREN.Products.BUS.Properties.Property>();
            container.RegisterType<IPropertyGroups, JALVIREN.Products.BUS.Properties.PropertyGroups>();
            container.RegisterType<IProductSearcher, JALVIREN.Products.BUS.Products.ProductSearcher>();
            container.RegisterType<IUnits, JALVIREN.Products.BUS.Properties.Units>(); 
            container.RegisterType<ISentence, JALVIREN.Products.BUS.Values.Sentence>();
            // Both reader interfaces for sentence groups and statuses resolve to classes in the
            // Values namespace.
            container.RegisterType<ISentenceGroupReader, JALVIREN.Products.BUS.Values.SentenceGroup>();
            container.RegisterType<ISentenceStatusReader, JALVIREN.Products.BUS.Values.SentenceStatus>();
        }
    }
}
