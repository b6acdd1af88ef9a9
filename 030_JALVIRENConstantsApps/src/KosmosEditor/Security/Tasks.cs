/*
 * Task-name string constants whose values equal their member names. NewProductFile's Tasks
 * declares the four Manage strings under shorter names such as ManageArticles, so values read
 * through either class compare equal.
 */
namespace JALVIREN.Constants.Apps.KosmosEditor.Security
{
    public class Tasks
    {
        public const string GuiKosmosEditor = "GuiKosmosEditor";

        public const string KosmosEditor_Calculationmatrix = "KosmosEditor_Calculationmatrix";

        public const string ManageArticleLinks = "ManageArticleLinks";

        public const string ManageIngredientLinks = "ManageIngredientLinks";

        public const string ManageMixtureLinks = "ManageMixtureLinks";

        public const string ManageSubstanceLinks = "ManageSubstanceLinks";
    }
}
