using JALVIREN.MixtureCalculation.Domain;

namespace MixLab
{
    /// <summary>
    /// Describes the carcinogenicity data for Substance and Mixture
    /// </summary>
    public class CarcinogenicityData
    {
        /// <summary>
        /// Category for CarcinogenicityData
        /// </summary>
        public Category Category { get; set; }

        /// <summary>
        /// True if Inhalation
        /// </summary>
        public bool Inhalation { get; set; }

        /// <summary>
        /// True if Dermal
        /// </summary>
        public bool Dermal { get; set; }

        /// <summary>
        /// True if Oral
        /// </summary>
        public bool Oral { get; set; }

        /// <summary>
        /// XmlSerializer uses this parameterless constructor, and the exposure flags start as
        /// false.
        /// </summary>
        public CarcinogenicityData()
        {
            // The category is never null on a new instance, so readers can use it without a null
            // check.
            Category = new Category();
        }
    }
}
