using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace JALVIREN.Export.Common.Configuration
{
    /// <summary>
    /// Represents a language to export in the export configuration
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "T")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
    [SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
    [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
    public class Language
    {
        /// <summary>
        /// Constructs a new instance of <see cref="Language"/>.
        /// </summary>
        public Language() { }

        /// <summary>
        /// Constructs a new instance of <see cref="Language"/>.
        /// </summary>
        /// <param name="id">The language id.</param>
        /// <param name="export">Whether or not the language should be included.</param>
        public Language(int id, bool export)
        {
            // Both values are settable, and the parameterless constructor exists for
            // XmlSerializer.
            Id = id;
            Export = export;
        }

        /// <summary>
        /// Gets or sets the language id.
        /// </summary>
        [XmlAttribute("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets whether the language has to be exported or not.
        /// </summary>
        public bool Export { get; set; }
    }
}
