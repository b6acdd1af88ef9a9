/*
 * Holds the XmlSerializer models for older mixture file schemas. Version3 mirrors the full mixture
 * with its ingredients. InitialVersion keeps only the nested path Hazards, HealthHazards,
 * ReproductiveToxicityCategories, plus the ingredient ID. Every constructor creates its child
 * objects and lists. The serializer builds objects through these parameterless constructors and
 * sets only the elements present, so a file that lacks a section leaves it empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALVIREN.MixtureCalculation.Domain.Data;

namespace JALVIREN.MixtureCalculation.Domain.MixtureDataVersions.Version3
{
    /// <summary>
    /// A mixture file of schema version 3. It carries every field of the current model, so
    /// serializing it and reading it back as the current MixtureData loses nothing.
    /// </summary>
    [Serializable]
    public class MixtureData
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Number { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// With IsNullable, a null Ph is written as an element marked xsi:nil instead of being left
        /// out, so "no value" is recorded explicitly.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public decimal? Ph { get; set; }
        /// <summary>
        /// This is a plain Guid, so when the element is absent it reads back as Guid.Empty.
        /// </summary>
        public Guid PhysicalStateDuringUse { get; set; }
        [XmlElement(IsNullable = true)]
        public bool? IndicationOfCorrosionByAcidAlkalineReserve { get; set; }
        public HazardsData Hazards { get; set; }
        public List<IngredientData> Ingredients { get; set; }

        /// <summary>
        /// Callers and the serializer can add hazards or ingredients at once, without checking for
        /// null first.
        /// </summary>
        public MixtureData()
        {
            Hazards = new HazardsData();
            Ingredients = new List<IngredientData>();
        }
    }

    [Serializable]
    public class IngredientData
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public int Number { get; set; }
        public string Description { get; set; }
        public string EcIndexNumber { get; set; }
        public string CasNumber { get; set; }
        public string ReachRegistrationNumber { get; set; }
        /// <summary>
        /// Concentration is a non-nullable decimal, so a missing element reads back as 0.
        /// </summary>
        public decimal Concentration { get; set; }
        public List<CustomConcentrationLimit> CustomConcentrationLimits { get; set; }
        public HazardsData Hazards { get; set; }

        /// <summary>
        /// Pre-creating the limit list lets the serializer append entries, and a file without
        /// limits yields an empty list.
        /// </summary>
        public IngredientData()
        {
            CustomConcentrationLimits = new List<CustomConcentrationLimit>();
            Hazards = new HazardsData();
        }
    }
}

namespace JALVIREN.MixtureCalculation.Domain.MixtureDataVersions.InitialVersion
{
    /// <summary>
    /// The parts of a version 1/2 mixture file that later versions keep elsewhere: the
    /// reproductive toxicity categories. Everything else is read through the version 3 model.
    /// </summary>
    [Serializable]
    public class MixtureData
    {
        public Hazards Hazards { get; set; }
        public List<IngredientData> Ingredients { get; set; }

        public MixtureData()
        {
            Hazards = new Hazards();
            Ingredients = new List<IngredientData>();
        }
    }

    [Serializable]
    public class IngredientData
    {
        /// <summary>
        /// Apart from Hazards, ID is the only ingredient field in this model; it ties each set of
        /// categories to an ingredient.
        /// </summary>
        public Guid ID { get; set; }
        public Hazards Hazards { get; set; }

        public IngredientData()
        {
            Hazards = new Hazards();
        }
    }

    [Serializable]
    public class Hazards
    {
        public HealthHazards HealthHazards { get; set; }

        public Hazards()
        {
            HealthHazards = new HealthHazards();
        }
    }

    [Serializable]
    public class HealthHazards
    {
        public ReproductiveToxicityCategories ReproductiveToxicityCategories { get; set; }

        public HealthHazards()
        {
            ReproductiveToxicityCategories = new ReproductiveToxicityCategories();
        }
    }

    [Serializable]
    public class ReproductiveToxicityCategories
    {
        /// <summary>
        /// All three categories are plain ints, so an absent element reads back as 0.
        /// </summary>
        public int DevelopmentCategory { get; set; }
        public int FertilityCategory { get; set; }
        public int LactationCategory { get; set; }
    }
}
