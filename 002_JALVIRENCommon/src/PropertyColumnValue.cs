/*
 * Pairs a value of any type with an integer data type code.
 */
namespace JALVIREN.Common
{
    public class PropertyColumnValue
    {
        public int DataType { get; set; }
        public object Value { get; set; }
    }
}
