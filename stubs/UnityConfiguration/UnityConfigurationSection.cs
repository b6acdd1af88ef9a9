// Stand-in: a small reader of the "unity" configuration section (aliases, assembly and namespace
// hints, containers with register elements and a lifetime), built on the served Unity package,
// because the Unity configuration package is not served here.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Unity.Lifetime;

namespace Unity.Configuration
{
    /// <summary>
    /// Only register elements are read; their constructor, property and method injection children
    /// are ignored in this stub, while the Unity configuration applies them to the registration.
    /// </summary>
    public class UnityConfigurationSection : ConfigurationSection
    {
        private readonly Dictionary<string, string> _aliases = new Dictionary<string, string>();
        private readonly List<string> _assemblies = new List<string>();
        private readonly List<string> _namespaces = new List<string>();

        public ContainerElementCollection Containers { get; } = new ContainerElementCollection();

        protected override void DeserializeSection(XmlReader reader)
        {
            XElement root = XElement.Load(reader);
            foreach (XElement e in root.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "alias": _aliases[(string)e.Attribute("alias")] = (string)e.Attribute("type"); break;
                    case "assembly": _assemblies.Add((string)e.Attribute("name")); break;
                    case "namespace": _namespaces.Add((string)e.Attribute("name")); break;
                    case "container": Containers.Add(new ContainerElement(this, e)); break;
                }
            }
        }

        internal Type ResolveType(string name)
        {
            string typeName;
            if (_aliases.TryGetValue(name, out typeName))
                name = typeName;
            Type type = Type.GetType(name);
            if (type != null)
                return type;
            foreach (string ns in _namespaces.DefaultIfEmpty(null))
                foreach (string asm in _assemblies)
                {
                    type = Type.GetType((ns == null ? name : ns + "." + name) + ", " + asm);
                    if (type != null)
                        return type;
                }
            throw new ConfigurationErrorsException("The type name or alias " + name + " could not be resolved.");
        }
    }

    public class ContainerElementCollection : List<ContainerElement>
    {
        /// <summary>The container without a name, else the first.</summary>
        public ContainerElement Default
        {
            get { return this.FirstOrDefault(c => string.IsNullOrEmpty(c.Name)) ?? this.FirstOrDefault(); }
        }
    }

    public class ContainerElement
    {
        private readonly UnityConfigurationSection _section;
        private readonly XElement _element;

        internal ContainerElement(UnityConfigurationSection section, XElement element)
        {
            _section = section;
            _element = element;
        }

        public string Name { get { return (string)_element.Attribute("name"); } }

        /// <summary>Registers every type mapping of this container.</summary>
        public void Configure(IUnityContainer container)
        {
            foreach (XElement register in _element.Elements().Where(e => e.Name.LocalName == "register"))
            {
                Type from = _section.ResolveType((string)register.Attribute("type"));
                string mapTo = (string)register.Attribute("mapTo");
                Type to = mapTo == null ? from : _section.ResolveType(mapTo);
                XElement lifetime = register.Elements().FirstOrDefault(e => e.Name.LocalName == "lifetime");
                string lifetimeType = lifetime == null ? null : (string)lifetime.Attribute("type");
                // Any lifetime type other than singleton or one starting with ContainerControlled
                // becomes transient in this stub, while the Unity configuration maps other
                // aliases, such as external or perthread, to their own lifetime managers.
                ITypeLifetimeManager manager = lifetimeType != null && (lifetimeType == "singleton" || lifetimeType.StartsWith("ContainerControlled"))
                    ? (ITypeLifetimeManager)new ContainerControlledLifetimeManager()
                    : new TransientLifetimeManager();
                container.RegisterType(from, to, (string)register.Attribute("name"), manager);
            }
        }
    }
}
