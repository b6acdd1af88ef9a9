/*
 * Extends ingredient data with a hazards binding. The binding is created in the constructor, so a
 * new instance starts with it set.
 */
using JALVIREN.MixtureCalculation.Domain.Data;

namespace MixLab
{
    public class IngredientDataBinding : IngredientData
    {
        public IngredientHazardsDataBinding HazardsBinding { get; set; }

        public IngredientDataBinding() : base()
        {
            HazardsBinding = new IngredientHazardsDataBinding();
        }
    }
}
