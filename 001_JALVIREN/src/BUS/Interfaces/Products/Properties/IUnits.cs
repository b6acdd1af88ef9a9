/*
 * Declares the unit reads: units as stored, units translated, and unit descriptions per language.
 */
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.BUS.Interfaces.Products.Properties
{
    /// <summary>
    /// Units and their descriptions (JALVIREN.Products.BUS.Properties.Units).
    /// </summary>
    public interface IUnits
    {
        tdsbdb_Units ListUnits();
        /// <summary>
        /// langId is nullable here and in ListUnitsTranslatedByUnitId, so a caller can omit the
        /// language.
        /// </summary>
        tdsbdb_Units ListUnitsTranslated(int? langId);
        tdsbdb_Units ListUnitsTranslatedByUnitGroupId(int ugrp_id);
        tdsbdb_Units ListUnitsTranslatedByUnitId(int unit_id, int? langId);
        tdsbdb_UnitDesc ListUnitDescs();
        tdsbdb_UnitDesc ListUnitDescsByLangID(int langID);
        bool CheckUnitDescExists(int unit_id);
    }
}
