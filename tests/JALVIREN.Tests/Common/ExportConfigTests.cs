/*
 * Serializes export settings with XmlSerializer and checks the XML that is written: the root name,
 * the schema location and the nil marker of an unset priority set. It then runs the written
 * document through ConfigurationConvertor and reads it back, so the values must survive
 * conversion. It also checks that a document without a version is refused and that a product name
 * definition omits its customer attribute when no customer is given.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using JALVIREN.Export.Common;
using ExportConstants = JALVIREN.Export.Common.Constants;
using Xunit;

namespace JALVIREN.Tests.Common
{
    public class ExportConfigTests
    {
        [Fact]
        public void ExportConfigurationIsWrittenAsXmlAndConvertedToTheLatestVersion()
        {
            // The version is set to the convertor's own current version, so the written document
            // is already at the version the convertor expects.
            var config = new ExportConfig { Version = ConfigurationConvertor.Version, IncludeIngredients = true, WordSentenceExport = ExportConstants.SentenceExportTypes.OffCodes };
            config.Products.AddRange(new[] { 12, 34 });
            var serializer = new XmlSerializer(typeof(ExportConfig));
            var document = new XmlDocument();
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, config);
                document.LoadXml(writer.ToString());
            }
            Assert.Equal("Configuration", document.DocumentElement.Name);
            Assert.Equal("http://schemas.example/xmlschemas/xmlexport/configuration_v2.xsd",
                document.DocumentElement.GetAttribute("noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
            // PrioritySet is never set here, so it is written as an element with xsi:nil="true";
            // after conversion it must read back as null.
            Assert.Equal("true", ((XmlElement)document.GetElementsByTagName("PrioritySet")[0]).GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance"));

            XmlDocument converted = ConfigurationConvertor.ConvertToLatestVersion(document);
            var back = (ExportConfig)serializer.Deserialize(new XmlNodeReader(converted));
            Assert.Equal(new[] { 12, 34 }, back.Products);
            Assert.True(back.IncludeIngredients);
            Assert.Equal(ExportConstants.SentenceExportTypes.OffCodes, back.WordSentenceExport);
            Assert.Null(back.PrioritySet);
        }

        [Fact]
        public void AConfigurationWithoutVersionIsRefused()
        {
            var document = new XmlDocument();
            document.LoadXml("<Configuration><Products /></Configuration>");
            // The root carries no version, so conversion must fail; any exception type is
            // accepted.
            Assert.ThrowsAny<Exception>(() => ConfigurationConvertor.ConvertToLatestVersion(document));
        }

        [Fact]
        public void AProductNameDefinitionWithoutCustomerIsExportedWithoutTheCustomerAttribute()
        {
            var definitions = new ProductNameDefinitions { Definitions = new System.Collections.Generic.List<ProductNameDefinition>
            {
                new ProductNameDefinition { NameType = 1, Name = "Acetic acid" },
                new ProductNameDefinition { NameType = 2, Customer = 7, Name = "Vinegar acid" }
            } };
            var document = new XmlDocument();
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(ProductNameDefinitions)).Serialize(writer, definitions);
                document.LoadXml(writer.ToString());
            }
            XmlNodeList written = document.GetElementsByTagName("productnamedefinition");
            // The first definition has no Customer value, so the customer attribute is left out
            // rather than written as empty or zero; the second writes 7.
            Assert.False(((XmlElement)written[0]).HasAttribute("customer"));
            Assert.Equal("7", ((XmlElement)written[1]).GetAttribute("customer"));
        }
    }
}
