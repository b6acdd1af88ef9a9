/*
 * Holds fixed Guid identifiers for the customer owner and export type special customer fields as
 * static fields.
 */
using System;
namespace JALVIREN.Common
{
    /// <summary>
    /// Definition of specials CustomerFields.
    /// </summary>
    public class SpecialCustomerFields
    {
        static public Guid CustomerOwner = new Guid("5584AAF4-66C5-40CD-A690-20FB8C47B99B");
        static public Guid ExportType = new Guid("958A1299-69CD-4159-8239-F45C754FE9DB");
    }
}
