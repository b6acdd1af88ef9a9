/*
 * Groups the health hazard inputs for one substance or mixture. Each hazard class gets either a
 * single Category or its own data object. Supplemental statements are kept as selectable
 * indications, and four EUH statements are plain flags. The constructor builds every
 * reference-typed member up front, so a new instance can be bound or serialized without null
 * checks.
 */
using System;
using System.Collections.Generic;
using JALVIREN.MixtureCalculation.Domain;

namespace MixLab
{
    [Serializable]
    public class HealthHazardsData
    {
        public Category SkinSensitizationCategory { get; set; }
        public Category RespiratorySensitizationCategory { get; set; }
        public CarcinogenicityData CarcinogenicityCategories { get; set; }
        public GermCellMutagenicityData GermCellMutagenicityCategories { get; set; }
        public Category SkinCorrosionAndIrrritationCategory { get; set; }
        public Category EyeDamageAndIrritationCategory { get; set; }
        public ReproductiveToxicityData ReproductiveToxicityCategories { get; set; }
        public StotSingleExposureData StotSingleExposureCategories { get; set; }
        public StotRepeatedExposureData StotRepeatedExposureCategories { get; set; }
        public AspirationHazardData AspirationHazardCategories { get; set; }
        public AcuteToxicityData AcuteToxicityCategories { get; set; }
        
        /// <summary>
        /// Unlike the per-class Category members, these are wrapped indications whose Selected flag
        /// records which supplemental statements apply.
        /// </summary>
        public List<HazardIndicationDataBinding> HealthSupplementalInformation { get; set; }

        /// <summary>
        /// These four flags are not set in the constructor, so they start as false like any bool
        /// property.
        /// </summary>
        public bool EUH066RepeatedExposureMayCauseSkinDrynessOrCracking { get; set; }
        public bool EUH070ToxicByEyeContact { get; set; }
        public bool EUH031ContactWithAcidsLiberatesToxicGas { get; set; }
        public bool EUH032ContactWithAcidsLiberatesVeryToxicGas { get; set; }

        /// <summary>
        /// All twelve reference-typed properties are allocated here. A freshly constructed object
        /// therefore has empty categories and an empty supplemental list rather than nulls.
        /// </summary>
        public HealthHazardsData() : base()
        {
            SkinSensitizationCategory = new Category();
            RespiratorySensitizationCategory = new Category();
            CarcinogenicityCategories = new CarcinogenicityData();
            GermCellMutagenicityCategories = new GermCellMutagenicityData();
            SkinCorrosionAndIrrritationCategory = new Category();
            EyeDamageAndIrritationCategory = new Category();
            ReproductiveToxicityCategories = new ReproductiveToxicityData();
            StotSingleExposureCategories = new StotSingleExposureData();
            StotRepeatedExposureCategories = new StotRepeatedExposureData();
            AspirationHazardCategories = new AspirationHazardData();
            AcuteToxicityCategories = new AcuteToxicityData();
            HealthSupplementalInformation = new List<HazardIndicationDataBinding>();
        }
    }

    /// <summary>
    /// Pairs a mutagenicity category with three exposure-route flags; all three routes start false.
    /// </summary>
    [Serializable]
    public class GermCellMutagenicityData
    {
        public Category Category { get; set; }
        public bool Inhalation { get; set; }
        public bool Dermal { get; set; }
        public bool Oral { get; set; }

        public GermCellMutagenicityData() : base()
        {
            // The category is allocated here so that a new instance never starts with a null
            // Category.
            Category = new Category();
        }
    }
}
