namespace JALVIREN.Common.ApplicationSettings
{
    using System.Configuration;

    /// <summary>
    /// One &lt;Setting Name="..." Value="..." /&gt; element of the ApplicationSettingsInitialization section.
    /// </summary>
    public class Setting : ConfigurationElement
    {
        [ConfigurationProperty("Name", IsKey = true, IsRequired = true)]
        public string Name { get { return (string)base["Name"]; } }

        [ConfigurationProperty("Value")]
        public string Value { get { return (string)base["Value"]; } }
    }

    /// <summary>
    /// The Setting elements of one list, keyed by Name.
    /// </summary>
    public class SettingsCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() { return new Setting(); }

        protected override object GetElementKey(ConfigurationElement element) { return ((Setting)element).Name; }
    }
}
