/*
 * Defines the object graph XmlSerializer writes to and reads from a mixture file: the mixture
 * holds its hazard data and ingredients, and each ingredient holds its concentration, specific
 * limits and hazard data of the same HazardsData shape. Each constructor that owns a nested object
 * or list creates it, so a new instance, or one read from a file lacking those elements, has no
 * null branch. Optional values are nullable and marked IsNullable.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALVIREN.MixtureCalculation.Domain.Data
{
    /// <summary>A mixture as saved to and read from a mixture file (root element MixtureData).</summary>
    [Serializable]
    public class MixtureData
    {
        /// <summary>
        /// Identifies the mixture; Guid.Empty when the element is missing from the file, since the
        /// constructor does not set it.
        /// </summary>
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Number { get; set; }
        /// <summary>
        /// Status is kept as free text here, so any string read from the file is accepted without
        /// checking.
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// IsNullable makes the serializer write an unset pH as an element marked xsi:nil rather
        /// than leaving it out; reading that element back gives null again.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public decimal? Ph { get; set; }
        public Guid PhysicalStateDuringUse { get; set; }
        /// <summary>
        /// Three states: true, false, or null when no indication is recorded, which IsNullable
        /// keeps distinct in the file.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public bool? IndicationOfCorrosionByAcidAlkalineReserve { get; set; }
        public HazardsData Hazards { get; set; }
        /// <summary>
        /// Created empty by the constructor, so a mixture without ingredients serializes as an
        /// empty Ingredients element rather than none.
        /// </summary>
        public List<IngredientData> Ingredients { get; set; }

        public MixtureData()
        {
            Hazards = new HazardsData();
            Ingredients = new List<IngredientData>();
        }
    }

    /// <summary>An ingredient of a mixture with its concentration and own classification.</summary>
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
        /// Not nullable, so an ingredient without a concentration in the file reads as 0.
        /// </summary>
        public decimal Concentration { get; set; }
        public List<CustomConcentrationLimit> CustomConcentrationLimits { get; set; }
        public HazardsData Hazards { get; set; }

        public IngredientData()
        {
            CustomConcentrationLimits = new List<CustomConcentrationLimit>();
            Hazards = new HazardsData();
        }
    }

    /// <summary>A specific concentration limit of an ingredient for one endpoint and category.</summary>
    [Serializable]
    public class CustomConcentrationLimit
    {
        /// <summary>
        /// Guid of the endpoint the limit belongs to; Category and Limit are read together with it.
        /// </summary>
        public Guid Endpoint { get; set; }
        public int Category { get; set; }
        public decimal Limit { get; set; }
        /// <summary>
        /// Comparison operator kept as text; no set of allowed values is enforced in this class.
        /// </summary>
        public string Operator { get; set; }
    }

    /// <summary>A selected hazard statement, referred to by its id.</summary>
    [Serializable]
    public class HazardIndicationData
    {
        /// <summary>
        /// Only this id is saved; statement code, description, class and category are not stored
        /// with the selection.
        /// </summary>
        public Guid ID { get; set; }
    }

    /// <summary>Hazard data of a mixture or ingredient; every part exists from construction.</summary>
    [Serializable]
    public class HazardsData
    {
        /// <summary>
        /// Physical hazards use a mixture-specific class made of statement lists only, unlike the
        /// category-based health and environmental parts.
        /// </summary>
        public PhysicalHazardsDataMixture PhysicalHazards { get; set; }
        public HealthHazardsData HealthHazards { get; set; }
        public EnvironmentalHazardsData EnvironmentalHazards { get; set; }
        public List<HazardIndicationData> SupplementalInformation { get; set; }

        /// <summary>
        /// Creates all four parts so callers can go straight to, for example,
        /// Hazards.HealthHazards.AcuteToxicityCategories on a new instance.
        /// </summary>
        public HazardsData()
        {
            PhysicalHazards = new PhysicalHazardsDataMixture();
            HealthHazards = new HealthHazardsData();
            EnvironmentalHazards = new EnvironmentalHazardsData();
            SupplementalInformation = new List<HazardIndicationData>();
        }
    }

    [Serializable]
    public class PhysicalHazardsDataMixture
    {
        public List<HazardIndicationData> PhysicalHazardStatements { get; set; }
        public List<HazardIndicationData> PhysicalSupplementalInformation { get; set; }

        public PhysicalHazardsDataMixture()
        {
            PhysicalHazardStatements = new List<HazardIndicationData>();
            PhysicalSupplementalInformation = new List<HazardIndicationData>();
        }
    }

    /// <summary>
    /// Health hazard classification: plain int categories where no route applies,
    /// ExposureRouteCategories where the category is tied to inhalation, dermal or oral routes, and
    /// dedicated classes for endpoints that also carry measured values.
    /// </summary>
    [Serializable]
    public class HealthHazardsData
    {
        public int SkinSensitizationCategory { get; set; }
        public int RespiratorySensitizationCategory { get; set; }
        public ExposureRouteCategories GermCellMutagenicityCategories { get; set; }
        public ExposureRouteCategories CarcinogenicityCategories { get; set; }
        public ExposureRouteCategories ReproductiveToxicityDevelopmentCategories { get; set; }
        public ExposureRouteCategories ReproductiveToxicityFertilityCategories { get; set; }
        /// <summary>
        /// Reproductive toxicity not split into development and fertility, plus lactation, are
        /// single ints next to the route-aware development and fertility categories.
        /// </summary>
        public int ReproductiveToxicityDevelopmentOrFertility { get; set; }
        public int ReproductiveToxicityLactation { get; set; }
        public SkinCorrosionAndIrritationCategories SkinCorrosionAndIrritationCategories { get; set; }
        public EyeDamageAndIrritationCategories EyeDamageAndIrritationCategories { get; set; }
        public StotSingleExposureCategories StotSingleExposureCategories { get; set; }
        public ExposureRouteCategories StotRepeatedExposureCategories { get; set; }
        public AspirationHazardCategories AspirationHazardCategories { get; set; }
        public AcuteToxicityCategories AcuteToxicityCategories { get; set; }
        public List<HazardIndicationData> HealthSupplementalInformation { get; set; }
        public bool EUH066RepeatedExposureMayCauseSkinDrynessOrCracking { get; set; }
        public bool EUH070ToxicByEyeContact { get; set; }
        public bool EUH031ContactWithAcidsLiberatesToxicGas { get; set; }
        public bool EUH032ContactWithAcidsLiberatesVeryToxicGas { get; set; }

        /// <summary>
        /// Creates every class-typed member; int categories start at 0 and the EUH flags at false.
        /// </summary>
        public HealthHazardsData()
        {
            GermCellMutagenicityCategories = new ExposureRouteCategories();
            CarcinogenicityCategories = new ExposureRouteCategories();
            ReproductiveToxicityDevelopmentCategories = new ExposureRouteCategories();
            ReproductiveToxicityFertilityCategories = new ExposureRouteCategories();
            SkinCorrosionAndIrritationCategories = new SkinCorrosionAndIrritationCategories();
            EyeDamageAndIrritationCategories = new EyeDamageAndIrritationCategories();
            StotSingleExposureCategories = new StotSingleExposureCategories();
            StotRepeatedExposureCategories = new ExposureRouteCategories();
            AspirationHazardCategories = new AspirationHazardCategories();
            AcuteToxicityCategories = new AcuteToxicityCategories();
            HealthSupplementalInformation = new List<HazardIndicationData>();
        }
    }

    /// <summary>A category together with the exposure routes it applies to.</summary>
    [Serializable]
    public class ExposureRouteCategories
    {
        /// <summary>
        /// Category with the routes it applies to; with all three flags false no route is marked.
        /// </summary>
        public int Category { get; set; }
        public bool Inhalation { get; set; }
        public bool Dermal { get; set; }
        public bool Oral { get; set; }
    }

    /// <summary>
    /// Adds to the route-aware category a nullable percentage and the H335 and H336 flags.
    /// </summary>
    [Serializable]
    public class StotSingleExposureCategories : ExposureRouteCategories
    {
        [XmlElement(IsNullable = true)]
        public decimal? ACGCatPercentage { get; set; }
        public bool H335MayCauseRespiratoryIrritation { get; set; }
        public bool H336MayCauseDrowzinessOrDizziness { get; set; }
    }

    [Serializable]
    public class SkinCorrosionAndIrritationCategories
    {
        /// <summary>
        /// Category with optional in vitro indications for corrosion and irritation; null means no
        /// indication was recorded, as opposed to a recorded false.
        /// </summary>
        public int Category { get; set; }
        [XmlElement(IsNullable = true)]
        public bool? IndicationOfSkinCorrosionByInVitro { get; set; }
        [XmlElement(IsNullable = true)]
        public bool? IndicationOfSkinIrritationByInVitro { get; set; }
    }

    [Serializable]
    public class EyeDamageAndIrritationCategories
    {
        public int Category { get; set; }
        [XmlElement(IsNullable = true)]
        public bool? IndicationOfEyeDamageByInVitro { get; set; }
        [XmlElement(IsNullable = true)]
        public bool? IndicationOfEyeIrritationByInVitro { get; set; }
    }

    [Serializable]
    public class AspirationHazardCategories
    {
        /// <summary>
        /// Category with optional viscosity and density values; each stays null until a value is
        /// known.
        /// </summary>
        public int Category { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? KinematicViscosity { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? DynamicViscosity { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? Density { get; set; }
        [XmlElement(IsNullable = true)]
        public int? KinematicViscosityRange { get; set; }
    }

    [Serializable]
    public class AcuteToxicityCategories
    {
        /// <summary>
        /// Categories per route, each with an optional LC50 or LD50 value alongside.
        /// </summary>
        public int InhalationCategory { get; set; }
        public int DermalCategory { get; set; }
        public int OralCategory { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? InhalationLC50 { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? DermalLD50 { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? OralLD50 { get; set; }
        public Guid PhysicalStateInTest { get; set; }
    }

    [Serializable]
    public class EnvironmentalHazardsData
    {
        public AquaticToxicityCategories AquaticToxicityCategories { get; set; }
        public OzoneLayerCategories OzoneLayerCategories { get; set; }
        public List<HazardIndicationData> EnvironmentalSupplementalInformation { get; set; }

        public EnvironmentalHazardsData()
        {
            AquaticToxicityCategories = new AquaticToxicityCategories();
            OzoneLayerCategories = new OzoneLayerCategories();
            EnvironmentalSupplementalInformation = new List<HazardIndicationData>();
        }
    }

    [Serializable]
    public class AquaticToxicityCategories
    {
        /// <summary>
        /// Acute and chronic categories with their M-factors; an M-factor of null means none is
        /// given, which stays distinct from 0.
        /// </summary>
        public int AquaticToxicityAcuteCategory { get; set; }
        public int AquaticToxicityChronicCategory { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? AquaticToxicityAcuteMFactor { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? AquaticToxicityChronicMFactor { get; set; }
    }

    [Serializable]
    public class OzoneLayerCategories
    {
        public int OzoneLayerCategory { get; set; }
    }
}
