/*
 * Builds mixture files of different schema versions in a per-instance temporary folder. It checks
 * that MixtureValidator.ValidateMixtureDataSchemaVersion reports each file's version and that
 * MixLab.GetMixtureFromConfiguration reads it into a MixtureData. Older versions are made by
 * serializing the NewMixture content with XMLParser and then removing or replacing elements in the
 * parsed XDocument, so every version starts from the same data. xUnit creates a new instance for
 * each test, so the constructor makes a fresh folder and Dispose deletes it. A file that matches
 * no version gives -1 from the validator and a TechnicalException from MixLab.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain.Data;
using Xunit;

namespace JALVIREN.Tests.MixtureCalculation
{
    /// <summary>
    /// Mixture files opened through 026 MixLab.GetMixtureFromConfiguration: the version is told by the
    /// embedded schemas and older files are upgraded to the current MixtureData.
    /// </summary>
    public class MixtureFileTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens) makes the folder name unique per test
        /// instance, so parallel tests do not share or delete each other's files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "mixfiles-" + Guid.NewGuid().ToString("N"));

        public MixtureFileTests()
        {
            Directory.CreateDirectory(this.folder);
        }

        public void Dispose()
        {
            // The recursive flag also removes the saved XML files; without it the call throws
            // because the folder is not empty.
            Directory.Delete(this.folder, true);
        }

        private static MixtureData NewMixture()
        {
            // IndicationOfCorrosionByAcidAlkalineReserve is set explicitly so the version 4 test
            // can see false survive; the older-version tests remove its element and expect null
            // instead.
            var mixture = new MixtureData { ID = Guid.NewGuid(), Name = "Thinner 12", Number = 12, Ph = 7.5m, IndicationOfCorrosionByAcidAlkalineReserve = false };
            // A fixed hazard ID lets Version4FileOpensAsWritten compare the read statement against
            // a known value.
            mixture.Hazards.PhysicalHazards.PhysicalHazardStatements.Add(new HazardIndicationData { ID = new Guid("0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2202") });
            // The development category is set on both the mixture and the ingredient, so both
            // HealthHazards blocks carry the elements that Version1FileIsUpgraded rewrites.
            mixture.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category = 2;
            var ingredient = new IngredientData { ID = Guid.NewGuid(), Name = "Toluene", Number = 3, EcIndexNumber = "601-021-00-3", Concentration = 40m };
            ingredient.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category = 2;
            ingredient.CustomConcentrationLimits.Add(new CustomConcentrationLimit { Endpoint = Guid.NewGuid(), Category = 1, Limit = 10m, Operator = ">=" });
            mixture.Ingredients.Add(ingredient);
            return mixture;
        }

        /// <summary>
        /// Writes raw text unchanged, for XML that is built by hand.
        /// </summary>
        private string Save(string name, string xml)
        {
            string path = Path.Combine(this.folder, name);
            File.WriteAllText(path, xml);
            return path;
        }

        /// <summary>
        /// Writes through XDocument.Save, for documents that were edited after parsing.
        /// </summary>
        private string Save(string name, XDocument document)
        {
            string path = Path.Combine(this.folder, name);
            document.Save(path);
            return path;
        }

        private static XDocument Current(MixtureData mixture)
        {
            // The serializer returns a string; a leading U+FEFF byte order mark is trimmed so the
            // text handed to XDocument.Parse starts at the XML itself.
            return XDocument.Parse(new XMLParser().SerializeMixtureDataToXmlDocument(mixture).TrimStart('\uFEFF'));
        }

        [Fact]
        public void Version4FileOpensAsWritten()
        {
            MixtureData mixture = NewMixture();
            // The serializer output is saved unchanged, so this file is exactly what the current
            // XMLParser writes.
            string path = this.Save("v4.xml", new XMLParser().SerializeMixtureDataToXmlDocument(mixture));

            MixtureData read = new MixLab().GetMixtureFromConfiguration(path);

            // The version is detected from an XmlDocument loaded from the saved file, separately
            // from the read above; a file written by the current serializer is reported as 4.
            Assert.Equal(4, new MixtureValidator().ValidateMixtureDataSchemaVersion(Load(path)));
            Assert.Equal(mixture.ID, read.ID);
            Assert.Equal("Thinner 12", read.Name);
            Assert.Equal(7.5m, read.Ph);
            Assert.False(read.IndicationOfCorrosionByAcidAlkalineReserve);
            // Single() also fails the test if the statement was dropped or duplicated.
            Assert.Equal(new Guid("0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2202"), read.Hazards.PhysicalHazards.PhysicalHazardStatements.Single().ID);
            IngredientData ingredient = read.Ingredients.Single();
            Assert.Equal("601-021-00-3", ingredient.EcIndexNumber);
            Assert.Equal(40m, ingredient.Concentration);
            Assert.Equal(">=", ingredient.CustomConcentrationLimits.Single().Operator);
        }

        [Fact]
        public void Version3FileLacksTheVersion4Elements()
        {
            XDocument document = Current(NewMixture());
            // Removing these two elements turns a current file into one that the validator reports
            // as version 3; Descendants reaches the mixture's and the ingredient's HealthHazards
            // alike.
            document.Root.Element("IndicationOfCorrosionByAcidAlkalineReserve").Remove();
            document.Descendants("ReproductiveToxicityDevelopmentOrFertility").Remove();
            string path = this.Save("v3.xml", document);

            Assert.Equal(3, new MixtureValidator().ValidateMixtureDataSchemaVersion(Load(path)));
            MixtureData read = new MixLab().GetMixtureFromConfiguration(path);
            // A missing element leaves the nullable property null rather than false.
            Assert.Null(read.IndicationOfCorrosionByAcidAlkalineReserve);
            Assert.Equal("Toluene", read.Ingredients.Single().Name);
        }

        [Fact]
        public void Version1FileIsUpgraded()
        {
            // A version 1 file: reproductive toxicity in one ReproductiveToxicityCategories element and
            // the EC number of an ingredient in ECCatalogNumber.
            XDocument document = Current(NewMixture());
            // The version 4 element is removed first, as in the version 3 test.
            document.Root.Element("IndicationOfCorrosionByAcidAlkalineReserve").Remove();
            // ToList takes a snapshot first, so editing the children does not disturb the lazy
            // Descendants enumeration while both HealthHazards blocks are rewritten.
            foreach (XElement health in document.Descendants("HealthHazards").ToList())
            {
                // Each block gets one combined element (development 1, fertility 2, lactation 1)
                // in place of the four separate elements; the assertions below check that the
                // upgrade splits these values back out.
                health.Element("ReproductiveToxicityDevelopmentCategories").ReplaceWith(new XElement("ReproductiveToxicityCategories",
                    new XElement("DevelopmentCategory", 1), new XElement("FertilityCategory", 2), new XElement("LactationCategory", 1)));
                health.Element("ReproductiveToxicityFertilityCategories").Remove();
                health.Element("ReproductiveToxicityDevelopmentOrFertility").Remove();
                health.Element("ReproductiveToxicityLactation").Remove();
            }
            XElement ingredient = document.Descendants("IngredientData").Single();
            // An EC number that differs from NewMixture's shows that the upgraded value comes from
            // ECCatalogNumber and not from a default.
            ingredient.Element("EcIndexNumber").ReplaceWith(new XElement("ECCatalogNumber", "601-004-00-0"));
            string path = this.Save("v1.xml", document);

            Assert.Equal(1, new MixtureValidator().ValidateMixtureDataSchemaVersion(Load(path)));
            MixtureData read = new MixLab().GetMixtureFromConfiguration(path);

            // Trace: DevelopmentCategory 1 goes to
            // ReproductiveToxicityDevelopmentCategories.Category, FertilityCategory 2 goes to
            // ReproductiveToxicityFertilityCategories.Category, and LactationCategory 1 goes to
            // ReproductiveToxicityLactation.
            Assert.Equal(1, read.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category);
            Assert.Equal(2, read.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Category);
            Assert.Equal(1, read.Hazards.HealthHazards.ReproductiveToxicityLactation);
            IngredientData readIngredient = read.Ingredients.Single();
            Assert.Equal("601-004-00-0", readIngredient.EcIndexNumber);
            // The ingredient's HealthHazards went through the same rewrite, so its fertility
            // category is 2 as well.
            Assert.Equal(2, readIngredient.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Category);
            // A value untouched by the upgrade reads back unchanged.
            Assert.Equal(40m, readIngredient.Concentration);
        }

        [Fact]
        public void FileOfNoKnownVersionIsRefused()
        {
            // Only ID, Name and an unknown Recipe element are present, so no known version
            // matches.
            string path = this.Save("unknown.xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><MixtureData><ID>" + Guid.NewGuid() + "</ID><Name>Paint</Name><Recipe>water, pigment</Recipe></MixtureData>");

            Assert.Equal(-1, new MixtureValidator().ValidateMixtureDataSchemaVersion(Load(path)));
            TechnicalException refused = Assert.Throws<TechnicalException>(() => new MixLab().GetMixtureFromConfiguration(path));
            // The message is matched by substring only.
            Assert.Contains("not supported", refused.Message);
        }

        /// <summary>
        /// System.Xml.XmlDocument is used because that is the type ValidateMixtureDataSchemaVersion
        /// is called with.
        /// </summary>
        private static System.Xml.XmlDocument Load(string path)
        {
            var document = new System.Xml.XmlDocument();
            document.Load(path);
            return document;
        }
    }
}
