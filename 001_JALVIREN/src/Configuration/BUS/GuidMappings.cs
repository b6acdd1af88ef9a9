using JALVIREN.BUS.Interfaces.Configuration;
using JALVIREN.Configuration.DAL;
using JALVIREN.Framework.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JALVIREN.Configuration.BUS
{
    /// <summary>
    /// Guid-keyed mappings. Each one is a parent-to-child pair grouped by a Guid type taken from
    /// cv_id.
    /// </summary>
    public class GuidMappings : IMappings<Guid>
    {
        /// <summary>
        /// Gets all parents of a given child in a specific type of mapping
        /// </summary>
        /// <param name="type">Type of mapping to get values in</param>
        /// <param name="child">Child to get parent(s) of</param>
        /// <returns>A list of parents</returns>
        public IList<Guid> GetParent(Guid type, Guid child)
        {
            CommonMethods.InitMethod();
            // Every call loads all mappings and filters them in memory. It returns an empty list
            // when nothing matches. Duplicate rows give duplicate parents.
            return bdb_GuidMappings.ListGuidMappings().bdb_GuidMappings.Where(x => x.cv_id == type && x.child_id == child).Select(x => x.parent_id).ToList();
        }

        /// <summary>
        /// Gets all children of a given parent in a specific type mapping
        /// </summary>
        /// <param name="type">Type of mapping to get values in</param>
        /// <param name="parent">Parent to get children for</param>
        /// <returns>A list of children</returns>
        public IList<Guid> GetChild(Guid type, Guid parent)
        {
            CommonMethods.InitMethod();
            // This is the mirror of GetParent and matches on parent_id. It returns an empty list
            // when there are no children.
            return bdb_GuidMappings.ListGuidMappings().bdb_GuidMappings.Where(x => x.cv_id == type && x.parent_id == parent).Select(x => x.child_id).ToList();
        }

        /// <summary>
        /// Gets a collection of mappings in different types.
        /// </summary>
        /// <returns>A mapping collection</returns>
        public MappingCollection<Guid, Guid> GetMappingCollection()
        {
            CommonMethods.InitMethod();
            // The rows are loaded once and then filtered once per distinct type.
            var vals = bdb_GuidMappings.ListGuidMappings().bdb_GuidMappings;
            // Example: rows (A,p1,c1), (B,p2,c2) and (A,p3,c3) give two sets. Set A holds two
            // mappings and set B holds one.
            var types = vals.Select(x => x.cv_id).Distinct().ToList();
            var result = new MappingCollection<Guid, Guid>();
            foreach(var type in types)
            {
                var mappingSet = new MappingSet<Guid, Guid>();
                mappingSet.Type = type;
                // Within a set, mappings keep the order in which the rows were loaded.
                mappingSet.Set = vals.Where(x => x.cv_id == type).Select(x => new Mapping<Guid, Guid>(x.parent_id, x.child_id)).ToList();
                result.Add(mappingSet);
            }
            return result;
        }

        /// <summary>
        /// Gets a mapping set for one single type.
        /// </summary>
        /// <param name="type">The type to get the mapping set for</param>
        /// <returns>A mapping set</returns>
        public List<Mapping<Guid, Guid>> GetMappingSet(Guid type)
        {
            CommonMethods.InitMethod();
            var vals = bdb_GuidMappings.ListGuidMappings().bdb_GuidMappings;
            // An unknown type gives an empty list, not null.
            return vals.Where(x => x.cv_id == type).Select(x => new Mapping<Guid, Guid>(x.parent_id, x.child_id)).ToList();
        }
    }
}
