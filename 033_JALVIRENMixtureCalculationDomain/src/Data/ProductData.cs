/*
 * Holds a product as it comes from the product database, grouped differently from the mixture
 * classes: several endpoints are CategoryData objects instead of ints, reproductive and aquatic
 * toxicity have classes of their own, and supplemental information is split into physical, health
 * and general lists with the EUH flags kept beside them. Each constructor fills its nested objects
 * and lists, though the Ingredient wrapper leaves Product unset. The last two classes pair a
 * product or a mixture-shaped classification with a log of LogEntry lines.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALVIREN.MixtureCalculation.Domain.Data
{
    /// <summary>A product read from the product database, to be used as an ingredient.</summary>
    [Serializable]
    public class ProductData
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public int Number { get; set; }
        public string EcIndexNumber { get; set; }
        public string CasNumber { get; set; }
        public string ReachRegistrationNumber { get; set; }
        /// <summary>
        /// Specific concentration limits use the same CustomConcentrationLimit class as
        /// ingredients, so both share one shape.
        /// </summary>
        public List<CustomConcentrationLimit> CustomConcentrationLimits { get; set; }
        /// <summary>False when mandatory information is missing or contradicts itself.</summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// Product-shaped hazard groups, unlike the HazardsData used for mixtures, ingredients and
        /// imported classifications.
        /// </summary>
        public ProductHazards Hazards { get; set; }

        /// <summary>
        /// IsValid starts false here, so a product counts as invalid until something sets it true.
        /// </summary>
        public ProductData()
        {
            CustomConcentrationLimits = new List<CustomConcentrationLimit>();
            Hazards = new ProductHazards();
        }
    }

    /// <summary>Hazards of a product, grouped the way the product database keeps them.</summary>
    [Serializable]
    public class ProductHazards
    {
        public ProductPhysicalHazards PhysicalHazards { get; set; }
        public ProductHealthHazards HealthHazards { get; set; }
        public ProductEnvironmentalHazards EnvironmentalHazards { get; set; }
        public ProductSupplementalInformation SupplementalInformation { get; set; }

        public ProductHazards()
        {
            PhysicalHazards = new ProductPhysicalHazards();
            HealthHazards = new ProductHealthHazards();
            EnvironmentalHazards = new ProductEnvironmentalHazards();
            SupplementalInformation = new ProductSupplementalInformation();
        }
    }

    /// <summary>
    /// Only physical hazard statements; physical supplemental information sits in
    /// ProductSupplementalInformation.Physical instead.
    /// </summary>
    [Serializable]
    public class ProductPhysicalHazards
    {
        public List<HazardIndicationData> HazardStatements { get; set; }

        public ProductPhysicalHazards()
        {
            HazardStatements = new List<HazardIndicationData>();
        }
    }

    [Serializable]
    public class ProductSupplementalInformation
    {
        public List<HazardIndicationData> Physical { get; set; }
        public List<HazardIndicationData> Health { get; set; }
        public List<HazardIndicationData> General { get; set; }
        /// <summary>
        /// EUH flags are kept with supplemental information here, whereas mixtures keep them in
        /// HealthHazardsData.
        /// </summary>
        public bool EUH066RepeatedExposureMayCauseSkinDrynessOrCracking { get; set; }
        public bool EUH070ToxicByEyeContact { get; set; }
        public bool EUH031ContactWithAcidsLiberatesToxicGas { get; set; }
        public bool EUH032ContactWithAcidsLiberatesVeryToxicGas { get; set; }

        public ProductSupplementalInformation()
        {
            Physical = new List<HazardIndicationData>();
            Health = new List<HazardIndicationData>();
            General = new List<HazardIndicationData>();
        }
    }

    /// <summary>A single category.</summary>
    [Serializable]
    public class CategoryData
    {
        /// <summary>
        /// Wraps a single int so the XML has a nested Category element under each endpoint name,
        /// for example SkinSensitization containing Category.
        /// </summary>
        public int Category { get; set; }
    }

    [Serializable]
    public class ProductHealthHazards
    {
        public CategoryData SkinSensitization { get; set; }
        public CategoryData RespiratorySensitization { get; set; }
        /// <summary>
        /// Route-aware endpoints reuse ExposureRouteCategories from the mixture classes, so
        /// inhalation, dermal and oral flags come along with the category.
        /// </summary>
        public ExposureRouteCategories GermCellMutagenicity { get; set; }
        public ExposureRouteCategories Carcinogenicity { get; set; }
        public CategoryData SkinCorrosionAndIrritation { get; set; }
        public CategoryData EyeDamageAndIrritation { get; set; }
        /// <summary>
        /// Fertility, development, the combined category and lactation are grouped here, where
        /// HealthHazardsData lists them as separate members.
        /// </summary>
        public ProductReproductiveToxicity ReproductiveToxicity { get; set; }
        /// <summary>
        /// Shares the mixture class, including its nullable percentage and H335/H336 flags.
        /// </summary>
        public StotSingleExposureCategories StotSingleExposure { get; set; }
        public ExposureRouteCategories StotRepeatedExposure { get; set; }
        public CategoryData AspirationHazard { get; set; }
        public AcuteToxicityCategories AcuteToxicity { get; set; }

        public ProductHealthHazards()
        {
            SkinSensitization = new CategoryData();
            RespiratorySensitization = new CategoryData();
            GermCellMutagenicity = new ExposureRouteCategories();
            Carcinogenicity = new ExposureRouteCategories();
            SkinCorrosionAndIrritation = new CategoryData();
            EyeDamageAndIrritation = new CategoryData();
            ReproductiveToxicity = new ProductReproductiveToxicity();
            StotSingleExposure = new StotSingleExposureCategories();
            StotRepeatedExposure = new ExposureRouteCategories();
            AspirationHazard = new CategoryData();
            AcuteToxicity = new AcuteToxicityCategories();
        }
    }

    [Serializable]
    public class ProductReproductiveToxicity
    {
        public ExposureRouteCategories Fertility { get; set; }
        public ExposureRouteCategories Development { get; set; }
        /// <summary>
        /// Plain ints starting at 0, unlike Fertility and Development which carry routes.
        /// </summary>
        public int DevelopmentOrFertilityCategory { get; set; }
        public int LactationCategory { get; set; }

        public ProductReproductiveToxicity()
        {
            Fertility = new ExposureRouteCategories();
            Development = new ExposureRouteCategories();
        }
    }

    [Serializable]
    public class ProductEnvironmentalHazards
    {
        public ProductAquaticToxicity AquaticToxicity { get; set; }
        public CategoryData OzoneLayer { get; set; }

        public ProductEnvironmentalHazards()
        {
            AquaticToxicity = new ProductAquaticToxicity();
            OzoneLayer = new CategoryData();
        }
    }

    [Serializable]
    public class ProductAquaticToxicity
    {
        /// <summary>
        /// Each direction is a category with its own nullable M-factor, created by the constructor.
        /// </summary>
        public MFactorCategory Acute { get; set; }
        public MFactorCategory Chronic { get; set; }

        public ProductAquaticToxicity()
        {
            Acute = new MFactorCategory();
            Chronic = new MFactorCategory();
        }
    }

    /// <summary>An aquatic toxicity category with its M-factor (null when not given).</summary>
    [Serializable]
    public class MFactorCategory
    {
        /// <summary>
        /// Category 0 and MFactor null are the defaults of a new instance.
        /// </summary>
        public int Category { get; set; }
        [XmlElement(IsNullable = true)]
        public decimal? MFactor { get; set; }
    }
}

namespace JALVIREN.MixtureCalculation.Domain.Data.Classes
{
    using System.Collections.Generic;

    /// <summary>An imported product together with the log of its import.</summary>
    [System.Serializable]
    public class Ingredient
    {
        /// <summary>
        /// Not created by the constructor, so it is null until assigned, while Log starts as an
        /// empty list.
        /// </summary>
        public ProductData Product { get; set; }
        /// <summary>
        /// Import log lines for this product, empty by default.
        /// </summary>
        public List<LogEntry> Log { get; set; }

        public Ingredient()
        {
            Log = new List<LogEntry>();
        }
    }
}

namespace JALVIREN.MixtureCalculation.Domain.Import
{
    using System.Collections.Generic;
    using JALVIREN.MixtureCalculation.Domain.Data;

    /// <summary>The classification of a product as imported from the product database.</summary>
    [System.Serializable]
    public class Classification
    {
        /// <summary>
        /// Product number the classification belongs to; 0 when unset.
        /// </summary>
        public int ProductNumber { get; set; }
        /// <summary>
        /// Uses mixture-shaped HazardsData rather than ProductHazards, and starts with every hazard
        /// part created.
        /// </summary>
        public HazardsData Hazards { get; set; }
        public List<LogEntry> Log { get; set; }

        public Classification()
        {
            Hazards = new HazardsData();
            Log = new List<LogEntry>();
        }
    }
}
