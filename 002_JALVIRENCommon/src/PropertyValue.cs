/*
 * Describes one column entry by its name, number and ID, along with a condition value and a data
 * value.
 */
namespace JALVIREN.Common
{
    public class PropertyValue
    {
        public string ColumnName { get; set; }
        public PropertyColumnValue Condition { get; set; }
        public PropertyColumnValue Value { get; set; }
        public int ColumnNumber { get; set; }
        public int ColumnID { get; set; }
    }
}
