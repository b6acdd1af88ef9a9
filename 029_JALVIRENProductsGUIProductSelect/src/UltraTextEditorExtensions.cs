using Infragistics.Win.UltraWinEditors;

namespace JALVIREN.Products.GUI.ProductSelection
{
    /// <summary>
    /// The text-editor layout of ProductSearcherExtended, callable as an extension (ProductSelectionBar).
    /// </summary>
    internal static class UltraTextEditorExtensions
    {
        internal static void SetTextEditorLayout(this UltraTextEditor ultraTextEditor)
        {
            ProductSearcherExtended.SetTextEditorLayout(ultraTextEditor);
        }
    }
}
