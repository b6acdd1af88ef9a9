/*
 * Declares the property group reads, by group type, by group id or by property.
 */
using System;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.BUS.Interfaces.Products.Properties
{
    /// <summary>
    /// Property groups (JALVIREN.Products.BUS.Properties.PropertyGroups).
    /// </summary>
    public interface IPropertyGroups
    {
        tdsbdb_PropGroups ListPropertyGroups();
        /// <summary>
        /// Overloads tell the group type (Guid) apart from the group id (int) by the type of the
        /// argument alone.
        /// </summary>
        tdsbdb_PropGroups ListPropertyGroups(Guid propGroupTypeValue);
        tdsbdb_PropGroups ListPropertyGroups(int pgrp_id);
        tdsPropGroups ListPropertyGroupsByPropId(int propID);
    }
}
