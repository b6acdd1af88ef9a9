using JALVIREN.MixtureCalculation.Domain;

namespace MixLab
{
    /// <summary>
    /// Describes the Distillate viscosity data for Distillate range
    /// </summary>
    public class AspirationHazardData
    {
        /// <summary>
        /// Category aspiration hazard
        /// </summary>
        public Category AspirationHazardCategory { get; set; }

        /// <summary>
        /// NU40
        /// </summary>
        public decimal KinematicViscositySmmps { get; set; }

        /// <summary>
        /// Dynamic viscosity (mPa*s) =ROUND(((ETAX30*( 1 +(100/(M$36^(1/3))))/135)), 2)
        /// </summary>
        public decimal DynamicViscosityPas { get; set; }

        /// <summary>
        /// Klg/dcm3 = (ETAX30/(10*NU40))
        /// </summary>
        public decimal DensityKgpcm { get; set; }

        /// <summary>
        /// Кинематическая вязкость углеводорода (NU40)
        /// </summary>
        public int KinematicViscosityRange { get; set; }

        /// <summary>
        /// XmlSerializer uses this parameterless constructor. The decimal and int members keep
        /// their zero defaults until set.
        /// </summary>
        public AspirationHazardData()
        {
            // Only the category needs creating here, because the viscosity and density members are
            // value types and cannot be null.
            AspirationHazardCategory = new Category();
        }
    }
}
