using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Common.Properties;

namespace JALVIREN.MixtureCalculation.Common
{
    /// <summary>
    /// Renders calculation result XML as HTML, using one of the two embedded stylesheets picked at
    /// construction.
    /// </summary>
    public class XslTransformer : IXslTransformer
    {
        private string XslText { get; set; }

        private XmlReader XslReader => XmlReader.Create(new StringReader(XslText));

        /// <summary>
        ///     Initializer method.
        ///     Chosen XSL file is loaded.
        /// </summary>
        /// <param name="xslStyle">
        ///     Style of XSL file.
        /// </param>
        public XslTransformer(XslStyle xslStyle)
        {
            // Only Jalviren and Public set the stylesheet text. Any other style leaves XslText null,
            // so a later Load has nothing to read.
            if (xslStyle == XslStyle.Jalviren)
            {
                XslText = Resources.JalvirenStyle;
            }

            if (xslStyle == XslStyle.Public)
            {
                XslText = Resources.PublicStyle;
            }
        }

        /// <summary>
        ///     Transforms an xml-string to an xml-string in HTML-format.
        /// </summary>
        /// <param name="resultXML">
        ///     xml-string containing the result info from the calculation
        /// </param>
        /// <returns>
        ///     An xml-string containing the result in HTML-format
        /// </returns>
        public string TransformResultXml(string resultXML)
        {
            // The transform is compiled on each call from a fresh reader over the stored stylesheet
            // text, so one instance can transform any number of times.
            CommonMethods.InitMethod();
            // Create the XslCompiledTransform and load the chosen style.
            var transform = new XslCompiledTransform();
            transform.Load(XslReader);

            //Check if resultXML is valid 
            var result = resultXML.XMLDeserialize<Output>();

            // Deserializing first means malformed or non-Output XML fails before any styling is
            // done.
            var reader = XmlReader.Create(new StringReader(resultXML));
            var htlmString = new StringBuilder();
            // The writer wraps the StringBuilder, so the HTML is complete once the using block has
            // disposed and flushed it.
            using (XmlWriter writer = XmlWriter.Create(new StringWriter(htlmString)))
            {
                transform.Transform(reader, writer);
            }
            return htlmString.ToString();
        }

        /// <summary>
        ///     Saves a xml-file in HTML-format.
        /// </summary>
        /// <param name="destination">
        ///     Path to xml-file to save
        /// </param>
        public void SaveResultAsHtml(string destination)
        {
            // The source XML is read from destination itself. The HTML goes next to it, with the
            // file's extension changed, so "C:\out\r.xml" becomes "C:\out\r.html".
            CommonMethods.InitMethod();
            // Create the XslCompiledTransform and load the chosen style.
            var transform = new XslCompiledTransform();
            transform.Load(XslReader);

            // Execute the transform and output the results to an HTML file 
            using (var writer = new XmlTextWriter($"{Path.ChangeExtension(destination, ".html")}", null))
            {
                // Load the source document.
                var xmlDocument = new XPathDocument(destination);
                transform.Transform(xmlDocument, null, writer);
            }
        }
    }
}
