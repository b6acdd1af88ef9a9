using System.Collections.Generic;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// One formatted value of a product property: the cell (property, row, column), the raw value and its display text.
    /// </summary>
    public class DisplayValue
    {
        public ProductVersion ProductVersion { get; set; }
        public int PropId { get; set; }
        public int RowId { get; set; }
        public int ColId { get; set; }
        public object OriginalValue { get; set; }
        public string ValueText { get; set; }
    }

    /// <summary>
    /// The values that ValueManager.ListValues returns for one product.
    /// </summary>
    public class DisplayValues : List<DisplayValue>
    {
    }
}
