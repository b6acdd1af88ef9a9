using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace JALVIREN.Export.Common.Configuration
{
    /// <summary>
    /// Represents a product name to export in the export configuration
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "T")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
    [SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
    [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
    public class ProductName
    {
        /// <summary>
        /// Constructs a new instance of <see cref="ProductName"/>.
        /// </summary>
        public ProductName() { }

        /// <summary>
        /// Constructs a new instance of <see cref="ProductName"/>.
        /// </summary>
        /// <param name="id">The id of the name type.</param>
        /// <param name="export">Whether or not the name should be included.</param>
        /// <param name="useDefault">Whether or not the default name should be used.</param>
        public ProductName(int id, bool export, bool useDefault)
        {
            // The id is a name type id, not a product id. Export and UseDefault serialize as child
            // elements, not attributes.
            Id = id;
            Export = export;
            UseDefault = useDefault;
        }

        /// <summary>
        /// Gets or sets the name type id.
        /// </summary>
        [XmlAttribute("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets whether the name has to be exported or not.
        /// </summary>
        public bool Export { get; set; }

        /// <summary>
        /// Gets or sets whether the default name should be used.
        /// </summary>
        public bool UseDefault { get; set; }
    }
}
