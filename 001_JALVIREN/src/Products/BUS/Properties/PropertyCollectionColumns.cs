using System;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Properties
{
    /// <summary>
    /// Reads the columns that belong to one property-collection property.
    /// </summary>
    public class PropertyCollectionColumns
    {
        /// <summary>
        /// Returns all PropertyCollectionColumns of a certain PropertyCollectionProperty
        /// together with their names.
        /// </summary>
        /// <param name="pcp_id">The ID of the PropertyCollectionProperty whose Columns should be returned.</param>
        public tdsPropertyCollectionColumn ListPropertyCollectionColumnsWithNamesByPcpId(Guid pcp_id)
        {
            CommonMethods.InitMethod();
            return JALVIREN.Products.DAL.Properties.PropertyCollectionColumns.ListPropertyCollectionColumnsWithNamesByPcpId(pcp_id);
        }
    }
}
