using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using JALVIREN.Export.Common.Configuration;

using JALVIREN.Framework.Common;
using System.Diagnostics.CodeAnalysis;


namespace JALVIREN.Export.Common
{
    #region products

    /// <summary>
    /// The list of exported products.
    /// </summary>
    [Serializable()]
    [XmlRoot("products")]
    public class Products
    {
        /// <summary>
        /// Gets or sets the list of products.
        /// </summary>
        [XmlElement("product")]
        public List<Product> Product { get; set; }

        /// <summary>
        /// Gets or sets the property definitions.
        /// </summary>
        [XmlElement("propertydefinitions")]
        public PropertyDefinitions PropertyDefinitions { get; set; }
    }

    #endregion

    #region product

    /// <summary>
    /// The production product export.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Gets or sets the productnumber.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        [XmlAttribute("id")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public int ProductNumber { get; set; }

        /// <summary>
        /// Gets or sets the the product fields.
        /// </summary>
        [XmlElement("identification")]
        public Identification Identification { get; set; }

        /// <summary>
        /// Gets or sets the list of productnames.
        /// </summary>
        [XmlElement("productnames")]
        public ProductNames ProductNames { get; set; }

        /// <summary>
        /// Gets or sets the list of productnamedefinitions.
        /// </summary>
        [XmlElement("productnamedefinitions")]
        public ProductNameDefinitions ProductNameDefinitions { get; set; }

        /// <summary>
        /// Gets or sets the composition of the product.
        /// </summary>
        [XmlElement("composition")]
        public Composition Composition { get; set; }

        /// <summary>
        /// Gets or sets the properties.
        /// </summary>
        [XmlElement("properties")]
        public Properties Properties { get; set; }
    }

    #endregion

    #region identification

    /// <summary>
    /// The product fields.
    /// </summary>
    public class Identification
    {
        /// <summary>
        /// Gets or sets the product fields.
        /// </summary>
        [XmlElement("idfield")]
        public List<ProductField> ProductFields { get; set; }
    }

    /// <summary>
	/// The product field.
	/// </summary>
	public class ProductField
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [XmlAttribute("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        [XmlText()]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public string Value { get; set; }
    }

    #endregion

    #region productnames-productnames

    /// <summary>
    /// The list of product names.
    /// </summary>
    [Serializable()]
    [XmlRoot("productnames")]
    public class ProductNames
    {
        /// <summary>
        /// Gets or sets the list of product names.
        /// </summary>
        [XmlElement("productname")]
        public List<ProductNameTranslation> ProductNameTranslations { get; set; }
    }

    /// <summary>
	/// The product name.
	/// </summary>
	public class ProductNameTranslation
    {
        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        [XmlAttribute("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the type of the name.
        /// </summary>
        [XmlAttribute("type")]
        public int NameType { get; set; }

        /// <summary>
        /// Gets or sets the language id.
        /// </summary>
        [XmlIgnore]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public int? Language { get; set; }

        /// <summary>
        /// Language is nullable and XmlSerializer cannot write a nullable int as an attribute, so
        /// this string carries it. When Language is null, the getter returns null and the attribute
        /// is left out.
        /// </summary>
        [XmlAttribute("language")]
        public string m_language
        {
            // The value is written with the current culture's integer format.
            get { return Language.HasValue ? Language.Value.ToString() : null; }
            set
            {
                // A missing or empty attribute reads back as null. Any other non-numeric text
                // makes int.Parse throw.
                if (!String.IsNullOrEmpty(value))
                    Language = int.Parse(value);
                else
                    Language = null;
            }
        }

        /// <summary>
        /// Gets or sets if it is the default translation for the product name.
        /// </summary>
        [XmlIgnore]
        public bool IsDefault;

        /// <summary>
        /// The default flag travels as a string so that any casing of "true" reads as true.
        /// </summary>
        [XmlAttribute("default")]
        public string m_isDefault
        {
            // bool.ToString writes "True" or "False", and the setter accepts these back.
            get { return IsDefault.ToString(); }
            set
            {
                // Only "true" in any case counts as true; all other text counts as false. A null
                // value would throw on ToString.
                if (value.ToString().ToUpper() == "TRUE")
                    IsDefault = true;
                else
                    IsDefault = false;
            }
        }

        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        [XmlIgnore]
        public DateTime Created { get; set; }

        /// <summary>
        /// The date is written and parsed with the current culture, so a file read under a
        /// different culture may fail to parse or give another date.
        /// </summary>
        [XmlAttribute("created")]
        public string m_created
        {
            // Created is never null, so this attribute is always written.
            get { return Created.ToString(); }
            set { Created = DateTime.Parse(value); }
        }

        /// <summary>
        /// Gets or sets the last updated date.
        /// </summary>
        [XmlIgnore]
        public DateTime? Updated { get; set; }

        [XmlAttribute("updated")]
        public string m_updated
        {
            // When Updated is null, the nullable ToString returns an empty string, so an empty
            // "updated" attribute is written. The setter reads that back as null.
            get { return Updated.ToString(); }
            set
            {
                if (String.IsNullOrEmpty(value))
                    Updated = null;
                else
                    Updated = DateTime.Parse(value);
            }
        }

        /// <summary>
        /// Gets or sets the username that saved the product name.
        /// </summary>
        [XmlAttribute("lastuser")]
        public string LastUser { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [XmlText()]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public string Name { get; set; }
    }

    #endregion

    #region productnames-productnamedefinitions

    /// <summary>
    /// The product name definitions.
    /// </summary>
    [Serializable()]
    [XmlRoot("productnamedefinitions")]
    public class ProductNameDefinitions
    {
        /// <summary>
        /// Gets or sets the list of definitions.
        /// </summary>
        [XmlElement("productnamedefinition")]
        public List<ProductNameDefinition> Definitions { get; set; }
    }

    /// <summary>
	/// The product name definition.
	/// </summary>
	public class ProductNameDefinition
    {
        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        [XmlAttribute("id")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the type of the name.
        /// </summary>
        [XmlAttribute("type")]
        public int NameType { get; set; }

        /// <summary>
        /// Gets or sets the customer id.
        /// </summary>
        [XmlIgnore]
        public int? Customer;

        /// <summary>
        /// This attribute is an int, so a null Customer cannot be written; the attribute is left
        /// out when Customer is null.
        /// </summary>
        [XmlAttribute("customer")]
        public int m_customer
        {
            get { return Customer.Value; }
            set { Customer = value; }
        }

        /// <summary>
        /// Tells the serializer whether the customer attribute is written.
        /// </summary>
        public bool ShouldSerializem_customer()
        {
            return Customer.HasValue;
        }

        /// <summary>
        /// Gets or sets if the product name definition is language dependent.
        /// </summary>
        [XmlIgnore]
        public bool IsLanguageDependent;

        /// <summary>
        /// This follows the same string round trip as "default" on the translation.
        /// </summary>
        [XmlAttribute("langdependent")]
        public string m_isLanguageDependent
        {
            get { return IsLanguageDependent.ToString(); }
            set
            {
                if (value.ToString().ToUpper() == "TRUE")
                    IsLanguageDependent = true;
                else
                    IsLanguageDependent = false;
            }
        }

        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        [XmlIgnore]
        public DateTime Created { get; set; }

        /// <summary>
        /// The date round-trips through the current culture, as on ProductNameTranslation.
        /// </summary>
        [XmlAttribute("created")]
        public string m_created
        {
            get { return Created.ToString(); }
            set { Created = DateTime.Parse(value); }
        }

        /// <summary>
        /// Gets or sets the last updated date.
        /// </summary>
        [XmlIgnore]
        public DateTime? Updated { get; set; }

        /// <summary>
        /// An empty string stands for a null Updated in both directions.
        /// </summary>
        [XmlAttribute("updated")]
        public string m_updated
        {
            get { return Updated.ToString(); }
            set
            {
                if (String.IsNullOrEmpty(value))
                    Updated = null;
                else
                    Updated = DateTime.Parse(value);
            }
        }

        /// <summary>
        /// Gets or sets the username that saved the product name.
        /// </summary>
        [XmlAttribute("lastuser")]
        public string LastUser { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [XmlElement("productnamedefinitionname")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        [XmlElement("productnametranslations")]
        public ProductNameTranslations ProductNameTranslations { get; set; }
    }

    /// <summary>
    /// The product name translations.
    /// </summary>
    public class ProductNameTranslations
    {
        /// <summary>
        /// Gets or sets the list of translations.
        /// </summary>
        [XmlElement("productnametranslation")]
        public List<ProductNameTranslation> Translations { get; set; }
    }

    #endregion

    #region composition

    /// <summary>
    /// The production composition composition.
    /// </summary>
    [Serializable()]
    [XmlRoot("composition")]
    public class Composition
    {
        /// <summary>
		/// Gets or sets the list of ingredients.
		/// </summary>
		[XmlElement("ingredient")]
        public List<Ingredient> Ingredients { get; set; }
    }

    /// <summary>
	/// The ingredient.
	/// </summary>
	public class Ingredient
    {
        /// <summary>
        /// Gets or sets the bignumber of the ingredient.
        /// </summary>
        [XmlAttribute("id")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public int IngrJalvirenNumber { get; set; }

        /// <summary>
        /// Gets or sets the product name definitions.
        /// </summary>
        [XmlElement("productnamedefinitions")]
        public ProductNameDefinitions ProductNameDefinitions { get; set; }
    }

    #endregion

    #region properties

    /// <summary>
    /// The production properties export.
    /// </summary>
    public class PropertyDefinitions
    {
        /// <summary>
        /// Gets or sets the list of property definitions.
        /// </summary>
        [XmlElement("propertydefinition")]
        public List<PropertyDefinition> PropertyDefinition { get; set; }
    }

    /// <summary>
	/// The property defenition.
	/// </summary>
	public class PropertyDefinition
    {
        /// <summary>
        /// Gets or sets the property id.
        /// </summary>
        [XmlAttribute("id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the columns.
        /// </summary>
        [XmlElement("columns")]
        public Columns Columns { get; set; }
    }

    /// <summary>
    /// The properties.
    /// </summary>
    public class Properties
    {
        /// <summary>
        /// Gets or sets the properties.
        /// </summary>
        [XmlElement("property")]
        public List<Property> Property { get; set; }
    }

    /// <summary>
	/// The property.
	/// </summary>
	public class Property
    {
        /// <summary>
        /// Gets or sets the property id.
        /// </summary>
        [XmlAttribute("id")]
        public int PropertyId { get; set; }

        /// <summary>
        /// Gets or sets the values.
        /// </summary>
        [XmlElement("values")]
        public Values Values { get; set; }
    }

    /// <summary>
	/// The columns.
	/// </summary>
	public class Columns
    {
        /// <summary>
        /// Gets or sets the columns.
        /// </summary>
        [XmlElement("column")]
        public List<Column> Column { get; set; }
    }

    /// <summary>
	/// The column.
	/// </summary>
	public class Column
    {
        /// <summary>
        /// Gets or sets the column number.
        /// </summary>
        [XmlAttribute("number")]
        public int Number { get; set; }
    }

    /// <summary>
	/// The values.
	/// </summary>
	public class Values
    {
        /// <summary>
        /// Gets or sets the values.
        /// </summary>
        [XmlElement("value")]
        public List<Value> Value { get; set; }
    }

    /// <summary>
	/// The value.
	/// </summary>
	public class Value
    {
        /// <summary>
        /// Gets or sets the value order.
        /// </summary>
        [XmlAttribute("order")]
        public int ValueOrder { get; set; }

        /// <summary>
        /// Gets or sets the value datatype.
        /// </summary>
        [XmlAttribute("datatype")]
        public int ValueDataType { get; set; }

        /// <summary>
        /// Gets or sets the value column.
        /// </summary>
        [XmlAttribute("column")]
        public int ValueColumn { get; set; }

        /// <summary>
        /// Gets or sets the value unit.
        /// </summary>
        [XmlAttribute("unit")]
        public int ValueUnit { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        [XmlText()]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the sentenceid
        /// </summary>
        [XmlElement("sentenceid")]
        public int SentenceDefinitionId { get; set; }

        /// <summary>
        /// Gets or sets the sentence
        /// </summary>
        [XmlElement("sentence")]
        public SentenceDefinitionData SentenceDefinitionData { get; set; }

        /// <summary>
        /// Gets or sets the replacements
        /// </summary>
        [XmlElement("replacements")]
        public Replacements Replacements { get; set; }
    }

    /// <summary>
    /// The sentence definition data
    /// </summary>
    public class SentenceDefinitionData
    {
        /// <summary>
        /// Gets or sets the SentenceDefinition Id
        /// </summary>
        [XmlAttribute("id")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public int SentenceDefinitionId { get; set; }

        /// <summary>
        /// Gets or sets the translations of the sentence definition
        /// </summary>
        [XmlElement("translations")]
        public SentenceTranslations SentenceTranslations { get; set; }
    }

    /// <summary>
    /// The sentence translations
    /// </summary>
    public class SentenceTranslations
    {
        /// <summary>
        /// Gets or sets the sentence translations
        /// </summary>
        [XmlElement("translation")]
        public List<SentenceTranslation> SentenceTranslationList { get; set; }
    }

    /// <summary>
    /// The sentence translation
    /// </summary>
    public class SentenceTranslation
    {
        /// <summary>
        /// Gets or sets the language
        /// </summary>
        [XmlAttribute("language")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public int LanguageId { get; set; }

        /// <summary>
        /// Gets or sets the offcode
        /// </summary>
        [XmlElement("offcode")]
        public string OffCode { get; set; }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        [XmlElement("description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// The replacements.
    /// </summary>
    public class Replacements
    {
        /// <summary>
        /// Gets or sets the replacements.
        /// </summary>
        [XmlElement("replacement")]
        public List<Replacement> ReplacementList { get; set; }
    }

    /// <summary>
    /// The replacement.
    /// </summary>
    public class Replacement
    {
        /// <summary>
        /// Gets or sets the product order.
        /// </summary>
        [XmlAttribute("order")]
        public int Order { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        [XmlText()]
        public string Value { get; set; }
    }

    #endregion
}
