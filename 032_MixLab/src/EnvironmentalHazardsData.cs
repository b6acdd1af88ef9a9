/*
 * Groups the aquatic toxicity categories and the ozone layer category into one environmental
 * hazards object.
 */
namespace MixLab
{
    public class EnvironmentalHazardsData
    {
        /// <summary>
        /// The categories of Aquatic Toxicity.
        /// </summary>
        public AquaticToxicityData AquaticToxicityCategories { get; set; }

        /// <summary>
        /// Ozone Layer
        /// </summary>
        public JALVIREN.MixtureCalculation.Domain.Category OzoneLayerCategory { get; set; }

        public EnvironmentalHazardsData()
        {
            // Both properties are created empty here, so they start non-null until a caller
            // replaces them.
            AquaticToxicityCategories = new AquaticToxicityData();
            OzoneLayerCategory = new JALVIREN.MixtureCalculation.Domain.Category();
        }
    }
}
