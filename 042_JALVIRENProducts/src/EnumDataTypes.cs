namespace JALVIREN.Products
{
    /// <summary>
    /// Data type ids of bdb_DataTypes (dtyp_id), as far as value searches use them.
    /// </summary>
    public enum EnumDataTypes
    {
        STRING = 1,
        SENTENCE = 3,
        MULTIVALUED_SENTENCE = 16
    }
}
