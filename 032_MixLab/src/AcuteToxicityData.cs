using JALVIREN.MixtureCalculation.Domain;
using System;
using System.Xml.Serialization;

namespace MixLab
{
    /// <summary>
    ///  Describes the acute toxicity data for Substance and Mixture
    /// </summary>
    public class AcuteToxicityData
    {
        /// <summary>
        /// Id of physical state used in the test (for inhalation)
        /// </summary>
        public Guid PhysicalStateInTest { get; set; }

        /// <summary>
        ///  LC50_INALAT.MG/L01 value
        /// </summary>
        [XmlElement(IsNullable = true)]
        public decimal? InhalationLC50 { get; set; }

        /// <summary>
        ///  Category LC50_INALAT.MG/L01
        /// </summary>
        public Category InhalationCategory { get; set; }

        /// <summary>
        ///  LD50_DERMAL  value
        /// </summary>
        [XmlElement(IsNullable = true)]
        public decimal? DermalLD50 { get; set; }

        /// <summary>
        ///  Category LD50_DERMAL
        /// </summary>
        public Category DermalCategory { get; set; }

        /// <summary>
        /// LD50_ORAL value
        /// </summary>
        [XmlElement(IsNullable = true)]
        public decimal? OralLD50 { get; set; }

        /// <summary>
        ///  Category LD50_ORAL
        /// </summary>
        public Category OralCategory { get; set; }

        /// <summary>
        /// XmlSerializer uses this parameterless constructor, so the defaults set here apply before
        /// any XML values are read.
        /// </summary>
        public AcuteToxicityData()
        {
            // Each route's category is created up front, so all three are non-null even when its
            // LC50 or LD50 value is null.
            InhalationCategory = new Category();
            DermalCategory = new Category();
            OralCategory = new Category();
        }
    }
}
