/*
 * Declares the validation expression reads for a property column, a data type, one expression id,
 * or all of them.
 */
using System;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.BUS.Interfaces.Products.Properties
{
    /// <summary>
    /// Validation expressions of properties and data types (JALVIREN.Products.BUS.Properties.RegularExpressions).
    /// </summary>
    public interface IRegularExpressions
    {
        /// <summary>
        /// Takes a property id and a column number, so expressions are bound to a single column.
        /// </summary>
        tdsbdb_RegularExpressions ListRegularExpressionsByPropertyAndColumnNumber(int prop_id, int col_Number);
        tdsbdb_RegularExpressions ListRegularExpressionsByDataType(int dtyp_id);
        tdsbdb_RegularExpressions ListRegularExpressions();
        tdsbdb_RegularExpressions ListRegularExpressionsByRe_id(Guid re_id);
    }
}
