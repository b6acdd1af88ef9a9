/*
 * Converts mixtures, results and calculation overviews to and from XML with XmlSerializer, and
 * upgrades old mixture files. An older file is first read as the Version3 model. Fields that moved
 * are then patched from a second read of the same XML. Finally the object is serialized and
 * deserialized again into the current MixtureData, which relies on element names lining up between
 * the models. The version number comes from MixtureValidator's probe, and the private helpers
 * handle the EC index number and reproductive toxicity moves.
 */
namespace JALVIREN.MixtureCalculation.Common
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using MixtureCalculation.Domain;
    using MixtureCalculation.Domain.Calculation;
    using MixtureCalculation.Domain.Data;
    using MixtureDataVersions = MixtureCalculation.Domain.MixtureDataVersions;
    using Version3 = MixtureCalculation.Domain.MixtureDataVersions.Version3;
    using System.Collections.Generic;
    using Framework.Common.Exceptions;
    using Framework.Common;

    /// <summary>
    /// Parses XML strings to mixtures and results
    /// </summary>
    public class XMLParser
    {
        /// <summary>
        /// Picks the upgrade path by version. Any value outside 1 to 4, including the -1 for
        /// unrecognised files, throws TechnicalException.
        /// </summary>
        public MixtureData DeserializeXmlDocumentToMixture(XmlDocument document, int version)
        {
            CommonMethods.InitMethod();

            MixtureData mixture;
            switch (version)
            {
                case 1: // version 1. Obsolete.
                    //mixture after deserialize in version 3.
                    var store = document.OuterXml.XMLDeserialize<Version3.MixtureData>();
                    //removing ECNumbers and keeping "Number" as "IndexNumber"
                    UpgradeToVersion2(document, store);
                    //new health hazard data categories load to version 3.
                    var oldMixture = document.OuterXml.XMLDeserialize<MixtureDataVersions.InitialVersion.MixtureData>();
                    // UpgradeToVersion3 changes and returns the same store, so the EC numbers set
                    // just before it survive.
                    store = this.UpgradeToVersion3(oldMixture, store);
                    //going from version 3 to latest
                    mixture = store.XMLSerialize().XMLDeserialize<MixtureData>();
                    break;
                // Version 2 files carry no ECCatalogNumber elements, so only the reproductive
                // toxicity move is needed.
                case 2: // version 2. Obsolete.
                    //mixture after deserialize in version 3.
                    oldMixture = document.OuterXml.XMLDeserialize<MixtureDataVersions.InitialVersion.MixtureData>();
                    store = document.OuterXml.XMLDeserialize<Version3.MixtureData>();
                    //new health hazard data categories load to version 3.
                    store = this.UpgradeToVersion3(oldMixture, store);
                    //going from version 3 to latest
                    mixture = store.XMLSerialize().XMLDeserialize<MixtureData>();
                    break;
                case 3:
                // Versions 3 and 4 map straight onto the current model, and no field moves are
                // applied.
                case 4: // upgrade to latest version by direct serialization.
                    mixture = document.OuterXml.XMLDeserialize<MixtureData>();
                    break;
                default:
                    throw new TechnicalException("MixtureData version is not supported");
            }

            return mixture;
        }

        /// <summary>
        /// Older entry point that returns the Version3 model. It fills EcIndexNumber from
        /// ECCatalogNumber when present but does not move the reproductive toxicity categories.
        /// </summary>
        [Obsolete("use overload with version")]
        public Version3.MixtureData DeserializeXmlDocumentToMixture(XmlDocument document)
        {
            CommonMethods.InitMethod();

            Version3.MixtureData mixture = null;
            var ser = new XmlSerializer(typeof(Version3.MixtureData));
            var reader = XmlReader.Create(new StringReader(document.OuterXml));
            mixture = (Version3.MixtureData)ser.Deserialize(reader);
            
            // update eu indexnumber and ec number if needed
            this.TransformToCurrentXmlData(document, mixture);

            reader.Close();
            return mixture;
        }

        /// <summary>
        /// Plain XmlSerializer read. Any mismatch with the CalculationOverview shape throws
        /// InvalidOperationException from Deserialize.
        /// </summary>
        public CalculationOverview DeserializeXmlDocumentToCalculationOverview(XmlDocument document)
        {
            CommonMethods.InitMethod();

            var ser = new XmlSerializer(typeof(CalculationOverview));
            var reader = XmlReader.Create(new StringReader(document.OuterXml));
            var result = (CalculationOverview)ser.Deserialize(reader);
            reader.Close();
            return result;
        }

        public MixtureResult DeserializeXmlDocumentToMixtureResult(XmlDocument document)
        {
            CommonMethods.InitMethod();

            MixtureResult result = null;
            var ser = new XmlSerializer(typeof(MixtureResult));
            var reader = XmlReader.Create(new StringReader(document.OuterXml));
            result = (MixtureResult)ser.Deserialize(reader);
            reader.Close();
            return result;
        }

        /// <summary>
        /// The serializer writes straight into memoryStream. The XmlTextWriter's BaseStream is that
        /// same stream, and its bytes are decoded as UTF-8 into the returned string.
        /// </summary>
        public string SerializeMixtureResultToXmlDocument(MixtureResult result)
        {
            CommonMethods.InitMethod();

            var xmlSerializer = new XmlSerializer(typeof(MixtureResult));
            var memoryStream = new MemoryStream();
            var xmlTextWriter = new XmlTextWriter(memoryStream, System.Text.Encoding.UTF8);
            xmlSerializer.Serialize(memoryStream, result);
            memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
            return this.UTF8ByteArrayToString(memoryStream.ToArray());
        }

        /// <summary>
        /// Same serialization path as SerializeMixtureResultToXmlDocument, applied to MixtureData.
        /// </summary>
        public string SerializeMixtureDataToXmlDocument(MixtureData input)
        {
            CommonMethods.InitMethod();

            var xmlSerializer = new XmlSerializer(typeof(MixtureData));
            var memoryStream = new MemoryStream();
            var xmlTextWriter = new XmlTextWriter(memoryStream, System.Text.Encoding.UTF8);
            xmlSerializer.Serialize(memoryStream, input);
            memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
            return this.UTF8ByteArrayToString(memoryStream.ToArray());
        }

        public string SerializeCalculationOverviewToXmlDocument(CalculationOverview details)
        {
            CommonMethods.InitMethod();

            var xmlSerializer = new XmlSerializer(typeof(CalculationOverview));
            var memoryStream = new MemoryStream();
            var xmlTextWriter = new XmlTextWriter(memoryStream, System.Text.Encoding.UTF8);
            xmlSerializer.Serialize(memoryStream, details);
            memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
            return this.UTF8ByteArrayToString(memoryStream.ToArray());
        }

        /// <summary>
        /// Maps each IngredientData's Number to its ECCatalogNumber text, searching descendants at
        /// any depth. Blank EC values are skipped, so {Number 3, EC "x"} and {Number 4, EC ""} give
        /// {3: "x"}. A missing Number or ECCatalogNumber element throws, as does a non-integer
        /// Number, and a repeated Number makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<int, string> ReadOldEcIndexNumbers(XDocument xDoc)
        {
            CommonMethods.InitMethod();

            XElement[] mixtureIngredientData = xDoc.Descendants("IngredientData").Select(x => x).ToArray();
            Dictionary<int, string> ecIndexNrs = new Dictionary<int, string>();
            foreach (XElement element in mixtureIngredientData)
            {
                var number = int.Parse(element.Element("Number").Value);
                var ec = element.Element("ECCatalogNumber").Value;
                if (!string.IsNullOrWhiteSpace(ec))
                {
                    ecIndexNrs.Add(number, ec);
                }
            }
            return ecIndexNrs;
        }

        /// <summary>
        /// Fills EcIndexNumber only where it is blank and the old map has the ingredient's Number,
        /// so existing values are never overwritten. Example: ingredient 3 with an empty
        /// EcIndexNumber and the map {3: "x"} ends up with "x".
        /// </summary>
        private void SetNewIndexNumbers(Version3.MixtureData newMixture, Dictionary<int, string> oldEcIndexNrs)
        {
            CommonMethods.InitMethod();

            foreach (Version3.IngredientData ingr in newMixture.Ingredients)
            {
                if (string.IsNullOrWhiteSpace(ingr.EcIndexNumber) && oldEcIndexNrs.ContainsKey(ingr.Number))
                {
                    var ec = oldEcIndexNrs.Where(x => x.Key == ingr.Number).Select(x => x.Value).First();
                    if (!string.IsNullOrWhiteSpace(ec))
                    {
                        ingr.EcIndexNumber = ec;
                    }
                }
            }
        }

        /// <summary>
        /// Looks for ECCatalogNumber only along the MixtureData/Ingredients/IngredientData path. If
        /// none is found, the mixture is left untouched, which keeps files without that element
        /// from throwing in ReadOldEcIndexNumbers.
        /// </summary>
        private void TransformToCurrentXmlData(XmlDocument document, Version3.MixtureData newMixture)
        {
            CommonMethods.InitMethod();

            var xDoc = XDocument.Parse(document.OuterXml);
            var query = xDoc.Elements("MixtureData").Elements("Ingredients").Elements("IngredientData").Elements("ECCatalogNumber");
            if (!query.Any())
            {
                return;
            }
            var oldEcIndexNrs = ReadOldEcIndexNumbers(xDoc);

            SetNewIndexNumbers(newMixture, oldEcIndexNrs);
        }

        /// <summary>
        /// Runs the EC step without that presence check. It relies on being reached only for
        /// version 1 files, where ECCatalogNumber is present.
        /// </summary>
        private void UpgradeToVersion2(XmlDocument document, Version3.MixtureData newMixture)
        {
            var oldEcIndexNrs = ReadOldEcIndexNumbers(XDocument.Parse(document.OuterXml));

            SetNewIndexNumbers(newMixture, oldEcIndexNrs);
        }

        /// <summary>
        /// Copies the development, fertility and lactation categories from the old nested
        /// ReproductiveToxicityCategories into the Version3 fields, first for the mixture and then
        /// for each ingredient. The Version3 object is changed in place and returned.
        /// </summary>
        private Version3.MixtureData UpgradeToVersion3(MixtureDataVersions.InitialVersion.MixtureData version2, Version3.MixtureData version3)
        {
            CommonMethods.InitMethod();

            // fill in hazard health hazards ReproductiveToxicity
            version3.Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category = version2.Hazards.HealthHazards.ReproductiveToxicityCategories.DevelopmentCategory;
            version3.Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Category = version2.Hazards.HealthHazards.ReproductiveToxicityCategories.FertilityCategory;
            version3.Hazards.HealthHazards.ReproductiveToxicityLactation = version2.Hazards.HealthHazards.ReproductiveToxicityCategories.LactationCategory;

            // fill in ingredient health hazards ReproductiveToxicity
            foreach (MixtureDataVersions.InitialVersion.IngredientData ingr in version2.Ingredients)
            {
                // Ingredients are matched by ID, not position. An old ingredient with no Version3
                // counterpart makes First throw InvalidOperationException, and for duplicate IDs
                // the first match is used.
                var id = version3.Ingredients.IndexOf(version3.Ingredients.Where(x => x.ID == ingr.ID).First());
                version3.Ingredients[id].Hazards.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category = ingr.Hazards.HealthHazards.ReproductiveToxicityCategories.DevelopmentCategory;
                version3.Ingredients[id].Hazards.HealthHazards.ReproductiveToxicityFertilityCategories.Category = ingr.Hazards.HealthHazards.ReproductiveToxicityCategories.FertilityCategory;
                version3.Ingredients[id].Hazards.HealthHazards.ReproductiveToxicityLactation = ingr.Hazards.HealthHazards.ReproductiveToxicityCategories.LactationCategory;
            }

            return version3;
        }

        private string UTF8ByteArrayToString(byte[] characters)
        {
            var encoding = new System.Text.UTF8Encoding();
            return encoding.GetString(characters);
        }
    }
}
