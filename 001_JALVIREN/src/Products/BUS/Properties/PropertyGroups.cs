#region Using Directives

using System;
using System.Transactions;

using JALVIREN.Products.DAL.Products;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Properties;

using JALVIREN.Products.DataSets;
using JALVIREN.Framework.Translation;
using JALVIREN.Framework.Common;
using JALVIREN.Common.CommonData;
using System.Text.RegularExpressions;
using JALVIREN.BUS.Interfaces.Products.Properties;

#endregion

namespace JALVIREN.Products.BUS.Properties
{
	/// <summary>
	/// Business-layer front for property group lookups; each method runs the shared initialisation
	/// before passing the call to the data layer and returns its result unchanged.
	/// </summary>
	public class PropertyGroups : IPropertyGroups
	{
		#region Methods



		/// <summary>
		/// Lists all available property groups
		/// </summary>
		/// <returns>Typed DataTable with available property groups</returns>
        public JALVIREN.Products.DataSets.Properties.tdsbdb_PropGroups ListPropertyGroups()
        {
            // Initialisation must come before the data-layer call, since every method in this
            // service relies on it having run first.
            CommonMethods.InitMethod();

            return (bdb_PropGroups.ListPropGroups());
        }


        /// <summary>
        /// Lists property groups limited by a specific Property Group Type
        /// </summary>
        /// <param name="propGroupTypeValue">Identifier of the property group type</param>
        /// <returns>Typed DataTable with available property groups limited by Property Group Type</returns>
        public JALVIREN.Products.DataSets.Properties.tdsbdb_PropGroups ListPropertyGroups(Guid propGroupTypeValue)
        {
            CommonMethods.InitMethod();

            return (bdb_PropGroups.ListPropGroups(propGroupTypeValue));
        }

        /// <summary>
        /// This overload takes an int group ID, while the other overload takes a Guid group type,
        /// so the argument's type alone picks the lookup.
        /// </summary>
        public JALVIREN.Products.DataSets.Properties.tdsbdb_PropGroups ListPropertyGroups(int pgrp_id)
        {
            CommonMethods.InitMethod();

            return bdb_PropGroups.ListPropGroupsByPgrp_id(pgrp_id);
        }

        /// <summary>
        /// Lists property groups linked with a given property
        /// </summary>
        /// <param name="propID">Property ID</param>
        /// <returns>Typed DataTable with the property groups linked with the given property</returns>
        public tdsPropGroups ListPropertyGroupsByPropId(int propID)
        {
            CommonMethods.InitMethod();

            return (bdb_PropGroups.ListPropertyGroupsByPropID(propID));
        }

		#endregion
	}
}
