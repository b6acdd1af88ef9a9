using System;
using System.Collections.Generic;
using JALVIREN.Products;

namespace JALVIREN.Phone
{
    /// <summary>
    /// Identification numbers of a product, as the phone application shows them.
    /// </summary>
    public class PocketProduct
    {
        public int ProductNumber { get; set; }
        public string CasNumber { get; set; }
        public string UnoUnoNumber { get; set; }
        public string Formula { get; set; }
        public string EGNumber { get; set; }
        public string CatalogusNumber { get; set; }
        public string ADRClass { get; set; }
        public string PackagingGroup { get; set; }
    }

    /// <summary>
    /// One name of a product in one language, as the phone application shows it.
    /// </summary>
    public class PocketName
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public int LanguageID { get; set; }
        public string SearchName { get; set; }
        public int NameType { get; set; }
        public int ProductNumber { get; set; }
    }

    /// <summary>
    /// Summary of one product: identification, version, group, state of matter and its transport, CLP and REACH data.
    /// </summary>
    public class ProductInfo
    {
        public string Name { get; set; }
        public string CasNr { get; set; }
        public string EcIndexNr { get; set; }
        public bool IsActive { get; set; }
        public ProductVersion ProductVersion { get; set; }
        public KeyValuePair<int, string> ProductGroup { get; set; }
        public string StateOfMatter { get; set; }
        public UnInfo UnInfo { get; set; }
        public ClpInfo ClpInfo { get; set; }
        public ReachInfo ReachInfo { get; set; }
        public KeyValuePair<int, string>? DrawnUpInAccordanceTo { get; set; }
    }

    /// <summary>
    /// Transport data: UN number, packaging group and transport class.
    /// </summary>
    public class UnInfo
    {
        public UnInfo(string unNr, string packagingGroup, string transportationClass)
        {
            UnNr = unNr;
            PackagingGroup = packagingGroup;
            TransportationClass = transportationClass;
        }

        public string UnNr { get; private set; }
        public string PackagingGroup { get; private set; }
        public string TransportationClass { get; private set; }
    }

    /// <summary>
    /// CLP data: physical and health hazard codes (null when not given) and the specific concentration limits.
    /// </summary>
    public class ClpInfo
    {
        public ClpInfo(int? physicalHazardCode, int? healthHazardCode, string specificConcentrationLimits)
        {
            PhysicalHazardCode = physicalHazardCode;
            HealthHazardCode = healthHazardCode;
            SpecificConcentrationLimits = specificConcentrationLimits;
        }

        public int? PhysicalHazardCode { get; private set; }
        public int? HealthHazardCode { get; private set; }
        public string SpecificConcentrationLimits { get; private set; }
    }

    /// <summary>
    /// REACH data: registration number and status.
    /// </summary>
    public class ReachInfo
    {
        public ReachInfo(string registrationNr, string status)
        {
            RegistrationNr = registrationNr;
            Status = status;
        }

        public string RegistrationNr { get; private set; }
        public string Status { get; private set; }
    }
}
