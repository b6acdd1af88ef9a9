/*
 * Collects fixed integer ids for predefined properties, key columns and sentences, grouped into
 * nested and sibling classes so callers write a name such as KeyProperties.Composition.CasNr
 * instead of a bare number. Because these are const, their values are copied into calling
 * assemblies at compile time, so changing one here only takes effect in those callers once they
 * are rebuilt.
 */
using System;

namespace JALVIREN.Common
{
    /// <summary>
    /// Key predefined properties.
    /// </summary>
    public class KeyProperties
    {
        /// <summary>
        /// Composition properties are in a different system and have other id's.
        /// </summary>
        public class Composition
        {
            public const int JalvirenNr = 146;
            public const int Aandeel = 147;
            public const int Functie = 148;
            public const int OpMSDS = 149;
            public const int OpEtiket = 150;
            public const int VoegWoord = 151;
            public const int OpTREM = 152;
            public const int InProperShippingName = 153;
            public const int Confidentieel = 154;
            public const int Doel = 161;
            public const int CasNr = 162;
            public const int ComponentNaam = 163;
            public const int Eenheid = 164;
            public const int AandeelOpMSDS = 420;
        }
        /// <summary>
        /// Revision properties have id's according to the revision data columns.
        /// </summary>
        public class Revision
        {
            /// <summary>
            /// Unlike the other groups, these start at 1 and run consecutively to 7, one per
            /// revision data column.
            /// </summary>
            public const int RepID = 1;
            public const int CustID = 2;
            public const int RevisionNumber = 3;
            public const int ReasonOfRevision = 4;
            public const int RevisionDate = 5;
            public const int PublicationDate = 6;
            public const int OnReport = 7;
        }
        /// <summary>
        /// Top-level ids use the general property numbering, separate from the Composition and
        /// Revision groups above; for example, Status is 1600 while Revision.RepID is 1.
        /// </summary>
        public const int CompositionId = 173;
        public const int Status = 1600;
        public const int Project = 1339;
        public const int Revisie = 1558;
        public const int NFPACode = 226;
        public const int ReachRegistration = 2467;
        public const int StateOfMatter = 2425;
        public const int ClpAccordingToVersion = 2552;
        public const int ClpAnnex6Version = 2553;
        public const int ClpClassification = 2372;
        public const int AdrPackingGroup = 535;
        public const int AdrClass = 533;
        public const int DrawnUpInAccordanceTo = 2554;
        /// <summary>
        /// This is a static property, not a const, so it cannot appear in switch labels or
        /// attribute arguments. It returns AdrPackingGroup, which is 535, and callers get a
        /// compiler warning.
        /// </summary>
        [Obsolete("Use AdrPackingGroup")]
        public static int TransportPackageGroup
        {
            get { return KeyProperties.AdrPackingGroup; }
        }
    }

    /// <summary>
    /// Key column predefined columns.
    /// </summary>
    public class KeyColumnNumbers
    {
        /// <summary>
        /// Both numbers refer to Project key columns, as the prefix shows, and numbering starts at
        /// 1.
        /// </summary>
        public const int Project_CustIDAsText = 1;
        public const int Project_ProjectNr = 2;
    }

    /// <summary>
    /// Faciliteert verwijzingen naar de sentence_id van een paar 
    /// veel gebruikte zindelen.
    /// </summary>
    public class KeySentences
    {
        public const int Status_ClearProductData = 250336;
        public const int Status_ProductDataCopied = 250748;
        public const int Status_ProductDataDerived = 250786;
        public const int Status_ProductCreated = 251003;
        public const int Status_ProductNamesConverted = 251016;
        public const int Status_ProductRelationsDetermined = 251016;
        public const int RevisionOnReport = 253582;
    }
}
