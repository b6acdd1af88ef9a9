/*
 * Reuses the ingredient hazard layout for a mixture but swaps in selectable statement lists for
 * the physical and supplemental data.
 */
using System;
using System.Collections.Generic;
namespace MixLab
{
    [Serializable]
    public class MixtureHazardsDataBinding : IngredientHazardsDataBinding
    {
        /// <summary>
        /// These two properties hide the base members with new rather than override them. The base
        /// constructor has already built its own pair, so an instance holds two of each, and code
        /// typed as the base class sees the base pair.
        /// </summary>
        public new PhysicalHazardsData PhysicalHazards { get;set; }
        public new List<HazardIndicationDataBinding> SupplementalInformation { get; set; }
        public MixtureHazardsDataBinding() : base()
        {
            PhysicalHazards = new PhysicalHazardsData();
            SupplementalInformation = new List<HazardIndicationDataBinding>();
        }
       
    }

    [Serializable]
    public class PhysicalHazardsData
    {
        /// <summary>
        /// Physical hazard statements and physical supplemental statements are kept in separate
        /// lists, and both start empty.
        /// </summary>
        public List<HazardIndicationDataBinding> PhysicalHazardStatements { get; set; }
        public List<HazardIndicationDataBinding> PhysicalSupplementalInformation { get; set; }

        public PhysicalHazardsData() : base()
        {
            PhysicalHazardStatements = new List<HazardIndicationDataBinding>();
            PhysicalSupplementalInformation = new List<HazardIndicationDataBinding>();
        }
    }
}
