/*
 * Reads property collections through bdb_PropertyCollection, either all of them or the one
 * identified by its Guid, calling CommonMethods.InitMethod first.
 */
using System;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Properties
{
    public class PropertyCollection
    {
        public tdsbdb_PropertyCollection ListPropertyCollection()
        {
            CommonMethods.InitMethod();
            return bdb_PropertyCollection.ListPropertyCollection();
        }

        public tdsbdb_PropertyCollection ListPropertyCollectionByPc_id(Guid pc_id)
        {
            CommonMethods.InitMethod();
            return bdb_PropertyCollection.ListPropertyCollectionByPc_id(pc_id);
        }
    }
}
