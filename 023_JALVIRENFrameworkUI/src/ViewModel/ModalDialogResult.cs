namespace JALVIREN.Framework.UI.ViewModel
{
    /// <summary>
    /// How a modal dialog was closed.
    /// </summary>
    public enum ModalDialogResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No
    }
}
