/*
 * Holds the string keys of product fields as constants; since they are const, their values are
 * compiled into each calling assembly, so a changed key reaches callers only after they are
 * rebuilt. System is imported for ObsoleteAttribute.
 */
using System;

namespace JALVIREN.Export.Common
{
    public class ProductFields
    {
        public const string CasNr = "casnr";
        /// <summary>
        /// Every use of EcCatalogNr draws a compiler warning pointing to EcIndexNr; the two
        /// constants still hold different keys.
        /// </summary>
        [Obsolete("Use ECIndexNr instead")]
        public const string EcCatalogNr = "catalogusnr";
        public const string AdrClass = "adrclass";
        public const string AdrUnoNr = "adrunonr";
        public const string EcdinNr = "ecdinnr";
        public const string FlashPoint = "flashpoint";
        public const string ProductCategory = "productcategory";
        public const string EinecsNr = "einecsnr";
        public const string Formula = "formula";
        public const string ElincsNr = "elincs";
        public const string EcIndexNr = "ecindexnr";
        public const string EgNr = "egnr";
        public const string EricardNr = "ericardnr";
        public const string RtecsNr = "rtecsnr";
        public const string NciNr = "ncinr";
        public const string NlpNr = "nlpnr";
        public const string UnoUnoNr = "unonr";
        public const string ProductNr = "productnr";
        public const string HazardIdentificationNr = "hazardidentificationnumber";
        public const string ReachRegistrationNr = "reachregistrationnumber";
    }
}
