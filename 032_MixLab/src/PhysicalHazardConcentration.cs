using System;
using JALVIREN.MixtureCalculation.Domain;

namespace MixLab
{
    /// <summary>
    /// One physical hazard statement with the summed concentration of the ingredients that carry
    /// it (row of the ingredient info grid). The grid addresses the columns by position: Id first
    /// (hidden), Description last (fills the remaining width).
    /// </summary>
    public class PhysicalHazardConcentration
    {
        public Guid Id { get; private set; }
        public string StatementCode { get; private set; }
        public string Class { get; private set; }
        public string Category { get; private set; }
        public decimal Concentration { get; set; }
        public string Description { get; private set; }

        public PhysicalHazardConcentration(decimal concentration, HazardIndication hazard)
        {
            Id = hazard.ID;
            StatementCode = hazard.StatementCode;
            Class = hazard.Class;
            Category = hazard.Category;
            Concentration = concentration;
            Description = hazard.Description;
        }
    }
}
