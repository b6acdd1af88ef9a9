using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using JALVIREN.Framework.Common;

namespace JALVIREN.Export.Common
{
    /// <summary>
    /// Provides methods and propterties to interact with the styles for the XML export.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "T")]
	public class XmlStyles
    {
        /// <summary>
        /// This stays null until LoadStyles runs.
        /// </summary>
        public List<XmlStyle> StyleCollection { get; set; }

        /// <summary>
        /// Loads the built-in styles.
        /// </summary>
        public void LoadStyles()
        {
            // This call opens the method, as in the other methods.
            CommonMethods.InitMethod();

            // The list is replaced, not appended, so calling this again still yields exactly two
            // styles.
            StyleCollection = new List<XmlStyle>();
            // "None" has no stylesheet Uri. The second style's path is relative and is resolved by
            // whatever consumes it.
            StyleCollection.Add(new XmlStyle("None"));
            StyleCollection.Add(new XmlStyle("Blue Report", new Uri(@"ProductStyle.xsl", UriKind.Relative)));
        }
    }
}
