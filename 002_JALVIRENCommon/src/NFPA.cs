/*
 * Holds one hazard classification as paired strings: a value and a description for each of health,
 * flammability, reactivity and special precautions, plus a flag and a description for an internal
 * classification. The class has no logic of its own. Each property reads or writes its backing
 * field directly, with no parsing, range check or link between a value and its description.
 * Callers fill it through the setters and read it back through the getters, in any order.
 */
using System.Windows.Forms;

namespace JALVIREN.Common
{
    public class NFPA
    {
        #region Private member variables

        /// <summary>
        /// Every string field starts as null and stays null until its setter runs, so a reader must
        /// expect null for any category that was never filled.
        /// </summary>
        private string m_HealthHazardValue = null;
        private string m_HealthHazardDescription = null;
        private string m_FlammabilityValue = null;
        private string m_FlammabilityDescription = null;
        private string m_ReactivityValue = null;
        private string m_ReactivityDescription = null;
        private string m_SpecialPrecautionsValue = null;
        private string m_SpecialPrecautionsDescription = null;
        /// <summary>
        /// Starts as false and is independent of InternalClassificationDescription: the class never
        /// sets or checks one from the other, so they can disagree.
        /// </summary>
        private bool m_IsInternalClassification = false;
        private string m_InternalClassificationDescription = null;

        #endregion Private member variables

        #region Public properties

        #region HealthHazard

        /// <summary>
        /// Gets/sets the health hazard value.
        /// </summary>
        public string HealthHazard
        {
            // Returns the stored text unchanged; a rating is kept as a string, so a value such as
            // "3" is never converted to a number or checked against a scale.
            get { return m_HealthHazardValue; }
            // Accepts any text, including null, and overwrites the previous value without touching
            // HealthHazardDescription.
            set { m_HealthHazardValue = value; }
        }

        #endregion HealthHazard

        #region HealthHazardDescription

        /// <summary>
        /// Gets/sets the health hazard description value.
        /// </summary>
        public string HealthHazardDescription
        {
            get { return m_HealthHazardDescription; }
            set { m_HealthHazardDescription = value; }
        }

        #endregion HealthHazardDescription

        #region Flammability

        /// <summary>
        /// Gets/sets the flammability value.
        /// </summary>
        public string Flammability
        {
            // Like the other ratings, returns exactly what was last assigned, or null if nothing
            // was.
            get { return m_FlammabilityValue; }
            set { m_FlammabilityValue = value; }
        }

        #endregion Flammability

        #region FlammabilityDescription

        /// <summary>
        /// Gets/sets the flammability description value.
        /// </summary>
        public string FlammabilityDescription
        {
            get { return m_FlammabilityDescription; }
            set { m_FlammabilityDescription = value; }
        }

        #endregion FlammabilityDescription

        #region Reactivity

        /// <summary>
        /// Gets/sets the reactivity value.
        /// </summary>
        public string Reactivity
        {
            // Stored as free text, so code that compares ratings must parse this itself.
            get { return m_ReactivityValue; }
            set { m_ReactivityValue = value; }
        }

        #endregion Reactivity

        #region ReactivityDescription

        /// <summary>
        /// Gets/sets the reactivity description value.
        /// </summary>
        public string ReactivityDescription
        {
            get { return m_ReactivityDescription; }
            set { m_ReactivityDescription = value; }
        }

        #endregion ReactivityDescription

        #region SpecialPrecautions

        /// <summary>
        /// Gets/sets the special precautions value.
        /// </summary>
        public string SpecialPrecautions
        {
            // Same pattern as the numeric categories, though the text here need not be numeric at
            // all.
            get { return m_SpecialPrecautionsValue; }
            set { m_SpecialPrecautionsValue = value; }
        }

        #endregion SpecialPrecautions

        #region SpecialPrecautionsDescription

        /// <summary>
        /// Gets/sets the special precautions description value.
        /// </summary>
        public string SpecialPrecautionsDescription
        {
            get { return m_SpecialPrecautionsDescription; }
            set { m_SpecialPrecautionsDescription = value; }
        }

        #endregion SpecialPrecautionsDescription

        #region IsInternalClassification

        /// <summary>
        /// Gets/sets whether or not this is an internal classification.
        /// </summary>
        public bool IsInternalClassification
        {
            // A plain flag; setting it to true does not require or fill in a description.
            get { return m_IsInternalClassification; }
            set { m_IsInternalClassification = value; }
        }

        #endregion IsInternalClassification

        #region InternalClassificationDescription

        /// <summary>
        /// Gets/sets the internal classification description value.
        /// </summary>
        public string InternalClassificationDescription
        {
            get { return m_InternalClassificationDescription; }
            set { m_InternalClassificationDescription = value; }
        }

        #endregion InternalClassificationDescription

        #endregion Public properties
    }
}
