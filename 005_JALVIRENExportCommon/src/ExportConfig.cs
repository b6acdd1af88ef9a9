using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using JALVIREN.Export.Common.Configuration;

namespace JALVIREN.Export.Common
{
    /// <summary>
    /// The configuration export.
    /// </summary>
    [SuppressMessage("Microsoft.Style", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
    [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", MessageId = "NameTypesForDefaultNames")]
    [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", MessageId = "SentenceDefinitionStatusFilter")]
    [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", MessageId = "Products")]
    [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", MessageId = "Languages")]
    [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", MessageId = "NameTypes")]
    [XmlRoot("Configuration")]
    public class ExportConfig : IProductNamesNodeParameters, ILanguages, INameTypes, IPropertiesNodeParameters, IPropertyCollection, IProductNamesExtendedNodeParameters, IPropertyDefinitionNodeParameters, ICompositionNodeParameters
    {
        /// <summary>
        /// Constructs a new instance of <see cref="ExportConfig" />.
        /// </summary>
        public ExportConfig()
        {
            // Every list starts empty rather than null, so an element missing from the XML still
            // yields an empty list that interface consumers can enumerate.
            this.Products = new List<int>();
            Languages = new List<int>();
            NameTypes = new List<int>();
            NameTypesForDefaultNames = new List<int>();
            SentenceDefinitionStatusFilter = new List<Guid>();
        }

        /// <summary>
        /// This is read on load by ConfigurationConvertor from the first "Version" element.
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the list of product ids to include.
        /// </summary>
        public List<int> Products { get; set; }

        /// <summary>
        /// Gets or sets whether the identification node has to be included.
        /// </summary>
        public bool IncludeIdentification { get; set; }

        /// <summary>
        /// Gets or sets whether the product names node has to be included.
        /// </summary>
        public bool IncludeProductNames { get; set; }

        /// <summary>
        /// Gets or sets whether the properties with values in the properties node have to be included.
        /// In other words, should the properties without values be included, or just the properties with values.
        /// </summary>
        public bool IncludePropertiesWithValues { get; set; }

        /// <summary>
        /// Gets or sets whether the composition node has to be included.
        /// </summary>
        public bool IncludeIngredients { get; set; }

        /// <summary>
        /// Gets or sets the name types to include.
        /// </summary>
        public List<int> NameTypes { get; set; }

        /// <summary>
        /// Gets or sets the name types for which only the default translation must be included.
        /// </summary>
        public List<int> NameTypesForDefaultNames { get; set; }

        /// <summary>
        /// Gets or sets whether only the default translation for language-independent translations
        /// must be included in the product names node.
        /// </summary>
        public bool UseDefaultForLanguageIndependentNames { get; set; }

        /// <summary>
        /// Gets or sets whether the product names node has to be hierarchical or not.
        /// </summary>
        public bool UseHierarchicalProductNames { get; set; }

        /// <summary>
        /// Gets or sets whether the product names node has to be extended with addition info such as ppt values etc.
        /// </summary>
        public bool AddExtraInfoProductNames { get; set; }

        /// <summary>
        /// Gets or sets whether the data should be formatted or not.
        /// </summary>
        public bool DontFormatData { get; set; }

        /// <summary>
        /// Get or sets the property collection to include.
        /// </summary>
        public Guid PropertyCollection { get; set; }

        /// <summary>
        /// Gets or sets whether sentence detail must be exported or not
        /// </summary>
        public bool IncludeSentenceDetail { get; set; }

        /// <summary>
        /// Gets or sets whether default sentence must be exported if the sentence is missing or not
        /// </summary>
        public bool UseDefaultSentenceForMissingTranslation { get; set; }

        /// <summary>
        /// Gets or sets the priorityset id.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public Guid? PrioritySet { get; set; }

        /// <summary>
        /// Gets or sets the language ids to include.
        /// </summary>
        public List<int> Languages { get; set; }

        /// <summary>
        /// Gets or sets the sentence definition statuses to include.
        /// </summary>
        public List<Guid> SentenceDefinitionStatusFilter { get; set; }

        /// <summary>
        /// Gets or sets the customer filter.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public int? CustomerFilter { get; set; }

        /// <summary>
        /// Gets or sets the sentence export for word
        /// </summary>
        public Constants.SentenceExportTypes WordSentenceExport { get; set; }

        /// <summary>
        /// Gets or sets the sentence export for excel
        /// </summary>
        public Constants.SentenceExportTypes ExcelSentenceExport { get; set; }

        /// <summary>
        /// Gets or sets whether the product names node has to be transformed to excel file
        /// </summary>
        public bool TransformToExcel { get; set; }

        /// <summary>
        /// Gets or sets whether the product names node has to be transformed to word file
        /// </summary>
        public bool TransformToWord { get; set; }
        /// <summary>
        /// Gets or sets the number of products per file
        /// </summary>
        public int? ProductsPerFile { get; set; }

        /// <summary>
        /// Gets or sets if the name of the output file should include a datestamp.
        /// </summary>
        public bool AddDateTimeInOutputFile { get; set; }

        /// <summary>
        /// Gets or sets the userdefined output file name.
        /// </summary>
        public string CustomNameOutputFile { get; set; }

        /// <summary>
        /// Gets or sets if the name of the transform file should include a datestamp.
        /// </summary>
        public bool AddDateTimeInTransformFile { get; set; }

        /// <summary>
        /// Gets or sets the userdefined transform file name.
        /// </summary>
        public string CustomNameTransformFile { get; set; }

        /// <summary>
        /// The schema location is written as the xsi:noNamespaceSchemaLocation attribute on the
        /// root element. A public field serializes the same way a property does.
        /// </summary>
        [XmlAttribute(AttributeName = "noNamespaceSchemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Schema = "http://schemas.example/xmlschemas/xmlexport/configuration_v2.xsd";
    }
}
