using System;
using System.Collections.Generic;

namespace JALVIREN.BUS.Interfaces.Configuration
{
    /// <summary>
    /// Parent/child mappings of one key type, grouped by mapping type (a code value id).
    /// </summary>
    public interface IMappings<T>
    {
        IList<T> GetParent(Guid type, T child);
        IList<T> GetChild(Guid type, T parent);
        MappingCollection<T, T> GetMappingCollection();
        List<Mapping<T, T>> GetMappingSet(Guid type);
    }

    /// <summary>
    /// One parent/child pair.
    /// </summary>
    public class Mapping<TParent, TChild>
    {
        public Mapping(TParent parent, TChild child)
        {
            Parent = parent;
            Child = child;
        }

        public TParent Parent { get; set; }
        public TChild Child { get; set; }
    }

    /// <summary>
    /// The mappings of one mapping type.
    /// </summary>
    public class MappingSet<TParent, TChild>
    {
        public Guid Type { get; set; }
        public List<Mapping<TParent, TChild>> Set { get; set; }
    }

    /// <summary>
    /// Mapping sets, one per mapping type.
    /// </summary>
    public class MappingCollection<TParent, TChild> : List<MappingSet<TParent, TChild>>
    {
    }
}
