using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace JALVIREN.Export.Common.Configuration
{
    /// <summary>
    /// Represents a product to export in the export configuration.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "T")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
    [SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
    [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
    public class Product
    {
        /// <summary>
        /// Constructs a new instance of <see cref="Product"/>.
        /// </summary>
        public Product() { }

        /// <summary>
        /// Constructs a new instance of <see cref="Product"/>.
        /// </summary>
        /// <param name="id">The product id.</param>
        public Product(int id)
        {
            // IncludeComposition keeps its default of false here.
            Id = id;
        }

        /// <summary>
        /// Constructs a new instance of <see cref="Product"/>.
        /// </summary>
        /// <param name="id">The product id.</param>
        /// <param name="includeComposition">Whether or not the composition has to be exported.</param>
        public Product(int id, bool includeComposition)
        {
            // The composition flag is serialized as an attribute next to Id.
            Id = id;
            IncludeComposition = includeComposition;
        }

        /// <summary>
        /// Gets or sets the product id.
        /// </summary>
        [XmlAttribute("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets whether the composition has to be exported or not.
        /// </summary>
        [XmlAttribute("IncludeComposition")]
        public bool IncludeComposition { get; set; }
    }
}
