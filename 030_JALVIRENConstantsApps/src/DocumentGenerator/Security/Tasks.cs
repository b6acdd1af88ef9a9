/*
 * Two task-name strings, each identical to its member name, with Test_BetaDocumentype spelled as
 * it stands.
 */
namespace JALVIREN.Constants.Apps.DocumentGenerator.Security
{
    public class Tasks
    {
        public const string DocumentGenerator_DocumentTypesManagement = "DocumentGenerator_DocumentTypesManagement";

        public const string Test_BetaDocumentype = "Test_BetaDocumentype";

    }
}
