/*
 * Declares action and task enums with explicit numeric values, starting Run at zero.
 */
namespace JALVIREN.Constants.Apps.PropertyCollectionEditor.Security
{
	public enum Actions
	{
		Run = 0,
		Edit = 1,
		NoAccess = 2,
		Insert = 3
	}

	public enum Tasks
	{
		GuiPropertyCollection = 0
	}
}
