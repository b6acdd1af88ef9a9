/*
 * Declares the property reads: descriptions, properties, their groups and columns, and searches by
 * translated or default description. Several lookups come in pairs: one with and one without a
 * logical database name, and one that includes or ignores deleted properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JALVIREN.Common;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.BUS.Interfaces.Products
{
    /// <summary>
    /// Properties, their descriptions, groups and columns (JALVIREN.Products.BUS.Properties.Property).
    /// </summary>
    public interface IProperty
    {
        tdsbdb_PropDesc GetPropertyDescByPropertyID(int propertyID);
        tdsbdb_PropDesc GetPropertyDescByPropertyIDAndLanguageID(int propertyID);
        tdsbdb_Properties GetPropertyByPropertyID(int propertyID);
        /// <summary>
        /// This overload adds the name of a logical database to read the property from.
        /// </summary>
        tdsbdb_Properties GetPropertyByPropertyID(int propertyID, string logicalDB);
        /// <summary>
        /// Returns an untyped ArrayList rather than a typed DataSet.
        /// </summary>
        ArrayList ListFullPropertyByPropID(int propertyID);
        tdsbdb_cl_PropGroups GetPropertyGroupsByPropertyID(int propertyID);
        tdsProperties ListAllPropertiesWithAllColumns();
        /// <summary>
        /// This is the variant of ListAllPropertiesWithAllColumns that also returns deleted
        /// properties.
        /// </summary>
        tdsProperties ListAllPropertiesWithAllColumns_IncludeDeletedProperties();
        tdsProperties ListPropertiesWithAllColumns(List<int> propertyIds);
        tdsbdb_PropDesc ListPropDesc();
        tdsbdb_Properties ListProperties();
        tdsbdb_Properties ListPropertiesByProp_ID(int prop_id);
        tdsbdb_Properties ListPropertiesByProp_id(int prop_id, string logicalDBName);
        tdsbdb_PropDesc ListPropDescByLangID(int langID);
        tdsProperties ListPropertiesByGroupID(int groupID);
        bool CheckPropertiesExists(int prop_id);
        /// <summary>
        /// This is the existence check that ignores deleted properties, next to
        /// CheckPropertiesExists.
        /// </summary>
        bool CheckPropertiesExists_IgnoreDeleted(int prop_id);
        RecordInfo GetPropertyRecordInfo(int prop_id);
        bool CheckPropColumnsExists(int prop_id, int col_id);
        /// <summary>
        /// Takes a description DataSet the caller holds and returns a bool about duplicated
        /// languages in it.
        /// </summary>
        bool CheckDuplicatedLanguages(tdsbdb_PropDesc propertyDescData);
        tdsbdb_Properties ListAllPropertiesWithTranslation();
        tdsbdb_Properties ListAllDeletedPropertiesWithTranslation();
        /// <summary>
        /// language is nullable, so the search can be made without a language.
        /// </summary>
        tdsSearchPropertyColumn SearchPropertiesByTranslation(string searchString, int? language);
        tdsProperties ListPropertiesWithColumns(Guid menuItemId);
        tdsSearchPropertyColumn SearchPropertiesByDefaultDescription(string searchString);
        tdsPropertiesReportView LoadPropertiesReport(int propID);
    }
}
