using System;

namespace JALVIREN.Common
{
    /// <summary>
    /// Definition of specials CustomerFieldGroups.
    /// </summary>
    public class CustomerFieldGroups
    {
        /// <summary>
        /// Fixed id of the product selection group.
        /// </summary>
        static public Guid ProductSelection = new Guid("27348E4F-F010-4CBC-A0BB-6F08C2D27CB3");
    }
}
