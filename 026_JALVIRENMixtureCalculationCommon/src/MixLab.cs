/*
 * Front-end helpers for mixture files and result reports. A mixture file is loaded, its schema
 * version is detected by MixtureValidator, and XMLParser turns the XML into the current model. A
 * result goes the other way: it is serialized through Output to XML, turned into HTML by an XSL
 * transform whose style comes from configuration, and then given inline CSS in place of its
 * stylesheet link.
 */
namespace JALVIREN.MixtureCalculation.Common
{
    using System;
    using System.IO;

    using Domain;
    using Domain.Data;
    using Framework.Common;
    using System.Configuration;
    using System.Xml;

    public class MixLab
    {
        /// <summary>
        /// Inlines the embedded Style resource so the HTML needs no separate stylesheet. The text
        /// is ASCII-encoded and read back, so any non-ASCII character becomes '?'. Only an exact
        /// match of the link tag is replaced; otherwise the HTML is returned unchanged.
        /// </summary>
        public string ApplyCSSToHtmlString(string resultHtml)
        {
            CommonMethods.InitMethod();

            var byteArray = System.Text.Encoding.ASCII.GetBytes(Common.Properties.Resources.Style);
            var cssContent = string.Empty;

            using (var stream = new MemoryStream(byteArray))
            {
                using (var txtStreamReader = new StreamReader(stream))
                {
                    cssContent = txtStreamReader.ReadToEnd();
                }
            }

            cssContent = "<style type=\"text/css\">" + cssContent + "</style>";

            return resultHtml.Replace("<link href=\"Style.css\" rel=\"stylesheet\" type=\"text/css\" media=\"screen\" />", cssContent);
        }

        public string CreateMixtureResultHtml(MixtureResult mixtureResult)
        {
            CommonMethods.InitMethod();

            var outputAsXml = new Output(mixtureResult).XMLSerialize();
            return this.CreateMixtureResultHtml(outputAsXml);
        }

        /// <summary>
        /// CSS is applied after the transform because the link tag it replaces is searched for in
        /// the transformed HTML, not in the XML.
        /// </summary>
        public string CreateMixtureResultHtml(string mixtureResult)
        {
            CommonMethods.InitMethod();

            string transformedXml = this.TransformResultXml(mixtureResult);
            return this.ApplyCSSToHtmlString(transformedXml);
        }

        public MixtureData GetMixtureFromConfiguration(string filePath)
        {
            CommonMethods.InitMethod();

            var document = new XmlDocument();
            document.Load(filePath);

            var validator = new MixtureValidator();
            // A version of -1 means no known schema matched, and the parser then throws a
            // TechnicalException.
            int version = validator.ValidateMixtureDataSchemaVersion(document);

            var parser = new XMLParser();
            return parser.DeserializeXmlDocumentToMixture(document, version);
        }

        public string TransformResultXml(string resultXml)
        {
            CommonMethods.InitMethod();

            //Default xsl style
            XslStyle style = XslStyle.Jalviren;

            // A missing or unknown XslStyle setting falls back to XslStyle.Jalviren. Enum.Parse throws
            // on null, and that exception is swallowed here.
            try
            {
                string configStyle = System.Configuration.ConfigurationManager.AppSettings[@"XslStyle"];
                style = (XslStyle)Enum.Parse(typeof(XslStyle), configStyle);
            }
            catch
            {
                //We tried to set the style from config. If this fails we still have the default style preset in the prev. lines.
            }

            XslTransformer xslTransformer = new XslTransformer(style);
            
            return xslTransformer.TransformResultXml(resultXml);
        }
    }
}
