/*
 * Declares task and action enums numbered implicitly from zero, so reordering members changes
 * their values.
 */
namespace JALVIREN.Constants.Apps.PropertyEditor.Security
{
	public enum Tasks
	{
		GuiProperties,
		GuiPictures
	}

	public enum Actions
	{
		Run,
		Edit
	}
}
