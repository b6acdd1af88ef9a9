/*
 * Reads product values for properties and turns them into display objects. Each method calls
 * CommonMethods.InitMethod, and most forward to a data-layer class such as bdb_Values,
 * bdb_Sources, bdb_ValueCustomers, bdb_ValueCustomersState or bdb_ValueSources. ListValues is the
 * composite path: it queries each requested property separately and merges the results into one
 * tdsPropertyValues. It then formats them with GlobalFunctions.FormatDisplayValues and maps each
 * row to a DisplayValue, using GetOriginalValue to pick the raw column that matches the row's data
 * type.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Common.CommonData;
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.BUS.Values
{
    public class ValueManager
    {
        #region CheckOperations

        public string GetColumnTextValueByOtherColumnTextValue(int productNumber, int propertyID, string searchColumnValue, int searchColumnNumber, int resultColumnNumber)
        {
            CommonMethods.InitMethod();
            return bdb_Values.GetColumnTextValueByOtherColumnTextValue(productNumber, propertyID, searchColumnValue, searchColumnNumber, resultColumnNumber);
        }        

        public tdsPropertyValues ListPropertyValuesByPropertyIdProductNumber(int propertyId, int jalvirenNr)
        {
            CommonMethods.InitMethod();
            return bdb_Values.ListPropertyValuesByPropertyIdProductNumber(propertyId, jalvirenNr);
        }

        /// <summary>
        /// Lists formatted values for one product for the specified property ids.
        /// The method constructs a dictionary grouping the values in rows for easier access.
        /// </summary>
        /// <param name="bignr">The jalviren nr.</param>
        /// <param name="propList">The prop list.</param>
        /// <returns>A DisplayValues instance containing a list of DisplayValue items.</returns>
        public DisplayValues ListValues(int bignr, List<int> propList)
        {
            CommonMethods.InitMethod();
            tdsPropertyValues ds = new tdsPropertyValues();

            // Each property id is queried on its own, and its rows are copied into ds with
            // ImportRow. An id listed twice is imported twice, and an empty list leaves ds empty.
            foreach (int propId in propList)
            {
                tdsPropertyValues propertyValues = bdb_Values.ListPropertyValuesByPropertyIdProductNumber(propId, bignr);
                // Part rows are copied only when the property itself returned rows, so in this
                // loop parts are never added without their property.
                if (propertyValues.tblProperties.Count != 0)
                {
                    foreach (tdsPropertyValues.tblPropertiesRow row in propertyValues.tblProperties)
                        ds.tblProperties.ImportRow(row);
                    foreach (tdsPropertyValues.tblPropertyPartsRow row in propertyValues.tblPropertyParts)
                        ds.tblPropertyParts.ImportRow(row);
                }
            }

            // Runs on the merged table before any row is read, so the display_value used below is
            // the value as it stands after this call.
            GlobalFunctions.FormatDisplayValues(ds.tblProperties);

            DisplayValues displayValues = new DisplayValues();

            // add all properties
            foreach (tdsPropertyValues.tblPropertiesRow row in ds.tblProperties)
            {
                DisplayValue dv = new DisplayValue()
                {
                    ProductVersion = new ProductVersion(bignr),
                    PropId = row.prop_id,
                    RowId = row.val_DisplayOrder,
                    ColId = row.col_id,
                    OriginalValue = GetOriginalValue(row),
                    ValueText = row.display_value
                };

                displayValues.Add(dv);
            }
            return displayValues;
        }

        /// <summary>
        /// Gets the value of the first non-null column of a row of the tblProperties table
        /// depending on the datatype of the value.
        /// </summary>
        /// <param name="row">The table row.</param>
        /// <returns>The value of the first non-null column</returns>
        private object GetOriginalValue(tdsPropertyValues.tblPropertiesRow row)
        {
            CommonMethods.InitMethod();
            // The switch reads only the column that fits the data type. Text-like types give
            // val_text, categorical references give sent_id, images give pict_id, dates give
            // val_date and money gives val_decimal; any type not listed returns null.
            switch ((ValueTypes)row.dtyp_id)
            {
                case ValueTypes.Int:
                    return row.val_int;
                
                case ValueTypes.String:
                case ValueTypes.CategoricalText:
                case ValueTypes.Memo:
                case ValueTypes.Numeric:
                case ValueTypes.PersNumeric:
                    return row.val_text;
                
                case ValueTypes.CategoricalReference:
                    return row.sent_id;

                case ValueTypes.Reference:
                    // A reference with text is shown as id plus text; for example, sent_id 12 and
                    // val_text 'abc' give '12 (abc)'. Without text only the sent_id is returned,
                    // keeping its own type rather than becoming a string.
                    if(row.Isval_textNull())
                    {
                        return row.sent_id;
                    }
                    else
                    {
                        return string.Format("{0} ({1})", row.sent_id, row.val_text);
                    }

                case ValueTypes.Image:
                    return row.pict_id;
                
                case ValueTypes.DateTime:
                    return row.val_date;

                case ValueTypes.Money:
                    return row.val_decimal;

                default:
                    return null;
            }            
        }

        #endregion
        
        public tdsbdb_Sources ListSources()
        {
            CommonMethods.InitMethod();
            return bdb_Sources.ListSources();
        }

        public tdsValueCustomers ListValueCustomersByValueId(int valueId)
        {
            CommonMethods.InitMethod();
            return bdb_ValueCustomers.ListValueCustomersByValueId(valueId);
        }

        public tdsbdb_ValueCustomersState.bdb_ValueCustomersStateRow ListValueCustomersStateByValueId(int valueId)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState tds = bdb_ValueCustomersState.ListValueCustomersStateByFKeyVal_id(valueId);
            // At most one state row per value is allowed. More than one raises TechnicalException,
            // exactly one is returned, and none yields null, which callers must handle.
            if (tds.bdb_ValueCustomersState.Count > 1)
            {
                throw new TechnicalException("No more than 1 ValueCustomersState record allowed for a value");
            }
            else if (tds.bdb_ValueCustomersState.Count == 1)
            {
                return tds.bdb_ValueCustomersState[0];
            }
            return null;
        }

        public tdsValueSources ListValueSourcesByValueId(int valueId)
        {
            CommonMethods.InitMethod();
            return bdb_ValueSources.ListValueSourcesByValueId(valueId);
        }

        public bool CheckValuesExistForProduct(int productId)
        {
            CommonMethods.InitMethod();
            return bdb_Values.CheckValuesExistForProduct(productId);
        }

        public tdsbdb_Values ListValuesByPropertyIdProductNumber(int propertyID, int productNumber)
        {
            CommonMethods.InitMethod();
            return bdb_Values.ListValuesByPropertyIdProductNumber(propertyID, productNumber);
        }

        public tdsbdb_Values ListValuesByPropertyIdByDtyp_IdByValue(int propID, int dtypID, string value)
        {
            CommonMethods.InitMethod();
            return bdb_Values.ListValuesByPropertyIdByDtyp_IdByValue(propID, dtypID, value);
        }
    }
}
