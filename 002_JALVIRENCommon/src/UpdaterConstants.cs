/*
 * Resolves the update settings. Each property first looks up its own appSettings key and, when
 * that key is absent, falls back to a value built from the entry assembly, which is the host
 * executable, not this library. Nothing is cached, so every get reads configuration and reflection
 * again.
 */
using System;
using System.Reflection;
using System.Configuration;
using System.IO;

namespace JALVIREN.Common
{
    internal class UpdaterConstants
    {
        #region Properties

        public static string UpdateRepository
        {
            get 
            {
                if (ConfigurationManager.AppSettings["UpdateRepository"] != null)
                    return ConfigurationManager.AppSettings["UpdateRepository"];
                else
                {
                    //note the space between AssemblyProduct le.200
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), AssemblyCompany, AssemblyProduct + " " + Assembly.GetEntryAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetEntryAssembly().GetName().Version.Minor.ToString());
                }
            }
        }

        public static string UpdateUrl
        {
            get
            {
                if (ConfigurationManager.AppSettings["UpdateURL"] != null)
                    return ConfigurationManager.AppSettings["UpdateURL"];
                else
                    return @"http://updateserver.example/updates/nuget";
            }
        }

        public static string PackageId
        {
            get
            {
                if (ConfigurationManager.AppSettings["UpdatePackage"] != null)
                    return ConfigurationManager.AppSettings["UpdatePackage"];
                else
                    return Assembly.GetEntryAssembly().GetName().Name;
            }
        }

        /// <summary>
        /// Returns the full four-part version of the entry assembly, whereas the repository folder
        /// uses only major and minor.
        /// </summary>
        public static Version CurrentSoftwareVersion
        {
            get { return Assembly.GetEntryAssembly().GetName().Version; }
        }

        #endregion

        #region private Code

        private static string AssemblyCompany
        {
            get
            {
                // Attributes are read without inheritance and only the first one is used. An
                // assembly without the attribute yields an empty string.
                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        private static string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        #endregion

    }
}
