/*
 * Wraps a hazard indication with a Selected flag so that each statement can be ticked on or off.
 * Both constructors start it unselected, and one of them also copies an existing indication into
 * the wrapper.
 */
using System;
using JALVIREN.MixtureCalculation.Domain;

namespace MixLab
{
    [Serializable]
    public class HazardIndicationDataBinding : HazardIndication
    {
        public bool Selected { get; set; }

        public HazardIndicationDataBinding() : base()
        {
            Selected = false;
        }

        /// <summary>
        /// Copies eight properties from the given indication one by one, so any other members of
        /// the indication are not carried over.
        /// </summary>
        public HazardIndicationDataBinding(HazardIndication indication) : base()
        {
            ID = indication.ID;
            Class_Sent_Id = indication.Class_Sent_Id;
            Category_Sent_Id = indication.Category_Sent_Id;
            Indication_Sent_Id = indication.Indication_Sent_Id;
            StatementCode = indication.StatementCode;
            Description = indication.Description;
            Class = indication.Class;
            Category = indication.Category;
            Selected = false;
        }
    }
}
