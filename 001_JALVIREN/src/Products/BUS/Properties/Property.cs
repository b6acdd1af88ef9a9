/*
 * Implements IProperty as the business-layer entry point for reading properties, their
 * descriptions, group links, column listings, search results and report data. Each method except
 * the constructor calls CommonMethods.InitMethod, and most then forward their arguments to a
 * static data-layer class such as bdb_Properties, bdb_PropDesc or bdb_cl_PropGroups and return
 * that dataset as is. ListFullPropertyByPropID is the composite read: it checks existence first
 * and then gathers three datasets into a positional list. CheckDuplicatedLanguages works only on a
 * dataset already in memory.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Products.DataSets.Properties;
using System.Collections;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Common;
using System.Data;
using JALVIREN.BUS.Interfaces.Products;

namespace JALVIREN.Products.BUS.Properties
{
    public class Property : IProperty
    {
        #region CTOR

        public Property()
        {
        }

        #endregion
        #region PropertyDescription

        public tdsbdb_PropDesc GetPropertyDescByPropertyID(int propertyID)
        {
            CommonMethods.InitMethod();
            return bdb_PropDesc.ListPropDescByProp_id(propertyID);
        }

        public tdsbdb_PropDesc GetPropertyDescByPropertyIDAndLanguageID(int propertyID)
        {
            CommonMethods.InitMethod();
            return bdb_PropDesc.GetPropertyDescByPropertyIDAndLanguageID(propertyID);
        }
        #endregion

        #region Property

        public tdsbdb_Properties GetPropertyByPropertyID(int propertyID)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListPropertiesByProp_id(propertyID);
        }

        /// <summary>
        /// Overload that also names the logical database; the name is passed unchanged to
        /// bdb_Properties.
        /// </summary>
        public tdsbdb_Properties GetPropertyByPropertyID(int propertyID, string logicalDB)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListPropertiesByProp_id(propertyID, logicalDB);
        }

        /// <summary>
        /// Builds an ArrayList with the property dataset at index 0, its descriptions at index 1
        /// and its group assignments at index 2. Callers index into this list, so the order of the
        /// Add calls is part of the contract. When the existence check finds no row,
        /// BusinessException 2099 is thrown instead of returning an empty list.
        /// </summary>
        public ArrayList ListFullPropertyByPropID(int propertyID)
        {
            CommonMethods.InitMethod();
            tdsbdb_Properties tdsProperty;
            tdsbdb_PropDesc tdsPropertyDesc;
            tdsbdb_cl_PropGroups tdsPropertyGroups;

            ArrayList propertyList = new ArrayList();

            // The check counts rows from the include-deleted listing, so a deleted property still
            // passes here and its data is loaded.
            if (CheckPropertiesExists_IgnoreDeleted(propertyID))
            {
                tdsProperty = GetPropertyByPropertyID(propertyID);
                tdsPropertyDesc = GetPropertyDescByPropertyID(propertyID);
                tdsPropertyGroups = GetPropertyGroupsByPropertyID(propertyID);

                propertyList.Add(tdsProperty); //0
                propertyList.Add(tdsPropertyDesc); //1
                propertyList.Add(tdsPropertyGroups); //2

                return propertyList;
            }

            throw new BusinessException(2099, "Property not exists", ExceptionSeverity.WarningUser, "");
        }

        public tdsbdb_cl_PropGroups GetPropertyGroupsByPropertyID(int propertyID)
        {
            CommonMethods.InitMethod();
            return bdb_cl_PropGroups.Listcl_PropGroupsByFKeyProp_id(propertyID);
        }

        public tdsProperties ListAllPropertiesWithAllColumns()
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListAllPropertiesWithAllColumns();
        }

        /// <summary>
        /// Same listing as ListAllPropertiesWithAllColumns, but taken from the data call that also
        /// returns deleted properties.
        /// </summary>
        public tdsProperties ListAllPropertiesWithAllColumns_IncludeDeletedProperties()
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListAllPropertiesWithAllColumns_IncludeDeletedProperties();
        }

        /// <summary>
        /// The list of ids goes to the data layer as is; this method does not check it for
        /// emptiness or duplicates.
        /// </summary>
        public tdsProperties ListPropertiesWithAllColumns(List<int> propertyIds)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListPropertiesWithAllColumns(propertyIds);
        }

        public tdsbdb_PropDesc ListPropDesc()
        {
            CommonMethods.InitMethod();
            return bdb_PropDesc.ListPropDesc();
        }

        public tdsbdb_Properties ListProperties()
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListProperties();
        }

        public tdsbdb_Properties ListPropertiesByProp_ID(int prop_id)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListPropertiesByProp_id(prop_id);
        }

        public tdsbdb_Properties ListPropertiesByProp_id(int prop_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListPropertiesByProp_id(prop_id, logicalDBName);
        }

        public tdsbdb_PropDesc ListPropDescByLangID(int langID)
        {
            CommonMethods.InitMethod();
            return bdb_PropDesc.ListPropDescByLang_id(langID);
        }

        public tdsProperties ListPropertiesByGroupID(int groupID)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListPropertiesByGroupID(groupID);
        }

        public bool CheckPropertiesExists(int prop_id)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.CheckPropertiesExists(prop_id);
        }

        /// <summary>
        /// Returns true when ListPropertiesByProp_idIncludeDeleted yields at least one row, so
        /// deleted properties count as existing. For example, a single deleted row gives a count of
        /// 1 and the result true.
        /// </summary>
        public bool CheckPropertiesExists_IgnoreDeleted(int prop_id)
        {
            bool retVal = false;
            CommonMethods.InitMethod();
            if (bdb_Properties.ListPropertiesByProp_idIncludeDeleted(prop_id).bdb_Properties.Count > 0)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        public RecordInfo GetPropertyRecordInfo(int prop_id)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.GetPropertyRecordInfo(prop_id);
        }

        /// <summary>
        /// Tests a property and column pairing through bdb_Properties rather than through
        /// bdb_PropColumns.
        /// </summary>
        public bool CheckPropColumnsExists(int prop_id, int col_id)
        {
            CommonMethods.InitMethod();
            return JALVIREN.Products.DAL.Properties.bdb_Properties.CheckPropColumnsExists(prop_id, col_id);
        }

        /// <summary>
        /// Same duplicate test as Column.CheckDuplicatedLanguages, applied to property
        /// descriptions. It returns true at the first lang_id met twice among rows not marked
        /// Deleted, so a language removed and re-added in one edit is not flagged.
        /// </summary>
        public bool CheckDuplicatedLanguages(tdsbdb_PropDesc propertyDescData)
        {
            bool duplicatesFound = false;

            Hashtable languageHashtable = new Hashtable();

            CommonMethods.InitMethod();

            foreach (System.Data.DataRow row in propertyDescData.bdb_PropDesc.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    if (languageHashtable.Contains(row["lang_id"]))
                    {
                        duplicatesFound = true;
                        break;
                    }
                    else
                    {
                        languageHashtable.Add(row["lang_id"], string.Empty);
                    }
                }
            }

            return duplicatesFound;
        }

        /// <summary>
        /// Used in Preferences
        /// Technische und Verwaltungsmerkmale
        /// </summary>
        public tdsbdb_Properties ListAllPropertiesWithTranslation()
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListAllPropertiesWithTranslation();
        }

        /// <summary>
        /// Used in Preferences
        /// Technische und Verwaltungsmerkmale
        /// </summary>
        public tdsbdb_Properties ListAllDeletedPropertiesWithTranslation()
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListAllDeletedPropertiesWithTranslation();
        }

        /// <summary>
        /// Forwards the nullable language unchanged together with the search text.
        /// </summary>
        public tdsSearchPropertyColumn SearchPropertiesByTranslation(string searchString, int? language)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.SearchPropertiesByTranslation(searchString, language);
        }

        /// <summary>
        /// Selects properties by a menu item id, through bdb_Properties.ListPropertiesByMenuItemID.
        /// </summary>
        public tdsProperties ListPropertiesWithColumns(Guid menuItemId)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.ListPropertiesByMenuItemID(menuItemId);
        }

        #endregion

        #region Search and Report

        public tdsSearchPropertyColumn SearchPropertiesByDefaultDescription(string searchString)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.SearchPropertiesByDefaultDescription(searchString);

        }

        /// <summary>
        /// Returns the report view dataset for one property id from bdb_Properties.
        /// </summary>
        public tdsPropertiesReportView LoadPropertiesReport(int propID)
        {
            CommonMethods.InitMethod();
            return bdb_Properties.LoadPropertiesReport(propID);
        }

        #endregion
    }
}
