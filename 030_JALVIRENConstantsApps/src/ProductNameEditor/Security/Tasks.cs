/*
 * Publishes the five ProductNames_ task strings as public constants, each equal to its field name
 * and to the internal Tasks constant of that name; being public consts, they are compiled into any
 * referencing assembly.
 */
namespace JALVIREN.Constants.Apps.ProductNameEditor.Security
{
    public class Tasks
    {
        public const string ProductNames_EditProductNameTranslations = "ProductNames_EditProductNameTranslations";

        public const string ProductNames_EditNameType = "ProductNames_EditNameType";

        public const string ProductNames_EditNameTypeTranslations = "ProductNames_EditNameTypeTranslations";

        public const string ProductNames_EditProductNameDefinition = "ProductNames_EditProductNameDefinition";

        public const string ProductNames_ImportSynonyms = "ProductNames_ImportSynonyms";
    }
}
