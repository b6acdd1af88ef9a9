/*
 * Groups the enums the export shares as nested types of Constants.
 */
namespace JALVIREN.Export.Common
{
    public class Constants
    {


        /// <summary>
        /// ExportConfig stores its Word and Excel sentence choices as these, and the serializer
        /// writes them by member name, so renaming one breaks existing configuration files.
        /// </summary>
        public enum SentenceExportTypes
        {
            Sentences,
            OffCodes,
            SentencesAndOffCodes
        }

        public enum NodeBuilders
        {
            Composition,
            DataTypes,
            Identification,
            ProductNames,
            ProductNamesExtended,
            Properties,
            PropertyDefinition
        }
        #region error codes

        /// <summary>
        /// Explicit numbers, so a cast to int yields these codes.
        /// </summary>
        public enum ErrorMessages
        {
            AuthenticationFailed = 1003,
            ProductNotFound = 1006,
            ConfigurationNotFound = 5104
        }


        #endregion

        #region export spreadsheet headers

        public enum Headers
        {
            Name = 55
        }

        #endregion

        public enum PropertyDescriptionTypes
        {
            Name,

            ShortName,

            DisplayName,
        }
    }
}
