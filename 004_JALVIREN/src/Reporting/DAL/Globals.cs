/*
 * Groups fixed integer identifiers: the constant ProductFileCDID and two enums, one for main
 * titles and one for sub-titles, each member with an explicit value. The class is static and every
 * value is a compile-time constant, so nothing here is instantiated or changes at run time.
 */
namespace JALVIREN.Reporting.DAL
{
    [CoverageExclude]
    public static class Globals
    {
        /// <summary>
        /// As a const, its value 3 is copied into calling assemblies when they compile, so changing
        /// it means rebuilding them.
        /// </summary>
        public const int ProductFileCDID = 3;

        /// <summary>
        /// Values run from 5000 through 5009 and then 5011. No member has 5010, so casting 5010 to
        /// this enum gives an unnamed value that Enum.IsDefined rejects.
        /// </summary>
        public enum ProductFileCDMainTitles
        {
            IdentificationID = 5000,
            OverviewID = 5001,
            NatureOfHazardID = 5002,
            EmergencyResponseID = 5003,
            PropertiesID = 5004,
            ToxicologyID = 5005,
            EcologyID = 5006,
            TechDataID = 5007,
            MaterialHandlingID = 5008,
            TransportRegulationsID = 5009,
            LabellingID = 5011
        }

        /// <summary>
        /// Member order does not follow numeric order: InfoID is 5058 and IdentificationID is 5234,
        /// yet DescriptionPropertiesID is 5013, so a member's number cannot be inferred from its
        /// position. Some names also appear in the main-title enum with other numbers:
        /// IdentificationID is 5000 there and 5234 here, so always qualify the enum name.
        /// </summary>
        public enum ProductFileCDSubTitles
        {
            InfoID = 5058,
            IdentificationID = 5234,
            DescriptionPropertiesID = 5013,
            RisksID = 5014,
            ExtinguishingAgentsID = 5015,
            FirefightingInstructionsID = 5016,
            InterventionValuesID = 5017,
            TransportRegulationsID = 5018,
            LabellingID = 5019,
            FireHazardID = 5020,
            ToxicityHazardID = 5021,
            ExplosionHazardID = 5022,
            ReactivityHazardID = 5023,
            GeneralMeasuresID = 5024,
            ExtinguishersID = 5025,
            LeakID = 5026,
            DisposalID = 5027,
            PersonalProtectionID = 5028,
            AggregationID = 5029,
            TransportID = 5030,
            OdourID = 5031,
            ColourID = 5032,
            InstabilityID = 5033,
            OtherPropertiesID = 5034,
            GeneralToxicityID = 5035,
            SymptomsID = 5036,
            FirstAidMeasuresID = 5037,
            MedicalControlID = 5038,
            YoungEmployeesID = 5039,
            MotherhoodID = 5040,
            WaterID = 5227,
            SoilID = 5228,
            AirID = 5229,
            UseID = 5230,
            WasteMaterialsID = 5231,
            ContainersID = 5232,
            GeneralID = 5233,
            FireHazardTechnicalID = 5041,
            ToxicityID = 5042,
            TlvUsaID = 5059,
            MakID = 5066,
            MacID = 5065,
            TlvEcID = 5064,
            GrwID = 5063,
            VmeID = 5062,
            OelID = 5061,
            SgvID = 5060,
            NetherlandsID = 5068,
            IdlhID = 5069,
            AggregationTechnicalID = 5044,
            OdourTechnicalID = 5045,
            PhysicalPropertiesID = 5046,
            StorageID = 5047,
            EcologicalDataID = 5048,
            EcotoxicityID = 5049,
            PersonalProtectionMHID = 5050,
            ProtectiveClothingMHID = 5051,
            ProductHandlingMHID = 5052,
            ConcMeasureAirMHID = 5053,
            SamplingMethodsMHID = 5054,
            ContainersMHID = 5055,
            StorageAreaMHID = 5056,
            StorageMixedMHID = 5057,
            AdrClassificationID = 5214,
            AdrPropertiesID = 5216,
            AdrLabelID = 5215,
            AdrTransportID = 5217,
            AdrExemptionID = 5218,
            AdrTransportConditionsID = 5219,
            AdrTunnelTransportID = 5220,
            AdrBelgiumID = 5221,
            AdrNetherlandsID = 5222,
            RidID = 5213,
            AdnrID = 5212,
            ImdgID = 5211,
            IataID = 5210,
            UnoID = 5209,
            RSentencesID = 5070,
            SSentencesID = 5071,
            NotesID = 5072
        }
    }
}
