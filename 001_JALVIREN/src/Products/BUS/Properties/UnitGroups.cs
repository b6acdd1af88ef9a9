/*
 * Gives callers the unit-group list by running CommonMethods.InitMethod and then returning the
 * bdb_UnitGroups data-access result as is.
 */
#region Using directives
using System.Transactions;


using JALVIREN.Products.DAL.Properties;
using JALVIREN.Products.DataSets;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DataSets.Products;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.Translation;

#endregion

namespace JALVIREN.Products.BUS.Properties
{
    /// <summary>
    /// Holds no state and, unlike Units, implements no interface, so callers create an instance to
    /// list groups.
    /// </summary>
    public class UnitGroups
    {
        #region Methods

        /// <summary>
        /// Lists all available unit groups.
        /// </summary>
        /// <returns>Typed Table with all available unit groups</returns>
        public JALVIREN.Products.DataSets.Properties.tdsbdb_UnitGroups ListUnitGroups()
        {
            CommonMethods.InitMethod();
            return (bdb_UnitGroups.ListUnitGroups());
        }

        #endregion
    }
}
