/*
 * Holds fixed Guid identifiers for the SAP and XML export type customer field texts as static
 * fields that other code compares against.
 */
using System;

namespace JALVIREN.Common
{
    /// <summary>
    /// Definition of specials CustomerFieldTexts.
    /// </summary>
    public class CustomerFieldTexts
    {
        static public Guid ExportTypeSap = new Guid("CE1C3564-6A5A-40A8-B3CF-D3D0515A0884");
        static public Guid ExportTypeXml = new Guid("4790A3E8-978F-4318-A35B-0288C7E1176B");
    }
}
