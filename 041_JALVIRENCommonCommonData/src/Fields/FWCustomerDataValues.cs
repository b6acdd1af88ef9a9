namespace JALVIREN.Common.CommonData.Fields
{
    /// <summary>
    /// Data types of customer fields (cfld_DataType): which column of the value holds the data.
    /// </summary>
    public enum FWCustomerDataValues
    {
        /// <summary>cfv_int</summary>
        NumberValue = 0,
        /// <summary>cfv_text</summary>
        TextValue = 1,
        /// <summary>a customer field text chosen from a list (cft_Description)</summary>
        DropdownValue = 2
    }
}
