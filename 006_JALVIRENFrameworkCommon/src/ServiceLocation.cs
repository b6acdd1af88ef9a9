using CommonServiceLocator;
using Unity.Configuration;
using Unity;
using System.Configuration;
using JALVIREN.Framework.Common.Exceptions;
using Unity.ServiceLocation;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// Builds the Unity container from the "unity" configuration section and publishes it through the
  /// common ServiceLocator.
  /// </summary>
  public static class ServiceLocation
  {
    private static IServiceLocator Locator;

    public static UnityContainer InitializeContainer()
    {
      UnityContainer container = new UnityContainer();
      var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
      if (section == null)
      {
        throw new TechnicalException("unity section not found in configuration file");
      }
      // Applies only the default container defined in the section.
      section.Containers.Default.Configure(container);
      return container;
    }

    public static void InitializeServiceLocator()
    {
      // Later calls keep the first locator, so configuration is read only once until Reset.
      if (Locator != null)
        return;
      
      Locator = new UnityServiceLocator(InitializeContainer()); ;
      ServiceLocator.SetLocatorProvider(() => Locator);
    }

    /// <summary>
    /// Replaces any existing locator unconditionally, unlike the parameterless overload.
    /// </summary>
    public static void InitializeServiceLocator(UnityContainer container)
    {
      Locator = new UnityServiceLocator(container);
      ServiceLocator.SetLocatorProvider(() => Locator);
    }

    // This method is added to help in unit tests that are using the Service Locator.  Modules that use the
    // Service Locator should call the InitializeServiceLocator, but this prevents the locator from being
    // initialized again and again by the unit tests.  If a unit test requires access to methods being called
    // on different AppDomains, this method can be called in the TearDown of the unit test.
    public static void Reset()
    {
      // Does not clear the provider already given to ServiceLocator; the next initialize call
      // replaces it.
      Locator = null;
    }
  }
}
