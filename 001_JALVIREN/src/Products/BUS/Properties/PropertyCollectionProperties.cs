using System;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Properties
{
    /// <summary>
    /// Service-Interface for the Properties that are contained in a PropertyCollection
    /// </summary>
    public class PropertyCollectionProperties
    {
        /// <summary>
        /// Return all PropertyCollection-Properties of a specific PropertyCollection
        /// </summary>
        /// <param name="pc_id">the ID of the PropertyCollection</param>
        public tdsbdb_PropertyCollectionProperties ListPropertyCollectionPropertiesByFKeyPc_id(Guid pc_id)
        {
            CommonMethods.InitMethod();
            return bdb_PropertyCollectionProperties.ListPropertyCollectionPropertiesByFKeyPc_id(pc_id);
        }

        /// <summary>
        /// Returns the PropertyCollection-Properties of a specific PropertyCollection with
        /// their correctly translated names.
        /// </summary>
        /// <param name="pc_id">the ID of the PropertyCollection</param>
        public tdsPropertyCollectionProperty ListPropertyCollectionPropertiesWithNamesByPcId(Guid pc_id)
        {
            CommonMethods.InitMethod();
            return JALVIREN.Products.DAL.Properties.PropertyCollectionProperties.ListPropertyCollectionPropertiesWithNamesByPcId(pc_id);
        }
    }
}
