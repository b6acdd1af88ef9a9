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
    /// Integer-keyed mappings. The mapping type is still a Guid taken from cv_id; only the parent
    /// and child are ints.
    /// </summary>
    public class IntegerMappings : IMappings<int>
    {
        /// <summary>
        /// Gets all parents of a given child in a specific type of mapping
        /// </summary>
        /// <param name="type">Type of mapping to get values in</param>
        /// <param name="child">Child to get parent(s) of</param>
        /// <returns>A list of parents</returns>
        public IList<int> GetParent(Guid type, int child)
        {
            CommonMethods.InitMethod();
            // Every call loads all mappings and filters them in memory. It returns an empty list
            // when nothing matches. Duplicate rows give duplicate parents.
            return bdb_IntegerMappings.ListIntegerMappings().bdb_IntegerMappings.Where(x => x.cv_id == type && x.child_id == child).Select(x => x.parent_id).ToList();
        }

        /// <summary>
        /// Gets all children of a given parent in a specific type mapping
        /// </summary>
        /// <param name="type">Type of mapping to get values in</param>
        /// <param name="parent">Parent to get children for</param>
        /// <returns>A list of children</returns>
        public IList<int> GetChild(Guid type, int parent)
        {
            CommonMethods.InitMethod();
            // This is the mirror of GetParent and matches on parent_id. It returns an empty list
            // when there are no children.
            return bdb_IntegerMappings.ListIntegerMappings().bdb_IntegerMappings.Where(x => x.cv_id == type && x.parent_id == parent).Select(x => x.child_id).ToList();
        }

        /// <summary>
        /// Gets a collection of mappings in different types.
        /// </summary>
        /// <returns>A mapping collection</returns>
        public MappingCollection<int, int> GetMappingCollection()
        {
            CommonMethods.InitMethod();
            // The rows are loaded once and then filtered once per distinct type.
            var vals = bdb_IntegerMappings.ListIntegerMappings().bdb_IntegerMappings;
            // Example: rows (A,1,2), (B,3,4) and (A,5,6) give two sets. Set A holds two mappings
            // and set B holds one.
            var types = vals.Select(x => x.cv_id).Distinct().ToList();
            var result = new MappingCollection<int, int>();
            foreach (var type in types)
            {
                var mappingSet = new MappingSet<int, int>();
                mappingSet.Type = type;
                // Within a set, mappings keep the order in which the rows were loaded.
                mappingSet.Set = vals.Where(x => x.cv_id == type).Select(x => new Mapping<int, int>(x.parent_id, x.child_id)).ToList();
                result.Add(mappingSet);
            }
            return result;
        }

        /// <summary>
        /// Gets a mapping set for one single type.
        /// </summary>
        /// <param name="type">The type to get the mapping set for</param>
        /// <returns>A mapping set</returns>
        public List<Mapping<int, int>> GetMappingSet(Guid type)
        {
            CommonMethods.InitMethod();
            var vals = bdb_IntegerMappings.ListIntegerMappings().bdb_IntegerMappings;
            // An unknown type gives an empty list, not null.
            return vals.Where(x => x.cv_id == type).Select(x => new Mapping<int, int>(x.parent_id, x.child_id)).ToList();
        }
    }
}
