/*
 * Builds the typed datasets behind a product-property data-entry screen. Value rows are loaded
 * through the DAL, and each one is enriched with its customer state, customers, sources and regex
 * patterns; the code then writes joined source and customer text and display text onto the rows.
 * The extended variant groups value rows into numbered blocks that mirror tblDisplayOrder. It pads
 * incomplete blocks with placeholder rows that have negative temporary ids, and it lets callers
 * insert or remove a block, renumbering the blocks that follow. The insert and remove methods work
 * on a dataset the extended loader has already returned, and they change it in place.
 */
using System.Data;
using System.Globalization;
using JALVIREN.Framework.Common;
using JALVIREN.Common;
using JALVIREN.Framework.Translation;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.BUS.Values 
{
	public class DataEntryManager
	{
        /// <summary>
        /// Loads the values for one property and product into a new tdsDataEntry and merges their
        /// child data into it. It then fills source codes and the joined Sources and Customers
        /// strings. For Floating_point and Rich_Text only, it also fills sentence input codes.
        /// </summary>
        public DataSets.Values.tdsDataEntry ListValuesByPropertyIdProductNumber(int propertyID, int productNumber, ValueTypes valueType)
        {
            CommonMethods.InitMethod();
            DataSets.Values.tdsDataEntry dataEntry = new DataSets.Values.tdsDataEntry();

            // Note the argument order: the DAL takes the property first. With
            // MissingSchemaAction.Ignore, any DAL column that tdsDataEntry lacks is dropped.
            // Passing false for preserveChanges lets incoming values overwrite matching rows.
            dataEntry.bdb_Values.Merge(DAL.Values.bdb_Values.ListValuesByPropertyIdProductNumber(propertyID, productNumber).bdb_Values, false, MissingSchemaAction.Ignore);

            foreach (DataSets.Values.tdsDataEntry.bdb_ValuesRow valuesRow in dataEntry.bdb_Values)
            {
                // Each value row costs five DAL queries: customer state, customers, sources, and
                // two regex lookups. The result sets are merged into this dataset's own tables so
                // that later steps can reach them through relations or by scanning.
                DataSets.Values.tdsbdb_ValueCustomersState dataEntry_StateCust = DAL.Values.bdb_ValueCustomersState.ListValueCustomersStateByFKeyVal_id(valuesRow.val_id);
                dataEntry.bdb_ValueCustomersState.Merge(dataEntry_StateCust.bdb_ValueCustomersState);

                DataSets.Values.tdsbdb_ValueCustomers dataEntry_Cust = DAL.Values.bdb_ValueCustomers.ListValueCustomersByFKeyVal_id(valuesRow.val_id);
                dataEntry.bdb_ValueCustomers.Merge(dataEntry_Cust.bdb_ValueCustomers);

                DataSets.Values.tdsbdb_ValueSources dataEntry_ValSource = DAL.Values.bdb_ValueSources.ListValueSourcesByFKeyVal_id(valuesRow.val_id);
                dataEntry.bdb_ValueSources.Merge(dataEntry_ValSource.bdb_ValueSources);

                DataSets.Properties.tdsbdb_RegularExpressions reProp = DAL.Properties.bdb_RegularExpressions.ListRegularExpressionsByDataType(valuesRow.dtyp_id);
                // A data-type regex is copied only when exactly one expression matches. With zero
                // or several matches, dtyp_Regex stays unset.
                if (reProp.bdb_RegularExpressions.Count == 1)
                    valuesRow.dtyp_Regex = reProp.bdb_RegularExpressions[0].re_Expression;

                // The second pattern is keyed by property and column. Like the one above, it is
                // taken only on a single match.
                DataSets.Properties.tdsbdb_RegularExpressions reData = DAL.Properties.bdb_RegularExpressions.ListRegularExpressionsByPropertyAndColumnNumber(valuesRow.prop_id, valuesRow.col_id);
                if (reData.bdb_RegularExpressions.Count == 1)
                    valuesRow.prop_Regex = reData.bdb_RegularExpressions[0].re_Expression;
            }

            //Fill sources
            DataEntry_FillSrcCode(dataEntry.bdb_ValueSources);

            //Fill sources and customers string for each values row
            FillSourcesAndCustomers(dataEntry);

            // The value type is checked only after all loading is done. Extended, and any value
            // not listed here, throws NotImplementedException, so that work is discarded. The
            // listed plain types need no extra step.
            switch (valueType)
            {
                case ValueTypes.Floating_point:
                case ValueTypes.Rich_Text:
                    //Fill sentence code
                    DataEntry_FillSentCode(dataEntry.bdb_Values, propertyID);
                    break;
                case ValueTypes.Extended:
                    throw new System.NotImplementedException("Specified valuetype not supported");
                case ValueTypes.Integer:
                case ValueTypes.Text:
                case ValueTypes.Picture:
                case ValueTypes.File:
                case ValueTypes.Date:
                case ValueTypes.Decimal:
                case ValueTypes.Link:
                case ValueTypes.ReferenceIdString:
                case ValueTypes.ReferenceObjectString:
                case ValueTypes.ReferenceParentIdInt32:
                case ValueTypes.ReferenceIdInt32:
                    break;
                default:
                    throw new System.NotImplementedException("Specified valuetype not implemented");
            }

            // Marks every row, including the computed columns filled above, as Unchanged. Only the
            // caller's later edits then count as changes.
            dataEntry.AcceptChanges();
            return dataEntry;
        }

        /// <summary>
        /// Extended loader. Unlike the overload above, it takes productId first but still passes
        /// propertyId first to the DAL. It builds one tblDisplayOrder row per block number from 1
        /// to the stored maximum, fills display text, child data and sources/customers strings,
        /// pads incomplete blocks with placeholder rows, and sets column descriptions.
        /// </summary>
        public DataSets.Values.tdsDataEntryExtended ListValuesByPropertyIdProductNumber(int productId, int propertyId)
        {
            CommonMethods.InitMethod();
            
            DataSets.Values.tdsDataEntryExtended dataEntry = new DataSets.Values.tdsDataEntryExtended();

            // For example, a maximum of 3 creates display-order rows 1, 2 and 3. A maximum of 0 or
            // less creates none.
            int maxDisplayOrder = DAL.Values.bdb_Values.GetMaxDisplayOrder(productId, propertyId);
            for (int i = 1; i <= maxDisplayOrder; i++)
            {
                dataEntry.tblDisplayOrder.AddtblDisplayOrderRow(i);
            }

            DataSets.Values.tdsbdb_Values valuesTable = DAL.Values.bdb_Values.ListValuesByPropertyIdProductNumber(propertyId, productId);

            dataEntry.bdb_Values.Merge(valuesTable.bdb_Values, false, MissingSchemaAction.Ignore);

            // A single row with val_nodata true stands for the whole property, so the block rows
            // are removed and nothing else is loaded. The loop runs backwards because Delete on
            // these freshly Added rows detaches them from the collection, and walking forward
            // would skip rows.
            if ((dataEntry.bdb_Values.Rows.Count == 1) && !dataEntry.bdb_Values[0].Isval_nodataNull() && (dataEntry.bdb_Values[0].val_nodata == true))
            {
                for (int i = dataEntry.tblDisplayOrder.Rows.Count - 1; i >= 0; i--)
                    dataEntry.tblDisplayOrder[i].Delete();

                dataEntry.AcceptChanges();
                return dataEntry;
            }

            // Runs before the enrichment loop. An Extended row without val_nodata true, or an
            // unlisted data type, throws here and aborts the whole load.
            FillDisplayValue(dataEntry.bdb_Values, propertyId);

            foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow valuesRow in dataEntry.bdb_Values)
            {
                DataSets.Values.tdsbdb_ValueCustomersState dataEntry_StateCust = DAL.Values.bdb_ValueCustomersState.ListValueCustomersStateByFKeyVal_id(valuesRow.val_id);
                dataEntry.bdb_ValueCustomersState.Merge(dataEntry_StateCust.bdb_ValueCustomersState);

                DataSets.Values.tdsbdb_ValueCustomers dataEntry_Cust = DAL.Values.bdb_ValueCustomers.ListValueCustomersByFKeyVal_id(valuesRow.val_id);
                dataEntry.bdb_ValueCustomers.Merge(dataEntry_Cust.bdb_ValueCustomers);

                DataSets.Values.tdsbdb_ValueSources dataEntry_ValSource = DAL.Values.bdb_ValueSources.ListValueSourcesByFKeyVal_id(valuesRow.val_id);
                dataEntry.bdb_ValueSources.Merge(dataEntry_ValSource.bdb_ValueSources);

                DataSets.Properties.tdsbdb_RegularExpressions reProp = DAL.Properties.bdb_RegularExpressions.ListRegularExpressionsByDataType(valuesRow.dtyp_id);

                if (reProp.bdb_RegularExpressions.Count == 1)
                    valuesRow.dtyp_Regex = reProp.bdb_RegularExpressions[0].re_Expression;

                DataSets.Properties.tdsbdb_RegularExpressions reData = DAL.Properties.bdb_RegularExpressions.ListRegularExpressionsByPropertyAndColumnNumber(valuesRow.prop_id, valuesRow.col_id);
                if (reData.bdb_RegularExpressions.Count == 1)
                    valuesRow.prop_Regex = reData.bdb_RegularExpressions[0].re_Expression;
            }

            //Fill sources
            DataEntry_FillSrcCode(dataEntry.bdb_ValueSources);

            //Fill sources and customers string for each values row
            FillSourcesAndCustomers(dataEntry);

            // Placeholder rows are added after the Sources and Customers strings are built, so
            // they get neither string. They are added before the description loop below, which
            // therefore covers them too. The AcceptChanges at the end turns them from Added into
            // Unchanged, and later methods rely on that state.
            AddMissingValuesRows(dataEntry, productId, propertyId);

            //Fill columndesc
            foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow valuesRow in dataEntry.bdb_Values)
            {
                // The description is overwritten only when the lookup by property and column
                // returns exactly one row. Otherwise a placeholder keeps the ColDesc it was given
                // when created.
                DataSets.Properties.tdsbdb_ColumnDesc colDesc =
                    DAL.Properties.bdb_ColumnDesc.GetPropertyColumnDescByPropertyIdColumnNumberLanguageId(
                        valuesRow.prop_id, valuesRow.col_id);

                if (colDesc.bdb_ColumnDesc.Rows.Count == 1)
                    valuesRow.ColDesc = colDesc.bdb_ColumnDesc[0].col_name;
            }

            dataEntry.AcceptChanges();
            return dataEntry;
        }

        /// <summary>
        /// Inserts a new block of placeholder rows, one per property column, and returns the same
        /// dataset instance. With a displayValue, every block numbered at or above it first moves
        /// up by one. With null, the block is appended after the current maximum.
        /// </summary>
        public DataSets.Values.tdsDataEntryExtended AddValueRowsForPropertyWithColumns(DataSets.Values.tdsDataEntryExtended data, int productId, int propertyId, int? displayValue)
        {
            CommonMethods.InitMethod();

            DataSets.Properties.tdsbdb_PropColumns propColumns = DAL.Properties.bdb_PropColumns.ListPropColumnsByFKeyProp_id(propertyId);

            if (displayValue.HasValue)
            {
                // FindByDisplayOrder elsewhere shows that DisplayOrder is the key of
                // tblDisplayOrder. Blocks are therefore shifted from the top down, so each move
                // lands on a number that is already free. Example: with blocks 1 to 3 and an
                // insert at 2, block 3 becomes 4, then block 2 becomes 3, and then row 2 is added.
                int maxDisplayOrder = (int) (data.tblDisplayOrder.Compute("MAX(" + data.tblDisplayOrder.DisplayOrderColumn.ColumnName + ")", ""));
                for (; maxDisplayOrder >= displayValue; maxDisplayOrder--)
                {
                    foreach (DataSets.Values.tdsDataEntryExtended.tblDisplayOrderRow column in data.tblDisplayOrder)
                    {
                        if (column.DisplayOrder == maxDisplayOrder)
                        {
                            // The value rows of a block are renumbered before the block's own
                            // DisplayOrder changes, so the relation still finds them by the old
                            // number.
                            foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow values in column.Getbdb_ValuesRows())
                            {
                                // An untouched placeholder is accepted straight after its
                                // increment so that it stays Unchanged and is not reported as an
                                // edit. Any other row keeps the new display order as a pending
                                // modification.
                                if (!values.IsDummyRowNull() && 
                                    values.DummyRow && 
                                    values.RowState == DataRowState.Unchanged)
                                {
                                    values.val_DisplayOrder++;
                                    values.AcceptChanges();
                                }
                                else
                                {
                                    values.val_DisplayOrder++;
                                }
                            }
                            column.DisplayOrder++;
                        }
                    }
                }
                // Added only after the shift has freed this number.
                data.tblDisplayOrder.AddtblDisplayOrderRow(displayValue.Value);
            }

            if (!displayValue.HasValue)
            {
                // Appends after the highest block, so a maximum of 4 gives 5. An empty table
                // starts at 1.
                if (data.tblDisplayOrder.Rows.Count > 0)
                    displayValue = (int)(data.tblDisplayOrder.Compute("MAX(" + data.tblDisplayOrder.DisplayOrderColumn.ColumnName + ")", "")) + 1;
                else
                    displayValue = 1;
                data.tblDisplayOrder.AddtblDisplayOrderRow(displayValue.Value);
            }

            // Every property column gets a placeholder in the new block, whether or not a value
            // already exists for that column.
            foreach (DataSets.Properties.tdsbdb_PropColumns.bdb_PropColumnsRow propertyColumnRow in propColumns.bdb_PropColumns)
            {
                AddDummyValueRow(data, propertyColumnRow, productId, displayValue.Value);
            }

            return data;
        }

        /// <summary>
        /// Deletes the block first and then closes the gap. The order matters: the removed number
        /// must be free before the next block moves down onto it.
        /// </summary>
        public DataSets.Values.tdsDataEntryExtended RemoveValueRowsForPropertyWithColumns(DataSets.Values.tdsDataEntryExtended data, int displayValue)
        {
            RemoveValueBlockFromDataset(data, displayValue);
            SetDisplayValuesAfterRemovingValuesBlock(data, displayValue);
            return data;
        }

        #region Private Methods

        /// <summary>
        /// For each value row, joins the matching src_code values with "; ", for example "A; B".
        /// Customer ids are joined the same way, led by a translated Exclusive or Exclude label
        /// that is chosen from the row's first customer-state row. Every value row scans all source
        /// and customer rows.
        /// </summary>
        private void FillSourcesAndCustomers(DataSets.Values.tdsDataEntry data)
        {
            foreach (DataSets.Values.tdsDataEntry.bdb_ValuesRow values in data.bdb_Values)
            {
                string sources = "";
                string customers = "";
                string delimitor = "";
                foreach (DataSets.Values.tdsDataEntry.bdb_ValueSourcesRow valueSources in data.bdb_ValueSources)
                {
                    if (values.val_id == valueSources.val_id)
                    {
                        sources = sources + delimitor + valueSources.src_code;
                        delimitor = "; ";
                    }
                }
                values.Sources = sources;

                // Customers is written only when at least one state row is related. Without one,
                // it stays unset even if customer rows exist.
                DataSets.Values.tdsDataEntry.bdb_ValueCustomersStateRow[] bdb_ValueCustomersStates = values.Getbdb_ValueCustomersStateRows();
                if (bdb_ValueCustomersStates != null && bdb_ValueCustomersStates.Length >= 1)
                {
                    // Each branch reassigns delimitor, so the "; " left over from the sources loop
                    // never leaks in. Only the first state row is read. State 0 gives "Exclusive:
                    // 5; 7", state 1 gives an Exclude prefix, and any other value gives a bare "5;
                    // 7".
                    switch (bdb_ValueCustomersStates[0].vcs_state)
                    {
                        case 0:
                            delimitor = Translator.TranslateLabel(2637, "#Exclusive#") + ": ";
                            break;
                        case 1:
                            delimitor = Translator.TranslateLabel(2636, "#Exclude#") + ": ";
                            break;
                        default:
                            delimitor = "";
                            break;
                    }
                    foreach (DataSets.Values.tdsDataEntry.bdb_ValueCustomersRow valueCustomers in data.bdb_ValueCustomers)
                    {
                        if (values.val_id == valueCustomers.val_id)
                        {
                            customers = customers + delimitor + valueCustomers.cust_id.ToString();
                            delimitor = "; ";
                        }
                    }
                    values.Customers = customers;
                }
            }
        }

        /// <summary>
        /// The same joining rules as the tdsDataEntry overload, applied to the extended dataset's
        /// own typed tables.
        /// </summary>
        private void FillSourcesAndCustomers(DataSets.Values.tdsDataEntryExtended data)
        {
            foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow values in data.bdb_Values)
            {
                string sources = "";
                string customers = "";
                string delimitor = "";
                foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValueSourcesRow valueSources in data.bdb_ValueSources)
                {
                    if (values.val_id == valueSources.val_id)
                    {
                        sources = sources + delimitor + valueSources.src_code;
                        delimitor = "; ";
                    }
                }
                values.Sources = sources;

                DataSets.Values.tdsDataEntryExtended.bdb_ValueCustomersStateRow[] bdb_ValueCustomersStates = values.Getbdb_ValueCustomersStateRows();
                if (bdb_ValueCustomersStates != null && bdb_ValueCustomersStates.Length >= 1)
                {
                    switch (bdb_ValueCustomersStates[0].vcs_state)
                    {
                        case 0:
                            delimitor = Translator.TranslateLabel(2637, "#Exclusive#") + ": ";
                            break;
                        case 1:
                            delimitor = Translator.TranslateLabel(2636, "#Exclude#") + ": ";
                            break;
                        default:
                            delimitor = "";
                            break;
                    }
                    foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValueCustomersRow valueCustomers in data.bdb_ValueCustomers)
                    {
                        if (values.val_id == valueCustomers.val_id)
                        {
                            customers = customers + delimitor + valueCustomers.cust_id.ToString();
                            delimitor = "; ";
                        }
                    }
                    values.Customers = customers;
                }
            }
        }

        /// <summary>
        /// Looks up each source row's src_id and copies the code from the first returned row. When
        /// nothing is found, or the result is null, src_code stays unset.
        /// </summary>
        private void DataEntry_FillSrcCode(DataSets.Values.tdsDataEntry.bdb_ValueSourcesDataTable data)
        {
            CommonMethods.InitMethod();

            foreach (DataSets.Values.tdsDataEntry.bdb_ValueSourcesRow dataRow in data)
            {
                DataSets.Values.tdsbdb_Sources Sources = DAL.Values.bdb_Sources.ListSourcesBySrc_id(dataRow.src_id);
                if (Sources != null && Sources.bdb_Sources.Rows.Count > 0)
                    dataRow.src_code = Sources.bdb_Sources[0].src_Code;
            }
        }

        /// <summary>
        /// The same lookup, applied to the extended dataset's source table.
        /// </summary>
        private void DataEntry_FillSrcCode(DataSets.Values.tdsDataEntryExtended.bdb_ValueSourcesDataTable data)
        {
            CommonMethods.InitMethod();

            foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValueSourcesRow dataRow in data)
            {
                DataSets.Values.tdsbdb_Sources Sources = DAL.Values.bdb_Sources.ListSourcesBySrc_id(dataRow.src_id);
                if (Sources != null && Sources.bdb_Sources.Rows.Count > 0)
                    dataRow.src_code = Sources.bdb_Sources[0].src_Code;
            }
        }

        /// <summary>
        /// For each row with a sentence id, looks up the sentence-group row for this property. It
        /// copies that row's inputcode, or, when no row is found or inputcode is null, sets a
        /// translated Message that ends with the sentence id.
        /// </summary>
        private void DataEntry_FillSentCode(DataSets.Values.tdsDataEntry.bdb_ValuesDataTable data, int propertyID)
        {
            CommonMethods.InitMethod();

            Sentences_SentenceGroups rSsg = new Sentences_SentenceGroups();

            foreach (DataSets.Values.tdsDataEntry.bdb_ValuesRow dataRow in data)
            {
                if (!dataRow.Issent_idNull())
                {
                    DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsRow rSSG =  DAL.Values.bdb_Sentences_SentenceGroups.Listbdb_Sentences_SentenceGroupsByPropertyIdSentenceId(propertyID, dataRow.sent_id);
                    if (rSSG != null && !rSSG.IsinputcodeNull())
                    {
                        dataRow.inputcode = rSSG.inputcode;
                    }
                    else //No rows with sent_code found, set Message with explanation
                    {
                        dataRow.Message = Translator.TranslateLabel(3814, "#This sentence is no member of the group belonging to this property.#") + " Sentence Id: " + dataRow.sent_id;
                    }
                }
            }
        }

        /// <summary>
        /// Writes val_float as text in the current culture. For example, 1.5 becomes "1,5" under a
        /// culture that uses a decimal comma. Rows with a null float are skipped.
        /// </summary>
        private void FillDisplayVal_Float(DataSets.Values.tdsDataEntry.bdb_ValuesDataTable data)
        {
            CommonMethods.InitMethod();

            foreach (DataSets.Values.tdsDataEntry.bdb_ValuesRow dataRow in data)
            {
                if (!dataRow.Isval_floatNull())
                    dataRow.Display_val_float = dataRow.val_float.ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Chooses the source column for DisplayValue by casting dtyp_id to ValueTypes. A null
        /// source value leaves DisplayValue unset. Extended rows get no display text but must carry
        /// val_nodata true. Any unlisted type throws, which stops the whole load.
        /// </summary>
        private void FillDisplayValue(DataSets.Values.tdsDataEntryExtended.bdb_ValuesDataTable data, int propertyId)
        {
            CommonMethods.InitMethod();

            ValueTypes vt;

            foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow valuesRow in data)
            {
                vt = (ValueTypes)valuesRow.dtyp_id;
                switch (vt)
                {
                    case ValueTypes.Integer:
                        if (!valuesRow.Isval_intNull())
                            valuesRow.DisplayValue = valuesRow.val_int.ToString();
                        break;
                    case ValueTypes.Text:
                        if (!valuesRow.Isval_textNull())
                            valuesRow.DisplayValue = valuesRow.val_text;
                        break;
                    case ValueTypes.Floating_point:
                    case ValueTypes.Rich_Text:
                        // Here the display text is the sentence's input code, looked up by
                        // property, column and sentence id. A null result sets a translated
                        // explanation in Message instead.
                        if (!valuesRow.Issent_idNull())
                        {
                            string inputCode = DAL.Values.bdb_Sentences_SentenceGroups.ListInputCodeByPropertyIdColumnIdSentenceId(valuesRow.prop_id, valuesRow.col_id, valuesRow.sent_id);
                            if (inputCode != null)
                                valuesRow.DisplayValue = inputCode;
                            else //No rows with sent_code found, set Message with explanation
                            {
                                valuesRow.Message = Translator.TranslateLabel(3814, "#This sentence is no member of the group belonging to this property.#") + " Sentence Id: " + valuesRow.sent_id;
                            }
                        }
                        break;
                    case ValueTypes.Picture:
                        if (!valuesRow.Ispict_idNull())
                            valuesRow.DisplayValue = valuesRow.pict_id.ToString();
                        break;
                    case ValueTypes.File:
                        if (!valuesRow.Isval_textNull())
                            valuesRow.DisplayValue = valuesRow.val_text;
                        break;
                    case ValueTypes.Date:
                        if (!valuesRow.Isval_dateNull())
                            valuesRow.DisplayValue = valuesRow.val_date.ToString();
                        break;
                    case ValueTypes.Decimal:
                        if (!valuesRow.Isval_decimalNull())
                            valuesRow.DisplayValue = valuesRow.val_decimal.ToString();
                        break;
                    case ValueTypes.Extended:
                        // An Extended row is accepted only as a no-data marker. A null or false
                        // val_nodata throws TechnicalException.
                        if (valuesRow.Isval_nodataNull() || (valuesRow.val_nodata != true)) {
                            throw new TechnicalException("Value can not be of datatype 'Extended' and val_nodata null or false");
                        }
                        break;
                    case ValueTypes.ReferenceIdString:
                        if (!valuesRow.Isval_textNull())
                            valuesRow.DisplayValue = valuesRow.val_text;
                        break;
                    case ValueTypes.ReferenceObjectString:
                        if (!valuesRow.Isval_textNull())
                            valuesRow.DisplayValue = valuesRow.val_text;
                        break;
                    case ValueTypes.ReferenceParentIdInt32:
                        if (!valuesRow.Isval_textNull())
                            valuesRow.DisplayValue = valuesRow.val_text;
                        break;
                    case ValueTypes.ReferenceIdInt32:
                        if (!valuesRow.Isval_textNull())
                            valuesRow.DisplayValue = valuesRow.val_text;
                        break;
                    default:
                        throw new System.NotImplementedException("Datatype '" + vt + "' not supported");
                }
            }
        }

        /// <summary>
        /// Returns the sgrp_id of the first sentence-group row found for the property, or null when
        /// there is none.
        /// </summary>
        private int? GetSentencesGroupID(int propertyId)
        {
            CommonMethods.InitMethod();

            Sentences_SentenceGroups sentence = new Sentences_SentenceGroups();
            DataSets.Values.tdsbdb_Sentences_SentenceGroups sentencesSentenceGroups = sentence.ListSentencesSentenceGroupsByPropertyID(propertyId);

            if (sentencesSentenceGroups.bdb_Sentences_SentenceGroups.Rows.Count == 0)
                return null;

            return sentencesSentenceGroups.bdb_Sentences_SentenceGroups[0].sgrp_id;
        }

        /// <summary>
        /// Add any missing values rows when there is a value for a property but not for all columns
        /// </summary>
        private void AddMissingValuesRows(DataSets.Values.tdsDataEntryExtended data, int productId, int propertyId)
        {
            // Walks the blocks from display order 1 upward and stops at the first number that has
            // no rows. A block after a gap is never checked: with blocks 1, 2 and 4, block 4 is
            // left as it is.
            CommonMethods.InitMethod();

            int displayOrderValue = 1;
            DataSets.Properties.tdsbdb_PropColumns propColumns = DAL.Properties.bdb_PropColumns.ListPropColumnsByFKeyProp_id(propertyId);
            DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow[] bdb_ValuesRows = (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow[])data.bdb_Values.Select("val_DisplayOrder = " + displayOrderValue);
            while(bdb_ValuesRows.Length != 0)
            {
                // Only a block holding fewer rows than the property has columns is padded. Within
                // it, a placeholder is added for each column whose number no row in the block
                // carries as col_id.
                if (bdb_ValuesRows.Length < propColumns.bdb_PropColumns.Rows.Count)
                {
                    foreach(DataSets.Properties.tdsbdb_PropColumns.bdb_PropColumnsRow propertyColumnRow in propColumns.bdb_PropColumns)
                    {
                        if (!ValueForPropertyAlreadyPresent(bdb_ValuesRows, propertyId, propertyColumnRow.col_Number))
                        {
                            // New placeholders take this same display order. The next Select
                            // already moves on to the following number, so they do not affect the
                            // walk.
                            AddDummyValueRow(data, propertyColumnRow, productId, displayOrderValue);
                        }
                    }
                }
                displayOrderValue ++;
                bdb_ValuesRows = (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow[])data.bdb_Values.Select("val_DisplayOrder = " + displayOrderValue);
            }
        }

        private bool 
            ValueForPropertyAlreadyPresent(DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow[] ValueRows, int propertyId, int columnNumber)
        {
            // A linear match on prop_id together with col_id. The first hit is enough.
            CommonMethods.InitMethod();

            foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow valueRow in ValueRows)
            {
                if (valueRow.prop_id == propertyId && valueRow.col_id == columnNumber)
                    return true;
            }
            return false;
        }

        private void AddDummyValueRow(DataSets.Values.tdsDataEntryExtended data, DataSets.Properties.tdsbdb_PropColumns.bdb_PropColumnsRow propColumnRow, int productId, int displayValue)
        {
            // Creates one Unchanged-to-be placeholder row for a property column at the given
            // display order. It gets a negative temporary val_id, copies the data type, product,
            // property, column number, unit default and regex patterns, and is marked with
            // DummyRow true. Its value fields stay null.
            CommonMethods.InitMethod();

            DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow row;
            int val_id;
            // Only rows that are not deleted are counted. With none, the id starts at -1.
            DataView dv = new DataView(data.bdb_Values)
            {
                RowStateFilter = DataViewRowState.CurrentRows
            };
            if (dv.Count==0)
                val_id = -1;
            else
            {
                // The next id goes one below the smallest id, but only when that smallest id is
                // already zero or negative. For example, ids 10 and 12 give -1, and ids 10, -1 and
                // -2 give -3, so temporary ids keep descending below any positive ones.
                val_id = (int)(data.bdb_Values.Compute("MIN(" + data.bdb_Values.val_idColumn.ColumnName + ")", ""));
                if (val_id <= 0)
                    val_id = val_id - 1;
                else
                    val_id = -1;
            }

            // The description is looked up by column id alone. When no row comes back, ColDesc is
            // an empty string.
            DataSets.Properties.tdsbdb_ColumnDesc columnDesc = DAL.Properties.bdb_ColumnDesc.GetPropertyColumnDescByColumnIdLanguageId(propColumnRow.col_id);

            string colDesc = "";
            if (columnDesc != null && columnDesc.bdb_ColumnDesc.Count > 0)
                colDesc = columnDesc.bdb_ColumnDesc[0].col_name;
            
            // Auto-increment is switched on with the seed computed above and a step of -1, so
            // Newbdb_ValuesRow assigns that id. It is switched off again right after the row is
            // added, so it applies to this row only.
            data.bdb_Values.val_idColumn.AutoIncrement = true;
            data.bdb_Values.val_idColumn.AutoIncrementSeed = val_id;
            data.bdb_Values.val_idColumn.AutoIncrementStep = -1;

            row = data.bdb_Values.Newbdb_ValuesRow();
            row.dtyp_id = (short) propColumnRow.dtyp_id;
            row.prod_bignr = productId;
            row.prop_id = propColumnRow.prop_id;
            row.col_id = propColumnRow.col_Number;
            row.val_DisplayOrder = displayValue;
            row.DummyRow = true;
            row.ColDesc = colDesc;

            DataSets.Properties.tdsbdb_RegularExpressions reProp = DAL.Properties.bdb_RegularExpressions.ListRegularExpressionsByDataType(row.dtyp_id);
            if (reProp.bdb_RegularExpressions.Count == 1)
                row.dtyp_Regex = reProp.bdb_RegularExpressions[0].re_Expression;

            DataSets.Properties.tdsbdb_RegularExpressions reData = DAL.Properties.bdb_RegularExpressions.ListRegularExpressionsByPropertyAndColumnNumber(row.prop_id, row.col_id);
            if (reData.bdb_RegularExpressions.Count == 1)
                row.prop_Regex = reData.bdb_RegularExpressions[0].re_Expression;
            
            // The column's default unit is copied only when one is set. Otherwise unit_id stays
            // null.
            if (!propColumnRow.Isunit_DefaultIDNull())
                row.unit_id = propColumnRow.unit_DefaultID;

            data.bdb_Values.Addbdb_ValuesRow(row);

            data.bdb_Values.val_idColumn.AutoIncrement = false;
        }

        /// <summary>
        /// Deletes every value row of the block, and then the block's display-order row. If no
        /// block has that number, nothing is deleted.
        /// </summary>
        private void RemoveValueBlockFromDataset(DataSets.Values.tdsDataEntryExtended data, int displayValue)
        {
            CommonMethods.InitMethod();

            CommonMethods.InitMethod();
            DataSets.Values.tdsDataEntryExtended.tblDisplayOrderRow displayOrderRow = data.tblDisplayOrder.FindByDisplayOrder(displayValue);
            if (displayOrderRow != null)
            {
                // Rows already marked Deleted are skipped.
                foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow row in displayOrderRow.Getbdb_ValuesRows())
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // An untouched placeholder is deleted and then accepted, which removes it
                        // outright so it never shows up as a pending delete. Stored rows, and
                        // placeholders that have been edited, are only marked with Delete, and
                        // Added rows drop out at once.
                        if (!row.IsDummyRowNull() && row.DummyRow)
                        {
                            if (row.RowState == DataRowState.Unchanged)
                            {
                                row.Delete();
                                row.AcceptChanges();
                            }
                            else
                                row.Delete();
                        }
                        else
                            row.Delete();
                    }
                }
                // The same rule holds for the display-order row. If it is Unchanged, for example
                // as loaded, it is removed completely. Otherwise it is marked deleted.
                if (displayOrderRow.RowState == DataRowState.Unchanged)
                {
                    displayOrderRow.Delete();
                    displayOrderRow.AcceptChanges();
                }
                else
                    displayOrderRow.Delete();
            }
        }

        private void SetDisplayValuesAfterRemovingValuesBlock(DataSets.Values.tdsDataEntryExtended data, int removedDisplayValue)
        {
            CommonMethods.InitMethod();

            // Nothing is renumbered when the table is empty. This also avoids the MAX below, which
            // has no rows to work on.
            if (data.tblDisplayOrder.Rows.Count == 0)
                return;

            int maxDisplayOrder = (int) (data.tblDisplayOrder.Compute("MAX(" + data.tblDisplayOrder.DisplayOrderColumn.ColumnName + ")", ""));
            // Blocks are moved in ascending order, so each one drops into the number just freed.
            // Removing 2 from blocks 1 to 4 turns 3 into 2 and then 4 into 3.
            for (int i = removedDisplayValue + 1; i <= maxDisplayOrder; i++)
            {
                foreach (DataSets.Values.tdsDataEntryExtended.tblDisplayOrderRow displayOrderRow in data.tblDisplayOrder)
                {
                    // Rows already marked deleted are skipped, so the removed block is not
                    // renumbered.
                    if (displayOrderRow.RowState != DataRowState.Deleted && displayOrderRow.DisplayOrder == i)
                    {
                        // As with insertion, the value rows move before their block's number
                        // changes, so they are still found under the old number.
                        foreach (DataSets.Values.tdsDataEntryExtended.bdb_ValuesRow row in displayOrderRow.Getbdb_ValuesRows())
                        {
                            row.val_DisplayOrder--;
                        }
                        displayOrderRow.DisplayOrder--;
                    }
                }
            }
        }
        #endregion

    }
}
