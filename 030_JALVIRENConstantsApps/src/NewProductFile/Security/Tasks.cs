/*
 * Task-name strings whose four Manage members are shorter names for the same strings that
 * KosmosEditor's Tasks declares, such as ManageArticleLinks.
 */
namespace JALVIREN.Constants.Apps.NewProductFile.Security
{
    public class Tasks
    {
        public const string NewProductFile = "NewProductFile";
        public const string ManageArticles = "ManageArticleLinks";
        public const string ManageIngredients = "ManageIngredientLinks";
        public const string ManageMixtures = "ManageMixtureLinks";
        public const string ManageSubstances = "ManageSubstanceLinks";
    }
}
