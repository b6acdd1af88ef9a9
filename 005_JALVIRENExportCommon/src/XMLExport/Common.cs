/*
 * Declares the loader contract for export configurations and the parameter interfaces ExportConfig
 * implements, each exposing one slice of its settings. Four of them extend ILanguages together
 * with INameTypes or IPropertyCollection; all members are getters except the settable flag in
 * ICompositionNodeParameters.
 */
using System.Collections.Generic;

using JALVIREN.Export.Common;

namespace XMLExport
{
    public interface IConfigurationLoader
    {
        /// <summary>
        /// Load configuration from file
        /// </summary>
        /// <param name="filename">Filename to load</param>
        /// <returns>Serialized object of the configuration file</returns>
        ExportConfig LoadConfiguration(string filename);

        /// <summary>
        /// Starts from an existing ExportConfig and a list of configuration Product entries, each
        /// an id with an IncludeComposition flag, rather than from a file.
        /// </summary>
        ExportConfig LoadConfiguration(ExportConfig configuration, List<JALVIREN.Export.Common.Configuration.Product> products);

        /// <summary>
        /// As above, plus the name of an extra info file.
        /// </summary>
        ExportConfig LoadConfiguration(ExportConfig configuration, List<JALVIREN.Export.Common.Configuration.Product> products, string extraInfoFileName);
    }
}

namespace JALVIREN.Export.Common
{
    public interface IProductNamesNodeParameters : ILanguages, INameTypes
    {
        List<int> NameTypesForDefaultNames { get; }
        bool UseDefaultForLanguageIndependentNames { get; }
        bool TransformToExcel { get; }
    }

    public interface IPropertiesNodeParameters : ILanguages, IPropertyCollection
    {
        bool IncludeSentenceDetail { get; }

        /// <summary>
        /// Nullable, so a configuration may set no priority set; ExportConfig writes null here as
        /// an xsi:nil element because its XmlElement sets IsNullable.
        /// </summary>
        System.Nullable<System.Guid> PrioritySet { get; }

        System.Nullable<System.Int32> CustomerFilter { get; }

        List<System.Guid> SentenceDefinitionStatusFilter { get; }

        bool UseDefaultSentenceForMissingTranslation { get; }

        bool DontFormatData { get; }
    }

    public interface IProductNamesExtendedNodeParameters : ILanguages, INameTypes
    {
        bool AddExtraInfoProductNames { get; }
    }

    /// <summary>
    /// The settings the property definition node builder reads: the property collection to describe
    /// and the languages of its texts.
    /// </summary>
    public interface IPropertyDefinitionNodeParameters : ILanguages, IPropertyCollection
    {
    }

    public interface IPropertyCollection
    {
        System.Guid PropertyCollection { get; }
    }

    public interface ILanguages
    {
        List<int> Languages { get; }
    }

    public interface INameTypes
    {
        List<int> NameTypes { get; }
    }

    public interface ICompositionNodeParameters
    {
        bool IncludeIngredients { get; set; }
    }
}
