/*
 * Holds one ingredient's health, environmental and physical hazards plus supplemental statements.
 * The constructor creates all four, so each starts empty rather than null.
 */
using JALVIREN.MixtureCalculation.Domain.Data;
using System.Collections.Generic;

namespace MixLab
{
    public class IngredientHazardsDataBinding
    {
        public HealthHazardsData HealthHazards { get; set; }
        public EnvironmentalHazardsData EnvironmentalHazards { get; set; }

        public PhysicalHazardsDataMixture PhysicalHazards { get; set; }
        /// <summary>
        /// The items in this list are plain HazardIndicationData, without the Selected flag that
        /// the mixture subclass's list adds.
        /// </summary>
        public List<HazardIndicationData> SupplementalInformation { get; set; }
        
        public IngredientHazardsDataBinding()
        {
            HealthHazards = new HealthHazardsData();
            EnvironmentalHazards = new EnvironmentalHazardsData();
            PhysicalHazards = new PhysicalHazardsDataMixture();
            SupplementalInformation = new List<HazardIndicationData>();
        }
    }
}
