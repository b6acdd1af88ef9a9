/*
 * Round-trips domain types through XmlSerializer with the Write and Read helpers: a result's
 * precautionary statements keyed by audience, and a mixture written in the current format, read as
 * Version3 and read back. A further case checks that Combinations2to1 enumerates by ascending key,
 * not by insertion order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using Version3 = JALVIREN.MixtureCalculation.Domain.MixtureDataVersions.Version3;
using Xunit;

namespace JALVIREN.Tests.MixtureCalculation
{
    public class DomainSerializationTests
    {
        private static string Write<T>(T value)
        {
            // A new serializer is made for T on every call; Read only works when T's root element
            // matches the XML that Write produced.
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        private static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void ResultFileKeepsPrecautionaryStatementsPerAudience()
        {
            var result = new MixtureResult { ID = 42 };
            result.Label.PriorityPrecautionaryStatements["General"] = new List<PrecautionaryStatement>
            {
                new PrecautionaryStatement { SentId = 7, SentOffCode = "P280", Mark = 1 },
                new PrecautionaryStatement { SentId = 8, SentOffCode = "P301", Mark = -1 }
            };
            // An empty list is included to check that an audience with no statements keeps its key
            // after reading.
            result.Label.PriorityPrecautionaryStatements["ProfessionalUse"] = new List<PrecautionaryStatement>();

            var read = Read<MixtureResult>(Write(result));

            // Keys are sorted before comparing, since the dictionary's enumeration order is not
            // what is being tested.
            Assert.Equal(new[] { "General", "ProfessionalUse" }, read.Label.PriorityPrecautionaryStatements.Keys.OrderBy(k => k));
            Assert.Equal(new[] { 7, 8 }, read.Label.PriorityPrecautionaryStatements["General"].Select(s => s.SentId));
            // A negative Mark must survive the round trip unchanged.
            Assert.Equal(-1, read.Label.PriorityPrecautionaryStatements["General"][1].Mark);
            Assert.Empty(read.Label.PriorityPrecautionaryStatements["ProfessionalUse"]);
        }

        [Fact]
        public void Version3MixtureUpgradesWithoutLosingData()
        {
            var mixture = new MixtureData { Name = "Cleaner", Number = 12, Ph = 9.5m, IndicationOfCorrosionByAcidAlkalineReserve = true };
            mixture.Hazards.HealthHazards.ReproductiveToxicityLactation = 2;
            mixture.Ingredients.Add(new IngredientData { Name = "Ethanol", Concentration = 30m, EcIndexNumber = "603-002-00-5" });
            mixture.Ingredients[0].CustomConcentrationLimits.Add(new CustomConcentrationLimit { Category = 3, Limit = 10m });

            // Trace: current format, then XML, then Version3, then XML, then current format; any
            // field Version3 cannot hold would be lost, so each assert checks one value survived
            // both steps.
            var upgraded = Read<MixtureData>(Write(Read<Version3.MixtureData>(Write(mixture))));

            Assert.Equal("Cleaner", upgraded.Name);
            Assert.Equal(9.5m, upgraded.Ph);
            Assert.True(upgraded.IndicationOfCorrosionByAcidAlkalineReserve);
            Assert.Equal(2, upgraded.Hazards.HealthHazards.ReproductiveToxicityLactation);
            Assert.Equal("603-002-00-5", upgraded.Ingredients.Single().EcIndexNumber);
            Assert.Equal(10m, upgraded.Ingredients.Single().CustomConcentrationLimits.Single().Limit);
        }

        [Fact]
        public void CombinationsAreEnumeratedInTheirOrder()
        {
            var combinations = new Combinations2to1<int>();
            combinations.Add(5, new Combination2to1<int> { In1 = 1, In2 = 2, Out = 3 });
            combinations.Add(1, new Combination2to1<int> { In1 = 3, In2 = 4, Out = 5 });

            // Key 5 is added before key 1, yet enumeration yields 1 then 5, showing the collection
            // orders by key.
            Assert.Equal(new[] { 1, 5 }, combinations.Select(c => c.Key));
        }
    }
}
