using System.IO;

namespace JALVIREN.MixtureCalculation.Common.Properties
{
    /// <summary>
    /// The embedded text resources of this assembly (files under Resources/, embedded by the project file).
    /// </summary>
    internal static class Resources
    {
        /// <summary>Stylesheet that ApplyCSSToHtmlString puts inline into the result HTML.</summary>
        internal static string Style => Read("Style.css");

        /// <summary>XSLT from the Output XML to the result HTML, JALVIREN layout.</summary>
        internal static string JalvirenStyle => Read("JalvirenStyle.xslt");

        /// <summary>XSLT from the Output XML to the result HTML, public layout.</summary>
        internal static string PublicStyle => Read("PublicStyle.xslt");

        /// <summary>Schema of mixture files of versions 1 and 2.</summary>
        internal static string MixtureSchema => Read("MixtureSchema.xsd");

        /// <summary>Schema of mixture files of version 3.</summary>
        internal static string MixtureSchema_v3 => Read("MixtureSchema_v3.xsd");

        /// <summary>Schema of mixture files of version 4 (the current MixtureData).</summary>
        internal static string MixtureSchema_v4 => Read("MixtureSchema_v4.xsd");

        private static string Read(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("JALVIREN.MixtureCalculation.Common.Resources." + name))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
