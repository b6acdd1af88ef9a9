/*
 * Builds the release notes page from three embedded resources: the XSLT is compiled, the notes XML
 * is transformed into an HTML string, and any stylesheet.css link is replaced by an inline style
 * element with the CSS text, which the constructor then shows in the browser.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using JALVIREN.Framework.Common;
using MixLab.Properties;

namespace MixLab
{
    /// <summary>
    /// Shows the change log: the ReleaseNotes XML turned into HTML by the ReleaseNotesXSLT, with
    /// the ReleaseNotesCSS put in place of the stylesheet link.
    /// </summary>
    public partial class frmReleaseNotes : Form
    {
        public frmReleaseNotes()
        {
            InitializeComponent();
            wbReleaseNotes.DocumentText = CreateReleaseNotesHtml();
        }

        internal static string CreateReleaseNotesHtml()
        {
            CommonMethods.InitMethod();

            XslCompiledTransform transform = new XslCompiledTransform();
            using (XmlReader xslt = XmlReader.Create(new StringReader(Resources.ReleaseNotesXSLT)))
            {
                transform.Load(xslt);
            }

            StringWriter html = new StringWriter();
            // Prohibiting DTDs and leaving no resolver keeps the notes XML from loading external
            // entities or documents while it is read.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (XmlReader notes = XmlReader.Create(new StringReader(Resources.ReleaseNotes), settings))
            {
                transform.Transform(notes, null, html);
            }

            return Regex.Replace(html.ToString(), "<link[^>]*stylesheet\\.css[^>]*>",
                "<style type=\"text/css\">" + Resources.ReleaseNotesCSS + "</style>");
        }
    }
}
