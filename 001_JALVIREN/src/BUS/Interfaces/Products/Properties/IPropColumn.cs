/*
 * Declares the property column reads, by property id, by property and column number, or by column
 * id. One lookup has an overload with a logical database name.
 */
using System.Collections;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.BUS.Interfaces.Products.Properties
{
    /// <summary>
    /// Property columns (JALVIREN.Products.BUS.Properties.PropColumns).
    /// </summary>
    public interface IPropColumn
    {
        tdsbdb_PropColumns ListPropColumns(int propID);
        /// <summary>
        /// Returns an untyped ArrayList for one column id.
        /// </summary>
        ArrayList ListFullPropertyColumn(int colId);
        tdsbdb_PropColumns ListPropColumn(int propid, int colnr);
        tdsbdb_PropColumns GetPropColumnByPropertyIdAndColumnNumber(int propertyId, int columnNumber);
        /// <summary>
        /// Same lookup as above, with the name of a logical database added.
        /// </summary>
        tdsbdb_PropColumns GetPropColumnByPropertyIdAndColumnNumber(int propertyId, int columnNumber, string logicalDB);
        tdsbdb_PropColumns GetPropColumnByPropertyId(int propertyId);
        tdsbdb_PropColumns ListPropColumns();
    }
}
