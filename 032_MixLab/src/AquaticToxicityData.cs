using JALVIREN.MixtureCalculation.Domain;
using System.Xml.Serialization;

namespace MixLab
{
    /// <summary>
    /// Describes the aquatic toxicity data for Substance and Mixture
    /// </summary>
    public class AquaticToxicityData
    {
        /// <summary>
        /// M-factor for acute aquatic toxicity
        /// </summary>
        [XmlElement(IsNullable = true)]
        public decimal? AcuteMFactor { get; set; }

        /// <summary>
        /// M-factor Category for acute aquatic toxicity
        /// </summary>
        public Category AcuteCategory { get; set; }

        /// <summary>
        /// M-factor for chronic aquatic toxicity
        /// </summary>
        [XmlElement(IsNullable = true)]
        public decimal? ChronicMFactor { get; set; }

        /// <summary>
        /// M-factor Category for chronic aquatic toxicity
        /// </summary>
        public Category ChronicCategory { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the object before it fills
        /// in elements from XML.
        /// </summary>
        public AquaticToxicityData()
        {
            // Both categories start as non-null objects, so code reading a new or deserialized
            // instance can use them without null checks.
            AcuteCategory = new Category();
            ChronicCategory = new Category();
        }
    }
}
