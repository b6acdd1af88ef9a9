using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.DataAccess
{
    /// <summary>
    /// Creates data access components. Each logical database is a NameValueSectionHandler section
    /// inside the section group "Databases", named after the database; the appSetting "LogicalDBName"
    /// names the default one:
    /// <code>
    /// &lt;configSections&gt;&lt;sectionGroup name="Databases"&gt;
    ///   &lt;section name="MainDB" type="System.Configuration.NameValueSectionHandler" /&gt;
    /// &lt;/sectionGroup&gt;&lt;/configSections&gt;
    /// &lt;Databases&gt;&lt;MainDB&gt;
    ///   &lt;add key="provider" value="JALVIREN.Framework.DataAccess.Providers.SQLNET" /&gt;
    ///   &lt;add key="assembly" value="JALVIREN.Framework.DataAccess.Providers.SQLNET" /&gt;
    ///   &lt;add key="server" value="..." /&gt; &lt;add key="database" value="..." /&gt;
    /// &lt;/MainDB&gt;&lt;/Databases&gt;
    /// </code>
    /// The provider class (key provider, from the assembly named by key assembly) is created and
    /// initialised with a copy of the section.
    /// </summary>
    public static class DBAccessFactory
    {
        /// <summary>A component for the default database (appSetting LogicalDBName).</summary>
        public static DBAccess CreateDac()
        {
            string logicalDBName = ConfigurationManager.AppSettings[Constants.AppSettingSettingKeys.LogicalDBName];
            if (string.IsNullOrWhiteSpace(logicalDBName))
            {
                throw new TechnicalException("No default database: the appSetting " + Constants.AppSettingSettingKeys.LogicalDBName + " is not set");
            }
            return CreateDac(logicalDBName);
        }

        /// <summary>A component for the named logical database.</summary>
        public static DBAccess CreateDac(string logicalDBName)
        {
            return new DBAccess(CreateProvider(logicalDBName));
        }

        /// <summary>A component over an initialised provider (e.g. new XLSNET(fileName)).</summary>
        public static DBAccess CreateDac(IDBProvider provider)
        {
            return new DBAccess(provider);
        }

        /// <summary>
        /// Creates and initialises the provider that the configuration gives the logical database.
        /// </summary>
        /// <exception cref="TechnicalException">The configuration lacks the database, or its provider cannot be created.</exception>
        internal static IDBProvider CreateProvider(string logicalDBName)
        {
            if (string.IsNullOrWhiteSpace(logicalDBName))
            {
                throw new TechnicalException("No logical database name given");
            }
            NameValueCollection section;
            try
            {
                section = ConfigurationManager.GetSection(Constants.ConfigSections.Databases + "/" + logicalDBName) as NameValueCollection;
            }
            catch (ConfigurationException ex)
            {
                throw new TechnicalException("The configuration of database '" + logicalDBName + "' cannot be read", ex);
            }
            if (section == null)
            {
                throw new TechnicalException("The configuration has no database '" + logicalDBName + "'");
            }

            string providerName = section["provider"];
            string assemblyName = section["assembly"];
            if (string.IsNullOrWhiteSpace(providerName))
            {
                throw new TechnicalException("Database '" + logicalDBName + "' names no provider");
            }

            IDBProvider provider;
            try
            {
                Type providerType = string.IsNullOrWhiteSpace(assemblyName)
                    ? Type.GetType(providerName, true)
                    : Assembly.Load(assemblyName).GetType(providerName, true);
                provider = Activator.CreateInstance(providerType) as IDBProvider;
            }
            catch (Exception ex)
            {
                throw new TechnicalException("The provider '" + providerName + "' of database '" + logicalDBName + "' cannot be created", ex);
            }
            if (provider == null)
            {
                throw new TechnicalException("The provider '" + providerName + "' of database '" + logicalDBName + "' is no IDBProvider");
            }

            // The configuration's collection is read-only and shared; the provider gets its own copy.
            provider.Initialize(new NameValueCollection(section));
            return provider;
        }
    }
}
