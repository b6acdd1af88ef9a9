/*
 * Defines copy-product action and task names as string constants whose values spell their own
 * identifiers. Each subtask is GuiCopyProduct plus an underscore and a suffix, so the prefix ties
 * it to the root task.
 */
namespace JALVIREN.Constants.Apps.CopyProduct.Security
{
	public class Actions
	{
		public const string Run = "Run";
		public const string Edit = "Edit";
	}

	public class Tasks
	{
		public const string GuiCopyProduct = "GuiCopyProduct";
		public const string GuiCopyProduct_ClearProduct = "GuiCopyProduct_ClearProduct";
		public const string GuiCopyProduct_CopyIngredientData = "GuiCopyProduct_CopyIngredientData";
		public const string GuiCopyProduct_CopySubstanceDataToIngredient = "GuiCopyProduct_CopySubstanceDataToIngredient";
		public const string GuiCopyProductTest = "GuiCopyProductTest";
	}
}
