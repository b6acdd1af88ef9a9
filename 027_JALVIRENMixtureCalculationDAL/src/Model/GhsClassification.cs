/*
 * Holds three integer values (hazard class, category and hazard phrase) and has no behaviour.
 */
namespace JALVIREN.MixtureCalculation.DAL.Model
{
    public class GhsClassification 
    {
        public int HazardClass { get; set; }
        public int Category { get; set; }
        public int HazardPhrase { get; set; }
    }
}
