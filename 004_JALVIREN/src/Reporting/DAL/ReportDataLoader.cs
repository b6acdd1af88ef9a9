namespace JALVIREN.Reporting.DAL 
{
    using JALVIREN.Common;
    using JALVIREN.Common.CommonData;
    using JALVIREN.Common.CommonData.Fields;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.Common.Exceptions;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Enterprise.DAL;
    using JALVIREN.Enterprise.DataSets;
    using JALVIREN.Reporting.DataSets;
    using System.Data;
    using System.Text;

    /// <summary>
    /// Represents a single generic report source layout of a product file
    /// </summary>
    public class ReportDataLoader
    {

        private int? LinkedProductPropertyIDOverride;
        private int? SpecialCustomerWerkblad;

        /// <summary>
        /// Represents all the different levels of report values
        /// </summary>
        private enum ReportValueLevel
        {
            /// <summary>
            /// Level1, Level2 and Level3 pick which tblReportValuesN and tblReportValuePartsN pair
            /// a fill method writes, and which RValNID key and parent key names its SQL aliases
            /// use; level 0 holds only the top-level titles, so it has no member here.
            /// </summary>
            Level1,
            Level2,
            Level3
        }


        /// <summary>
        /// Loads all the generic report data
        /// </summary>
        public tdsReportData LoadReportData(ReportParameters param)
        {
            CommonMethods.InitMethod();

            // Every method below tests CustomerID against -1 to mean no customer, so a zero id has
            // to be turned into -1 before any query is built.
            if (param.CustomerID == 0)
            {
                param.CustomerID = -1;
            }
            // All steps inside the using block share this one connection; only the product action
            // log fills open their own DBAccess. It is disposed at the end of the block, also when
            // a step throws.
            DBAccess Dac = DBAccessFactory.CreateDac();
            tdsReportData productFileCDData = new tdsReportData();
            using (Dac)
            {
                // Connect has to run before the first query. The view entity id is looked up
                // before anything else because ListProductNames and the value queries bind
                // PropertyControlSet as @viewentityid@ or @propctrlviewentity@; a report without a
                // bdb_ViewEntity row gets Guid.Empty.
                Dac.Connect();

                //Prepare Report Param
                param.DocumentType.PropertyControlSet = GetReportViewEntityID(Dac, param);

                // Titles are loaded before the header pruning below, which walks the level-0 rows
                // this call merges into tblReportValues0.
                ListProductFileCDTitles(Dac, param.DocumentType.ReportID.Value, productFileCDData, param.LanguageID);


                //Clean Headers that are not to be included
                for (int i = productFileCDData.tblReportValues0.Count - 1; i >= 0; i--)
                {
                    // The loop runs from the last index down so that a row taken out by Delete
                    // cannot shift the index of rows still to be visited. A level-0 title is
                    // dropped only when HeaderStates holds its RVal0ID mapped to false; ids absent
                    // from the dictionary stay.
                    tdsReportData.tblReportValues0Row HeaderRow = productFileCDData.tblReportValues0[i];
                    // A null HeaderStates keeps every level-0 title; the value queries treat it
                    // the same way through CreateTitleIncludeList.
                    if (param.DocumentType.HeaderStates != null)
                        if (param.DocumentType.HeaderStates.ContainsKey(HeaderRow.RVal0ID))
                            if (!param.DocumentType.HeaderStates[HeaderRow.RVal0ID])
                                HeaderRow.Delete();
                }


                // Adds the single tblReportInfo row with a placeholder primary name plus the
                // address and disclaimer texts.
                ListProductFileCDInfo(Dac, param.ProductNumber, productFileCDData, param.LanguageID);
                // ListProductNames may replace null ProductNameTypes and ProductNameLanguages on
                // param.DocumentType with empty lists; it runs before the owner swap below, so its
                // customer filter uses the requested customer.
                ListProductNames(Dac, productFileCDData, param);

                // Customer field values are loaded only when a customer was asked for, and with
                // the requested id rather than the owner id that the value fills use.
                if (param.CustomerID != -1)
                {
                    ListCustomerInfo(Dac, param.DocumentType.ReportID.Value, param.CustomerID, productFileCDData, param.LanguageID);
                }
                if (param.DocumentType.IncludeProductActionLog)
                {
                    // With a since-date only log entries whose status date is on or after it are
                    // loaded; otherwise the whole log of the product is. Both variants open their
                    // own connection.
                    if (param.DocumentType.ProductActionLogSince.HasValue)
                    {
                        if (param.DocumentType.ProductActionLogSince.HasValue)
                            FillProductActionLogWithDescriptionsSince(param.ProductNumber, productFileCDData, param.DocumentType.ProductActionLogSince);
                    }
                    else
                        FillProductActionLogWithDescriptions(param.ProductNumber, productFileCDData);
                }

                // For the value, product-info and name fills CustomerID is swapped for the owner
                // customer found by GetOwnerCustID, so customer-specific values are read for the
                // owner; the requested id is put back once the fills have returned.
                int OriginalCustomerID = param.CustomerID;
                // GetOwnerCustID falls back to its argument, so CustomerID stays the same when the
                // customer has no owner field.
                param.CustomerID = GetOwnerCustID(OriginalCustomerID);
                // Level1 values, product fields and product names all land in tblReportValues1;
                // Level2 and Level3 fill the deeper tables afterwards.
                FillReportDataWithValues(Dac, ReportValueLevel.Level1, productFileCDData, param);
                // Product fields are read only for Level1, that is for fields placed directly on
                // level-0 titles; ShowAll and HeaderStates are passed through.
                FillReportDataWithProductInfoNew(Dac, param.ProductNumber, ReportValueLevel.Level1, productFileCDData,
                                                 param.ShowAll, param.DocumentType.HeaderStates);
                // Name rows for Level1 are merged with preserveChanges true, unlike the value
                // merges.
                FillReportDataWithNames(Dac, param.ProductNumber, param.DocumentType.ReportID.Value, ReportValueLevel.Level1, productFileCDData, param.LanguageID, param.DocumentType.HeaderStates);
                // Level2 and Level3 get values and parts only, no product fields and no name rows.
                FillReportDataWithValues(Dac, ReportValueLevel.Level2, productFileCDData, param);
                FillReportDataWithValues(Dac, ReportValueLevel.Level3, productFileCDData, param);
                // Padding with dummy parts comes after all three levels are filled, because it
                // checks each value row for child part rows and adds one where none exists.
                GenerateDummyValueParts(productFileCDData);
                // Put back so param ends with the CustomerID it had before the owner swap (after
                // the 0 to -1 change above).
                param.CustomerID = OriginalCustomerID;
            }





            // The dataset is returned after the connection has been disposed.
            return productFileCDData;
        }

        /// <summary>
        /// Looks up the owner customer through the Customers component rather than the shared
        /// connection: it lists the customer's field values in the interface language and keeps the
        /// rows whose cfld_id equals SpecialCustomerFields.CustomerOwner written as text. The first
        /// match's cfv_int is returned; with no match the id passed in comes back, so the caller
        /// can use the result directly. Example: customer 120 with an owner field holding 75
        /// returns 75, a customer without one returns 120.
        /// </summary>
        private int GetOwnerCustID(int OriginalCustID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            Customers ocusts = new Customers();
            tdsCustomerFieldValues CustData = ocusts.ListOnlyExistingCustomerFieldValuesByCustIDByLanguage(OriginalCustID, InterfaceBlock.Current.LanguageID);
            // DataTable.Select takes a filter expression, built here as "<cfld_id column> =
            // '<CustomerOwner as string>'"; its result is cast to the typed row array.
            var slctRows = (tdsCustomerFieldValues.tblCustomerFieldValuesRow[])CustData.tblCustomerFieldValues.Select(string.Format("{0} = '{1}'",
                                                                                                                  CustData.tblCustomerFieldValues.cfld_idColumn.ColumnName,
                                                                                                                  SpecialCustomerFields.CustomerOwner.ToString()));
            if (slctRows.Length > 0)
            {
                return slctRows[0].cfv_int;
            }
            return OriginalCustID;
        }

        /// <summary>
        /// Loads all the generic report data using the native property descriptions
        /// </summary>
        /// <param name="jalvirenNr">the id of the product to load the data for</param>
        /// <returns>the product file cd data that was loaded</returns>
        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNrWithNativePropertyDescriptions(int jalvirenNr, int repID, int langID)
        {
            // Every Obsolete overload below only fills a fixed argument list for
            // LoadReportDataInternalByBignr: arguments it does not take default to -1 for the
            // customer, false for show-all, input codes, property ids and action log, and null for
            // header states, sentence priority set, name types, name languages and since-date.
            MethodInfo MI = CommonMethods.InitMethod();
            // The fourth argument true selects native property descriptions; it becomes
            // DefaultPropDesc and makes the value query read pdes_name instead of pdes_display.
            return LoadReportDataInternalByBignr(jalvirenNr, false, null,true, repID, langID, -1, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNrWithNativePropertyDescriptions(int jalvirenNr, int repID, int langID, int custID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // Same as the overload above with a customer; a customer id of 0 is later turned into
            // -1 by LoadReportData.
            return LoadReportDataInternalByBignr(jalvirenNr, false, null, true, repID, langID, custID, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, int repID, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // Display-description variant: the fourth argument is false, so property names come
            // from pdes_display with prop_DefaultDescription as fallback.
            return LoadReportDataInternalByBignr(jalvirenNr, false, null, false, repID, langID, -1, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, int repID, int langID, int custID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, false, null, false, repID, langID, custID, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, int repID, int langID, int custID, bool includeInputCodes)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // includeInputCodes makes the value queries join the sentence groups and prefix each
            // sentence description with an input code tag of the form [S...].
            return LoadReportDataInternalByBignr(jalvirenNr, false, null, false, repID, langID, custID, includeInputCodes, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNrWithNativePropertyDescriptions(int jalvirenNr, bool showAllOverride, int repID, int langID, int custID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // showAllOverride becomes ReportParameters.ShowAll, which binds
            // @globalShowAllPropertiesOverride@ as 1 and keeps properties without values on every
            // title.
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, null, true, repID, langID, custID, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNrWithNativePropertyDescriptions(int jalvirenNr, bool showAllOverride, int repID, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, null, true, repID, langID, -1, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, bool showAllOverride, int repID, int langID, int custID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, null, false, repID, langID, custID, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, bool showAllOverride, int repID, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, null, false, repID, langID, -1, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, int repID, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // headersStates is copied into a SerializableDictionary; an entry with false removes
            // that level-0 title and the values under it.
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, headersStates, false, repID, langID, -1, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, int repID, int langID, int custID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, headersStates, false, repID, langID, custID, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, int repID, int langID, int custID, bool includeInputCodes)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, headersStates, false, repID, langID, custID, includeInputCodes, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, int repID, int langID, int custID, bool includeInputCodes, bool includePropID, Guid? SentencePrioritySet)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // includePropID prefixes value texts and sentence descriptions with a [Pnnnn] tag;
            // SentencePrioritySet, when set and not Guid.Empty, joins bdb_SentencePriority and
            // drops sentences with weight 0.
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, headersStates, false, repID, langID, custID, includeInputCodes, includePropID, SentencePrioritySet, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, int repID, int langID, int custID, bool includeInputCodes, bool includePropID,
            Guid? SentencePrioritySet, List<int> productNameTypes, List<int> productNameLanguages)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // productNameTypes and productNameLanguages restrict ListProductNames; null or empty
            // lists fall back to name types 1, 2 and 3 and to the report language.
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, headersStates, false, repID, langID, custID, includeInputCodes, includePropID, SentencePrioritySet, productNameTypes,
                productNameLanguages, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNr(ReportParameters reportOptions)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // ReportID.Value throws InvalidOperationException when the document type carries no
            // report id.
            return LoadReportDataInternalByBignr(reportOptions.ProductNumber, reportOptions.ShowAll, reportOptions.DocumentType.HeaderStates, false, 
                reportOptions.DocumentType.ReportID.Value, reportOptions.LanguageID, reportOptions.CustomerID, reportOptions.DisplayInputCodes, 
                reportOptions.DisplayPropID, reportOptions.DocumentType.SentencePrioritySet, reportOptions.DocumentType.ProductNameTypes, 
                reportOptions.DocumentType.ProductNameLanguages, reportOptions.DocumentType.IncludeProductActionLog, reportOptions.DocumentType.ProductActionLogSince);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNrWithNativePropertyDescriptions(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, int repID, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, headersStates, true, repID, langID, -1, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNrWithNativePropertyDescriptions(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, int repID, int langID, int custID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, headersStates, true, repID, langID, custID, false, false, null, null, null, false, null);
        }

        [Obsolete]
        public tdsReportData LoadReportDataByJALVIRENNrWithNativePropertyDescriptions(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, int repID, int langID, int custID, bool includeInputCodes)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            return LoadReportDataInternalByBignr(jalvirenNr, showAllOverride, headersStates, true, repID, langID, custID, includeInputCodes, false, null, null, null, false, null);
        }

        [Obsolete]
        private tdsReportData LoadReportDataInternalByBignr(int jalvirenNr, bool showAllOverride, Dictionary<int, bool> headersStates, bool showNativePropDesc, int repID, int langID, int custID, bool includeInputCodes, bool includePropID, Guid? sentencePrioritySet, List<int> productNameTypes, List<int> productNameLanguages, bool includeProductActionLog, DateTime? productActionLogSince)
        {

            MethodInfo MI = CommonMethods.InitMethod();

            // HeaderStates is filled with a SerializableDictionary copy of the caller's
            // dictionary, entry by entry; null stays null, which keeps every title. Duplicate keys
            // cannot arise because the source is itself a dictionary.
            SerializableDictionary<int, bool> headerStatesSerial = null;
            if (headersStates != null)
            {
                headerStatesSerial = new SerializableDictionary<int, bool>();
                foreach (var item in headersStates)
                {
                    headerStatesSerial.Add(item.Key, item.Value);
                }
            }

            // Builds the ReportParameters that LoadReportData expects; properties not set here
            // keep whatever defaults ReportParameters and DocumentDefinition give them.
            ReportParameters param = new ReportParameters()
                                                        {
                                                            ProductNumber = jalvirenNr,
                                                            ShowAll = showAllOverride,
                                                            DefaultPropDesc = showNativePropDesc,
                                                            LanguageID = langID,
                                                            CustomerID = custID,
                                                            DisplayInputCodes = includeInputCodes,
                                                            DisplayPropID = includePropID,
                                                            DocumentType = new DocumentDefinition()
                                                                                {
                                                                                    HeaderStates = headerStatesSerial,
                                                                                    ReportID = repID,
                                                                                    SentencePrioritySet = sentencePrioritySet,
                                                                                    ProductNameTypes = productNameTypes,
                                                                                    ProductNameLanguages = productNameLanguages,
                                                                                    IncludeProductActionLog = includeProductActionLog,
                                                                                    ProductActionLogSince = productActionLogSince
                                                                                }
                                                        };

            // All data access happens inside LoadReportData, which also writes to param.
            return LoadReportData(param);
        }


        [Obsolete]
        private System.Data.DataSet ListPropertyDescWithValuesWithoutColumns(int jalvirenNr, int reportId, string primaryKeyField, string foreignKeyField, string titleSelection, DBAccess dac, string tableName, bool showAllOverride, bool showNativePropDesc, int langID, int custID, bool includeInputCodes, bool includePropID, Guid? SentencePrioritySetID)
        {
            ReportParameters param = new ReportParameters()
                                        {
                                            ProductNumber = jalvirenNr,
                                            ShowAll = showAllOverride,
                                            DefaultPropDesc = showNativePropDesc,
                                            LanguageID = langID,
                                            CustomerID = custID,
                                            DisplayInputCodes = includeInputCodes,
                                            DisplayPropID = includePropID,
                                            DocumentType = new DocumentDefinition()
                                                                                {
                                                                                    ReportID = reportId,
                                                                                    SentencePrioritySet = SentencePrioritySetID
                                                                                }
                                        };

            return ListPropertyDescWithValuesWithoutColumns(dac, primaryKeyField, foreignKeyField, titleSelection, tableName, param);
        }

        /// <summary>
        /// Loads the report's customer fields for one customer into tblCustomerFieldValues. The
        /// inner join on bdb_ReportCustomerFields keeps only fields configured for repID; field
        /// names and dropdown texts take the translation for langID and fall back to the default
        /// descriptions through COALESCE over left joins, so a missing translation never removes a
        /// row.
        /// </summary>
        private void ListCustomerInfo(DBAccess Dac, int repID, int custID, tdsReportData ReportData, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            StringBuilder CustSQL = new StringBuilder();
            // @repid@, @langid@ and @custid@ are the placeholder form used throughout this class;
            // each is registered below under the same name without the at signs.
            CustSQL.AppendLine(" SELECT CFV.[cfv_id] ");
            CustSQL.AppendLine("       ,CFV.[cfld_id] ");
            CustSQL.AppendLine("       ,CFV.[cust_id] ");
            CustSQL.AppendLine("       ,CFV.[cfv_text] ");
            CustSQL.AppendLine("       ,CFV.[cfv_int] ");
            CustSQL.AppendLine("       ,CFV.[cfv_binary] ");
            CustSQL.AppendLine("       ,CFV.[cfv_binaryType] ");
            CustSQL.AppendLine("       ,CFV.[cfv_date] ");
            CustSQL.AppendLine("       ,CFV.[cft_id] ");
            CustSQL.AppendLine("       ,CF.[cfld_DataType] ");
            CustSQL.AppendLine("       ,COALESCE(CFTT.cftt_Description, CFT.cft_DefaultDescription) As cft_Description ");
            CustSQL.AppendLine("       ,COALESCE(CFTRAN.cftran_Description, CF.cfld_Description) As FieldName ");
            CustSQL.AppendLine(" FROM app_CustomerFieldValues CFV ");
            CustSQL.AppendLine(" INNER JOIN bdb_ReportCustomerFields RCF ");
            CustSQL.AppendLine("         ON CFV.cfld_id = RCF.cfld_id ");
            CustSQL.AppendLine("        AND RCF.rep_id = @repid@ ");
            CustSQL.AppendLine(" LEFT OUTER JOIN app_CustomerFields CF ");
            CustSQL.AppendLine("              ON CFV.cfld_id = CF.cfld_id ");
            CustSQL.AppendLine(" LEFT OUTER JOIN app_CustomerFieldsTranslations CFTRAN ");
            CustSQL.AppendLine("              ON CF.cfld_id = CFTRAN.cfld_id ");
            CustSQL.AppendLine("             AND CFTRAN.lang_id = @langid@ ");
            CustSQL.AppendLine(" LEFT OUTER JOIN app_CustomerFieldText CFT ");
            CustSQL.AppendLine("              ON CFV.cft_id = CFT.cft_id ");
            CustSQL.AppendLine(" LEFT OUTER JOIN app_CustomerFieldTextTranslations CFTT ");
            CustSQL.AppendLine("              ON CFT.cft_id = CFTT.cft_id ");
            CustSQL.AppendLine("             AND CFTT.lang_id = @langid@ ");
            // Filtering by customer happens only here; value rows of other customers are excluded.
            CustSQL.AppendLine(" WHERE CFV.cust_id = @custid@ ");

            SqlParameterCollection Params = new SqlParameterCollection();
            Params.Add("langid", langID, System.Data.DbType.Int32);
            Params.Add("custid", custID, System.Data.DbType.Int32);
            Params.Add("repid", repID, System.Data.DbType.Int32);

            // FillDataTable fills the typed table directly over the shared connection.
            Dac.FillDataTable(ReportData.tblCustomerFieldValues, CustSQL.ToString(), Params);

            //Modify Data so it is usable
            foreach (tdsReportData.tblCustomerFieldValuesRow CustRow in ReportData.tblCustomerFieldValues)
            {
                // FieldValue is derived from cfld_DataType: number fields take cfv_int as text,
                // text fields cfv_text, dropdown fields the translated cft_Description; other
                // types leave it unset.
                FormatCustomerFieldValueRow(CustRow);
            }
        }

        /// <summary>
        /// Lists all the titles in the product file cd layout
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="reportID">the report id whose field names to load</param>
        /// <param name="productFileCDData">the data set to insert the data into</param>
        /// <param name="langID">the id of the language to show the titles in</param>
        private void ListProductFileCDTitles(DBAccess dac, int reportID, tdsReportData productFileCDData, int langID)
        {
            // Runs four title queries, one per depth of bdb_ReportTitleLinks, and merges each into
            // the table whose name it was given. Each helper names its result table after the
            // target, which lets Merge put the rows into tblReportValues0 to tblReportValues3;
            // MissingSchemaAction.Ignore drops any column the typed schema lacks. Parents are
            // merged before children.
            MethodInfo MI = CommonMethods.InitMethod();
            DataSet tdsHelperData = ListProductFileCDLevel0Titles(dac, reportID, productFileCDData.tblReportValues0.TableName, langID);
            // preserveChanges false lets incoming values win over rows with the same key already
            // in the dataset.
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);

            tdsHelperData = ListProductFileCDLevel1Titles(dac, reportID, productFileCDData.tblReportValues1.TableName, langID);
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);

            tdsHelperData = ListProductFileCDLevel2Titles(dac, reportID, productFileCDData.tblReportValues2.TableName, langID);
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);

            tdsHelperData = ListProductFileCDLevel3Titles(dac, reportID, productFileCDData.tblReportValues3.TableName, langID);
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// Fills the report data with the action log
        /// </summary>
        /// <param name="jalvirenNr">the id of the product to load the data for</param>
        /// <param name="reportData">the report data to fill</param>
        public void FillProductActionLog(int jalvirenNr, tdsReportData reportData)
        {
            // Public helper not called by LoadReportData: reads the log through the Products DAL
            // instead of a DBAccess query.
            MethodInfo MI = CommonMethods.InitMethod();
            // Only the bdb_ProductActionLog table of the returned dataset is merged, with columns
            // unknown to reportData ignored.
            var logData = JALVIREN.Products.DAL.Products.bdb_ProductActionLog.ListProductActionLogByFKeyProd_bignr(jalvirenNr).bdb_ProductActionLog;
            reportData.bdb_ProductActionLog.Merge(logData, false, MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// Fills the report data with the action log
        /// </summary>
        /// <param name="jalvirenNr">the id of the product to load the data for</param>
        /// <param name="reportData">the report data to fill</param>
        public void FillProductActionLogWithDescriptions(int jalvirenNr, tdsReportData reportData)
        {
            // Loads the whole action log of one product into reportData.bdb_ProductActionLog
            // together with department and action names.
            MethodInfo MI = CommonMethods.InitMethod();
            CommonMethods.InitMethod();
            DBAccess Dac;
            StringBuilder SQL = new StringBuilder();
            SqlParameterCollection Params = new SqlParameterCollection();
            // prod_bignr is bound as an input Int32 and referenced as @prod_bignr@ in the WHERE
            // clause.
            Params.Add("prod_bignr", jalvirenNr, DbType.Int32, ParameterDirection.Input);

            // Both joins are inner, so a log entry whose department or action row does not exist
            // is left out. dep_Name and pa_Name are aliased to department and productAction.
            SQL.Append(@"SELECT  [pal_Id]
                                ,[prod_bignr]
                                ,PAL.[dep_Id]
                                ,DEP.[dep_Name] AS department
                                ,[pal_StatusDate]
                                ,PAL.[pa_Id]
                                ,PA.[pa_Name] AS productAction
                                ,[pal_ActionParameters]
                                ,[pal_isCreated]
                                ,[pal_isUpdated]
                                ,PAL.[last_sequence]                               
                                ,PAL.[last_user]
                                ,PAL.[pal_UserName] 
                              FROM [bdb_ProductActionLog] PAL 
                              INNER JOIN app_Departments DEP 
                                    ON PAL.dep_Id = DEP.dep_Id 
                              INNER JOIN bdb_ProductActions PA
                                    ON PAL.pa_Id = PA.pa_Id
                              WHERE  [prod_bignr] = @prod_bignr@ ");

            // Opens its own connection, independent of any caller, and disposes it at the end of
            // the block.
            using (Dac = DBAccessFactory.CreateDac())
            {
                Dac.Connect();
                Dac.FillDataTable(reportData.bdb_ProductActionLog, SQL.ToString(), Params);
            }   
        }

        /// <summary>
        /// Same query as FillProductActionLogWithDescriptions with an extra lower bound on
        /// pal_StatusDate. productActionLogSince must have a value: .Value throws
        /// InvalidOperationException on null, and LoadReportData calls this only after HasValue.
        /// </summary>
        public void FillProductActionLogWithDescriptionsSince(int jalvirenNr, tdsReportData reportData, DateTime? productActionLogSince)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            CommonMethods.InitMethod();
            DBAccess Dac;
            StringBuilder SQL = new StringBuilder();
            SqlParameterCollection Params = new SqlParameterCollection();
            Params.Add("prod_bignr", jalvirenNr, DbType.Int32, ParameterDirection.Input);
            // The bound is inclusive (>=), so an entry stamped exactly at the since-date is kept.
            Params.Add("SinceDate", productActionLogSince.Value, DbType.DateTime, ParameterDirection.Input);

            SQL.Append(@"SELECT  [pal_Id]
                                ,[prod_bignr]
                                ,PAL.[dep_Id]
                                ,DEP.[dep_Name] AS department
                                ,[pal_StatusDate]
                                ,PAL.[pa_Id]
                                ,PA.[pa_Name] AS productAction
                                ,[pal_ActionParameters]
                                ,[pal_isCreated]
                                ,[pal_isUpdated]
                                ,PAL.[last_sequence]                               
                                ,PAL.[last_user]
                                ,PAL.[pal_UserName] 
                              FROM [bdb_ProductActionLog] PAL 
                              INNER JOIN app_Departments DEP 
                                    ON PAL.dep_Id = DEP.dep_Id 
                              INNER JOIN bdb_ProductActions PA
                                    ON PAL.pa_Id = PA.pa_Id
                              WHERE  [prod_bignr] = @prod_bignr@ 
                                AND [pal_StatusDate] >= @SinceDate@ ");

            // Rows are appended to bdb_ProductActionLog through a connection used only by this
            // method.
            using (Dac = DBAccessFactory.CreateDac())
            {
                Dac.Connect();
                Dac.FillDataTable(reportData.bdb_ProductActionLog, SQL.ToString(), Params);
            }   
        }


        /// <summary>
        /// Lists all the information about a product that is to be displayed in a product file cd layout
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="jalvirenNr">the id of the product whose file cd data to load</param>
        /// <param name="productFileCDData">the data set to insert the data into</param>
        /// <param name="langID">the id of the language to show the titles in</param>
        private void ListProductFileCDInfo(DBAccess dac, int jalvirenNr, tdsReportData productFileCDData, int langID)
        {
            // Report info for the tdsReportData path: PrimaryName is set to a fixed placeholder
            // text, and address and disclaimer come from free texts linked to report title 5058.
            MethodInfo MI = CommonMethods.InitMethod();
            tdsReportData.tblReportInfoRow infoRow = productFileCDData.tblReportInfo.NewtblReportInfoRow();
            infoRow.PrimaryName = "#Not available#";
            // Address and disclaimer use the same query shape; each helper returns a placeholder
            // string when no text exists in langID.
            infoRow.Address = this.GetJALVIRENAddress(5058, jalvirenNr, dac, langID);
            infoRow.Disclaimer = this.GetJALVIRENDisclaimer(5058, jalvirenNr, dac, langID);
            // Exactly one report info row is added per load.
            productFileCDData.tblReportInfo.AddtblReportInfoRow(infoRow);
        }

        /// <summary>
        /// Loads the product names of the product and its related products
        /// </summary>
        private void ListProductNames(DBAccess Dac, tdsReportData ReportData, ReportParameters param)
        {
            // Lists the names of the product and of related products into ReportData.ProductNames,
            // one row per name and requested language. The related set is built in SQL from the
            // product itself, its virtual products, the products referenced by property 173 column
            // 1 values and their virtual products, and the components registered in
            // bdb_PropControl for the report's view entity together with their virtual products.
            MethodInfo MI = CommonMethods.InitMethod();
            StringBuilder ProductNameSQL = new StringBuilder();

           //Set default values if not used
            if (param.DocumentType.ProductNameTypes == null)
            {
                // Null lists are replaced on param.DocumentType itself, not only locally, so it
                // holds empty lists afterwards.
                param.DocumentType.ProductNameTypes = new List<int>();
            }
            // Working copies keep the defaults added below out of param.DocumentType.
            List<int> ProductNameTypes = new List<int>();
            foreach (int pNameID in param.DocumentType.ProductNameTypes)
            {
                ProductNameTypes.Add(pNameID);
            }
            if (param.DocumentType.ProductNameLanguages == null)
            {
                param.DocumentType.ProductNameLanguages = new List<int>();
            }
            List<int> ProductNameLanguages = new List<int>();
            foreach (int pNameLanguageId in param.DocumentType.ProductNameLanguages)
            {
                ProductNameLanguages.Add(pNameLanguageId);
            }     
            // With no name types requested, types 1, 2 and 3 are used.
            if (ProductNameTypes.Count < 1)
            {
                ProductNameTypes.Add(1);
                ProductNameTypes.Add(2);
                ProductNameTypes.Add(3);
            }
            // With no languages requested, only the report language is used. Example: an empty
            // ProductNameLanguages and LanguageID 4 give the language list "4".
            if (ProductNameLanguages.Count < 1)
            {
                ProductNameLanguages.Add(param.LanguageID);
            }          

            // Each name column takes the translated text when PNT has one and falls back to the
            // definition. lang_id is the translation's language, or the joined bdb_languages row
            // for language-independent names whose PNT.lang_id is NULL.
            ProductNameSQL.AppendLine("SELECT PND.pnd_id                                                                                                      AS name_id ");
            ProductNameSQL.AppendLine("      ,P.prod_bignr                                                                                                    AS prod_bignr ");
            ProductNameSQL.AppendLine("      ,P.virt_prod_bignr                                                                                               AS virt_prod_bignr ");
            ProductNameSQL.AppendLine("      ,COALESCE(PNT.lang_id, LANG.lang_id)                                                                             AS lang_id ");
            ProductNameSQL.AppendLine("      ,PND.ntpe_id                                                                                                     AS ntpe_id ");
            ProductNameSQL.AppendLine("      ,COALESCE(PNT.name_Name, PND.name_Name)                                                                          AS name_Name ");
            ProductNameSQL.AppendLine("      ,COALESCE(PNT.name_SearchName, PND.name_SearchName)                                                              AS name_SearchName ");
            ProductNameSQL.AppendLine("      ,PND.cust_id                                                                                                     AS cust_id ");
            ProductNameSQL.AppendLine("      ,COALESCE(NTN.ntpe_desc, NT.ntpe_desc)                                                                           AS ntpe_desc ");
            // isDefault: 1 for a language-dependent name with no translated name_name, 0 for a
            // language-dependent name that has one, and NULL for language-independent names
            // because the CASE has no ELSE.
            ProductNameSQL.AppendLine("      ,CASE WHEN PND.pnd_LangDependent = 1 AND PNT.name_name IS NULL THEN 1 WHEN PND.pnd_LangDependent = 1 THEN 0 END  AS isDefault ");
            ProductNameSQL.AppendLine("      ,PND.pnd_LangDependent                                                                                           AS pnd_LangDependent ");
            // P is the set of (product, virtual product) pairs whose names are wanted; UNION
            // removes exact duplicate pairs, and virt_prod_bignr is NULL for entries that are not
            // virtual.
            ProductNameSQL.AppendLine("FROM (  ");

            ProductNameSQL.AppendLine("     SELECT  prod_bignr              AS prod_bignr ");
            ProductNameSQL.AppendLine("            ,NULL                    AS virt_prod_bignr ");
            ProductNameSQL.AppendLine("     FROM bdb_Products ");
            ProductNameSQL.AppendLine("     WHERE prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("     UNION ");
            ProductNameSQL.AppendLine("     SELECT  prod_bignr              AS prod_bignr ");
            ProductNameSQL.AppendLine("            ,virt_prod_bignr         AS virt_prod_bignr ");
            ProductNameSQL.AppendLine("     FROM bdb_virtProducts ");
            ProductNameSQL.AppendLine("     WHERE prod_bignr = @bignr@  ");
            ProductNameSQL.AppendLine("     UNION  ");
            // Products referenced by the product's property 173, column 1 values are taken by
            // their val_int.
            ProductNameSQL.AppendLine("     SELECT  val_int                 AS prod_bignr ");
            ProductNameSQL.AppendLine("            ,NULL                    AS virt_prod_bignr ");
            ProductNameSQL.AppendLine("     FROM bdb_Values ");
            ProductNameSQL.AppendLine("     WHERE prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("       AND prop_id = 173 ");
            ProductNameSQL.AppendLine("       AND col_id = 1  ");
            ProductNameSQL.AppendLine("     UNION  ");
            // The same referenced products again, now with their virtual products; the LEFT JOIN
            // keeps referenced products that have none, giving the same (val_int, NULL) pair as
            // the branch above, which UNION collapses.
            ProductNameSQL.AppendLine("     SELECT VAL.val_int              AS prod_bignr ");
            ProductNameSQL.AppendLine("           ,VIRT.virt_prod_bignr     AS virt_prod_bignr ");
            ProductNameSQL.AppendLine("     FROM bdb_Values VAL ");
            ProductNameSQL.AppendLine("     LEFT OUTER JOIN bdb_VirtProducts VIRT ");
            ProductNameSQL.AppendLine("             ON VAL.val_int = VIRT.prod_bignr ");
            ProductNameSQL.AppendLine("            AND VAL.prod_bignr = @bignr@ ");           
            ProductNameSQL.AppendLine("     WHERE VAL.prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("       AND VAL.prop_id = 173 ");
            ProductNameSQL.AppendLine("       AND VAL.col_id = 1 ");
            //Include the components of a props control report
            ProductNameSQL.AppendLine("     UNION ");
            // Components of the product in bdb_PropControl for the view entity bound as
            // @viewentityid@; with Guid.Empty only rows stored with the empty GUID match.
            ProductNameSQL.AppendLine("     SELECT  PRCR.prod_bignr_comp    AS prod_bignr ");
            ProductNameSQL.AppendLine("            ,NULL                    AS virt_prod_bignr ");
            ProductNameSQL.AppendLine("     FROM bdb_PropControl PRCR ");
            ProductNameSQL.AppendLine("     WHERE PRCR.prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("       AND PRCR.ViewEntityID = @viewentityid@ ");
            ProductNameSQL.AppendLine("     UNION ");
            // Virtual products of those components.
            ProductNameSQL.AppendLine("     SELECT  prod_bignr              AS prod_bignr ");
            ProductNameSQL.AppendLine("            ,virt_prod_jalvirenNr         AS virt_prod_bignr");
            ProductNameSQL.AppendLine("     FROM bdb_VirtProducts VP ");
            ProductNameSQL.AppendLine("     WHERE VP.prod_jalvirenNr IN  ( ");
            ProductNameSQL.AppendLine("                             SELECT  PRCR.prod_bignr_comp    AS prod_bignr  ");
            ProductNameSQL.AppendLine("                             FROM bdb_PropControl PRCR ");
            ProductNameSQL.AppendLine("                             WHERE PRCR.prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("                               AND PRCR.ViewEntityID = @viewentityid@ ");
            ProductNameSQL.AppendLine("                             ) ");
            ProductNameSQL.AppendLine("      ) P ");
            // Names are looked up by the virtual product number when there is one, else by the
            // product number. The LEFT JOIN lets products without a definition through, but the
            // PNT inner join that follows removes such rows.
            ProductNameSQL.AppendLine("LEFT JOIN bdb_ProductNameDefinition PND ");
            ProductNameSQL.AppendLine("       ON COALESCE(P.virt_prod_bignr, P.prod_bignr) = PND.prod_jalvirenNr ");
            // Every name row is repeated once for each language in the list. Example: languages
            // "1,2" and one language-independent name give two rows, one per language.
            ProductNameSQL.AppendLine("INNER JOIN bdb_languages LANG ");
            ProductNameSQL.AppendLine("        ON LANG.lang_id in ( ");

            // Builds the comma-separated id list for the IN clause, with the values written into
            // the SQL text. Example: [1, 5, 9] becomes "1,5,9". The list is never empty here
            // because of the defaults above.
            string langIDs = string.Empty;
            foreach (int langID in ProductNameLanguages)
            {
                if (langIDs != string.Empty)
                {
                    langIDs += ",";
                }
                langIDs += langID.ToString();
            }

            // Closes the IN list opened at "ON LANG.lang_id in (".
            ProductNameSQL.AppendLine(langIDs + ") ");

            // PNT combines translations of names defined for the product set with the definitions
            // of language-independent names.
            ProductNameSQL.AppendLine("INNER JOIN ");
            ProductNameSQL.AppendLine("           ( ");
            ProductNameSQL.AppendLine("           SELECT  T.pnd_id              AS pnd_id ");
            ProductNameSQL.AppendLine("                  ,T.lang_id             AS lang_id ");
            ProductNameSQL.AppendLine("                  ,T.name_Name           AS name_Name ");
            ProductNameSQL.AppendLine("                  ,T.name_SearchName     AS name_SearchName ");
            ProductNameSQL.AppendLine("           FROM bdb_ProductNameTranslations T ");
            ProductNameSQL.AppendLine("                INNER JOIN bdb_ProductNameDefinition PND ");
            ProductNameSQL.AppendLine("                   ON T.pnd_id = PND.pnd_id ");
            ProductNameSQL.AppendLine("           WHERE prod_bignr IN ");
            ProductNameSQL.AppendLine("    	    ( ");
            ProductNameSQL.AppendLine("                 SELECT  prod_bignr              AS prod_bignr ");
            ProductNameSQL.AppendLine("                   FROM bdb_Products ");
            ProductNameSQL.AppendLine("                  WHERE prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("                  UNION  ");
            ProductNameSQL.AppendLine("                 SELECT  virt_prod_bignr         AS prod_bignr ");
            ProductNameSQL.AppendLine("                   FROM bdb_virtProducts ");
            ProductNameSQL.AppendLine("                  WHERE prod_bignr = @bignr@  ");
            ProductNameSQL.AppendLine("                 UNION  ");
            ProductNameSQL.AppendLine("                 SELECT VAL.val_int              AS prod_bignr ");
            ProductNameSQL.AppendLine("                   FROM bdb_Values VAL ");
            ProductNameSQL.AppendLine("                 WHERE VAL.prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("                   AND VAL.prop_id = 173 ");
            ProductNameSQL.AppendLine("                   AND VAL.col_id = 1 ");
            ProductNameSQL.AppendLine("                 UNION ");
            ProductNameSQL.AppendLine("                 SELECT VIRT.virt_prod_bignr AS prod_bignr ");
            ProductNameSQL.AppendLine("                 FROM bdb_VirtProducts VIRT ");
            ProductNameSQL.AppendLine("                 INNER JOIN bdb_Values VAL ");
            ProductNameSQL.AppendLine("                         ON VAL.Val_int = VIRT.prod_bignr ");
            ProductNameSQL.AppendLine("                        AND VAL.prop_id = 173 ");
            ProductNameSQL.AppendLine("                        AND VAL.col_id = 1 ");
            ProductNameSQL.AppendLine("                        AND VAL.prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("     		) ");
            ProductNameSQL.AppendLine("           UNION ");
            // This branch turns each language-independent definition into a pseudo translation row
            // with NULL lang_id so that the join condition below can match it in every language.
            ProductNameSQL.AppendLine("           SELECT ");
            ProductNameSQL.AppendLine("                   PND.pnd_id          AS pnd_id ");
            ProductNameSQL.AppendLine("                  ,NULL                AS lang_id ");
            ProductNameSQL.AppendLine("                  ,PND.name_Name       AS name_Name ");
            ProductNameSQL.AppendLine("                  ,PND.name_SearchName AS name_SearchName ");
            ProductNameSQL.AppendLine("           FROM bdb_ProductNameDefinition PND ");
            ProductNameSQL.AppendLine("           WHERE pnd_LangDependent = 0 ");
            ProductNameSQL.AppendLine("             AND prod_bignr IN ");
            ProductNameSQL.AppendLine("    	        ( ");
            ProductNameSQL.AppendLine("                     SELECT  prod_bignr              AS prod_bignr ");
            ProductNameSQL.AppendLine("                       FROM bdb_Products ");
            ProductNameSQL.AppendLine("                      WHERE prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("                      UNION  ");
            ProductNameSQL.AppendLine("                     SELECT  virt_prod_bignr         AS prod_bignr ");
            ProductNameSQL.AppendLine("                       FROM bdb_virtProducts ");
            ProductNameSQL.AppendLine("                      WHERE prod_bignr = @bignr@  ");
            ProductNameSQL.AppendLine("                 UNION  ");
            ProductNameSQL.AppendLine("                 SELECT VAL.val_int              AS prod_bignr ");
            ProductNameSQL.AppendLine("                   FROM bdb_Values VAL ");
            ProductNameSQL.AppendLine("                 WHERE VAL.prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("                   AND VAL.prop_id = 173 ");
            ProductNameSQL.AppendLine("                   AND VAL.col_id = 1 ");
            ProductNameSQL.AppendLine("                 UNION ");
            ProductNameSQL.AppendLine("                 SELECT VIRT.virt_prod_bignr AS prod_bignr ");
            ProductNameSQL.AppendLine("                 FROM bdb_VirtProducts VIRT ");
            ProductNameSQL.AppendLine("                 INNER JOIN bdb_Values VAL ");
            ProductNameSQL.AppendLine("                         ON VAL.Val_int = VIRT.prod_bignr ");
            ProductNameSQL.AppendLine("                        AND VAL.prop_id = 173 ");
            ProductNameSQL.AppendLine("                        AND VAL.col_id = 1 ");
            ProductNameSQL.AppendLine("                        AND VAL.prod_bignr = @bignr@ ");
            ProductNameSQL.AppendLine("     		    ) ");
            ProductNameSQL.AppendLine("           ) PNT ");
            ProductNameSQL.AppendLine("       ON PND.pnd_id=PNT.pnd_id ");            
            // COALESCE(PNT.lang_id, LANG.lang_id) equals LANG.lang_id for pseudo rows, so
            // language-independent names match every requested language, while translations match
            // only their own. Example: a translation in language 2 with languages "1,2" yields a
            // row only for language 2.
            ProductNameSQL.AppendLine("      AND LANG.lang_id = COALESCE(PNT.lang_id, Lang.lang_id) ");
            // Only name types from the list pass; the inner join also drops names whose type has
            // no bdb_NameTypes row.
            ProductNameSQL.AppendLine("INNER JOIN bdb_NameTypes NT ");
            ProductNameSQL.AppendLine("        ON PND.ntpe_id = NT.ntpe_id ");
            ProductNameSQL.AppendLine("       AND NT.ntpe_id IN (");

            // Same list building as for languages; with the defaults this yields "1,2,3".
            string ntpeIDs = string.Empty;
            foreach (int ntpeID in ProductNameTypes)
            {
                if (ntpeIDs != string.Empty)
                {
                    ntpeIDs += ",";
                }
                ntpeIDs += ntpeID.ToString();
            }
            ProductNameSQL.AppendLine(ntpeIDs + ") ");            

            // The type description is taken in the report language; the left join keeps the row
            // and COALESCE falls back to ntpe_desc from bdb_NameTypes.
            ProductNameSQL.AppendLine("LEFT JOIN bdb_NameTypeNames NTN ");
            ProductNameSQL.AppendLine("       ON NT.ntpe_id = NTN.ntpe_id ");
            ProductNameSQL.AppendLine("      AND NTN.lang_id = @langid@ ");



            // Unless IncludeAllCustomerExclusiveValues is set, names tied to a customer are
            // hidden, except the current customer's when one is given. Example: with CustomerID
            // 120, names with cust_id NULL or 120 stay and a name for customer 75 is dropped; with
            // -1 only cust_id NULL stays.
            if (!param.IncludeAllCustomerExclusiveValues)
            {
                ProductNameSQL.AppendLine("WHERE cust_id IS NULL ");
                if (param.CustomerID != -1)
                {
                    ProductNameSQL.AppendLine("  OR cust_id = @custid@ ");
                }
            }

            // Parameters are added only when the SQL refers to them; custid is present only for a
            // real customer, matching the condition above.
            SqlParameterCollection ProductParams = new SqlParameterCollection();

            ProductParams.Add("bignr", param.ProductNumber, DbType.Int32);
            ProductParams.Add("langid", param.LanguageID, DbType.Int32);
            // LoadReportData always assigns PropertyControlSet before this call; the Guid.Empty
            // fallback covers a parameter object that leaves it null.
            ProductParams.Add("viewentityid", param.DocumentType.PropertyControlSet.HasValue == false ? default(Guid) : param.DocumentType.PropertyControlSet.Value, DbType.Guid);
            if (param.CustomerID != -1)
            {
                ProductParams.Add("custid", param.CustomerID, DbType.Int32);
            }


            // FillDataTable appends into the typed ProductNames table over the shared connection.
            Dac.FillDataTable(ReportData.ProductNames, ProductNameSQL.ToString(), ProductParams);
        }

        /// <summary>
        /// Fills the report data with the values for the specified level
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="level">the report level to load the values for</param>
        /// <param name="reportData">the data set to insert the data into</param>
        private void FillReportDataWithValues(DBAccess dac, ReportValueLevel level, tdsReportData reportData, ReportParameters param)
        {
            // Loads one level's values in two steps. The first query reads properties placed
            // without columns together with their values and free texts, merged into
            // tblReportValuesN; only when that returned at least one row does the second query
            // read column-based property parts, which come back pivoted and are merged into
            // tblReportValuePartsN. The title subquery built here decides which report titles
            // count as this level.
            MethodInfo MI = CommonMethods.InitMethod();

            string PrimaryKey;
            string ForeignKey;
            string ReportValuesTableName;
            string ReportValuePartsTableName;
            StringBuilder TitleSelection = new StringBuilder();
            // The include list comes from HeaderStates, so the value queries follow the same
            // header choices as the pruning in LoadReportData.
            string titleIncludeList = CreateTitleIncludeList(param.DocumentType.HeaderStates);

            switch (level)
            {
                // Level1 values belong to properties placed on level-0 titles (links with
                // RTit_IDParent 0) of this report that are not deleted; their rows are keyed
                // RVal1ID and point to the title through RVal0ID.
                case ReportValueLevel.Level1:
                    PrimaryKey = "RVal1ID";
                    ForeignKey = "RVal0ID";
                    ReportValuesTableName = reportData.tblReportValues1.TableName;
                    ReportValuePartsTableName = reportData.tblReportValueParts1.TableName;
                    TitleSelection.AppendLine("SELECT RTit2.RTit_ID ");
                    TitleSelection.AppendLine("  FROM bdb_ReportTitleLinks AS Parents ");
                    TitleSelection.AppendLine("INNER JOIN bdb_ReportTitle RTit2 ");
                    TitleSelection.AppendLine("        ON Parents.RTit_ID = RTit2.RTit_ID ");
                    TitleSelection.AppendLine("       AND Parents.RTit_IDParent = 0 ");
                    TitleSelection.AppendLine("       AND RTit2.Rep_ID = @reportId@ ");
                    TitleSelection.AppendLine("       AND RTit2.RTit_isDeleted IS NULL ");
                    // If every entry in HeaderStates is false, the list is "NULL" and no title
                    // matches.
                    TitleSelection.AppendLine("       AND RTit2.RTit_ID IN (" + titleIncludeList + ") ");

                    break;
                // Level2 values belong to properties placed on the non-deleted children of
                // included level-0 titles; the header filter applies to the level-0 parent.
                // Example: hiding level-0 title 5 removes the values of all its child titles here
                // too.
                case ReportValueLevel.Level2:
                    PrimaryKey = "RVal2ID";
                    ForeignKey = "RVal1ID";
                    ReportValuesTableName = reportData.tblReportValues2.TableName;
                    ReportValuePartsTableName = reportData.tblReportValueParts2.TableName;
                    TitleSelection.AppendLine("SELECT RTL1.RTit_ID ");
                    TitleSelection.AppendLine("  FROM bdb_ReportTitleLinks RTL1 ");
                    TitleSelection.AppendLine("INNER JOIN ( ");
                    TitleSelection.AppendLine("            SELECT RTL0.RTit_ID AS LEVEL0_RTIT_ID ");
                    TitleSelection.AppendLine("              FROM bdb_ReportTitleLinks RTL0 ");
                    TitleSelection.AppendLine("            INNER JOIN bdb_ReportTitle RTit2 ");
                    TitleSelection.AppendLine("                    ON RTit2.RTit_ID = RTL0.RTit_ID ");
                    TitleSelection.AppendLine("                   AND RTit2.Rep_ID = @reportId@ ");
                    TitleSelection.AppendLine("            WHERE RTL0.Rtit_IDParent = 0 ");
                    TitleSelection.AppendLine("              AND RTit2.RTit_isDeleted IS NULL ");
                    TitleSelection.AppendLine("              AND RTit2.RTit_ID IN (" + titleIncludeList + ") ");
                    TitleSelection.AppendLine("           ) LEVEL0_TITLES ");
                    TitleSelection.AppendLine("        ON RTL1.Rtit_IDParent = LEVEL0_TITLES.LEVEL0_RTIT_ID ");
                    TitleSelection.AppendLine("INNER JOIN bdb_ReportTitle RT1 ");
                    TitleSelection.AppendLine("        ON RTL1.rtit_ID = RT1.rtit_ID ");
                    TitleSelection.AppendLine("       AND RT1.rtit_isDeleted IS NULL ");

                    break;
                // Level3 goes one step further: grandchildren of included level-0 titles, reached
                // through non-deleted level-1 titles, with the grandchild itself not deleted
                // either.
                case ReportValueLevel.Level3:
                    PrimaryKey = "RVal3ID";
                    ForeignKey = "RVal2ID";
                    ReportValuesTableName = reportData.tblReportValues3.TableName;
                    ReportValuePartsTableName = reportData.tblReportValueParts3.TableName;
                    TitleSelection.AppendLine("SELECT RTL2.RTIT_ID ");
                    TitleSelection.AppendLine("  FROM bdb_ReportTitleLinks RTL2 ");
                    TitleSelection.AppendLine("INNER JOIN ( ");
                    TitleSelection.AppendLine("            SELECT RTL1.RTit_ID AS LEVEL1_RTIT_ID ");
                    TitleSelection.AppendLine("              FROM bdb_ReportTitleLinks RTL1 ");
                    TitleSelection.AppendLine("            INNER JOIN ( ");
                    TitleSelection.AppendLine("                        SELECT RTL0.RTit_ID AS LEVEL0_RTIT_ID, ");
                    TitleSelection.AppendLine("                               RTit2.rtit_isDeleted ");
                    TitleSelection.AppendLine("                          FROM bdb_ReportTitleLinks RTL0 ");
                    TitleSelection.AppendLine("                        INNER JOIN bdb_ReportTitle RTit2 ");
                    TitleSelection.AppendLine("                                ON RTit2.RTit_ID = RTL0.RTit_ID ");
                    TitleSelection.AppendLine("                               AND RTit2.Rep_ID = @reportId@ ");
                    TitleSelection.AppendLine("                         WHERE RTL0.Rtit_IDParent = 0 ");
                    TitleSelection.AppendLine("                           AND RTit2.RTit_isDeleted IS NULL ");
                    TitleSelection.AppendLine("                           AND RTit2.RTit_ID IN (" + titleIncludeList + ") ");
                    TitleSelection.AppendLine("                       ) LEVEL0_TITLES ");
                    TitleSelection.AppendLine("                    ON RTL1.Rtit_IDParent = LEVEL0_TITLES.LEVEL0_RTIT_ID ");
                    TitleSelection.AppendLine("            INNER JOIN bdb_ReportTitle RT1 ");
                    TitleSelection.AppendLine("                    ON RTL1.rtit_ID = RT1.rtit_ID ");
                    TitleSelection.AppendLine("                   AND RT1.rtit_isDeleted IS NULL ");
                    TitleSelection.AppendLine("           ) LEVEL1_TITLES ");
                    TitleSelection.AppendLine("        ON RTL2.Rtit_IDParent = LEVEL1_TITLES.LEVEL1_RTIT_ID ");
                    TitleSelection.AppendLine("INNER JOIN bdb_ReportTitle RT2 ");
                    TitleSelection.AppendLine("        ON RTL2.rtit_ID = RT2.rtit_ID ");
                    TitleSelection.AppendLine("       AND RT2.rtit_isDeleted IS NULL ");
                    break;
                // Unreachable with the three members of ReportValueLevel; it only triggers for a
                // value cast from an integer.
                default:
                    throw new TechnicalException("Specified level is invalid");
            }


            // The result table is named ReportValuesTableName so that the merge below lands in the
            // matching typed table.
            DataSet tdsHelperData = ListPropertyDescWithValuesWithoutColumns(dac,
                                                                    PrimaryKey,
                                                                    ForeignKey,
                                                                    TitleSelection.ToString(),
                                                                    ReportValuesTableName,
                                                                    param);
            reportData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);
            // The parts query runs only when values came back for this level; a level without
            // value rows skips the second query and its pivot.
            if (tdsHelperData != null)
            {
                if (tdsHelperData.Tables[ReportValuesTableName].Rows.Count > 0)
                {
                    // The parts method returns a new tdsReportData whose table of that name
                    // already holds the pivoted rows.
                    tdsHelperData = ListPropertyDescWithValuesForPropertyParts(dac,
                                                                               TitleSelection.ToString(),
                                                                               ReportValuePartsTableName,
                                                                               param);

                    reportData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);
                }
            }
        }
        
        /// <summary>
        /// Fills the report data with the product information for the specified level
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="level">the report level to load the values for</param>
        /// <param name="productFileCDData">the data set to insert the data into</param>
        private void FillReportDataWithProductInfoNew(DBAccess dac, int jalvirenNr, ReportValueLevel level, tdsReportData productFileCDData, bool showAllOverride, Dictionary<int, bool> headerStates)
        {
            // Loads product master fields (bdb_ProductField entries placed on report titles) for
            // the included level-0 titles. Field captions come in the interface language, and each
            // row's Value is copied from the bdb_Products column named by ProdFld_Name; rows left
            // without a value are removed before merging.
            MethodInfo MI = CommonMethods.InitMethod();

            string PrimaryKey;
            string ForeignKey;
            string ReportValuesTableName;


            // Header choices limit which level-0 titles contribute fields.
            string titleIncludeList = CreateTitleIncludeList(headerStates);

            // Only the key names and target table differ between the levels; the SQL is the same
            // for all three.
            switch (level)
            {
                case ReportValueLevel.Level1:
                    PrimaryKey = "RVal1ID";
                    ForeignKey = "RVal0ID";
                    ReportValuesTableName = productFileCDData.tblReportValues1.TableName;
                    break;
                case ReportValueLevel.Level2:
                    PrimaryKey = "RVal2ID";
                    ForeignKey = "RVal1ID";
                    ReportValuesTableName = productFileCDData.tblReportValues2.TableName;
                    break;
                case ReportValueLevel.Level3:
                    PrimaryKey = "RVal3ID";
                    ForeignKey = "RVal2ID";
                    ReportValuesTableName = productFileCDData.tblReportValues3.TableName;
                    break;
                default:
                    throw new TechnicalException("Specified level is invalid");
            }

            // -1 - RPrp_ID makes the key negative for every non-negative RPrp_ID, so these rows
            // cannot collide with the positive title ids stored in the same key column of the
            // value table. Example: RPrp_ID 57 gives -58, and RPrp_ID 0 gives -1.
            string SQL = "SELECT -1 - POR.RPrp_ID AS [" + PrimaryKey + "]," +
                       "       POR.RTit_ID AS [" + ForeignKey + "]," +
                       "       POR.RPrp_Tpe AS [RTypeID]," +
                       "       PFN.ProdFld_Translation AS [Name]," +
                       "       PF.ProdFld_Name AS [ProdFld_Name]," +
                       "       POR.RPrp_DisplayOrder AS [NameOrder]" +
                       "  FROM bdb_PropertiesOnReport POR" +
                       "       INNER JOIN bdb_ProductFieldNames PFN" +
                       "               ON POR.RPrp_ProdFld_ID = PFN.ProdFld_ID" +
                       "              AND PFN.lang_id = @langID@" +
                       "       INNER JOIN bdb_ProductField PF" +
                       "               ON PFN.ProdFld_ID = PF.ProdFld_ID " +
                       " WHERE POR.RTit_ID IN (" +
                       @"                        SELECT RTit2.RTit_ID AS [RVal0ID]
                                                  FROM bdb_ReportTitleLinks AS Parents
                                                       INNER JOIN bdb_ReportTitle AS RTit2
                                                               ON Parents.RTit_ID = RTit2.RTit_ID
                                                              AND Parents.RTit_IDParent = 0
                                                              AND RTit2.RTit_ID IN ( " + titleIncludeList + @" )
                                                      ) ";

            SqlParameterCollection Params = new SqlParameterCollection();

            // Captions use InterfaceBlock.Current.LanguageID, the interface language, for
            // @langID@.
            Params.Add("langID", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);

            // The result table carries the name of the target table so that Merge finds it.
            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL, Params, ReportValuesTableName);

            // FormatProductInfo has to run before CleanEmptyProductInfo, which reads the Value
            // column that FormatProductInfo adds.
            FormatProductInfo(tdsHelperData, ReportValuesTableName, jalvirenNr, dac);

            // Rows whose product column is NULL are deleted and accepted, so they never reach the
            // merge.
            CleanEmptyProductInfo(tdsHelperData, ReportValuesTableName);

            // Merged into the same tblReportValues table as the property values of this level.
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);
        }



        /// <summary>
        /// Since there is no sequence data in the xml generation it can happen that there is a value row without a value part
        /// row. This will give problems when generating a report. To solve this we medge in some dummy data where needed
        /// </summary>
        private void GenerateDummyValueParts(tdsReportData data)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            // GettblReportValueParts1Rows follows the typed relation from value to part rows; rows
            // with a null PropID, such as titles and free texts, are skipped. Example: a value row
            // with PropID 42 and no parts receives a part row with PropID 42 and Order 1.
            foreach (tdsReportData.tblReportValues1Row row in data.tblReportValues1.Rows)
            {
                if (!row.IsPropIDNull() && row.GettblReportValueParts1Rows().Length == 0)
                {
                    tdsReportData.tblReportValueParts1Row valueRow = data.tblReportValueParts1.NewtblReportValueParts1Row();
                    valueRow.PropID = row.PropID;
                    valueRow.Order = 1;
                    data.tblReportValueParts1.AddtblReportValueParts1Row(valueRow);
                }
            }
            foreach (tdsReportData.tblReportValues2Row row in data.tblReportValues2.Rows)
            {
                if (!row.IsPropIDNull() && row.GettblReportValueParts2Rows().Length == 0)
                {
                    tdsReportData.tblReportValueParts2Row valueRow = data.tblReportValueParts2.NewtblReportValueParts2Row();
                    valueRow.PropID = row.PropID;
                    valueRow.Order = 1;
                    data.tblReportValueParts2.AddtblReportValueParts2Row(valueRow);
                }
            }
            foreach (tdsReportData.tblReportValues3Row row in data.tblReportValues3.Rows)
            {
                if (!row.IsPropIDNull() && row.GettblReportValueParts3Rows().Length == 0)
                {
                    tdsReportData.tblReportValueParts3Row valueRow = data.tblReportValueParts3.NewtblReportValueParts3Row();
                    valueRow.PropID = row.PropID;
                    valueRow.Order = 1;
                    data.tblReportValueParts3.AddtblReportValueParts3Row(valueRow);
                }
            }
        }

        #region Obsolete methods that are being used by V1 only
        /// <summary>
        /// Lists all the titles in the product file cd layout
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="reportID">the report id whose field names to load</param>
        /// <param name="productFileCDData">the data set to insert the data into</param>
        /// <param name="langID">the id of the language to show the titles in</param>
        private void ListProductFileCDTitles(DBAccess dac, int reportID, tdsProductFileCD productFileCDData, int langID)
        {
            // tdsProductFileCD counterpart of the title loader above, with the same four queries
            // and merges.
            MethodInfo MI = CommonMethods.InitMethod();
            DataSet tdsHelperData = ListProductFileCDLevel0Titles(dac, reportID, productFileCDData.tblReportValues0.TableName, langID);
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);

            tdsHelperData = ListProductFileCDLevel1Titles(dac, reportID, productFileCDData.tblReportValues1.TableName, langID);
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);

            tdsHelperData = ListProductFileCDLevel2Titles(dac, reportID, productFileCDData.tblReportValues2.TableName, langID);
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);

            tdsHelperData = ListProductFileCDLevel3Titles(dac, reportID, productFileCDData.tblReportValues3.TableName, langID);
            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);
        }

        private DataSet ListProductFileCDLevel0Titles(DBAccess dac, int reportID, string tableName, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // Top-level titles are those whose link row has RTit_IDParent 0; titles without a name
            // in langID show "###". The LEFT JOIN keeps untranslated titles.
            string SQL =    "SELECT RTit.RTit_ID AS [RVal0ID]," +
                            "       COALESCE(RTitNames.RTit_Title, '###') AS [Name]," +
                            "       RTit.RTit_Order AS [NameOrder]" +
                            "  FROM bdb_ReportTitleLinks AS Parents" +
                            "       INNER JOIN bdb_ReportTitle AS RTit" +
                            "               ON Parents.RTit_ID = RTit.RTit_ID" +
                            "              AND Parents.RTit_IDParent = 0" +
                            "              AND RTit.RTit_IsDeleted IS NULL" +
                            "              AND RTit.Rep_ID = @Rep_ID@" +
                            "       LEFT OUTER JOIN bdb_ReportTitleNames AS RTitNames" +
                            "               ON Parents.RTit_ID = RTitNames.RTit_ID" +
                            "              AND RTitNames.Lang_ID = @Lang_ID@";

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("Lang_ID", langID, System.Data.DbType.Int32);
            Params.Add("Rep_ID", reportID, System.Data.DbType.Int32);

            return dac.GetDataSet<DataSet>(SQL, Params, tableName);
        }

        private DataSet ListProductFileCDLevel1Titles(DBAccess dac, int reportID, string tableName, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // One level deeper: children of top-level titles, keyed RVal1ID with the parent as
            // RVal0ID. The report and deletion filters are applied to the child title.
            string SQL = "SELECT Children.RTit_ID AS [RVal1ID]," +
                         "       Children.RTit_IDParent AS [RVal0ID]," +
                         "       COALESCE(RTitNames.RTit_Title, '###') AS [Name]," +
                         "       RTit.RTit_Order AS [NameOrder]" +
                         "  FROM bdb_ReportTitleLinks AS Parents" +
                         "       INNER JOIN bdb_ReportTitleLinks AS Children" +
                         "               ON Children.RTit_IDParent = Parents.RTit_ID" +
                         "              AND Parents.RTit_IDParent = 0" +
                         "       INNER JOIN bdb_ReportTitle AS RTit" +
                         "               ON Children.RTit_ID = RTit.RTit_ID" +
                         "              AND RTit.Rep_ID = @Rep_ID@" +
                         "              AND RTit.RTit_IsDeleted IS NULL" +
                         "       LEFT OUTER JOIN bdb_ReportTitleNames AS RTitNames" +
                         "               ON Children.RTit_ID = RTitNames.RTit_ID" +
                         "              AND RTitNames.Lang_ID = @Lang_ID@";

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("Lang_ID", langID, System.Data.DbType.Int32);
            Params.Add("Rep_ID", reportID, System.Data.DbType.Int32);

            return dac.GetDataSet<DataSet>(SQL, Params, tableName);
        }

        private DataSet ListProductFileCDLevel2Titles(DBAccess dac, int reportID, string tableName, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // Two levels deep through a second self-join of bdb_ReportTitleLinks.
            string SQL = " SELECT Children2.RTit_ID AS [RVal2ID]," +
                         "       Children2.RTit_IDParent AS [RVal1ID]," +
                         "       COALESCE(RTitNames.RTit_Title, '###') AS [Name]," +
                         "       RTit.RTit_Order AS [NameOrder]" +
                         "  FROM bdb_ReportTitleLinks AS Parents" +
                         "       INNER JOIN bdb_ReportTitleLinks AS Children1" +
                         "               ON Children1.RTit_IDParent = Parents.RTit_ID" +
                         "              AND Parents.RTit_IDParent = 0" +
                         "       INNER JOIN bdb_ReportTitleLinks AS Children2" +
                         "               ON Children2.RTit_IDParent = Children1.RTit_ID" +
                         "       INNER JOIN bdb_ReportTitle AS RTit" +
                         "               ON Children2.RTit_ID = RTit.RTit_ID" +
                         "              AND RTit.Rep_ID = @Rep_ID@" +
                         "              AND RTit.RTit_IsDeleted IS NULL" +
                         "       LEFT OUTER JOIN bdb_ReportTitleNames AS RTitNames" +
                         "               ON Children2.RTit_ID = RTitNames.RTit_ID" +
                         "              AND RTitNames.Lang_ID = @Lang_ID@";

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("Lang_ID", langID, System.Data.DbType.Int32);
            Params.Add("Rep_ID", reportID, System.Data.DbType.Int32);

            return dac.GetDataSet<DataSet>(SQL, Params, tableName);
        }

        private DataSet ListProductFileCDLevel3Titles(DBAccess dac, int reportID, string tableName, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            // Three levels deep; each further level adds one self-join, and only the deepest title
            // is checked for report and deletion.
            string SQL = "SELECT Children3.RTit_ID AS [RVal3ID]," +
                         "       Children3.RTit_IDParent AS [RVal2ID]," +
                         "       COALESCE(RTitNames.RTit_Title, '###') AS [Name]," +
                         "       RTit.RTit_Order AS [NameOrder]" +
                         "  FROM bdb_ReportTitleLinks AS Parents" +
                         "       INNER JOIN bdb_ReportTitleLinks AS Children1" +
                         "               ON Children1.RTit_IDParent = Parents.RTit_ID" +
                         "              AND Parents.RTit_IDParent = 0" +
                         "       INNER JOIN bdb_ReportTitleLinks AS Children2" +
                         "               ON Children2.RTit_IDParent = Children1.RTit_ID" +
                         "       INNER JOIN bdb_ReportTitleLinks AS Children3" +
                         "               ON Children3.RTit_IDParent = Children2.RTit_ID" +
                         "       INNER JOIN bdb_ReportTitle AS RTit" +
                         "               ON Children3.RTit_ID = RTit.RTit_ID" +
                         "              AND RTit.Rep_ID = @Rep_ID@" +
                         "              AND RTit.RTit_IsDeleted IS NULL" +
                         "       LEFT OUTER JOIN bdb_ReportTitleNames AS RTitNames" +
                         "               ON Children3.RTit_ID = RTitNames.RTit_ID" +
                         "              AND RTitNames.Lang_ID = @Lang_ID@";



            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("Lang_ID", langID, System.Data.DbType.Int32);
            Params.Add("Rep_ID", reportID, System.Data.DbType.Int32);

            return dac.GetDataSet<DataSet>(SQL, Params, tableName);
        }

        /// <summary>
        /// Lists all the information about a product that is to be displayed in a product file cd layout
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="jalvirenNr">the id of the product whose file cd data to load</param>
        /// <param name="productFileCDData">the data set to insert the data into</param>
        /// <param name="langID">the id of the language to show the titles in</param>
        [Obsolete("Based on bdb_ProductNames")]
        private void ListProductFileCDInfo(DBAccess dac, int jalvirenNr, tdsProductFileCD productFileCDData, int langID)
        {
            // Report info for tdsProductFileCD; here the primary name is read by
            // GetPrimaryProductName from bdb_ProductNames.
            MethodInfo MI = CommonMethods.InitMethod();
            tdsProductFileCD.tblReportInfoRow infoRow = productFileCDData.tblReportInfo.NewtblReportInfoRow();
            infoRow.PrimaryName = this.GetPrimaryProductName(5058, jalvirenNr, dac, langID);
            infoRow.Address = this.GetJALVIRENAddress(5058, jalvirenNr, dac, langID);
            infoRow.Disclaimer = this.GetJALVIRENDisclaimer(5058, jalvirenNr, dac, langID);
            productFileCDData.tblReportInfo.AddtblReportInfoRow(infoRow);
        }

        [Obsolete("Based on bdb_ProductNames")]
        private string GetPrimaryProductName(int rTitID, int jalvirenNr, DBAccess dac, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // Reads the primary product name: name type 1 of the product in langID, linked through
            // the bdb_PropertiesOnReport rows of report title rTitID.
            string SQL = "SELECT PN.Name_Name AS [PrimaryName]" +
                         "  FROM bdb_PropertiesOnReport POR" +
                         "       INNER JOIN bdb_ProductNames PN" +
                         "               ON POR.RPrp_NTpe_ID = PN.NTpe_ID" +
                         "              AND PN.lang_id = @langID@" +
                         "              AND PN.NTpe_ID = @nTpeID@" +
                         "              AND PN.prod_bignr = @jalvirenNr@" +
                         " WHERE POR.RTit_ID = @rTitID@";

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("langID", langID, System.Data.DbType.Int32);
            Params.Add("rTitID", rTitID, System.Data.DbType.Int32);
            // @nTpeID@ is fixed to 1.
            Params.Add("nTpeID", 1, System.Data.DbType.Int32);
            Params.Add("jalvirenNr", jalvirenNr, System.Data.DbType.Int32);

            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL, Params, "tblPrimaryName");

            if ((tdsHelperData != null) && (tdsHelperData.Tables["tblPrimaryName"].Rows.Count > 0) && (tdsHelperData.Tables["tblPrimaryName"].Rows[0]["PrimaryName"] != null))
            {
                return tdsHelperData.Tables["tblPrimaryName"].Rows[0]["PrimaryName"].ToString();
            }
            else
            {
                // Falls back to language 2 once; the recursive call passes 2, so it cannot recurse
                // again. Example: langID 5 with no name retries with 2 and, if that also finds
                // nothing, returns the placeholder text.
                if (langID != 2)
                {
                    return this.GetPrimaryProductName(rTitID, jalvirenNr, dac, 2);
                }
                return "#Productname unavailable#";
            }
        }
        /// <summary>
        /// Retrieves the JALVIREN address
        /// </summary>
        /// <param name="rTitID">the report title id whose JALVIREN address to load</param>
        /// <param name="dac">the Dac to use</param>
        /// <param name="langID">the language id used to retrieve the language specific JALVIREN address value</param>
        /// <returns>returns the string containing the JALVIREN address </returns>
        private string GetJALVIRENAddress(int rTitID, int jalvirenNr, DBAccess dac, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            // GetConcatString supplies the string concatenation operator that the DBAccess
            // provides, and it is spliced into the statement text.
            string concatString = dac.GetConcatString();

            // Heading, a space and the value are joined and trimmed: a missing heading becomes '',
            // which the trim removes with the space, and a missing value becomes the placeholder.
            // Example: heading NULL and value "Street 1" give "Street 1"; heading "Address" and
            // value NULL give "Address #JALVIRENAddress#".
            string SQL = "SELECT LTRIM(RTRIM(" +
                         "        COALESCE(FTOR.RFrp_TextHeading, '') " + concatString + " ' ' " + concatString +
                         "       COALESCE(FTOR.RFrp_TextValue, '#JALVIRENAddress#')))" +
                         "       AS [Address]" +
                         "  FROM bdb_PropertiesOnReport POR" +
                         "       INNER JOIN bdb_FreeTextOnReport FTOR" +
                         "               ON POR.RFrp_ID = FTOR.RFrp_ID" +
                         "              AND FTOR.lang_id = @langID@" +
                         "              AND FTOR.RFrp_ID = @rFrpID@" +
                         " WHERE POR.RTit_ID = @rTitID@";

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("langID", langID, System.Data.DbType.Int32);
            Params.Add("rTitID", rTitID, System.Data.DbType.Int32);
            // Free text 36 is the one read here; the disclaimer reads 48.
            Params.Add("rFrpID", 36, System.Data.DbType.Int32);

            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL, Params, "tblAddress");
            // The placeholder is returned when the report title has no such free text in langID,
            // because the inner join then yields no rows.
            if ((tdsHelperData != null) && (tdsHelperData.Tables["tblAddress"].Rows.Count > 0) && (tdsHelperData.Tables["tblAddress"].Rows[0]["Address"] != null))
            {
                return tdsHelperData.Tables["tblAddress"].Rows[0]["Address"].ToString();
            }
            else
            {
                return "#JALVIRENAddress#";
            }
        }
        /// <summary>
        /// Retrieves the JALVIREN disclaimer
        /// </summary>
        /// <param name="rTitID">the report title id whose JALVIREN disclaimer to load</param>
        /// <param name="dac">the Dac to use</param>
        /// <param name="langID">the language id used to retrieve the language specific JALVIREN disclaimer value</param>
        /// <returns>returns the string containing the JALVIREN disclaimer </returns>
        private string GetJALVIRENDisclaimer(int rTitID, int jalvirenNr, DBAccess dac, int langID)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            string concatString = dac.GetConcatString();

            // Same construction as GetJALVIRENAddress, with free text 48 and its own placeholder.
            string SQL = "SELECT LTRIM(RTRIM(" +
                         "        COALESCE(FTOR.RFrp_TextHeading, '') " + concatString + " ' ' " + concatString +
                         "       COALESCE(FTOR.RFrp_TextValue, '#JALVIRENDisclaimer#')))" +
                         "       AS [Disclaimer]" +
                         "  FROM bdb_PropertiesOnReport POR" +
                         "       INNER JOIN bdb_FreeTextOnReport FTOR" +
                         "               ON POR.RFrp_ID = FTOR.RFrp_ID" +
                         "              AND FTOR.lang_id = @langID@" +
                         "              AND FTOR.RFrp_ID = @rFrpID@" +
                         " WHERE POR.RTit_ID = @rTitID@";

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("langID", langID, System.Data.DbType.Int32);
            Params.Add("rTitID", rTitID, System.Data.DbType.Int32);
            Params.Add("rFrpID", 48, System.Data.DbType.Int32);

            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL, Params, "tblDisclaimer");
            if ((tdsHelperData != null) && (tdsHelperData.Tables["tblDisclaimer"].Rows.Count > 0) && (tdsHelperData.Tables["tblDisclaimer"].Rows[0]["Disclaimer"] != null))
            {
                return tdsHelperData.Tables["tblDisclaimer"].Rows[0]["Disclaimer"].ToString();
            }
            else
            {
                return "#JALVIRENDisclaimer#";
            }
        }
        /// <summary>
        /// Fills the report data with the product information that needs to be displayed
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="jalvirenNr">the id of the product whose product file cd data to load</param>
        /// <param name="rTitID">the title for which the product information is loaded</param>
        /// <param name="level">the report level to load the values for</param>
        /// <param name="productFileCDData">the data set to insert the data into</param>
        private void FillProductFileCDDataWithProductInfo(DBAccess dac, int jalvirenNr, int rTitID, ReportValueLevel level, tdsProductFileCD productFileCDData, bool showAllOverride)
        {
            // Per-title product info fill for tdsProductFileCD: reads the product fields placed on
            // one report title, fills their values and removes empty ones unless show-all applies
            // to that title.
            MethodInfo MI = CommonMethods.InitMethod();

            string PrimaryKey;
            string ForeignKey;
            string ReportValuesTableName;


            switch (level)
            {
                case ReportValueLevel.Level1:
                    PrimaryKey = "RVal1ID";
                    ForeignKey = "RVal0ID";
                    ReportValuesTableName = productFileCDData.tblReportValues1.TableName;
                    break;
                case ReportValueLevel.Level2:
                    PrimaryKey = "RVal2ID";
                    ForeignKey = "RVal1ID";
                    ReportValuesTableName = productFileCDData.tblReportValues2.TableName;
                    break;
                case ReportValueLevel.Level3:
                    PrimaryKey = "RVal3ID";
                    ForeignKey = "RVal2ID";
                    ReportValuesTableName = productFileCDData.tblReportValues3.TableName;
                    break;
                default:
                    throw new TechnicalException("Specified level is invalid");
            }

            // Same negative key scheme as in FillReportDataWithProductInfoNew: RPrp_ID 57 becomes
            // key -58.
            string SQL = "SELECT -1 - POR.RPrp_ID AS [" + PrimaryKey + "]," +
                       "       POR.RTit_ID AS [" + ForeignKey + "]," +
                       "       POR.RPrp_Tpe AS [RTypeID]," +
                       "       PFN.ProdFld_Translation AS [Name]," +
                       "       PF.ProdFld_Name AS [ProdFld_Name]," +
                       "       POR.RPrp_DisplayOrder AS [NameOrder]" +
                       "  FROM bdb_PropertiesOnReport POR" +
                       "       INNER JOIN bdb_ProductFieldNames PFN" +
                       "               ON POR.RPrp_ProdFld_ID = PFN.ProdFld_ID" +
                       "              AND PFN.lang_id = @langID@" +
                       "       INNER JOIN bdb_ProductField PF" +
                       "               ON PFN.ProdFld_ID = PF.ProdFld_ID " +
                       " WHERE POR.RTit_ID = @rTitID@ ";

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("langID", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);
            Params.Add("rTitID", rTitID, System.Data.DbType.Int32);

            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL, Params, ReportValuesTableName);

            FormatProductInfo(tdsHelperData, ReportValuesTableName, jalvirenNr, dac);
            // GetShowAllPropertiesFlag returns true for the override, for titles with the show-all
            // option set, and when the title row is not found; in those cases empty fields are
            // kept.
            if (!this.GetShowAllPropertiesFlag(rTitID, showAllOverride, dac))
            {
                CleanEmptyProductInfo(tdsHelperData, ReportValuesTableName);
            }

            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// Fills the report data with the product information that needs to be displayed
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="jalvirenNr">the id of the product whose product file cd data to load</param>
        /// <param name="level">the report level to load the values for</param>
        /// <param name="productFileCDData">the data set to insert the data into</param>
        private void FillProductFileCDDataWithProductInfoNew(DBAccess dac, int jalvirenNr, ReportValueLevel level, tdsProductFileCD productFileCDData, bool showAllOverride, Dictionary<int, bool> headerStates)
        {
            // tdsProductFileCD counterpart of FillReportDataWithProductInfoNew; empty fields are
            // always removed here.
            MethodInfo MI = CommonMethods.InitMethod();

            string PrimaryKey;
            string ForeignKey;
            string ReportValuesTableName;


            string titleIncludeList = CreateTitleIncludeList(headerStates);

            switch (level)
            {
                case ReportValueLevel.Level1:
                    PrimaryKey = "RVal1ID";
                    ForeignKey = "RVal0ID";
                    ReportValuesTableName = productFileCDData.tblReportValues1.TableName;
                    break;
                case ReportValueLevel.Level2:
                    PrimaryKey = "RVal2ID";
                    ForeignKey = "RVal1ID";
                    ReportValuesTableName = productFileCDData.tblReportValues2.TableName;
                    break;
                case ReportValueLevel.Level3:
                    PrimaryKey = "RVal3ID";
                    ForeignKey = "RVal2ID";
                    ReportValuesTableName = productFileCDData.tblReportValues3.TableName;
                    break;
                default:
                    throw new TechnicalException("Specified level is invalid");
            }

            string SQL = "SELECT -1 - POR.RPrp_ID AS [" + PrimaryKey + "]," +
                       "       POR.RTit_ID AS [" + ForeignKey + "]," +
                       "       POR.RPrp_Tpe AS [RTypeID]," +
                       "       PFN.ProdFld_Translation AS [Name]," +
                       "       PF.ProdFld_Name AS [ProdFld_Name]," +
                       "       POR.RPrp_DisplayOrder AS [NameOrder]" +
                       "  FROM bdb_PropertiesOnReport POR" +
                       "       INNER JOIN bdb_ProductFieldNames PFN" +
                       "               ON POR.RPrp_ProdFld_ID = PFN.ProdFld_ID" +
                       "              AND PFN.lang_id = @langID@" +
                       "       INNER JOIN bdb_ProductField PF" +
                       "               ON PFN.ProdFld_ID = PF.ProdFld_ID " +
                       " WHERE POR.RTit_ID IN (" +
                       @"                        SELECT RTit2.RTit_ID AS [RVal0ID]
                                                  FROM bdb_ReportTitleLinks AS Parents
                                                       INNER JOIN bdb_ReportTitle AS RTit2
                                                               ON Parents.RTit_ID = RTit2.RTit_ID
                                                              AND Parents.RTit_IDParent = 0
                                                              AND RTit2.RTit_ID IN ( " + titleIncludeList + @" )
                                                      ) ";

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("langID", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);

            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL, Params, ReportValuesTableName);

            FormatProductInfo(tdsHelperData, ReportValuesTableName, jalvirenNr, dac);

            CleanEmptyProductInfo(tdsHelperData, ReportValuesTableName);

            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// Fills the report data with the values for the specified level
        /// </summary>
        /// <param name="dac">the Dac instance to use</param>
        /// <param name="jalvirenNr">the id of the product whose product file cd data to load</param>
        /// <param name="level">the report level to load the values for</param>
        /// <param name="productFileCDData">the data set to insert the data into</param>
        private void FillProductFileCDDataWithValues(DBAccess dac, int jalvirenNr, int reportID, ReportValueLevel level, tdsProductFileCD productFileCDData, bool showAllOverride, bool showNativePropDesc, int langID, Dictionary<int, bool> headerStates)
        {
            // Value fill for tdsProductFileCD in three steps: values of properties without
            // columns, one header row per column-based property from
            // ListPropertyDescWithValuesWithColumns, and the pivoted parts when the second step
            // returned rows.
            MethodInfo MI = CommonMethods.InitMethod();

            string PrimaryKey;
            string ForeignKey;
            string ReportValuesTableName;
            string ReportValuePartsTableName;
            string TitleSelection;

            // GenerateTitleFilter returns the key names, both table names and the title subquery
            // for the level through out parameters.
            GenerateTitleFilter(level, productFileCDData, headerStates, out PrimaryKey, out ForeignKey, out ReportValuesTableName, out ReportValuePartsTableName, out TitleSelection);


            // Passed with no customer (-1), no input codes, no property ids and no sentence
            // priority set.
            DataSet tdsHelperData = ListPropertyDescWithValuesWithoutColumns(jalvirenNr,
                                                                    reportID,
                                                                    PrimaryKey,
                                                                    ForeignKey,
                                                                    TitleSelection,
                                                                    dac,
                                                                    ReportValuesTableName,
                                                                    showAllOverride,
                                                                    showNativePropDesc,
                                                                    langID, -1, false, false, null);

            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);

            tdsHelperData = ListPropertyDescWithValuesWithColumns(jalvirenNr,
                                                                    reportID,
                                                                    PrimaryKey,
                                                                    ForeignKey,
                                                                    TitleSelection,
                                                                    dac,
                                                                    ReportValuesTableName,
                                                                    showAllOverride,
                                                                    showNativePropDesc,
                                                                    langID,
                                                                    false);

            productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);

            // The check looks at the column-based header rows from the second query; without them
            // the parts query is skipped.
            if (tdsHelperData != null)
            {
                if (tdsHelperData.Tables[ReportValuesTableName].Rows.Count > 0)
                {
                    tdsHelperData = ListPropertyDescWithValuesForPropertyParts(jalvirenNr,
                                                                                reportID,
                                                                                TitleSelection,
                                                                                dac,
                                                                                ReportValuePartsTableName,
                                                                                showAllOverride,
                                                                                showNativePropDesc,
                                                                                langID, -1, false, false, null);

                    productFileCDData.Merge(tdsHelperData, false, MissingSchemaAction.Ignore);
                }
            }
        }

        [Obsolete]
        private static void GenerateTitleFilter(ReportValueLevel level, tdsProductFileCD productFileCDData, Dictionary<int, bool> headerStates, out string PrimaryKey, out string ForeignKey, out string ReportValuesTableName, out string ReportValuePartsTableName, out string TitleSelection)
        {
            // Builds the level-specific key names, table names and title subquery for
            // tdsProductFileCD. Level1 selects included level-0 titles of the report, Level2 their
            // children and Level3 their grandchildren; the header filter applies to the level-0
            // ancestor.
            MethodInfo MI = CommonMethods.InitMethod();
            string titleIncludeList = CreateTitleIncludeList(headerStates);

            switch (level)
            {
                case ReportValueLevel.Level1:
                    PrimaryKey = "RVal1ID";
                    ForeignKey = "RVal0ID";
                    ReportValuesTableName = productFileCDData.tblReportValues1.TableName;
                    ReportValuePartsTableName = productFileCDData.tblReportValueParts1.TableName;
                    TitleSelection = " SELECT RTit2.RTit_ID " +
                                     "  FROM bdb_ReportTitleLinks AS Parents" +
                                     "       INNER JOIN bdb_ReportTitle RTit2" +
                                     "               ON Parents.RTit_ID = RTit2.RTit_ID" +
                                     "              AND Parents.RTit_IDParent = 0" +
                                     "              AND RTit2.Rep_ID = @reportId@" +
                                     "              AND RTit2.RTit_ID IN (" + titleIncludeList + ") ";


                    break;
                case ReportValueLevel.Level2:
                    PrimaryKey = "RVal2ID";
                    ForeignKey = "RVal1ID";
                    ReportValuesTableName = productFileCDData.tblReportValues2.TableName;
                    ReportValuePartsTableName = productFileCDData.tblReportValueParts2.TableName;
                    TitleSelection = " SELECT RTL1.RTit_ID AS LEVEL1_RTIT_ID " +
                                     "  FROM bdb_ReportTitleLinks RTL1 " +
                                     "       INNER JOIN "+
                                     "                   ( "+
                                     "                    SELECT RTL0.RTit_ID AS LEVEL0_RTIT_ID "+
                                     "                      FROM bdb_ReportTitleLinks RTL0 " +
						             "                   INNER JOIN bdb_ReportTitle RTit2                " +
                					 "                   ON RTit2.RTit_ID = RTL0.RTit_ID                  " +
                					 "                   AND RTit2.Rep_ID = @reportId@                    " +
                                     "                     WHERE RTL0.Rtit_IDParent = 0 "+
                                     "                       AND RTit2.RTit_ID IN (" + titleIncludeList + ") " +
                                     "                   ) LEVEL0_TITLES " +
                                     "                ON RTL1.Rtit_IDParent = LEVEL0_TITLES.LEVEL0_RTIT_ID ";

                    break;
                case ReportValueLevel.Level3:
                    PrimaryKey = "RVal3ID";
                    ForeignKey = "RVal2ID";
                    ReportValuesTableName = productFileCDData.tblReportValues3.TableName;
                    ReportValuePartsTableName = productFileCDData.tblReportValueParts3.TableName;
                    TitleSelection = " SELECT RTL2.RTIT_ID " +
                                     "  FROM bdb_ReportTitleLinks RTL2 " +
                                     "       INNER JOIN " +
                                     "                   ( " +
                                     "                    SELECT RTL1.RTit_ID AS LEVEL1_RTIT_ID " +
                                     "                      FROM bdb_ReportTitleLinks RTL1 " +
                                     "                           INNER JOIN " +
                                     "                                       ( " +
                                     "                                         SELECT RTL0.RTit_ID AS LEVEL0_RTIT_ID " +
                                     "                                           FROM bdb_ReportTitleLinks RTL0 " +
				                     "                                                INNER JOIN bdb_ReportTitle RTit2        " +
                					 "                                                         ON RTit2.RTit_ID = RTL0.RTit_ID         " +
                					 "                                                        AND RTit2.Rep_ID = @reportId@            " +
                                     "                                          WHERE RTL0.Rtit_IDParent = 0 " +
                                     "                                            AND RTit2.RTit_ID IN (" + titleIncludeList + ") " +
                                     "                                         ) LEVEL0_TITLES " +
                                     "                                     ON RTL1.Rtit_IDParent = LEVEL0_TITLES.LEVEL0_RTIT_ID " +
                                     "                     ) LEVEL1_TITLES " +
                                     "                 ON RTL2.Rtit_IDParent = LEVEL1_TITLES.LEVEL1_RTIT_ID ";
                    break;
                default:
                    throw new TechnicalException("Specified level is invalid");
            }
        }

        /// <summary>
        /// tdsReportData counterpart of the method above with the same SQL; FillReportDataWithNames
        /// uses it and places the selection inside an IN ( ... ) list, where only the single
        /// selected column counts.
        /// </summary>
        private static void GenerateTitleFilter(ReportValueLevel level, tdsReportData productFileCDData, Dictionary<int, bool> headerStates, out string PrimaryKey, out string ForeignKey, out string ReportValuesTableName, out string ReportValuePartsTableName, out string TitleSelection)
        {
            MethodInfo MI = CommonMethods.InitMethod();
            string titleIncludeList = CreateTitleIncludeList(headerStates);

            switch (level)
            {
                case ReportValueLevel.Level1:
                    PrimaryKey = "RVal1ID";
                    ForeignKey = "RVal0ID";
                    ReportValuesTableName = productFileCDData.tblReportValues1.TableName;
                    ReportValuePartsTableName = productFileCDData.tblReportValueParts1.TableName;
                    // Example of the Level1 text with HeaderStates holding 5 and 9 as true: the
                    // selection ends with "AND RTit2.RTit_ID IN (5,9)".
                    TitleSelection = " SELECT RTit2.RTit_ID " +
                                     "  FROM bdb_ReportTitleLinks AS Parents" +
                                     "       INNER JOIN bdb_ReportTitle RTit2" +
                                     "               ON Parents.RTit_ID = RTit2.RTit_ID" +
                                     "              AND Parents.RTit_IDParent = 0" +
                                     "              AND RTit2.Rep_ID = @reportId@" +
                                     "              AND RTit2.RTit_ID IN (" + titleIncludeList + ") ";

                    break;
                case ReportValueLevel.Level2:
                    PrimaryKey = "RVal2ID";
                    ForeignKey = "RVal1ID";
                    ReportValuesTableName = productFileCDData.tblReportValues2.TableName;
                    ReportValuePartsTableName = productFileCDData.tblReportValueParts2.TableName;
                    TitleSelection = " SELECT RTL1.RTit_ID AS LEVEL1_RTIT_ID " +
                                     "  FROM bdb_ReportTitleLinks RTL1 " +
                                     "       INNER JOIN " +
                                     "                   ( " +
                                     "                    SELECT RTL0.RTit_ID AS LEVEL0_RTIT_ID " +
                                     "                      FROM bdb_ReportTitleLinks RTL0 " +
                                     "                   INNER JOIN bdb_ReportTitle RTit2                " +
                                     "                   ON RTit2.RTit_ID = RTL0.RTit_ID                  " +
                                     "                   AND RTit2.Rep_ID = @reportId@                    " +
                                     "                     WHERE RTL0.Rtit_IDParent = 0 " +
                                     "                       AND RTit2.RTit_ID IN (" + titleIncludeList + ") " +
                                     "                   ) LEVEL0_TITLES " +
                                     "                ON RTL1.Rtit_IDParent = LEVEL0_TITLES.LEVEL0_RTIT_ID ";

                    break;
                case ReportValueLevel.Level3:
                    PrimaryKey = "RVal3ID";
                    ForeignKey = "RVal2ID";
                    ReportValuesTableName = productFileCDData.tblReportValues3.TableName;
                    ReportValuePartsTableName = productFileCDData.tblReportValueParts3.TableName;
                    TitleSelection = " SELECT RTL2.RTIT_ID " +
                                     "  FROM bdb_ReportTitleLinks RTL2 " +
                                     "       INNER JOIN " +
                                     "                   ( " +
                                     "                    SELECT RTL1.RTit_ID AS LEVEL1_RTIT_ID " +
                                     "                      FROM bdb_ReportTitleLinks RTL1 " +
                                     "                           INNER JOIN " +
                                     "                                       ( " +
                                     "                                         SELECT RTL0.RTit_ID AS LEVEL0_RTIT_ID " +
                                     "                                           FROM bdb_ReportTitleLinks RTL0 " +
                                     "                                                INNER JOIN bdb_ReportTitle RTit2        " +
                                     "                                                         ON RTit2.RTit_ID = RTL0.RTit_ID         " +
                                     "                                                        AND RTit2.Rep_ID = @reportId@            " +
                                     "                                          WHERE RTL0.Rtit_IDParent = 0 " +
                                     "                                            AND RTit2.RTit_ID IN (" + titleIncludeList + ") " +
                                     "                                         ) LEVEL0_TITLES " +
                                     "                                     ON RTL1.Rtit_IDParent = LEVEL0_TITLES.LEVEL0_RTIT_ID " +
                                     "                     ) LEVEL1_TITLES " +
                                     "                 ON RTL2.Rtit_IDParent = LEVEL1_TITLES.LEVEL1_RTIT_ID ";
                    break;
                default:
                    throw new TechnicalException("Specified level is invalid");
            }
        }

        /// <summary>
        /// Main value query for one level. It selects properties of type 1 on the selected titles
        /// that have no column layout, joins their values from every product in
        /// CreateProductSelectionStatement with customer state, sentence, unit and picture data,
        /// applies the show-all, component, property-control, customer and sentence-priority
        /// filters, and appends free-text rows of type 5 with UNION ALL. With ShowAll, properties
        /// still missing are added afterwards; the result passes through
        /// GlobalFunctions.FormatReportValues.
        /// </summary>
        private System.Data.DataSet ListPropertyDescWithValuesWithoutColumns(DBAccess dac, string primaryKeyField, string foreignKeyField, string titleSelection, string tableName, ReportParameters param)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            StringBuilder SQL = new StringBuilder();
            string concatString = dac.GetConcatString();

            //Default worksheet customer id.
            int specWerkblad = (this.SpecialCustomerWerkblad.HasValue == true ? this.SpecialCustomerWerkblad.Value : 16806);

            //Specify the DB specific dynamic selection parts

            StringBuilder valSelectionSql = new StringBuilder();
            // valSelectionSql becomes one SQL expression aliased val_text: optional tags joined
            // with the concat operator, then a space, then the value text. Example with only
            // DisplayPropID, prop_id 42 and val_text "abc": '[P' + RIGHT('00042', 4) + ']' gives
            // "[P0042]", and the column reads "[P0042] abc".
            if (param.DisplayPropID)
            {
                if (!string.IsNullOrEmpty(valSelectionSql.ToString()))
                {
                    valSelectionSql.Append(dac.GetConcatString());
                } 
                valSelectionSql.Append(string.Format("'[P'{0}COALESCE(RIGHT('000'{0} CONVERT(VARCHAR,P.prop_id),4), ''){0}']'",concatString));
            }
          
            if (param.DisplayCustomerIndicator)
            {
                if (!string.IsNullOrEmpty(valSelectionSql.ToString()))
                {
                    valSelectionSql.Append(dac.GetConcatString());
                } 
                // Customer tag: "[C+]" for vcs_state 0, "[C-]" for vcs_state 1, empty when there
                // is no state or when the werkblad customer is linked, since the next CASE prints
                // that customer's name instead.
                valSelectionSql.Append("CASE WHEN VAL.vcs_state IS NULL THEN '' WHEN VAL.[werkblad_cust_name] IS NOT NULL THEN '' WHEN VAL.vcs_state = 0 THEN '[C+]' WHEN VAL.vcs_state = 1 THEN '[C-]' END");
                valSelectionSql.Append(dac.GetConcatString() );
                // Prints the werkblad customer's name in brackets; empty when that customer is not
                // linked to the value.
                valSelectionSql.Append(string.Format("CASE WHEN VAL.[werkblad_cust_name] IS NULL THEN '' WHEN VAL.[werkblad_cust_name] IS NOT NULL THEN '[' {0} VAL.[werkblad_cust_name] {0} ']' END", concatString));
            }
            // The source tag comes from the VASO subquery, which is joined further down only when
            // this option is set; COALESCE turns values without sources into ''.
            if (param.DisplaySourceIndicator)
            {
                if (!string.IsNullOrEmpty(valSelectionSql.ToString()))
                {
                    valSelectionSql.AppendLine(dac.GetConcatString());
                }
                valSelectionSql.Append("       COALESCE(VASO.[ValueSourcesCondensed], '')");

            }
            // The separating space is added only when at least one tag was written, so a plain
            // val_text carries no leading space.
            if (!string.IsNullOrEmpty(valSelectionSql.ToString()))
            {
                valSelectionSql.Append(string.Format("{0}' '{0}", concatString));
            }
            // The trailing comma belongs to the select list: the lines appended after this
            // expression continue it.
            valSelectionSql.Append("COALESCE(VAL.val_text, '') AS [val_text], ");


            // Sentence descriptions get the same tags as values plus the input code tag "[S" +
            // inputcode + "]" when DisplayInputCodes is set; SSG is joined only in that case.
            StringBuilder sentSelectionSql = new StringBuilder();
            if (param.DisplayPropID)
            {
                if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
                {
                    sentSelectionSql.Append(dac.GetConcatString());
                } 
                sentSelectionSql.Append(string.Format("'[P'{0}COALESCE(RIGHT('000'{0} CONVERT(VARCHAR,P.prop_id),4), ''){0}']'", concatString));
            }
            if (param.DisplayInputCodes) 
            {
                if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
                {
                    sentSelectionSql.Append(dac.GetConcatString());
                } 
                sentSelectionSql.Append(string.Format("'[S'{0}COALESCE(SSG.inputcode, ''){0}']'", concatString));
            }
            if (param.DisplayCustomerIndicator)
            {
                if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
                {
                    sentSelectionSql.Append(dac.GetConcatString());
                } 
                sentSelectionSql.Append("CASE WHEN VAL.vcs_state IS NULL THEN '' WHEN VAL.[werkblad_cust_name] IS NOT NULL THEN '' WHEN VAL.vcs_state = 0 THEN '[C+]' WHEN VAL.vcs_state = 1 THEN '[C-]' END");
                sentSelectionSql.Append(dac.GetConcatString());
                sentSelectionSql.Append(string.Format("CASE WHEN VAL.[werkblad_cust_name] IS NULL THEN '' WHEN VAL.[werkblad_cust_name] IS NOT NULL THEN '[' {0} VAL.[werkblad_cust_name] {0} ']' END", concatString));
            }
            if (param.DisplaySourceIndicator)
            {
                if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
                {
                    sentSelectionSql.Append(dac.GetConcatString());
                }
                sentSelectionSql.Append("       COALESCE(VASO.[ValueSourcesCondensed],'')");
            }
            if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
            {
                sentSelectionSql.Append(string.Format("{0}' '{0}", concatString));
                
            }
            // The translated sentence in langID wins over the sentence definition's description.
            sentSelectionSql.Append("COALESCE(S.sent_desc, SD.sent_desc) AS [sent_desc], ");



            SQL = new StringBuilder();
            SQL.AppendLine(" SELECT    -1 - PORWithoutColumns.RPrp_ID                              AS [" + primaryKeyField + "], ");
            SQL.AppendLine("           PORWithoutColumns.RTit_ID                                   AS [" + foreignKeyField + "], ");
            SQL.AppendLine("           PORWithoutColumns.RPrp_Tpe                                  AS [RTypeID], ");
            SQL.AppendLine("           P.prop_id                                                   AS [PropID], ");
            // DefaultPropDesc picks the name column: pdes_name when set, pdes_display otherwise,
            // with prop_DefaultDescription when no description exists in langID.
            if (param.DefaultPropDesc)
            {
                SQL.AppendLine("       COALESCE(PD.pdes_name, P.prop_DefaultDescription)           AS [Name], ");
            }
            else
            {
                SQL.AppendLine("       COALESCE(PD.pdes_display, P.prop_DefaultDescription)        AS [Name], ");
            }
            SQL.AppendLine("           VAL.val_id                                                  AS [val_id], ");
            SQL.AppendLine("           VAL.prod_bignr                                              AS [prod_bignr], ");
            // virt_prod_bignr is filled only when the value comes from a product other than the
            // one it is listed under. Example: a value of product 500 itself yields NULL, a value
            // of virtual product 501 under 500 yields 501.
            SQL.AppendLine("           CASE WHEN val.prod_bignr != VAL.virt_prod_bignr ");
            SQL.AppendLine("           THEN VAL.virt_prod_bignr END                                AS [virt_prod_bignr] , ");
            SQL.AppendLine(valSelectionSql.ToString());
            SQL.AppendLine("           VAL.val_int                                                 AS [val_int], ");
            SQL.AppendLine("           VAL.val_float                                               AS [val_float], ");
            SQL.AppendLine("           VAL.val_date                                                AS [val_date], ");
            SQL.AppendLine("           VAL.val_decimal                                             AS [val_decimal], ");
            SQL.AppendLine("           VAL.val_RangeLowerOp                                        AS [val_RangeLowerOp], ");
            SQL.AppendLine("           VAL.val_RangeLower                                          AS [val_RangeLower] , ");
            SQL.AppendLine("           VAL.val_RangeUpperOp                                        AS [val_RangeUpperOp], ");
            SQL.AppendLine("           VAL.val_RangeUpper                                          AS [val_RangeUpper], ");
            SQL.AppendLine("           VAL.col_id                                                  AS [col_id], ");
            SQL.AppendLine("           VAL.dtyp_id                                                 AS [dtyp_id], ");
            SQL.AppendLine("           VAL.sent_id                                                 AS [sent_id], ");
            SQL.AppendLine("           VAL.csent_id                                                AS [csent_id], ");
            SQL.AppendLine(sentSelectionSql.ToString());
            SQL.AppendLine("           COALESCE(S.sent_offCode, SD.sent_offCode)                   AS [OffCode], ");
            SQL.AppendLine("           VAL.val_IsCreated                                           AS [val_IsCreated], ");
            SQL.AppendLine("           VAL.val_IsUpdated                                           AS [val_IsUpdated], ");
            SQL.AppendLine("           VAL.val_IsDeleted                                           AS [val_IsDeleted], ");
            SQL.AppendLine("           VAL.unit_id                                                 AS [unit_DefaultId], ");
            SQL.AppendLine("           COALESCE(VUD.udes_desc, U.unit_DefaultDescription)          AS [udes_desc], ");
            SQL.AppendLine("           PIC.pict_id                                                 AS [pict_id], ");
            // The text of ImageResolution is written into the SQL as a bdb_Pictures column name,
            // so it has to name a column of that table.
            SQL.AppendLine("           PIC." + param.DocumentType.ImageResolution.ToString()+ "   AS [PictValue], ");
            SQL.AppendLine("           PIC.pict_name                                               AS [PictName], ");
            SQL.AppendLine("           PORWithoutColumns.RPrp_DisplayOrder                         AS [NameOrder], ");
            SQL.AppendLine("           VAL.val_DisplayOrder                                        AS [ValueOrder], ");
            SQL.AppendLine("           null                                                        AS [rfrp_id], ");
            SQL.AppendLine("           VAL.ProductLevelIndicator                                   AS [ProductLevelIndicator], ");
            SQL.AppendLine("           P.dtyp_id                                                   AS [DataType], ");
            SQL.AppendLine("           P.prop_char                                                 AS [RangeOperand], ");
            SQL.AppendLine("           VAL.virt_order                                              AS [Virt_Order], ");
            // A NULL component flag is reported as 0, so it can be compared as an integer later.
            SQL.AppendLine("           COALESCE(rprp_GetFromComponents, 0)                         AS [rprp_GetFromComponents] ");
            SQL.AppendLine(" FROM  ( ");
            // PORWithoutColumns holds placed properties (RPrp_Tpe 1) of the selected titles that
            // have no bdb_PropColumnsOnReport entry: the left join plus "PCOR.col_id IS NULL"
            // keeps only those. Column-based properties are handled by the parts query.
            SQL.AppendLine("       SELECT\tPOR.RPrp_ID AS RPrp_ID, ");
            SQL.AppendLine("               POR.RTit_ID, ");
            SQL.AppendLine("               POR.RPrp_Tpe, ");
            SQL.AppendLine("               POR.RPrp_Prop_ID, ");
            SQL.AppendLine("               RT.RTit_Opt_showAllProperties , ");
            SQL.AppendLine("               POR.RPrp_DisplayOrder, ");
            SQL.AppendLine("               POR.RPRP_GetFromComponents ");
            SQL.AppendLine("       FROM\tbdb_ReportTitle RT ");
            SQL.AppendLine("\t\tINNER JOIN ( ");
            SQL.AppendLine(titleSelection.ToString());
            SQL.AppendLine("\t\t\t\t    ) RTL ");
            SQL.AppendLine("\t\t\t\tON RTL.RTit_ID = RT.RTit_ID ");
            SQL.AppendLine("\t\tINNER JOIN bdb_PropertiesOnReport POR ");
            SQL.AppendLine("\t\t\t\tON POR.RTit_ID = RT.RTit_ID ");
            SQL.AppendLine("              AND POR.RPrp_Tpe = 1\t");
            SQL.AppendLine("\t\tLEFT OUTER JOIN bdb_PropColumnsOnReport PCOR ");
            SQL.AppendLine("\t\t\t\tON PCOR.RPrp_ID = POR.RPrp_ID ");
            SQL.AppendLine("\t\tWHERE\tPCOR.col_id IS NULL ");
            SQL.AppendLine("\t    ) PORWithoutColumns ");
            SQL.AppendLine(" INNER JOIN bdb_Properties P ");
            SQL.AppendLine("\t\t  ON P.prop_id = PORWithoutColumns.Rprp_Prop_Id ");
            SQL.AppendLine(" LEFT OUTER JOIN bdb_PropDesc PD ");
            SQL.AppendLine("\t\t  ON PD.prop_id = PORWithoutColumns.RPrp_Prop_ID ");
            SQL.AppendLine("\t\t AND PD.lang_id = @langID@ ");
            SQL.AppendLine(" LEFT OUTER JOIN   ( ");
            // VAL holds all values of the selected products with their customer state; DISTINCT
            // collapses rows repeated by the customer joins.
            SQL.AppendLine("                   SELECT DISTINCT V.[val_id], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        VIRT.[prod_bignr], ");
            SQL.AppendLine("                                   VIRT.[virt_prod_bignr], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [prop_id], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [col_id], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [unit_id], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_DisplayOrder], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_IsCreated], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_IsUpdated], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_IsDeleted], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [dtyp_id], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_int], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_float], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_text], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_RangeLower], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_RangeLowerOp], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_RangeUpper], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_RangeUpperOp], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [sent_id], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [csent_id], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        V.[last_sequence], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_nodata], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_remark], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_date], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        [val_decimal], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        VCS.[vcs_id], ");
            SQL.AppendLine("\t\t\t\t\t\t\t        VCS.[vcs_state], ");
            SQL.AppendLine("                                   VC.[cust_id], ");
            SQL.AppendLine("                                   CW.[cust_name] AS [werkblad_cust_name], ");
            SQL.AppendLine("                                   VIRT.[virt_order], ");
            SQL.AppendLine("                                   VIRT.ProductLevelIndicator ");
            SQL.AppendLine("                   FROM    ( ");
            // The product list decides whose values count and sets ProductLevelIndicator: NULL for
            // the product and its virtual products, 'c' and 'p' for the other groups.
            SQL.AppendLine(CreateProductSelectionStatement());
            SQL.AppendLine("\t\t\t\t\t\t\t) VIRT ");
            SQL.AppendLine("                   INNER JOIN BDB_Values V ");
            SQL.AppendLine("\t\t\t\t\t\t\tON VIRT.virt_prod_bignr = V.prod_jalvirenNr ");
            SQL.AppendLine("\t\t\t\t\tLEFT OUTER JOIN bdb_ValueCustomersState VCS ");
            SQL.AppendLine("                           ON V.val_id = VCS.val_id ");
            // Without a customer, VC is a one-row derived table of NULLs whose val_id never equals
            // a real id, so VC.cust_id is always NULL while the column list stays the same. With a
            // customer, VC is that customer's link to the value, if any.
            if (param.CustomerID == -1)
            {
                SQL.AppendLine("               LEFT OUTER JOIN ( ");
                SQL.AppendLine("                               SELECT NULL AS val_id, ");
                SQL.AppendLine("                               NULL AS cust_id ");
                SQL.AppendLine("                               ) VC ");
                SQL.AppendLine("                       ON VCS.val_id = VC.val_id ");
            }
            else
            {
                SQL.AppendLine("               LEFT OUTER JOIN bdb_ValueCustomers VC ");
                SQL.AppendLine("                       ON VCS.val_id = VC.val_id ");
                SQL.AppendLine("                      AND VC.cust_id = @custid@ ");
            }
            // The werkblad customer link is joined separately, always with @custidwb@, and only
            // supplies werkblad_cust_name.
            SQL.AppendLine("               LEFT OUTER JOIN bdb_ValueCustomers VCW ");
            SQL.AppendLine("                            ON VCS.val_id = VCW.val_id ");
            SQL.AppendLine("                           AND VCW.cust_id = @custidwb@ ");
            SQL.AppendLine("               LEFT OUTER JOIN bdb_Customers CW ");
            SQL.AppendLine("                            ON VCW.cust_id = CW.cust_id ");
            SQL.AppendLine("                   ) VAL ");
            // Deleted values are excluded in the join condition rather than in WHERE, so a
            // property whose values are all deleted still appears with NULL value columns.
            SQL.AppendLine("         ON PORWithoutColumns.Rprp_Prop_ID = VAL.prop_id ");
            SQL.AppendLine("        AND VAL.val_isDeleted IS NULL ");
            // Input codes need the sentence group of the property and the group membership of the
            // value's sentence.
            if (param.DisplayInputCodes)
            {
                SQL.AppendLine(" LEFT OUTER JOIN bdb_SentenceGroup SG ");
                SQL.AppendLine("         ON P.sgrp_id = SG.sgrp_id ");
                SQL.AppendLine(" LEFT OUTER JOIN bdb_Sentences_SentenceGroups SSG ");
                SQL.AppendLine("         ON SG.sgrp_id = SSG.sgrp_id ");
                SQL.AppendLine("        AND VAL.sent_id = SSG.sent_id ");
            }
            // Sentence priorities are joined only for a real priority set (not Guid.Empty):
            // generic rows with every scope NULL, rows for this report and title, and, with a
            // customer, rows for this report, title and customer.
            if (param.DocumentType.SentencePrioritySet.HasValue)
            {
                if (param.DocumentType.SentencePrioritySet.Value != default(Guid))
                {
                    SQL.AppendLine(" LEFT OUTER JOIN bdb_SentencePriority SP ");
                    SQL.AppendLine("         ON VAL.sent_id = SP.sent_id ");
                    SQL.AppendLine("        AND    ( ");
                    SQL.AppendLine("               (SP.rep_id IS NULL AND SP.rtit_id IS NULL AND SP.cust_id IS NULL AND SP.lang_id IS NULL) ");
                    SQL.AppendLine("               OR ");
                    SQL.AppendLine("               (SP.rep_id = @reportId@ AND SP.RTIT_ID = PORWithoutColumns.RTit_ID AND SP.cust_id IS NULL AND SP.lang_id IS NULL) ");
                    if (param.CustomerID != -1)
                    {
                        SQL.AppendLine("           OR ");
                        SQL.AppendLine("           (SP.rep_id = @reportId@ AND SP.RTIT_ID = PORWithoutColumns.RTit_ID AND SP.cust_id =  @custid@ AND SP.lang_id IS NULL) ");
                    }
                    SQL.AppendLine("               ) ");
                    SQL.AppendLine("         AND SP.spts_id = @spts_id@ ");
                }
            }
            // The unit shown is the value's own unit, translated into langID with the default
            // description as fallback.
            SQL.AppendLine(" LEFT OUTER JOIN bdb_Units U ");
            SQL.AppendLine("         ON VAL.unit_id = U.unit_id ");
            SQL.AppendLine(" LEFT OUTER JOIN BDB_UnitDesc VUD ");
            SQL.AppendLine("\t\t  ON U.unit_id = VUD.unit_id ");
            SQL.AppendLine("\t\t AND VUD.lang_id = @langID@ ");
            SQL.AppendLine(" LEFT OUTER JOIN bdb_SentenceDefinition SD ");
            SQL.AppendLine("         ON VAL.sent_id = SD.sent_id ");
            SQL.AppendLine(" LEFT OUTER JOIN BDB_Sentences S ");
            SQL.AppendLine("\t\t  ON VAL.sent_id = S.sent_id ");
            SQL.AppendLine("\t\t AND S.lang_id   = @langID@ ");
            // Pictures come from the translated sentence, or from the sentence definition when the
            // translation has none.
            SQL.AppendLine(" LEFT OUTER JOIN BDB_Pictures PIC ");
            SQL.AppendLine("\t\t  ON PIC.pict_id = COALESCE(S.pict_id, SD.pict_id) ");
            SQL.AppendLine(" LEFT OUTER JOIN BDB_UnitDesc PUD ");
            SQL.AppendLine("\t\t  ON P.unit_DefaultId = PUD.unit_id ");
            SQL.AppendLine("\t\t AND PUD.lang_id = @langID@ ");
            // VASO is joined only when source tags are requested, matching the use of its column
            // in the select list.
            if (param.DisplaySourceIndicator)
            {
                SQL.AppendLine(" LEFT OUTER JOIN (" + GetValueSourcesSubQuery(dac.GetConcatString()) + ") VASO");
                SQL.AppendLine("         ON VAL.val_id = VASO.val_id ");
            }
            // First filter: a property row is kept when the global show-all is on, when its title
            // has RTit_Opt_showAllProperties 1, or when it has a value. Example: show-all 0, title
            // flag 0 and no value drops the row.
            SQL.AppendLine("WHERE (@globalShowAllPropertiesOverride@ = 1 ");
            SQL.AppendLine("\t\tOR PORWithoutColumns.RTit_Opt_showAllProperties = 1 ");
            SQL.AppendLine("\t\tOR VAL.prop_id IS NOT NULL ) ");
            // Second filter: properties not marked GetFromComponents keep only values with a NULL
            // ProductLevelIndicator, those of the product and its virtual products; marked
            // properties keep only 'c' and 'p' values; a property without any value passes either
            // way.
            SQL.AppendLine("\t\tAND (  ");
            SQL.AppendLine("\t\t(COALESCE(PORWithoutColumns.RPrp_GetFromComponents,0)!=1 AND VAL.ProductLevelIndicator is null) ");
            SQL.AppendLine("\t\tOR  ");
            SQL.AppendLine("\t\t(PORWithoutColumns.RPrp_GetFromComponents = 1 AND VAL.ProductLevelIndicator in ('c','p'))  ");
            SQL.AppendLine("\t\tor val.val_id is null ");
            SQL.AppendLine("\t\t) ");
            // Third filter on bdb_PropControl for the view entity: values of products that are not
            // components pass; values of a component with DefaultIncludeItems 1 pass unless a
            // matching bdb_propcontrolitems row exists; with DefaultIncludeItems 0 they pass only
            // if one exists. Rows without a product pass.
            SQL.AppendLine("\t\tAND ");
            SQL.AppendLine("\t\t( ");
            SQL.AppendLine("\t\t   prod_bignr is null ");
            SQL.AppendLine("\t\t   or (");
            SQL.AppendLine("\t\t      prod_bignr not in ( ");
            SQL.AppendLine("\t\t         select prod_bignr_comp ");
            SQL.AppendLine("\t\t           from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t          WHERE PRCR.prod_bignr = @jalvirenNr@  ");
            SQL.AppendLine("\t\t            AND PRCR.ViewEntityID = @propctrlviewentity@)");
            SQL.AppendLine("\t\t      ) ");
            SQL.AppendLine("\t\t   or (");
            SQL.AppendLine("\t\t      prod_bignr in (");
            SQL.AppendLine("\t\t         select prod_bignr_comp ");
            SQL.AppendLine("\t\t           from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t          WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("\t\t            AND PRCR.ViewEntityID = @propctrlviewentity@ ");
            SQL.AppendLine("\t\t            and DefaultIncludeItems=1) ");
            SQL.AppendLine("\t\t      AND ");
            // Each of an item's RTit_ID, prop_id and cust_id that is NULL is replaced by the row's
            // own column through COALESCE, so that field compares the column with itself instead
            // of restricting the match.
            SQL.AppendLine("\t\t      not exists (");
            SQL.AppendLine("\t\t                  select * ");
            SQL.AppendLine("\t\t                    from ( ");
            SQL.AppendLine("\t\t                         select * ");
            SQL.AppendLine("\t\t                           from bdb_propcontrolitems ");
            SQL.AppendLine("\t\t                          where pctrl_ID in (");
            SQL.AppendLine("\t\t                                 select pctrl_ID ");
            SQL.AppendLine("\t\t                                   from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t                                  WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("\t\t                                    AND prod_bignr=PRCR.prod_bignr_comp ");
            SQL.AppendLine("\t\t                                    AND PRCR.ViewEntityID = @propctrlviewentity@)) PRCRI ");
            SQL.AppendLine("\t\t                   where rtit_id=COALESCE(PRCRI.RTit_ID,rtit_id) ");
            SQL.AppendLine("\t\t                    and prop_id=COALESCE(PRCRI.prop_id,prop_id) ");
            SQL.AppendLine("\t\t                    and cust_id=COALESCE(PRCRI.cust_id,cust_id) ");
            SQL.AppendLine("\t\t                 ) ");
            SQL.AppendLine("\t\t      ) ");
            SQL.AppendLine("\t\t   OR ");
            SQL.AppendLine("\t\t   ( ");
            SQL.AppendLine("\t\t      prod_bignr in (");
            SQL.AppendLine("\t\t         select prod_bignr_comp ");
            SQL.AppendLine("\t\t           from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t          WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("\t\t            AND PRCR.ViewEntityID = @propctrlviewentity@ ");
            SQL.AppendLine("\t\t            and DefaultIncludeItems=0) ");
            SQL.AppendLine("\t\t      AND ");
            SQL.AppendLine("\t\t      exists (");
            SQL.AppendLine("\t\t              select * ");
            SQL.AppendLine("\t\t                from ( ");
            SQL.AppendLine("\t\t                     select * ");
            SQL.AppendLine("\t\t                       from bdb_propcontrolitems ");
            SQL.AppendLine("\t\t                      where pctrl_ID in (");
            SQL.AppendLine("\t\t                             select pctrl_ID ");
            SQL.AppendLine("\t\t                               from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t                              WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("\t\t                                AND prod_bignr=PRCR.prod_bignr_comp ");
            SQL.AppendLine("\t\t                                AND PRCR.ViewEntityID = @propctrlviewentity@)) PRCRI ");
            SQL.AppendLine("                       where rtit_id=COALESCE(PRCRI.RTit_ID,rtit_id) ");
            SQL.AppendLine("\t\t                  and prop_id=COALESCE(PRCRI.prop_id,prop_id) ");
            SQL.AppendLine("\t\t                  and cust_id=COALESCE(PRCRI.cust_id,cust_id) ");
            SQL.AppendLine("\t\t              ) ");
            SQL.AppendLine("\t\t   ) ");
            SQL.AppendLine("\t\t) ");
            // Customer filter. Without a customer, values with no customer state or state 1 are
            // kept unless IncludeAllCustomerExclusiveValues lifts the filter. With a customer, a
            // value is kept when it has no state, when it has state 0 and is linked to this
            // customer, or when it has state 1 and is not linked to this customer.
            if (param.CustomerID == -1)
            {
                if (!param.IncludeAllCustomerExclusiveValues)
                {
                    SQL.AppendLine("\t\tAND (VAL.VCS_ID IS NULL OR VAL.VCS_State = 1) ");
                }
            }
            else
            {
                // Example with customer 120: a state-0 value linked to 120 is shown, a state-0
                // value linked only to 75 is not, and a state-1 value linked to 120 is hidden from
                // 120 but shown to 75.
                SQL.AppendLine("       AND (VAL.VCS_ID IS NULL OR (VAL.VCS_STATE = 0 AND VAL.Cust_ID = @custid@) OR (VAL.VCS_STATE = 1 AND VAL.Cust_ID IS NULL)) ");
            }
            // A sentence whose matching priority row has weight 0 is removed; with no matching
            // priority row the weight is NULL and the sentence stays.
            if (param.DocumentType.SentencePrioritySet.HasValue)
            {
                if (param.DocumentType.SentencePrioritySet.Value != default(Guid))
                {
                    SQL.AppendLine("\t\tAND (SP.spty_sentweight IS NULL OR SP.spty_sentweight <> 0) ");
                }
            }
            // Free-text rows (RPrp_Tpe 5) are appended. In a UNION the first SELECT fixes the
            // column names, so the aliases in this branch rename nothing; count and order of
            // columns have to match the first branch, and the optional tags are folded into
            // val_text and sent_desc, which keeps both branches the same width.
            SQL.AppendLine("UNION ALL ");
            SQL.AppendLine("SELECT -1 - POR.RPrp_ID AS [RVal2ID], ");
            SQL.AppendLine("       POR.RTit_ID AS [RVal1ID], ");
            SQL.AppendLine("       POR.RPrp_Tpe AS [RTypeID], ");
            SQL.AppendLine("       null AS [PropID], ");
            // A missing free text is shown as the placeholder '#FreeText2Translate#'. The result
            // is trimmed as in GetJALVIRENAddress.
            SQL.AppendLine("       LTRIM(RTRIM(COALESCE(FTOR.RFrp_TextHeading, '') " + concatString + " ' ' " + concatString + " COALESCE(FTOR.RFrp_TextValue, '#FreeText2Translate#'))) AS [Name], ");
            SQL.AppendLine("       null AS [val_id], ");
            SQL.AppendLine("       null AS [prod_bignr], ");
            SQL.AppendLine("       null AS [virt_prod_bignr], ");
            SQL.AppendLine("       null AS [val_text], ");
            SQL.AppendLine("       null AS [val_int], ");
            SQL.AppendLine("       null AS [val_float], ");
            SQL.AppendLine("       null AS [val_date], ");
            SQL.AppendLine("       null AS [val_decimal], ");
            SQL.AppendLine("       null AS [val_RangeLowerOp], ");
            SQL.AppendLine("       null AS [val_RangeLower], ");
            SQL.AppendLine("       null AS [val_RangeUpperOp], ");
            SQL.AppendLine("       null AS [val_RangeUpper], ");
            SQL.AppendLine("       null AS [col_id], ");
            SQL.AppendLine("       null AS [dtyp_id], ");
            SQL.AppendLine("       null AS [sent_id], ");
            SQL.AppendLine("       null AS [csent_id], ");
            SQL.AppendLine("       null AS [sent_desc], ");
            SQL.AppendLine("       null AS [OffCode], ");
            SQL.AppendLine("       null AS [val_IsCreated], ");
            SQL.AppendLine("       null AS [val_IsUpdated], ");
            SQL.AppendLine("       null AS [val_IsDeleted], ");
            SQL.AppendLine("       null AS [unit_DefaultId], ");
            SQL.AppendLine("       null AS [udes_desc], ");
            SQL.AppendLine("       null AS [pict_id], ");
            SQL.AppendLine("       null AS [PictValue], ");
            SQL.AppendLine("       null AS [PictName], ");
            SQL.AppendLine("       POR.RPrp_DisplayOrder AS [NameOrder], ");
            SQL.AppendLine("       null AS [ValueOrder], ");
            SQL.AppendLine("       FTOR.rfrp_id AS [rfrp_id], ");
            SQL.AppendLine("       null AS [ProductLevelIndicator], ");
            SQL.AppendLine("       null AS [DataType], ");
            SQL.AppendLine("       null AS [RangeOperand], ");
            SQL.AppendLine("       null AS [virt_order], ");
            SQL.AppendLine("       null AS [rprp_GetFromComponents] ");
            SQL.AppendLine("  FROM bdb_PropertiesOnReport POR ");
            SQL.AppendLine("       INNER JOIN bdb_FreeTextOnReport FTOR ");
            SQL.AppendLine("               ON POR.RFrp_ID = FTOR.RFrp_ID ");
            SQL.AppendLine("              AND FTOR.lang_id = @langID@ ");
            // Free texts use the same title selection and the text in langID; no value, product or
            // customer filter applies to them.
            SQL.AppendLine(" WHERE POR.RTit_ID IN ( " + titleSelection.ToString() + " ) ");
            SQL.AppendLine("   AND POR.RPrp_Tpe = 5 ");



            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("langID", param.LanguageID, System.Data.DbType.Int32);
            Params.Add("jalvirenNr", param.ProductNumber, System.Data.DbType.Int32);
            Params.Add("reportId", param.DocumentType.ReportID.Value, System.Data.DbType.Int32);
            // The boolean is bound as 1 or 0 for comparison with the integer in WHERE.
            if (param.ShowAll)
            {
                Params.Add("globalShowAllPropertiesOverride", 1, System.Data.DbType.Int32);
            }
            else
            {
                Params.Add("globalShowAllPropertiesOverride", 0, System.Data.DbType.Int32);
            }
            // custid is bound only when the SQL uses it, for a real customer.
            if (param.CustomerID != -1)
            {
                Params.Add("custid", param.CustomerID, System.Data.DbType.Int32);
            }
            // custidwb is always bound because the werkblad join is always present.
            Params.Add("custidwb", specWerkblad, System.Data.DbType.Int32);
            if (param.DocumentType.SentencePrioritySet.HasValue)
            {
                if (param.DocumentType.SentencePrioritySet.Value != default(Guid))
                {
                    // spts_id is bound under the same two conditions that add the priority join.
                    Params.Add("spts_id", param.DocumentType.SentencePrioritySet.Value, System.Data.DbType.Guid);
                }
            }
            // Guid.Empty is bound when no view entity is known, so only property-control rows
            // stored with the empty GUID can match.
            Params.Add("propctrlviewentity", (param.DocumentType.PropertyControlSet.HasValue == false ? default(Guid) : param.DocumentType.PropertyControlSet.Value), System.Data.DbType.Guid);
            // The result table is named tableName so that AddMissingPropertyRows and the later
            // merge find it by name.
            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL.ToString(), Params, tableName);
            Tracing.WriteLine(MI, "Finished ListPropertyDescWithValuesWithoutColumns", TraceLevel.Data);

            //Add the missing properties when all properties are to be shown
            if (param.ShowAll)
            {
                // Missing properties are added only with the global show-all flag.
                this.AddMissingPropertyRows(dac, tdsHelperData, param, titleSelection, tableName, primaryKeyField, foreignKeyField);
            }

            // Callers merge the dataset returned by GlobalFunctions.FormatReportValues, not the
            // raw query result.
            return GlobalFunctions.FormatReportValues(tdsHelperData, tableName);
        }

        /// <summary>
        /// Adds a row for each property placed on a selected title of the report that the value
        /// query did not return, so ShowAll lists every placed property. A property counts as
        /// present when the table already has a row with the same parent key, PropID and component
        /// flag; otherwise the definition row is imported with NULL values.
        /// </summary>
        private void AddMissingPropertyRows(DBAccess dac, DataSet valuesData, ReportParameters param, string titleSelection, string tableName, string primaryKeyField, string foreignKeyField)
        {
            //Create dynamic selection statements
            string valPropIDSelection = "NULL";
            // With property ids shown, the [Pnnnn] tag goes into val_text for properties whose
            // dtyp_id is not 8 and into the name for dtyp_id 8 (see nameSelection below);
            // otherwise val_text stays NULL.
            if (param.DisplayPropID)
            {
                valPropIDSelection = string.Format("CASE WHEN P.dtyp_id <> 8 THEN '[P'{0}RIGHT('000'{0} CONVERT(VARCHAR,P.prop_id),4){0}'] ' ELSE '' END ", dac.GetConcatString());
            }
            string propDesc = "pdes_display";
            if (param.DefaultPropDesc)
            {
                propDesc = "pdes_name";
            }
            string nameSelection = string.Format("COALESCE(PD.{0}, P.prop_DefaultDescription) AS [Name] ", propDesc);
            if (param.DisplayPropID)
            {
                // Example with prop_id 42 and dtyp_id 8: Name reads "[P0042] " followed by the
                // description; for other data types the tag part is '' and the name is just the
                // description.
                nameSelection = string.Format("CASE WHEN P.dtyp_id = 8 THEN '[P'{0}RIGHT('000'{0} CONVERT(VARCHAR,P.prop_id),4){0}'] ' ELSE '' END {0} COALESCE(PD.{1}, P.prop_DefaultDescription) AS [Name] ", dac.GetConcatString(), propDesc);
            }
            StringBuilder propDefinitionSQL = new StringBuilder();
            propDefinitionSQL.AppendLine(" SELECT ");
            propDefinitionSQL.AppendLine("        -1 - PORWithoutColumns.RPrp_ID          AS " + primaryKeyField);
            propDefinitionSQL.AppendLine("       ,PORWithoutColumns.RTit_ID               AS " + foreignKeyField);
            propDefinitionSQL.AppendLine("       ,PORWithoutColumns.RPrp_Tpe              AS [RTypeID] ");
            propDefinitionSQL.AppendLine("       ,PORWithoutColumns.rprp_prop_id          AS [PropID] ");
            propDefinitionSQL.AppendLine("       ," + nameSelection);
            propDefinitionSQL.AppendLine("       ,NULL                                    AS [val_id] ");
            // Component properties get no product number and indicator 'c', others the requested
            // product and an empty indicator.
            propDefinitionSQL.AppendLine("       ,CASE WHEN rprp_GetFromComponents=1 THEN NULL ELSE @bignr@ END AS [prod_bignr]  ");
            propDefinitionSQL.AppendLine("       ,NULL                                    AS [virt_prod_bignr] ");
            propDefinitionSQL.AppendLine("       ," + valPropIDSelection + " AS [val_text], NULL AS [val_int], NULL AS [val_float], NULL AS [val_RangeLowerOp], NULL AS [val_RangeLower], NULL	AS [val_RangeUpperOp], NULL AS [val_RangeUpper]  ");
            propDefinitionSQL.AppendLine("       ,NULL AS [col_id], NULL AS [dtyp_id], NULL AS [sent_id], NULL AS [csent_id], NULL AS [sent_desc], NULL AS [OffCode], NULL AS [val_IsCreated], NULL AS [val_IsUpdated], NULL AS [val_IsDeleted]  ");
            propDefinitionSQL.AppendLine("       ,NULL AS [unit_DefaultId], NULL AS [udes_desc], NULL AS [pict_id], NULL AS [PictValue], NULL AS [PictName]  ");
            propDefinitionSQL.AppendLine("       ,PORWithoutColumns.RPrp_DisplayOrder     AS [NameOrder]  ");
            propDefinitionSQL.AppendLine("       ,NULL AS [ValueOrder], NULL AS [rfrp_id]  ");
            propDefinitionSQL.AppendLine("       ,CASE WHEN rprp_GetFromComponents=1 THEN 'c' ELSE '' END AS [ProductLevelIndicator]  ");
            propDefinitionSQL.AppendLine("       ,P.dtyp_id AS [DataType]  ");
            propDefinitionSQL.AppendLine("       ,NULL AS [Virt_Order] ");
            propDefinitionSQL.AppendLine("       ,COALESCE(rprp_GetFromComponents,0)        AS [rprp_GetFromComponents] ");
            // Every placed property with a prop id on a selected title of the report is listed,
            // whatever its type or column layout.
            propDefinitionSQL.AppendLine("  FROM bdb_PropertiesOnReport PORWithoutColumns ");
            propDefinitionSQL.AppendLine("  INNER JOIN bdb_ReportTitle RT ");
            propDefinitionSQL.AppendLine("          ON PORWithoutColumns.rtit_id = RT.rtit_id ");
            propDefinitionSQL.AppendLine("         AND RT.rep_id = @reportId@ ");
            propDefinitionSQL.AppendLine("         AND PORWithoutColumns.rprp_prop_id IS NOT NULL ");
            propDefinitionSQL.AppendLine("         AND RT.rtit_id IN (");
            propDefinitionSQL.AppendLine(titleSelection);
            propDefinitionSQL.AppendLine("         ) ");
            propDefinitionSQL.AppendLine("         LEFT OUTER JOIN bdb_Properties P ");
            propDefinitionSQL.AppendLine("                      ON PORWithoutColumns.rprp_prop_id = P.prop_id ");
            propDefinitionSQL.AppendLine("         LEFT OUTER JOIN bdb_PropDesc PD ");
            propDefinitionSQL.AppendLine("                      ON P.prop_id = PD.prop_id ");
            propDefinitionSQL.AppendLine("         AND PD.lang_id = @langid@ ");

            SqlParameterCollection propertyParams = new SqlParameterCollection();
            propertyParams.Add("bignr", param.ProductNumber, System.Data.DbType.Int32);
            propertyParams.Add("reportId", param.DocumentType.ReportID, System.Data.DbType.Int32);
            propertyParams.Add("langid", param.LanguageID, System.Data.DbType.Int32);
            // The definitions come back in a separate dataset whose first table is walked below.
            DataSet propertyData = dac.GetDataSet<DataSet>(propDefinitionSQL.ToString(), propertyParams, "PropDefs");

            foreach (DataRow missingPropertyRow in propertyData.Tables[0].Rows)
            {
                int foreignKey = (int)missingPropertyRow[foreignKeyField];
                int propertyID = (int) missingPropertyRow["PropID"];
                bool getFromComponents = false;
                // A NULL component flag counts as false.
                if (!missingPropertyRow["rprp_GetFromComponents"].Equals(System.DBNull.Value))
                    getFromComponents = int.Parse(missingPropertyRow["rprp_GetFromComponents"].ToString())==1;

                // The check uses DataTable.Select with a filter such as "RVal0ID=12 and PropID=42
                // and rprp_GetFromComponents=False" for parent key 12, property 42 and flag false;
                // one existing row is enough to skip the import.
                if (valuesData.Tables[tableName].Select(string.Format("{0}={1} and PropID={2} and rprp_GetFromComponents={3}", foreignKeyField, foreignKey, propertyID, getFromComponents)).Length < 1)
                {
                    // ImportRow copies the row with its values into the target table, matching
                    // columns by name.
                    valuesData.Tables[tableName].ImportRow(missingPropertyRow);
                }
            }
        }

        /// <summary>
        /// Lists one header row per column-based property of the selected titles, without values.
        /// Several bdb_PropertiesOnReport rows of one property under one title collapse into one
        /// through GROUP BY, keeping the lowest RPrp_ID and display order and the highest show-all
        /// flag.
        /// </summary>
        private System.Data.DataSet ListPropertyDescWithValuesWithColumns(int jalvirenNr, int reportId, string primaryKeyField, string foreignKeyField, string titleSelection, DBAccess dac, string tableName, bool showAllOverride, bool showNativePropDesc, int langID, bool includePropID)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT	-1 - DistinctPOR.RPrp_id AS [" + primaryKeyField + "], ");
            SQL.AppendLine("		DistinctPor.RTit_ID		AS [" + foreignKeyField + "], ");
            SQL.AppendLine("		DistinctPor.RPrp_Tpe    AS [RTypeID], ");
            SQL.AppendLine("		DistinctPor.RPrp_Prop_Id AS [PropID], ");
            // The name column follows the same DefaultPropDesc rule as the value query; with
            // includePropID it is prefixed by "[Pnnnn] ", for example "[P0042] " for prop_id 42.
            if (showNativePropDesc)
            {
                if (includePropID)
                {
                    SQL.AppendLine(string.Format("		'[P'{0}RIGHT('000'{0} CONVERT(VARCHAR,P.prop_id),4){0}'] '{0} COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS [Name], ",dac.GetConcatString()));
                }
                else
                {
                    SQL.AppendLine("       COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS [Name], ");
                }
            }
            else
            {
                if (includePropID)
                {
                    SQL.AppendLine(string.Format("		'[P'{0}RIGHT('000'{0} CONVERT(VARCHAR,P.prop_id),4){0}'] '{0} COALESCE(PD.pdes_display, P.prop_DefaultDescription) AS [Name], ",dac.GetConcatString()));
                }
                else
                {
                    SQL.AppendLine("		COALESCE(PD.pdes_display, P.prop_DefaultDescription) AS [Name], ");
                }
            }
            SQL.AppendLine("		DistinctPor.RPrp_DisplayOrder AS [NameOrder], ");
            SQL.AppendLine("       P.dtyp_id AS [Datatype] ");
            SQL.AppendLine("FROM	( ");
            SQL.AppendLine("			SELECT	MIN(POR.RPrp_ID) AS RPrp_ID, ");
            SQL.AppendLine("					POR.RTit_ID, ");
            SQL.AppendLine("					POR.RPrp_Tpe, ");
            SQL.AppendLine("					POR.RPrp_Prop_ID, ");
            SQL.AppendLine("					MAX(RT.RTit_Opt_showAllProperties) AS RTit_Opt_showAllProperties, ");
            SQL.AppendLine("					MIN(POR.RPrp_DisplayOrder) AS RPrp_DisplayOrder ");
            SQL.AppendLine("			FROM	bdb_ReportTitle RT ");
            SQL.AppendLine("					INNER JOIN ( ");
            SQL.AppendLine(titleSelection);
            SQL.AppendLine("					) RTL ");
            SQL.AppendLine("					 ");
            SQL.AppendLine("							ON RTL.RTit_ID = RT.RTit_ID ");
            SQL.AppendLine("					INNER JOIN bdb_PropertiesOnReport POR ");
            SQL.AppendLine("							ON POR.RTit_ID = RT.RTit_ID ");
            SQL.AppendLine("						   AND POR.RPrp_Prop_ID IS NOT NULL ");
            SQL.AppendLine("						   AND POR.RPrp_Tpe = 1					--Type of 'Property' ");
            // The inner join on bdb_PropColumnsOnReport keeps only properties with a column
            // layout, the complement of PORWithoutColumns.
            SQL.AppendLine("					INNER JOIN bdb_PropColumnsOnReport PCOR ");
            SQL.AppendLine("							ON PCOR.RPrp_ID = POR.RPrp_ID					 ");
            SQL.AppendLine("			GROUP BY POR.RTit_ID, POR.RPrp_Tpe, POR.Rprp_Prop_ID ");
            SQL.AppendLine("		) DistinctPOR ");
            SQL.AppendLine(" ");
            SQL.AppendLine("		INNER JOIN bdb_Properties P ");
            SQL.AppendLine("				ON P.prop_id = DistinctPOR.Rprp_Prop_Id ");
            SQL.AppendLine("		LEFT OUTER JOIN bdb_PropDesc PD ");
            SQL.AppendLine("					 ON PD.prop_id = DistinctPOR.RPrp_Prop_ID ");
            SQL.AppendLine("					AND PD.lang_id = @langID@ ");
            // A header row is kept under show-all (global or per title) or when the product or one
            // of its virtual products has any value of the property; for that last test the
            // property must also appear in bdb_propcolumns.
            SQL.AppendLine("WHERE	@globalShowAllPropertiesOverride@ = 1 ");
            SQL.AppendLine("		OR DistinctPOR.RTit_Opt_showAllProperties = 1 ");
            SQL.AppendLine("		OR DistinctPOR.rprp_prop_id in ");
            SQL.AppendLine("       (SELECT DISTINCT V.prop_id FROM bdb_Values V where prop_id in (select prop_id from bdb_propcolumns) and prod_bignr in ");
            SQL.AppendLine("		  ( ");
            SQL.AppendLine("		     SELECT prod_bignr AS jalvirenNr  ");
            SQL.AppendLine("		       FROM bdb_Products  ");
            SQL.AppendLine("		      WHERE prod_bignr = @jalvirenNr@  ");
            SQL.AppendLine("		     UNION  ");
            SQL.AppendLine("		     SELECT virt_prod_jalvirenNr AS jalvirenNr  ");
            SQL.AppendLine("		       FROM BDB_VirtProducts VP  ");
            SQL.AppendLine("	    	  WHERE VP.prod_jalvirenNr = @jalvirenNr@  ");
            SQL.AppendLine("		  ) ");
            SQL.AppendLine("		) ");

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("langID", langID, System.Data.DbType.Int32);
            Params.Add("jalvirenNr", jalvirenNr, System.Data.DbType.Int32);
            Params.Add("reportId", reportId, System.Data.DbType.Int32);
            if (showAllOverride)
            {
                Params.Add("globalShowAllPropertiesOverride", 1, System.Data.DbType.Int32);
            }
            else
            {
                Params.Add("globalShowAllPropertiesOverride", 0, System.Data.DbType.Int32);
            }
            // The result is typed as tdsReportData, with the table named tableName.
            return dac.GetDataSet<tdsReportData>(SQL.ToString(), Params, tableName);
        }

        private System.Data.DataSet ListPropertyDescWithValuesForPropertyParts(int jalvirenNr, int reportId, string titleSelection, DBAccess dac, string tableName, bool showAllOverride, bool showNativePropDesc, int langID, int custID, 
            bool includeInputCodes, bool includePropID, Guid? sentencePrioritySet)
        {
            ReportParameters param = new ReportParameters()
                                     {
                                         ProductNumber = jalvirenNr,
                                         ShowAll = showAllOverride,
                                         DefaultPropDesc = showNativePropDesc,
                                         LanguageID = langID,
                                         CustomerID = custID,
                                         DisplayInputCodes = includeInputCodes,
                                         DisplayPropID = includePropID,
                                         DocumentType = new DocumentDefinition()
                                                        {
                                                            ReportID = reportId,
                                                            SentencePrioritySet = sentencePrioritySet
                                                        }
                                     };

            return ListPropertyDescWithValuesForPropertyParts(dac, titleSelection, tableName, param);
        }

        /// <summary>
        /// Reads the values of column-based properties on the selected titles, one row per value
        /// and column, in the order that TransposeDataTable relies on, then pivots them into one
        /// row per property, product and value order with numbered column cells. Header rows
        /// carrying the column names are produced during the pivot from the report's column layout.
        /// </summary>
        private System.Data.DataSet ListPropertyDescWithValuesForPropertyParts(DBAccess dac, string titleSelection, string tableName, ReportParameters param)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            StringBuilder SQL = new StringBuilder();
            // Same werkblad fallback as in the value query.
            int specWerkblad = (this.SpecialCustomerWerkblad.HasValue == true ? this.SpecialCustomerWerkblad.Value : 16806);

            StringBuilder valSelectionSql = new StringBuilder();
            if (param.DisplayPropID)
            {
                if (!string.IsNullOrEmpty(valSelectionSql.ToString()))
                {
                    valSelectionSql.Append(dac.GetConcatString());
                } 
                valSelectionSql.Append(string.Format("'[P'{0}COALESCE(RIGHT('000'{0} CONVERT(VARCHAR,P.prop_id),4), ''){0}']'", dac.GetConcatString()));
            }
            if (param.DisplayCustomerIndicator)
            {
                if (!string.IsNullOrEmpty(valSelectionSql.ToString()))
                {
                    valSelectionSql.Append(dac.GetConcatString());
                } 
                valSelectionSql.Append("CASE WHEN VAL.vcs_state IS NULL THEN '' WHEN VAL.[werkblad_cust_name] IS NOT NULL THEN '' WHEN VAL.vcs_state = 0 THEN '[C+]' WHEN VAL.vcs_state = 1 THEN '[C-]' END");
                valSelectionSql.Append(dac.GetConcatString());
                valSelectionSql.Append(string.Format("CASE WHEN VAL.[werkblad_cust_name] IS NULL THEN '' WHEN VAL.[werkblad_cust_name] IS NOT NULL THEN '[' {0} VAL.[werkblad_cust_name] {0} ']' END", dac.GetConcatString()));
            }
            if (param.DisplaySourceIndicator)
            {
                if (!string.IsNullOrEmpty(valSelectionSql.ToString()))
                {
                    valSelectionSql.AppendLine(dac.GetConcatString());
                }
                valSelectionSql.Append("COALESCE(VASO.[ValueSourcesCondensed], '')");
            }
            if (!string.IsNullOrEmpty(valSelectionSql.ToString()))
            {
                valSelectionSql.Append(string.Format("{0}' '{0}", dac.GetConcatString()));
            }
            valSelectionSql.Append("COALESCE(VAL.val_text, '') AS [val_text], ");


            StringBuilder sentSelectionSql = new StringBuilder();
            if (param.DisplayPropID)
            {
                if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
                {
                    sentSelectionSql.Append(dac.GetConcatString());
                } 
                sentSelectionSql.Append(string.Format("'[P'{0}COALESCE(RIGHT('000'{0} CONVERT(VARCHAR,P.prop_id),4), ''){0}']'", dac.GetConcatString()));
            }
            if (param.DisplayInputCodes) 
            {
                if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
                {
                    sentSelectionSql.Append(dac.GetConcatString());
                } 
                sentSelectionSql.Append(string.Format("'[S'{0}COALESCE(SSG.inputcode, ''){0}']'", dac.GetConcatString()));
            }
            if (param.DisplayCustomerIndicator)
            {
                if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
                {
                    sentSelectionSql.Append(dac.GetConcatString());
                } 
                // In this query the customer tag for sentences is based on vcs_state alone.
                sentSelectionSql.Append("CASE WHEN VAL.vcs_state IS NULL THEN '' WHEN VAL.vcs_state = 0 THEN '[C+]' WHEN VAL.vcs_state = 1 THEN '[C-]' END"); 
            }           
            if (param.DisplaySourceIndicator)
            {
                if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
                {
                    sentSelectionSql.AppendLine(dac.GetConcatString());
                }
                sentSelectionSql.Append("COALESCE(VASO.[ValueSourcesCondensed], '')");

            }
            if (!string.IsNullOrEmpty(sentSelectionSql.ToString()))
            {
                sentSelectionSql.Append(string.Format("{0}' '{0}", dac.GetConcatString()));
            }
            sentSelectionSql.Append("COALESCE(S.sent_desc, SD.sent_desc) AS [sent_desc], ");






            SQL = new StringBuilder();
            SQL.AppendLine("  SELECT P.prop_id AS [PropID], ");
            // The description column is named pdes_name or pdes_display depending on
            // DefaultPropDesc.
            if (param.DefaultPropDesc)
            {
                SQL.AppendLine("        COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS [pdes_name], ");
            }
            else
            {
                SQL.AppendLine("        COALESCE(PD.pdes_display, P.prop_DefaultDescription) AS [pdes_display], ");
            }
            SQL.AppendLine("         POR.RPrp_DisplayOrder                                       AS [ColumnDisplayOrder], ");
            SQL.AppendLine("         PC.col_id, ");
            SQL.AppendLine("         COALESCE(CD.col_name, col_DefaultDescription)               AS [ColName], ");
            SQL.AppendLine("         VAL.val_id AS [val_id], ");
            SQL.AppendLine("         VAL.prod_bignr AS [prod_bignr], ");
            SQL.AppendLine("         CASE WHEN val.prod_bignr<>val.virt_prod_bignr THEN VAL.virt_prod_bignr END AS [virt_prod_bignr], ");
            SQL.AppendLine(valSelectionSql.ToString());
            SQL.AppendLine("         VAL.val_int AS [val_int], VAL.val_float AS [val_float], VAL.val_date, VAL.val_decimal, ");
            SQL.AppendLine("         VAL.val_RangeLowerOp AS [val_RangeLowerOp], VAL.val_RangeLower AS [val_RangeLower], VAL.val_RangeUpperOp AS [val_RangeUpperOp], VAL.val_RangeUpper AS [val_RangeUpper], ");
            SQL.AppendLine("         VAL.dtyp_id AS [dtyp_id], ");
            SQL.AppendLine("         VAL.sent_id AS [sent_id], VAL.csent_id                      AS [csent_id], ");
            SQL.AppendLine(sentSelectionSql.ToString());
            SQL.AppendLine("         COALESCE(S.sent_offCode, SD.sent_offCode)                   AS [OffCode], ");
            SQL.AppendLine("         VAL.val_IsCreated AS [val_IsCreated], VAL.val_IsUpdated     AS [val_IsUpdated], VAL.val_IsDeleted AS [val_IsDeleted], ");
            SQL.AppendLine("         VAL.unit_id                                                 AS [unit_DefaultId], ");
            SQL.AppendLine("         COALESCE(VUD.udes_desc, U.unit_DefaultDescription)          AS [udes_desc], ");
            SQL.AppendLine("         PIC.pict_id AS [pict_id], ");
            SQL.AppendLine("         PIC." + param.DocumentType.ImageResolution.ToString() + "   AS [PictValue], ");
            SQL.AppendLine("         PIC.pict_name                                               AS [PictName], ");
            // Component values sort after the product's own values: rows with indicator 'c' get
            // 1000000 added to their display order. Example: an own value with order 3 keeps 3, a
            // component value with order 3 becomes 1000003, and a value without order counts as 1,
            // or 1000001 for a component.
            SQL.AppendLine("         CASE WHEN VAL.ProductLevelIndicator = 'c' THEN COALESCE(VAL.val_DisplayOrder, 1) + 1000000 ELSE COALESCE(VAL.val_DisplayOrder, 1) END AS [Order], ");
            SQL.AppendLine("         POR.RTit_Id, ");
            SQL.AppendLine("         VAL.[ProductLevelIndicator]                                 AS [ProductLevelIndicator], ");
            SQL.AppendLine("         PC.col_char                                                 AS [RangeOperand], ");
            SQL.AppendLine("         VAL.virt_order ");
            SQL.AppendLine("    FROM bdb_PropertiesOnReport POR ");
            SQL.AppendLine("         INNER JOIN bdb_PropColumnsOnReport PCOR ");
            SQL.AppendLine("                 ON POR.RPrp_Id = PCOR.RPrp_Id ");
            SQL.AppendLine("         LEFT OUTER JOIN BDB_PropDesc PD ");
            SQL.AppendLine("                 ON POR.RPrp_Prop_ID = PD.prop_id ");
            SQL.AppendLine("                AND PD.lang_id = @langID@ ");
            SQL.AppendLine("         INNER JOIN BDB_Properties P ");
            SQL.AppendLine("                 ON POR.RPrp_Prop_ID = P.prop_id ");
            SQL.AppendLine("         LEFT OUTER JOIN BDB_UnitDesc PUD ");
            SQL.AppendLine("                      ON P.unit_DefaultId = PUD.unit_id ");
            SQL.AppendLine("                     AND PUD.lang_id = @langID@ ");
            SQL.AppendLine("         INNER JOIN BDB_PropColumns PC ");
            SQL.AppendLine("                 ON POR.RPrp_Prop_ID = PC.prop_id ");
            SQL.AppendLine("                AND pcor.Col_ID = pc.col_id ");
            SQL.AppendLine("         LEFT OUTER JOIN BDB_ColumnDesc CD ");
            SQL.AppendLine("                      ON PC.col_id = CD.col_id ");
            SQL.AppendLine("                     AND CD.lang_id = @langID@ ");
            SQL.AppendLine("         INNER JOIN bdb_ReportTitle AS RTit ");
            SQL.AppendLine("                 ON RTit.RTit_ID = POR.RTit_ID ");
            SQL.AppendLine("         LEFT OUTER JOIN ( ");
            SQL.AppendLine("                        \tSELECT V.[val_id] ");
            SQL.AppendLine("                                  ,VIRT.[prod_bignr] ");
            SQL.AppendLine("                                  ,CASE WHEN VIRT.[virt_prod_bignr] != VIRT.[prod_bignr] THEN VIRT.[virt_prod_bignr] END AS virt_prod_bignr ");
            SQL.AppendLine("                                  ,V.[prop_id]");
            SQL.AppendLine("                                  ,V.[col_id]");
            SQL.AppendLine("                                  ,V.[unit_id]");
            SQL.AppendLine("                                  ,V.[val_DisplayOrder]");
            SQL.AppendLine("                                  ,V.[val_IsCreated]");
            SQL.AppendLine("                                  ,V.[val_IsUpdated]");
            SQL.AppendLine("                                  ,V.[val_IsDeleted]");
            SQL.AppendLine("                                  ,V.[dtyp_id]");
            SQL.AppendLine("                                  ,V.[val_int]");
            SQL.AppendLine("                                  ,V.[val_float]");
            SQL.AppendLine("                                  ,V.[val_text]");
            SQL.AppendLine("                                  ,V.[val_RangeLower]");
            SQL.AppendLine("                                  ,V.[val_RangeLowerOp]");
            SQL.AppendLine("                                  ,V.[val_RangeUpper]");
            SQL.AppendLine("                                  ,V.[val_RangeUpperOp]");
            SQL.AppendLine("                                  ,V.[sent_id]");
            SQL.AppendLine("                                  ,V.[csent_id]");
            SQL.AppendLine("                                  ,V.[last_sequence]");
            SQL.AppendLine("                                  ,V.[val_nodata]");
            SQL.AppendLine("                                  ,V.[val_remark]");
            SQL.AppendLine("                                  ,V.[val_date]");
            SQL.AppendLine("                                  ,V.[val_decimal] ");
            SQL.AppendLine("                                  ,VCS.[vcs_id] ");
            SQL.AppendLine("                                  ,VCS.[vcs_state] ");
            SQL.AppendLine("                                  ,CW.[cust_name] AS [werkblad_cust_name] ");
            SQL.AppendLine("                                  ,VC.[cust_id] ");
            SQL.AppendLine("                                  ,VIRT.[virt_Order] ");
            SQL.AppendLine("                                  ,VIRT.[ProductLevelIndicator] ");
           SQL.AppendLine("                             FROM ( ");

            // VIRT lists the products whose values count, in the same groups as
            // CreateProductSelectionStatement: the product itself and its virtual products with a
            // NULL indicator, property-173 products and their virtual products with 'c', and
            // view-entity components and their virtual products with 'p'.
            SQL.AppendLine("                                    SELECT prod_bignr AS [prod_bignr] ");
            SQL.AppendLine("                                          ,prod_bignr AS virt_prod_bignr ");
            SQL.AppendLine("                                          ,NULL as virt_order ");
            SQL.AppendLine("                                          ,null as [ProductLevelIndicator] ");
            SQL.AppendLine("                                      FROM bdb_Products ");
            SQL.AppendLine("                                    WHERE prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("                                    UNION ");
            SQL.AppendLine("                                    SELECT prod_bignr AS [prod_bignr] ");
            SQL.AppendLine("                                         ,virt_prod_jalvirenNr AS virt_prod_bignr ");
            SQL.AppendLine("                                         ,virt_order ");
            SQL.AppendLine("                                          ,null as [ProductLevelIndicator] ");
            SQL.AppendLine("                                     FROM BDB_VirtProducts VP ");
            SQL.AppendLine("                                    WHERE VP.prod_jalvirenNr = @jalvirenNr@ ");
            SQL.AppendLine("                                     UNION ");
            SQL.AppendLine("                                    SELECT val_int As prod_bignr, ");
            SQL.AppendLine("                                           val_int AS virt_prod_bignr, ");
            SQL.AppendLine("                                           null AS virt_order ");
            SQL.AppendLine("                                          ,'c' as [ProductLevelIndicator] ");
            SQL.AppendLine("                                    FROM bdb_Values V ");
            SQL.AppendLine("                                            WHERE V.prod_jalvirenNr = @jalvirenNr@ ");
            SQL.AppendLine("                                              AND V.prop_id = 173 ");
            SQL.AppendLine("                                              AND V.col_id = 1 ");
            SQL.AppendLine("                                    UNION ");
            SQL.AppendLine("                                    SELECT prod_bignr,  ");
            SQL.AppendLine("                                           virt_prod_jalvirenNr, ");
            SQL.AppendLine("                                           virt_order ");
            SQL.AppendLine("                                          ,'c' as [ProductLevelIndicator] ");
            SQL.AppendLine("                                    FROM bdb_VirtProducts VP ");
            SQL.AppendLine("                                    WHERE VP.prod_jalvirenNr IN ( ");
            SQL.AppendLine("                                                            SELECT val_int AS prod_jalvirenNr ");
            SQL.AppendLine("                                                            FROM bdb_Values V ");
            SQL.AppendLine("                                                                    WHERE V.prod_jalvirenNr = @jalvirenNr@ ");
            SQL.AppendLine("                                                                      AND V.prop_id = 173 ");
            SQL.AppendLine("                                                                      AND V.col_id = 1 ");
            SQL.AppendLine("                                                            ) ");
            SQL.AppendLine("                                    UNION ");

            SQL.AppendLine("                                    SELECT\tPRCR.prod_bignr_comp as prod_bignr, ");
            SQL.AppendLine("                                           PRCR.prod_bignr_comp as virt_prod_bignr, ");
            SQL.AppendLine("                                           NULL as virt_order ");
            SQL.AppendLine("                                          ,'p' as [ProductLevelIndicator] ");
            SQL.AppendLine("                                    FROM bdb_PropControl PRCR ");
            SQL.AppendLine("                                    WHERE PRCR.prod_bignr = @jalvirenNr@  ");
            SQL.AppendLine("                                      AND PRCR.ViewEntityID = @propctrlviewentity@  ");
            // Components that are the product itself or already in the 'c' group are left out of
            // the 'p' group.
            SQL.AppendLine("                                      AND PRCR.prod_bignr_comp!=@jalvirenNr@ and PRCR.prod_bignr_comp NOT IN (  ");
            SQL.AppendLine("                                            SELECT val_int AS prod_jalvirenNr   ");
            SQL.AppendLine("                                              FROM bdb_Values V   ");
            SQL.AppendLine("                                             WHERE V.prod_jalvirenNr = @jalvirenNr@   ");
            SQL.AppendLine("                                               AND V.prop_id = 173   ");
            SQL.AppendLine("                                               AND V.col_id = 1   ");
            SQL.AppendLine("                                            )  ");
            SQL.AppendLine("                                    UNION  ");
            SQL.AppendLine("                                    SELECT prod_bignr,   ");
            SQL.AppendLine("                                           virt_prod_jalvirenNr  ");
            SQL.AppendLine("                                          ,virt_order ");
            SQL.AppendLine("                                          ,'p' as [ProductLevelIndicator]   ");
            SQL.AppendLine("                                    FROM bdb_VirtProducts VP  ");
            SQL.AppendLine("                                    WHERE VP.prod_jalvirenNr IN (  ");
            SQL.AppendLine("                                            SELECT\tPRCR.prod_bignr_comp as prod_bignr ");
            SQL.AppendLine("                                              FROM bdb_PropControl PRCR ");
            SQL.AppendLine("                                             WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("                                               AND PRCR.ViewEntityID = @propctrlviewentity@ ");
            SQL.AppendLine("                                    ) ");
            SQL.AppendLine("                                    AND VP.prod_bignr!=@jalvirenNr@ and VP.Prod_Bignr not IN ( ");
            SQL.AppendLine("                                    SELECT val_int AS prod_jalvirenNr  ");
            SQL.AppendLine("                                      FROM bdb_Values V  ");
            SQL.AppendLine("                                     WHERE V.prod_jalvirenNr = @jalvirenNr@  ");
            SQL.AppendLine("                                       AND V.prop_id = 173  ");
            SQL.AppendLine("                                       AND V.col_id = 1  ");
            SQL.AppendLine("                                    )  ");


            SQL.AppendLine("                           \t\t\t) VIRT ");
            SQL.AppendLine("                           \t\t\tINNER JOIN BDB_Values V ");
            SQL.AppendLine("                   \t\t\t\t    ON VIRT.virt_prod_bignr = V.prod_jalvirenNr ");
            SQL.AppendLine("                                       LEFT OUTER JOIN bdb_ValueCustomersState VCS ");
            SQL.AppendLine("                                                    ON V.val_id = VCS.val_id ");
            // Same customer handling as the value query: a one-row NULL table without a customer,
            // the customer's own link otherwise.
            if (param.CustomerID == -1)
            {
                SQL.AppendLine("                           LEFT OUTER JOIN (SELECT NULL AS val_id, NULL AS cust_id) VC ");
                SQL.AppendLine("                                        ON VCS.val_id = VC.val_id ");
            }
            else
            {
                SQL.AppendLine("                           LEFT OUTER JOIN bdb_ValueCustomers VC ");
                SQL.AppendLine("                                        ON VCS.val_id = VC.val_id ");
                SQL.AppendLine("                                       AND VC.cust_id = @custid@ ");
            }
            SQL.AppendLine("               LEFT OUTER JOIN bdb_ValueCustomers VCW ");
            SQL.AppendLine("                            ON VCS.val_id = VCW.val_id ");
            SQL.AppendLine("                           AND VCW.cust_id = @custidwb@ ");
            SQL.AppendLine("               LEFT OUTER JOIN bdb_Customers CW ");
            SQL.AppendLine("                            ON VCW.cust_id = CW.cust_id ");
            SQL.AppendLine("                         ) VAL ");
            SQL.AppendLine("                    ON POR.RPrp_Prop_ID = VAL.prop_id ");
            // A value belongs to a column when its col_id equals the column's col_number; deleted
            // values are dropped in the join so the column row remains with NULL value.
            SQL.AppendLine("                   AND PC.col_number = VAL.col_id ");
            SQL.AppendLine("                   AND VAL.val_IsDeleted IS NULL ");
            if (param.DisplayInputCodes)
            {
                SQL.AppendLine("LEFT OUTER JOIN bdb_SentenceGroup SG ");
                SQL.AppendLine("             ON PC.sgrp_id = SG.sgrp_id ");
                SQL.AppendLine("LEFT OUTER JOIN bdb_Sentences_SentenceGroups SSG ");
                SQL.AppendLine("             ON SG.sgrp_id = SSG.sgrp_id ");
                SQL.AppendLine("            AND VAL.sent_id = SSG.sent_id ");
            }
            if (param.DocumentType.SentencePrioritySet.HasValue)
            {
                if (param.DocumentType.SentencePrioritySet.Value != default(Guid))
                {
                    SQL.AppendLine("LEFT OUTER JOIN bdb_SentencePriority SP ");
                    SQL.AppendLine("             ON VAL.sent_id = SP.sent_id ");
                    SQL.AppendLine("            AND ( ");
                    SQL.AppendLine("            (SP.rep_id IS NULL AND SP.rtit_id IS NULL AND SP.cust_id IS NULL AND SP.lang_id IS NULL) ");
                    SQL.AppendLine("            OR (SP.rep_id = @reportId@ AND SP.RTIT_ID = POR.RTit_ID AND SP.cust_id IS NULL AND SP.lang_id IS NULL) ");
                    if (param.CustomerID != -1)
                    {
                        SQL.AppendLine("            OR (SP.rep_id = @reportId@ AND SP.RTIT_ID = POR.RTit_ID AND SP.cust_id =  @custid@ AND SP.lang_id IS NULL) ");
                    }
                    SQL.AppendLine("            ) ");
                    SQL.AppendLine("            AND SP.spts_id = @spts_id@ ");
                }
            }
            SQL.AppendLine("         LEFT OUTER JOIN bdb_Units U ");
            SQL.AppendLine("                      ON VAL.unit_id = U.unit_id ");
            SQL.AppendLine("         LEFT OUTER JOIN BDB_UnitDesc VUD ");
            SQL.AppendLine("                      ON U.unit_id = VUD.unit_id ");
            SQL.AppendLine("                     AND VUD.lang_id = @langID@ ");
            SQL.AppendLine("         LEFT OUTER JOIN bdb_SentenceDefinition SD ");
            SQL.AppendLine("                      ON VAL.sent_id = SD.sent_id ");
            SQL.AppendLine("         LEFT OUTER JOIN BDB_Sentences S ");
            SQL.AppendLine("                      ON VAL.sent_id = S.sent_id ");
            SQL.AppendLine("                     AND S.lang_id = @langID@ ");
            SQL.AppendLine("         LEFT OUTER JOIN BDB_Pictures PIC ");
            SQL.AppendLine("                      ON PIC.pict_id = COALESCE(S.pict_id, SD.pict_id) ");
            if (param.DisplaySourceIndicator)
            {
                SQL.AppendLine(" LEFT OUTER JOIN (" + GetValueSourcesSubQuery(dac.GetConcatString()) + ") VASO");
                SQL.AppendLine("              ON VAL.val_id = VASO.val_id ");
            }
            // The show-all, component, property-control, customer and sentence-priority conditions
            // follow the same rules as in ListPropertyDescWithValuesWithoutColumns, applied here
            // per column value.
            SQL.AppendLine("   WHERE POR.RTit_ID IN ( " + titleSelection + " ) ");
            SQL.AppendLine("     AND POR.RPrp_Tpe = 1 ");
            SQL.AppendLine("     AND (    @globalShowAllPropertiesOverride@ = 1 ");
            SQL.AppendLine("           OR RTIT.RTit_Opt_ShowAllProperties = 1 ");
            SQL.AppendLine("           OR VAL.Val_ID is not null ");
            SQL.AppendLine("         ) ");
            SQL.AppendLine("     AND (  ");
            SQL.AppendLine("         (COALESCE(POR.RPrp_GetFromComponents,0)!=1 AND VAL.ProductLevelIndicator is null) ");
            SQL.AppendLine("         OR   ");
            SQL.AppendLine("         (POR.RPrp_GetFromComponents = 1 AND VAL.ProductLevelIndicator in ('c','p'))  ");
            SQL.AppendLine("         OR val.val_id is null ");
            SQL.AppendLine("         ) ");
            SQL.AppendLine("\t\tAND ");
            SQL.AppendLine("\t\t( ");
            SQL.AppendLine("\t\t   prod_bignr is null ");
            SQL.AppendLine("\t\t   or (");
            SQL.AppendLine("\t\t      prod_bignr not in ( ");
            SQL.AppendLine("\t\t         select prod_bignr_comp ");
            SQL.AppendLine("\t\t           from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t          WHERE PRCR.prod_bignr = @jalvirenNr@  ");
            SQL.AppendLine("\t\t            AND PRCR.ViewEntityID = @propctrlviewentity@)");
            SQL.AppendLine("\t\t      ) ");
            SQL.AppendLine("\t\t   or (");
            SQL.AppendLine("\t\t      prod_bignr in (");
            SQL.AppendLine("\t\t         select prod_bignr_comp ");
            SQL.AppendLine("\t\t           from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t          WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("\t\t            AND PRCR.ViewEntityID = @propctrlviewentity@ ");
            SQL.AppendLine("\t\t            and DefaultIncludeItems=1) ");
            SQL.AppendLine("\t\t      AND ");
            SQL.AppendLine("\t\t      not exists (");
            SQL.AppendLine("\t\t                  select * ");
            SQL.AppendLine("\t\t                    from ( ");
            SQL.AppendLine("\t\t                         select * ");
            SQL.AppendLine("\t\t                           from bdb_propcontrolitems ");
            SQL.AppendLine("\t\t                          where pctrl_ID in (");
            SQL.AppendLine("\t\t                                 select pctrl_ID ");
            SQL.AppendLine("\t\t                                   from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t                                  WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("\t\t                                    AND prod_bignr=PRCR.prod_bignr_comp ");
            SQL.AppendLine("\t\t                                    AND PRCR.ViewEntityID = @propctrlviewentity@)) PRCRI ");
            SQL.AppendLine("\t\t                   where rtit_id=COALESCE(PRCRI.RTit_ID,rtit_id) ");
            SQL.AppendLine("\t\t                    and prop_id=COALESCE(PRCRI.prop_id,prop_id) ");
            SQL.AppendLine("\t\t                    and cust_id=COALESCE(PRCRI.cust_id,cust_id) ");
            SQL.AppendLine("\t\t                 ) ");
            SQL.AppendLine("\t\t      ) ");
            SQL.AppendLine("\t\t   OR ");
            SQL.AppendLine("\t\t   ( ");
            SQL.AppendLine("\t\t      prod_bignr in (");
            SQL.AppendLine("\t\t         select prod_bignr_comp ");
            SQL.AppendLine("\t\t           from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t          WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("\t\t            AND PRCR.ViewEntityID = @propctrlviewentity@ ");
            SQL.AppendLine("\t\t            and DefaultIncludeItems=0) ");
            SQL.AppendLine("\t\t      AND ");
            SQL.AppendLine("\t\t      exists (");
            SQL.AppendLine("\t\t              select * ");
            SQL.AppendLine("\t\t                from ( ");
            SQL.AppendLine("\t\t                     select * ");
            SQL.AppendLine("\t\t                       from bdb_propcontrolitems ");
            SQL.AppendLine("\t\t                      where pctrl_ID in (");
            SQL.AppendLine("\t\t                             select pctrl_ID ");
            SQL.AppendLine("\t\t                               from bdb_PropControl PRCR ");
            SQL.AppendLine("\t\t                              WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("\t\t                                AND prod_bignr=PRCR.prod_bignr_comp ");
            SQL.AppendLine("\t\t                                AND PRCR.ViewEntityID = @propctrlviewentity@)) PRCRI ");
            SQL.AppendLine("                       where rtit_id=COALESCE(PRCRI.RTit_ID,rtit_id) ");
            SQL.AppendLine("\t\t                  and prop_id=COALESCE(PRCRI.prop_id,prop_id) ");
            SQL.AppendLine("\t\t                  and cust_id=COALESCE(PRCRI.cust_id,cust_id) ");
            SQL.AppendLine("\t\t              ) ");
            SQL.AppendLine("\t\t   ) ");
            SQL.AppendLine("\t\t) ");
            if (param.CustomerID == -1)
            {
                if (!param.IncludeAllCustomerExclusiveValues)
                {
                    SQL.AppendLine("\t\tAND (VAL.VCS_ID IS NULL OR VAL.VCS_State = 1) ");
                }
            }
            else
            {
                SQL.AppendLine("       AND (VAL.VCS_ID IS NULL OR (VAL.VCS_STATE = 0 AND VAL.Cust_ID = @custid@) OR (VAL.VCS_STATE = 1 AND VAL.Cust_ID IS NULL)) ");
            }
            if (param.DocumentType.SentencePrioritySet.HasValue)
            {
                if (param.DocumentType.SentencePrioritySet.Value != default(Guid))
                {
                    SQL.AppendLine("\t\tAND (SP.spty_sentweight IS NULL OR SP.spty_sentweight <> 0) ");
                }
            }
            // TransposeDataTable starts a new output row whenever title, property, order or
            // product changes between consecutive rows, so this ordering keeps the rows of one
            // output row next to each other.
            SQL.AppendLine("   ORDER BY POR.RTit_ID, ");
            SQL.AppendLine("            P.prop_id, ");
            SQL.AppendLine("            [Order], ");
            SQL.AppendLine("            prod_bignr, ");
            SQL.AppendLine("            virt_prod_bignr, ");
            SQL.AppendLine("            [ColumnDisplayOrder] ");

            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("langID", param.LanguageID, System.Data.DbType.Int32);
            Params.Add("jalvirenNr", param.ProductNumber, System.Data.DbType.Int32);
            Params.Add("reportId", param.DocumentType.ReportID, System.Data.DbType.Int32);
            if (param.ShowAll)
            {
                Params.Add("globalShowAllPropertiesOverride", 1, System.Data.DbType.Int32);
            }
            else
            {
                Params.Add("globalShowAllPropertiesOverride", 0, System.Data.DbType.Int32);
            }
            if (param.CustomerID != -1)
            {
                Params.Add("custid", param.CustomerID, System.Data.DbType.Int32);
            }
            Params.Add("custidwb", specWerkblad, System.Data.DbType.Int32);
            if (param.DocumentType.SentencePrioritySet.HasValue)
            {
                if (param.DocumentType.SentencePrioritySet.Value != default(Guid))
                {
                    Params.Add("spts_id", param.DocumentType.SentencePrioritySet.Value, System.Data.DbType.Guid);
                }
            }
            Params.Add("propctrlviewentity", (param.DocumentType.PropertyControlSet.HasValue == false ? default(Guid) : param.DocumentType.PropertyControlSet.Value), System.Data.DbType.Guid);

            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL.ToString(), Params, tableName);
            // Formatting runs on the flat rows before they are transposed.
            tdsHelperData = GlobalFunctions.FormatReportValues(tdsHelperData, tableName);

            // Maps each title's Col_ID to its position; TransposeDataTable uses it to pick the
            // ColumnN cell.
            Dictionary<int, Dictionary<int, int>> PropColumnsOnReport = GetColumnDisplayOrderMapping(dac, param.DocumentType.ReportID.Value);
            // Column names for the header rows, grouped by title and property.
            ReportColumnHeaderInfo reportColumns = GetReportColumnHeaderInfo(dac, param.DocumentType.ReportID.Value, param.LanguageID, titleSelection);

            // A new tdsReportData supplies an empty typed table with the same name as tableName to
            // receive the pivoted rows.
            tdsReportData returnTable = new tdsReportData();
            // The flat source table is changed in place: TransposeDataTable first removes its rows
            // without a product.
            TransposeDataTable(tdsHelperData.Tables[tableName], returnTable.Tables[tableName], PropColumnsOnReport, reportColumns, param.DisplayPropID);
            return returnTable;
        }

        /// <summary>
        /// Builds title, property, position and column info for the report, restricted to the
        /// selected titles. A new title or property object is started whenever the id changes, and
        /// positions are numbered from 1 within each property. Example: title 10 with property 42
        /// on columns numbered 1 and 3 yields positions 1 and 2.
        /// </summary>
        private ReportColumnHeaderInfo GetReportColumnHeaderInfo(DBAccess dac, int reportID, int langID, string titleSelection)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            SqlParameterCollection Params = new SqlParameterCollection();
            Params.Add("reportId", reportID, System.Data.DbType.Int32);
            Params.Add("LangID", langID, System.Data.DbType.Int32);

            IDataReader reader;
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine(" SELECT POR.RTit_ID, ");
            SQL.AppendLine("        COALESCE(RTN.RTit_Title, '#No title translation#') as rtit_Title, ");
            SQL.AppendLine("        POR.rprp_prop_id, ");
            SQL.AppendLine("        COALESCE(PD.[pdes_name], P.[prop_DefaultDescription]) as pdes_name, ");
            SQL.AppendLine("        PCOR.Col_ID, ");
            SQL.AppendLine("        PC.col_Number, ");
            SQL.AppendLine("        COALESCE(CD.[col_name], PC.[col_DefaultDescription]) as col_name ");
            SQL.AppendLine(" FROM   bdb_ReportTitle RT ");
            SQL.AppendLine(" LEFT OUTER JOIN bdb_ReportTitleNames RTN ");
            SQL.AppendLine("              ON RT.RTit_ID = RTN.RTit_ID ");
            SQL.AppendLine("             AND RTN.Lang_ID = @LangID@ ");
            SQL.AppendLine(" INNER JOIN bdb_PropertiesOnReport POR ");
            SQL.AppendLine("         ON RT.RTit_ID = POR.RTit_ID ");
            SQL.AppendLine("        AND RT.Rep_ID = @reportId@ ");
            SQL.AppendLine(" INNER JOIN bdb_Properties P ");
            SQL.AppendLine("         ON POR.RPrp_Prop_ID = P.prop_id ");
            SQL.AppendLine(" LEFT OUTER JOIN bdb_PropDesc PD ");
            SQL.AppendLine("              ON P.prop_id = PD.prop_id ");
            SQL.AppendLine("             AND PD.lang_id = @LangID@ ");
            SQL.AppendLine(" INNER JOIN bdb_PropColumnsOnReport PCOR ");
            SQL.AppendLine("         ON POR.RPrp_ID = PCOR.RPrp_ID ");
            SQL.AppendLine(" INNER JOIN bdb_PropColumns PC ");
            SQL.AppendLine("         ON PCOR.Col_ID = PC.col_id ");
            SQL.AppendLine(" LEFT OUTER JOIN bdb_ColumnDesc CD ");
            SQL.AppendLine("              ON PC.col_id = CD.col_id ");
            SQL.AppendLine("             AND CD.lang_id = @LangID@ ");
            // titleSelection is spliced into the IN clause; it refers to @reportId@, which is
            // bound above.
            SQL.AppendLine(string.Format(" WHERE RT.rtit_id IN ({0}) ",titleSelection));
            // The grouping loop below depends on this order: rows of one title arrive together.
            SQL.AppendLine(" ORDER BY POR.rtit_id, POR.RPrp_DisplayOrder, PC.col_Number ");


            ReportColumnHeaderInfo columnHeaders = new ReportColumnHeaderInfo();
            ReportColumnHeaderInfoTitle titleInfo = null;
            ReportColumnHeaderInfoProperty propInfo = null;
            ReportColumnHeaderInfoColumn colInfo = null;

            // colNr restarts at 1 for every new title and every new property.
            int colNr = 1;

            using (reader = dac.GetReader(SQL.ToString(), Params))
            {
                while (reader.Read())
                {
                    // On a title change the finished property is stored in the finished title, and
                    // the finished title in the result; title ids arrive grouped, so each is added
                    // once.
                    if (titleInfo == null || titleInfo.ReportTitleID != (int)reader["rtit_ID"])
                    {
                        if (titleInfo != null)
                        {
                            if (propInfo != null)
                            {
                                // If a property id recurs within a title, the first object stored
                                // for it is kept.
                                if (!titleInfo.PropertyColumnHeaders.ContainsKey(propInfo.PropertyID))
                                {
                                    titleInfo.PropertyColumnHeaders.Add(propInfo.PropertyID, propInfo);
                                }
                            }
                            propInfo = null;
                            columnHeaders.TitlePropertyColumnHeaders.Add(titleInfo.ReportTitleID, titleInfo);
                        }
                        titleInfo = new ReportColumnHeaderInfoTitle();
                        titleInfo.ReportTitleID = (int)reader["RTit_ID"];
                        titleInfo.ReportTitleName = (string)reader["rtit_Title"];
                        colNr = 1;
                    }
                    if (propInfo == null || propInfo.PropertyID != (int)reader["rprp_prop_id"])
                    {
                        if (propInfo != null)
                        {
                            if (!titleInfo.PropertyColumnHeaders.ContainsKey(propInfo.PropertyID))
                            {
                                titleInfo.PropertyColumnHeaders.Add(propInfo.PropertyID, propInfo);
                            }
                        }
                        propInfo = new ReportColumnHeaderInfoProperty();
                        propInfo.PropertyID = (int)reader["rprp_prop_id"];
                        propInfo.PropertyName = (string)reader["pdes_name"];
                        colNr = 1;
                    }

                    // Each row becomes one column entry keyed by its position on the report.
                    colInfo = new ReportColumnHeaderInfoColumn();
                    colInfo.ColumnID = (int)reader["Col_ID"];
                    colInfo.ColumnNumber = (int)reader["Col_Number"];
                    colInfo.ColumnName = (string)reader["col_name"];
                    colInfo.ColumnOrderOnReport = colNr;
                    propInfo.ColumnHeaders.Add(colInfo.ColumnOrderOnReport, colInfo);
                    colNr++;
                }
                // The last title and property are not closed inside the loop, so they are stored
                // here; with no rows the result stays empty.
                if (propInfo != null && titleInfo != null)
                {
                    if (!titleInfo.PropertyColumnHeaders.ContainsKey(propInfo.PropertyID))
                    {
                        titleInfo.PropertyColumnHeaders.Add(propInfo.PropertyID, propInfo);
                    }
                    columnHeaders.TitlePropertyColumnHeaders.Add(titleInfo.ReportTitleID, titleInfo);
                }
            }

            return columnHeaders;
        }

        /// <summary>
        /// Returns, per report title, a map from Col_ID to the column's position. Rows come ordered
        /// by title, display order and column number; the position restarts at 1 when the title or
        /// the property changes, and a Col_ID already mapped for a title keeps its first position.
        /// Example: title 10 with property 42 on Col_IDs 7 and 8 and property 43 on Col_ID 9 gives
        /// {7: 1, 8: 2, 9: 1}.
        /// </summary>
        private Dictionary<int, Dictionary<int, int>> GetColumnDisplayOrderMapping(DBAccess dac, int reportId)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            Dictionary<int, Dictionary<int, int>> retVal = new Dictionary<int, Dictionary<int, int>>();
            SqlParameterCollection Params = new SqlParameterCollection();
            Params.Add("ReportId", reportId, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            IDataReader reader;
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(" SELECT POR.RTit_ID, POR.rprp_prop_id, PCOR.Col_ID ");
            SQL.AppendLine(" FROM   bdb_ReportTitle RT ");
            SQL.AppendLine(" INNER JOIN bdb_PropertiesOnReport POR ");
            SQL.AppendLine("         ON RT.RTit_ID = POR.RTit_ID ");
            SQL.AppendLine(" AND RT.Rep_ID = @ReportId@ ");
            SQL.AppendLine(" INNER JOIN bdb_PropColumnsOnReport PCOR ");
            SQL.AppendLine("         ON POR.RPrp_ID = PCOR.RPrp_ID ");
            SQL.AppendLine(" INNER JOIN bdb_PropColumns PC ");
            SQL.AppendLine("         ON PCOR.Col_ID = PC.col_id ");
            SQL.AppendLine(" ORDER BY POR.rtit_id, POR.RPrp_DisplayOrder, PC.col_Number ");

            using (reader = dac.GetReader(SQL.ToString(), Params))
            {
                int currentReportTitle = -1;
                int colNr = 1;
                while (reader.Read())
                {
                    // Rows whose title or property id is NULL are skipped.
                    if (!reader.IsDBNull(0) && !reader.IsDBNull(1))
                    {
                        int reportTitleID = reader.GetInt32(0);
                        int propertyID = reader.GetInt32(1);
                        int colnumber = reader.GetInt32(2);

                        if (!retVal.ContainsKey(reportTitleID))
                        {
                            retVal.Add(reportTitleID, new Dictionary<int, int>());
                            colNr = 1;
                        }
                        // currentReportTitle holds the previous row's property id, so this resets
                        // the position when the property changes.
                        if (propertyID != currentReportTitle)
                        {
                            colNr = 1;
                        }
                        // A Col_ID already stored for the title keeps its earlier position, and
                        // colNr is not advanced.
                        if (!retVal[reportTitleID].ContainsKey(colnumber))
                        {
                            retVal[reportTitleID].Add(colnumber, colNr);
                            colNr++;
                        }

                        currentReportTitle = propertyID;
                    }
                }
            }

            return retVal;
        }


        /// <summary>
        /// Adds product-name rows (RPrp_Tpe 4) to a level in two passes: names placed with
        /// GetFromComponents 0 come from the product and its virtual products, names with
        /// GetFromComponents 1 from the products referenced by property 173, column 1. Each row
        /// carries the name type caption as Name and the name in langID, falling back to the
        /// definition, as Value.
        /// </summary>
        private void FillReportDataWithNames(DBAccess dac, int jalvirenNr, int repID, ReportValueLevel level, tdsReportData productFileCDData, int langID, Dictionary<int, bool> headerStates)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            string PrimaryKey;
            string ForeignKey;
            string ReportValuesTableName;
            string ReportValuePartsTableName;
            string TitleSelection;
                      

            // Only the key names, target table and title selection are used from the out values.
            GenerateTitleFilter(level, productFileCDData, headerStates, out PrimaryKey, out ForeignKey, out ReportValuesTableName, out ReportValuePartsTableName, out TitleSelection);

            //Grab all productnames not getting it from components
            StringBuilder SQL = new StringBuilder();

            SQL.Append("SELECT -1 - POR.RPrp_ID AS [" + PrimaryKey + "], ");
            SQL.Append("       POR.RTit_ID AS [" + ForeignKey + "], ");
            SQL.Append("       POR.RPrp_Tpe AS [RTypeID], ");
            SQL.Append("       NTN.ntpe_desc As Name, ");
            SQL.Append("       COALESCE(PNT.name_Name, PND.name_Name) AS Value, ");
            SQL.Append("       POR.RPrp_DisplayOrder AS [NameOrder] ");
            SQL.Append("  FROM bdb_PropertiesOnReport POR ");
            SQL.Append("INNER JOIN bdb_ReportTitle RT ");
            SQL.Append("        ON POR.RTit_ID = RT.RTit_ID ");
            SQL.Append("       AND RT.Rep_ID = @reportId@ ");
            // Report, type 4, component flag and title filter sit in the join condition; because
            // the join is inner, they act as in WHERE.
            SQL.Append("       AND POR.RPrp_Tpe = 4 ");
            SQL.Append("       AND POR.Rprp_GetFromComponents = 0 ");
            SQL.Append("       AND RT.RTIT_ID IN (");
            SQL.Append(TitleSelection);
            SQL.Append("       )");
            SQL.Append("       INNER JOIN bdb_ProductNameDefinition PND ");
            SQL.Append("               ON PND.ntpe_id = POR.RPrp_Ntpe_ID ");
            // The product set is the product itself plus its virtual products; names are matched
            // by the name type placed on the report.
            SQL.Append("              AND PND.prod_bignr IN ( ");
            SQL.Append("                                    SELECT @prodbignr@ as prod_bignr ");
            SQL.Append("                                    UNION ");
            SQL.Append("                                    SELECT virt_prod_bignr as prod_bignr ");
            SQL.Append("                                      FROM bdb_VirtProducts ");
            SQL.Append("                                     WHERE prod_bignr = @prodbignr@) ");
            // The left join keeps names without a translation in langID, which then show the
            // definition's name.
            SQL.Append("       LEFT OUTER JOIN bdb_ProductNameTranslations PNT ");
            SQL.Append("               ON PND.pnd_id = PNT.pnd_id ");
            SQL.Append("              AND PNT.lang_id = @langid@ ");
            SQL.Append("       INNER JOIN bdb_NameTypes NT ");
            SQL.Append("               ON pnd.ntpe_id = nt.ntpe_id ");
            // The inner join on bdb_NameTypeNames drops names whose type has no caption in langID.
            SQL.Append("       INNER JOIN bdb_NameTypeNames NTN ");
            SQL.Append("               ON nt.ntpe_id = NTN.ntpe_id ");
            SQL.Append("              AND NTN.lang_id = @langid@ ");
            
            
            SqlParameterCollection Params = new SqlParameterCollection();
            Params.Add("reportId", repID, DbType.Int32);
            Params.Add("langid", langID, DbType.Int32);
            Params.Add("prodbignr", jalvirenNr, DbType.Int32);

            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL.ToString(), Params, ReportValuesTableName);

            // preserveChanges true keeps values already in the dataset when an incoming row has
            // the same key.
            productFileCDData.Merge(tdsHelperData, true, MissingSchemaAction.Ignore);


            //Grab all product names that get it from components
            SQL = new StringBuilder();
            
            SQL.Append("SELECT -1 - POR.RPrp_ID AS [" + PrimaryKey + "], ");
            SQL.Append("       POR.RTit_ID AS [" + ForeignKey + "], ");
            SQL.Append("       POR.RPrp_Tpe AS [RTypeID], ");
            SQL.Append("       NTN.ntpe_desc As Name, ");
            SQL.Append("       COALESCE(PNT.name_Name, PND.name_Name) AS Value, ");
            SQL.Append("       POR.RPrp_DisplayOrder AS [NameOrder] ");
            SQL.Append("  FROM bdb_PropertiesOnReport POR ");
            SQL.Append("INNER JOIN bdb_ReportTitle RT ");
            SQL.Append("        ON POR.RTit_ID = RT.RTit_ID ");
            SQL.Append("       AND RT.Rep_ID = @reportId@ ");
            SQL.Append("       AND POR.RPrp_Tpe = 4 ");
            SQL.Append("       AND POR.Rprp_GetFromComponents = 1 ");
            SQL.Append("       AND RT.RTIT_ID IN (");
            SQL.Append(TitleSelection);
            SQL.Append("       )");
            SQL.Append("       INNER JOIN bdb_ProductNameDefinition PND ");
            SQL.Append("               ON PND.ntpe_id = POR.RPrp_NTpe_ID ");
            // Component names come from the referenced products with a non-null val_int.
            SQL.Append("              AND PND.prod_bignr IN ( ");
            SQL.Append("                                    SELECT val_int as prod_bignr ");
            SQL.Append("                                      FROM bdb_Values ");
            SQL.Append("                                     WHERE prod_bignr = @prodbignr@ ");
            SQL.Append("                                       AND prop_id = 173 ");
            SQL.Append("                                       AND col_id = 1 ");
            SQL.Append("                                       AND val_int IS NOT NULL)");
            SQL.Append("       LEFT OUTER JOIN bdb_ProductNameTranslations PNT ");
            SQL.Append("               ON PND.pnd_id = PNT.pnd_id ");
            SQL.Append("              AND PNT.lang_id = @langid@ ");
            SQL.Append("       INNER JOIN bdb_NameTypes NT ");
            SQL.Append("               ON pnd.ntpe_id = nt.ntpe_id ");
            SQL.Append("       INNER JOIN bdb_NameTypeNames NTN ");
            SQL.Append("               ON nt.ntpe_id = NTN.ntpe_id ");
            SQL.Append("              AND NTN.lang_id = @langid@ ");

            
            Params = new SqlParameterCollection();
            Params.Add("reportId", repID, DbType.Int32);
            Params.Add("langid", langID, DbType.Int32);
            Params.Add("prodbignr", jalvirenNr, DbType.Int32);

            tdsHelperData = dac.GetDataSet<DataSet>(SQL.ToString(), Params, ReportValuesTableName);

            // Merged the same way as the first pass.
            productFileCDData.Merge(tdsHelperData, true, MissingSchemaAction.Ignore);
        }



        /// <summary>
        /// Adds a Value column and fills it from the bdb_Products column that
        /// ProdFld_Name names. The query excludes deleted products.
        /// </summary>
        private void FormatProductInfo(DataSet fieldsData, string tableName, int jalvirenNr, DBAccess dac)
        {
            // If no product row comes back, Value stays DBNull in every field row and
            // CleanEmptyProductInfo then removes them all.
            MethodInfo MI = CommonMethods.InitMethod();

            // The Value column is added by name only, so it is a string column and assigned values
            // are stored as strings.
            fieldsData.Tables[tableName].Columns.Add("Value");

            string SQL = "SELECT P.*" +
                         "  FROM bdb_Products P" +
                         " WHERE P.prod_jalvirenNr = @jalvirenNr@ " +
                         "   AND P.prod_isDeleted IS NULL ";

            SqlParameterCollection Params = new SqlParameterCollection();
            Params.Add("jalvirenNr", jalvirenNr, DbType.Int32);
            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL, Params, "tblProductData");

            if (tdsHelperData.Tables["tblProductData"].Rows.Count > 0)
            {
                foreach (DataRow row in fieldsData.Tables[tableName].Rows)
                {
                    // Each field row reads the column whose name is in its ProdFld_Name from the
                    // first product row. Example: ProdFld_Name "prod_bignr" copies the product
                    // number.
                    row["Value"] = tdsHelperData.Tables["tblProductData"].Rows[0][tdsHelperData.Tables["tblProductData"].Columns[row["ProdFld_Name"].ToString()]];
                }
            }
        }

        private void CleanEmptyProductInfo(DataSet fieldsData, string tableName)
        {
            MethodInfo MI = CommonMethods.InitMethod();

            foreach (DataRow row in fieldsData.Tables[tableName].Rows)
            {
                if (row["Value"].Equals(DBNull.Value))
                {
                    row.Delete();
                }
            }
            // AcceptChanges turns the rows marked by Delete into removed ones, so the later merge
            // sees only rows with a value.
            fieldsData.AcceptChanges();
        }

        /// <summary>
        /// Transposes the values from the source table into the destination table
        /// </summary>
        private void TransposeDataTable(DataTable sourceTable, DataTable destinationTable, Dictionary<int, Dictionary<int, int>> PropColumnsOnReport, ReportColumnHeaderInfo columnInfo, bool includePropID)
        {
            // Pivots the flat part rows, one per value and column, into one destination row per
            // title, property, product, virtual product and value order, with each value in the
            // ColumnN, PictNameN, PictValueN and OffCodeN cells of its position. Before the value
            // rows of each title and property a header row with Order 0 is emitted. Each row is
            // compared with the previous one, so the input has to be sorted as the parts query
            // orders it.
            MethodInfo MI = CommonMethods.InitMethod();

            // oldOrder holds the previous row's PropID and length the previous row's Order;
            // oldNewProdID and oldProdID hold the previous product and virtual product.
            int rTitID = -1;
            int PropID = -1;
            int oldRTitID = -1;
            int Order = -1;
            int oldOrder = -1;
            int length = 2;
            int prodID = -1;
            int newProdID = -2;
            int oldProdID = -2;
            int oldNewProdID = -2;
            DataRow titleRow = null;
            DataRow newRow = null;

            // Rows without a product are rows without a value; they are removed first, and their
            // headers are produced later by BuildRemainingTitleRowWithColumnHeaders. Select
            // returns an array, so removing rows during this loop is allowed.
            foreach (DataRow row in sourceTable.Select("prod_bignr is null"))
            {
                sourceTable.Rows.Remove(row);
            }
            sourceTable.AcceptChanges();



            foreach (DataRow row in sourceTable.Rows)
            {
                PropID = Convert.ToInt32(row["PropID"]);
                Order = Convert.ToInt32(row["Order"]);
                rTitID = (int)row["RTit_ID"];
                // After the removal above prod_bignr is not NULL here; newProdID is parsed from
                // its text.
                if (row["prod_bignr"].Equals(DBNull.Value))
                {
                    newProdID = -1;
                }
                else
                {
                    newProdID = int.Parse(row["prod_bignr"].ToString());
                }
                // -1 stands for no virtual product; the pivoted row then leaves virt_prod_bignr
                // and virt_order unset.
                if (row["virt_prod_bignr"].Equals(DBNull.Value))
                {
                    prodID = -1;
                }
                else
                {
                    prodID = int.Parse(row["virt_prod_bignr"].ToString());
                }

                // A new header row is started when title or property changes; the previous header,
                // if any, is added first. BuildTitleRowWithColumnHeaders returns null for a
                // property without header info, and null is never added.
                if (PropID != oldOrder || rTitID != oldRTitID)
                {
                    if (titleRow != null)
                    {
                        destinationTable.Rows.Add(titleRow);
                    }
                    titleRow = this.BuildTitleRowWithColumnHeaders(destinationTable, row, columnInfo, includePropID);
                }

                // A new value row starts when the order, title, property or virtual product
                // changes, or when the product changes from a known one. Example: rows (title 10,
                // property 42, order 1, product 500) for two columns fill one row; the next row
                // with order 2 starts another.
                if ((Order != length || rTitID != oldRTitID || PropID != oldOrder || ((newProdID != oldNewProdID) && (oldNewProdID != -1)) || (prodID != oldProdID)))
                {
                    if (newRow != null)
                    {
                        destinationTable.Rows.Add(newRow);
                    }


                    // NewRow creates a detached row; it is added to the table when the next row
                    // starts or after the loop.
                    newRow = destinationTable.NewRow();

                    newRow["PropID"] = PropID;
                    newRow["Order"] = Order;
                    newRow["prod_bignr"] = newProdID;
                    if (prodID != -1)
                    {
                        newRow["virt_prod_bignr"] = prodID;
                        newRow["virt_order"] = row["virt_Order"];
                    }
                    newRow["RTit_ID"] = row["RTit_ID"];
                    newRow["ProductLevelIndicator"] = row["ProductLevelIndicator"];

                }

                //Determine the place of the Column
                int tempRtitid = (int)row["RTit_id"];
                // The column position comes from PropColumnsOnReport: title id, then Col_ID,
                // giving the 1-based position used in the cell names.
                int colnumber = (int)row["col_id"];
                int newcolumn;
                if (!PropColumnsOnReport.ContainsKey(tempRtitid) && !PropColumnsOnReport[tempRtitid].ContainsKey(colnumber))
                {
                    newcolumn = -1;
                }
                else
                {
                    newcolumn = PropColumnsOnReport[tempRtitid][colnumber];
                }

                // A position without a ColumnN column in the destination table is skipped, so its
                // value, picture and off code are dropped. Example: position 3 writes Column3,
                // PictName3, PictValue3 and OffCode3.
                if (destinationTable.Columns[string.Format("Column{0}", newcolumn)] != null)
                {
                    newRow[string.Format("Column{0}", newcolumn)] = row["Value"];
                    newRow[string.Format("PictName{0}", newcolumn)] = row["PictName"];
                    newRow[string.Format("PictValue{0}", newcolumn)] = row["PictValue"];
                    newRow[string.Format("OffCode{0}", newcolumn)] = row["OffCode"];
                }

                // The current row becomes the reference for the comparisons on the next iteration.
                oldRTitID = rTitID;
                oldOrder = PropID;
                length = Order;
                oldNewProdID = newProdID;
                oldProdID = prodID;
            }

            //Make sure the last rows are built
            if (titleRow != null)
            {
                // The last header and value rows are still pending after the loop and are added
                // here.
                destinationTable.Rows.Add(titleRow);
            }

            if (newRow != null)
            {
                destinationTable.Rows.Add(newRow);
            }

            // Properties whose header was not emitted during the loop, such as those without any
            // values, get their header rows now.
            BuildRemainingTitleRowWithColumnHeaders(destinationTable, columnInfo, includePropID);
        }

        private DataRow BuildTitleRowWithColumnHeaders(DataTable destinationTable, DataRow Row, ReportColumnHeaderInfo columnInfo, bool includePropID)
        {
            DataRow newTitleRow = destinationTable.NewRow();
            newTitleRow["PropID"] = (int)Row["PropID"];
            // Order 0 marks the header row; value rows carry COALESCE(val_DisplayOrder, 1), or
            // that plus 1000000 for components.
            newTitleRow["Order"] = 0;
            newTitleRow["prod_bignr"] = int.Parse(Row["prod_bignr"].ToString());
            newTitleRow["RTit_ID"] = (int)Row["RTit_ID"];

            ReportColumnHeaderInfoTitle titleinfo = columnInfo.TitlePropertyColumnHeaders[(int)newTitleRow["RTit_ID"]];
            // Returns null when the property has no header info or its header was already emitted,
            // since each emitted header is removed below.
            if (!titleinfo.PropertyColumnHeaders.ContainsKey((int)Row["PropID"]))
            {
                return null;
            }

            foreach (ReportColumnHeaderInfoColumn colinfo in titleinfo.PropertyColumnHeaders[(int)Row["PropID"]].ColumnHeaders.Values)
            {
                // Only positions 1 to 20 get names; the name goes into ordinal 2 + 4 × (position -
                // 1), so ordinals 2, 6, 10 and so on, one per group of four fields.
                if (colinfo.ColumnOrderOnReport <= 20)
                {
                    if (includePropID)
                    {
                        // With property ids shown the column number is appended as four digits:
                        // "D4" pads and the substring keeps the last four, so column 3 gives
                        // "Width [C0003]" for a column named Width.
                        newTitleRow[2 + (4 * (colinfo.ColumnOrderOnReport - 1))] = string.Format("{0} [C{1}]", colinfo.ColumnName,colinfo.ColumnNumber.ToString("D4").Substring(colinfo.ColumnNumber.ToString("D4").Length-4,4));
                    }
                    else
                    {
                        newTitleRow[2 + (4 * (colinfo.ColumnOrderOnReport - 1))] = colinfo.ColumnName;
                    }
                }
            }
            // Removing the property marks its header as emitted, so
            // BuildRemainingTitleRowWithColumnHeaders does not add it a second time.
            titleinfo.PropertyColumnHeaders.Remove((int)newTitleRow["PropID"]);



            return newTitleRow;
        }

        private void BuildRemainingTitleRowWithColumnHeaders(DataTable destinationTable, ReportColumnHeaderInfo columnInfo, bool includePropID)
        {
            // Adds a header row for every property still left in the header info after the pivot;
            // these rows get prod_bignr -1.
            foreach (ReportColumnHeaderInfoTitle titleInfo in columnInfo.TitlePropertyColumnHeaders.Values)
            {
                foreach (ReportColumnHeaderInfoProperty propinfo in titleInfo.PropertyColumnHeaders.Values)
                {
                    DataRow newTitleRow = destinationTable.NewRow();
                    newTitleRow["PropID"] = propinfo.PropertyID;
                    newTitleRow["Order"] = 0;
                    newTitleRow["prod_bignr"] = -1;
                    newTitleRow["RTit_ID"] = titleInfo.ReportTitleID;
                    foreach (ReportColumnHeaderInfoColumn colinfo in propinfo.ColumnHeaders.Values)
                    {
                        if (colinfo.ColumnOrderOnReport <= 20)
                        {
                            if (includePropID)
                            {
                                newTitleRow[2 + (4 * (colinfo.ColumnOrderOnReport - 1))] = string.Format("{0} [C{1}]", colinfo.ColumnName, colinfo.ColumnNumber.ToString("D4").Substring(colinfo.ColumnNumber.ToString("D4").Length - 4, 4));
                            }
                            else
                            {
                                newTitleRow[2 + (4 * (colinfo.ColumnOrderOnReport - 1))] = colinfo.ColumnName;
                            }
                        }
                    }
                    destinationTable.Rows.Add(newTitleRow);
                }
            }
        }

        /// <summary>
        /// Since there is no sequence data in the xml generation it can happen that there is a value row without a value part
        /// row. This will give problems when generating a report. To solve this we medge in some dummy data where needed
        /// </summary>
        private void GenerateDummyValueParts(tdsProductFileCD data)
        {
            // tdsProductFileCD counterpart of GenerateDummyValueParts, with the same rule per
            // level.
            MethodInfo MI = CommonMethods.InitMethod();

            foreach (tdsProductFileCD.tblReportValues1Row row in data.tblReportValues1.Rows)
            {
                if (!row.IsPropIDNull() && row.GettblReportValueParts1Rows().Length == 0)
                {
                    tdsProductFileCD.tblReportValueParts1Row valueRow = data.tblReportValueParts1.NewtblReportValueParts1Row();
                    valueRow.PropID = row.PropID;
                    valueRow.Order = 1;
                    data.tblReportValueParts1.AddtblReportValueParts1Row(valueRow);
                }
            }
            foreach (tdsProductFileCD.tblReportValues2Row row in data.tblReportValues2.Rows)
            {
                if (!row.IsPropIDNull() && row.GettblReportValueParts2Rows().Length == 0)
                {
                    tdsProductFileCD.tblReportValueParts2Row valueRow = data.tblReportValueParts2.NewtblReportValueParts2Row();
                    valueRow.PropID = row.PropID;
                    valueRow.Order = 1;
                    data.tblReportValueParts2.AddtblReportValueParts2Row(valueRow);
                }
            }
            foreach (tdsProductFileCD.tblReportValues3Row row in data.tblReportValues3.Rows)
            {
                if (!row.IsPropIDNull() && row.GettblReportValueParts3Rows().Length == 0)
                {
                    tdsProductFileCD.tblReportValueParts3Row valueRow = data.tblReportValueParts3.NewtblReportValueParts3Row();
                    valueRow.PropID = row.PropID;
                    valueRow.Order = 1;
                    data.tblReportValueParts3.AddtblReportValueParts3Row(valueRow);
                }
            }
        }


        #endregion

        /// <summary>
        /// Gets the status of the ShowAll flag for the specified parameter.
        /// </summary>
        /// <param name="rTitID">the report title id to check</param>
        /// <param name="showAllOverride">whether or not to override the ShowAll flag.</param>
        /// <param name="dac">the Dac to use</param>
        /// <returns>Returns a boolean value stating whether or not to override the ShowAll flag.</returns>
        private bool GetShowAllPropertiesFlag(int rTitID, bool showAllOverride, DBAccess dac)
        {
            // Returns true when the override is set or when the title's stored show-all option
            // equals 1, false for any other non-null value. A title that does not exist also
            // yields true.
            MethodInfo MI = CommonMethods.InitMethod();

            if (showAllOverride)
            {
                return showAllOverride;
            }

            string SQL = "SELECT RTIT.RTit_Opt_ShowAllProperties AS [ShowAllProps]" +
                         "  FROM bdb_ReportTitle RTIT" +
                         " WHERE RTIT.RTit_ID = @rTitID@ ";


            SqlParameterCollection Params = new SqlParameterCollection();

            Params.Add("rTitID", rTitID, System.Data.DbType.Int32);

            DataSet tdsHelperData = dac.GetDataSet<DataSet>(SQL, Params, "tblShowAllProps");

            if ((tdsHelperData != null) && (tdsHelperData.Tables["tblShowAllProps"].Rows.Count > 0) && (tdsHelperData.Tables["tblShowAllProps"].Rows[0]["ShowAllProps"] != null))
            {
                if (Convert.ToInt32(tdsHelperData.Tables["tblShowAllProps"].Rows[0]["ShowAllProps"]) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        private static string CreateTitleIncludeList(Dictionary<int, bool> headerStates)
        {
            // Without header states the list becomes the text "SELECT RTIT2.RTit_ID"; inside
            // "RTit2.RTit_ID IN (...)" that subquery returns the row's own id, so every title
            // matches.
            if (headerStates == null || headerStates.Count < 1)
            {
                return "SELECT RTIT2.RTit_ID";
            }

            // Only keys mapped to true are listed. Example: {5: true, 6: false, 9: true} gives
            // "5,9"; the trim removes the trailing comma.
            string retVal = "";
            foreach (int key in headerStates.Keys)
            {
                if (headerStates[key])
                {
                    retVal += key + ",";
                }
            }
            retVal = retVal.Trim(new char[] { ',' });
            // With every header switched off, NULL is returned so that no title matches.
            return retVal.Length > 0 ? retVal : "NULL";
        }



        private void FormatCustomerFieldValueRow(tdsReportData.tblCustomerFieldValuesRow CustRow)
        {
            // cfld_DataType is compared with FWCustomerDataValues members; values of other types
            // leave FieldValue unset.
            switch (CustRow.cfld_DataType)
            {
                case (int)FWCustomerDataValues.NumberValue:
                    CustRow.FieldValue = CustRow.cfv_int.ToString();
                    break;
                case (int)FWCustomerDataValues.TextValue:
                    CustRow.FieldValue = CustRow.cfv_text;
                    break;
                case (int)FWCustomerDataValues.DropdownValue:
                    CustRow.FieldValue = CustRow.cft_Description;
                    break;
                default:
                    break;
            }
            // Accepting the row keeps the FieldValue assignment from showing as a pending change
            // in the dataset.
            CustRow.AcceptChanges();
        }

        /// <summary>
        /// Builds a subquery with one source tag per value: "[SC:" plus the code when the value has
        /// one source, "[SC(n)]" with the count when it has more. Example: a value with a single
        /// source coded A yields "[SC:A]", one with three sources "[SC(3)]". The concatenation uses
        /// '+' written into the text.
        /// </summary>
        private string GetValueSourcesSubQuery(string concatChar)
        {
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine(" SELECT VSR.val_id, [ValueSourcesCondensed] = ");
            SQL.AppendLine("   CASE ");
            SQL.AppendLine("   WHEN COUNT(S.src_Code)<=1 THEN '[SC:' + MIN(S.src_Code) + ']' ");
            SQL.AppendLine("   WHEN COUNT(S.src_Code)>1 THEN '[SC(' + CONVERT(nvarchar(4000),COUNT(S.src_Code)) + ')]' ");
            SQL.AppendLine("   END ");
            // The inner join on bdb_Sources removes values without a source, so they get no row
            // here and the outer COALESCE prints ''.
            SQL.AppendLine(" FROM bdb_Values V ");
            SQL.AppendLine(" LEFT OUTER JOIN bdb_ValueSources VSR ");
            SQL.AppendLine("         ON V.val_id = VSR.val_id ");
            SQL.AppendLine(" INNER JOIN bdb_Sources S ");
            SQL.AppendLine("         ON VSR.src_id = S.src_id ");
            SQL.AppendLine(" GROUP BY VSR.val_id, V.prod_bignr ");
            // HAVING limits the grouped rows to values of the product, its virtual products and
            // the property-173 products; it filters on V.prod_bignr, which is part of the GROUP
            // BY.
            SQL.AppendLine(" HAVING V.prod_bignr IN  ");
            SQL.AppendLine(" ( ");
            SQL.AppendLine(" 	SELECT @jalvirenNr@ as prod_bignr ");
            SQL.AppendLine(" 	UNION ");
            SQL.AppendLine(" 	SELECT virt_prod_bignr as prod_bignr ");
            SQL.AppendLine(" 	FROM bdb_VirtProducts ");
            SQL.AppendLine(" 	WHERE prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine(" 	UNION ");
            SQL.AppendLine(" 	SELECT val_int as prod_bignr ");
            SQL.AppendLine(" 	FROM bdb_Values ");
            SQL.AppendLine(" 	WHERE prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine(" 	  AND prop_id = 173 ");
            SQL.AppendLine(" 	  AND col_id = 1 ");
            SQL.AppendLine(" ) ");



            return SQL.ToString();
        }
        

        /// <summary>
        /// Returns the ViewEntityID of the first bdb_ViewEntity row for the report, or Guid.Empty
        /// when there is none or it is NULL. With several rows the first one returned by the
        /// database wins, as the query has no ORDER BY.
        /// </summary>
        private Guid GetReportViewEntityID(DBAccess dac, ReportParameters param)
        {
            StringBuilder reportGetPctrlCountSQL = new StringBuilder();
            reportGetPctrlCountSQL.AppendLine(" SELECT ViewEntityID ");
            reportGetPctrlCountSQL.AppendLine(" FROM bdb_ViewEntity ");
            reportGetPctrlCountSQL.AppendLine(" WHERE RepID = @repid@ ");
            SqlParameterCollection reportGetPctrlCountParams = new SqlParameterCollection();
            reportGetPctrlCountParams.Add("repid", param.DocumentType.ReportID.Value, System.Data.DbType.Int32);


            Guid retVal = default(Guid);
            DataSet propCountDataSet = dac.GetDataSet<DataSet>(reportGetPctrlCountSQL.ToString(), reportGetPctrlCountParams, "bdb_ViewEntity");
            if (propCountDataSet.Tables[0].Rows.Count > 0 && (propCountDataSet.Tables[0].Rows[0]["ViewEntityID"].Equals(DBNull.Value) == false))
            {
                retVal = (Guid)propCountDataSet.Tables[0].Rows[0]["ViewEntityID"];
            }


            return retVal;
        }

        /// <summary>
        /// Lists the products whose values feed the value query, each with ProductLevelIndicator:
        /// 'c' for products referenced by the product's property 173, column 1 values and their
        /// virtual products, NULL for the product itself and its virtual products, 'p' for
        /// components in bdb_PropControl for the view entity and their virtual products. Example:
        /// product 500 with virtual product 501 and component 700 gives (500, 500, NULL), (500,
        /// 501, NULL) and (700, 700, 'p').
        /// </summary>
        private string CreateProductSelectionStatement()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT val_int  AS prod_bignr, ");
            SQL.AppendLine("       val_int  AS virt_prod_bignr, ");
            SQL.AppendLine("		 NULL     AS virt_order, ");
            SQL.AppendLine("		 'c'      AS [ProductLevelIndicator] ");
            SQL.AppendLine("  FROM bdb_Values V ");
            SQL.AppendLine(" WHERE V.prod_jalvirenNr = @jalvirenNr@ ");
            SQL.AppendLine("   AND V.prop_id = 173 ");
            SQL.AppendLine("   AND V.col_id = 1 ");
            SQL.AppendLine(" UNION ");
            SQL.AppendLine(" SELECT prod_bignr, ");
            SQL.AppendLine("        virt_prod_jalvirenNr, ");
            SQL.AppendLine("	      virt_order, ");
            SQL.AppendLine("	      'c'  AS [ProductLevelIndicator] ");
            SQL.AppendLine(" FROM bdb_VirtProducts VP ");
            SQL.AppendLine(" WHERE VP.prod_jalvirenNr IN  ( ");
            SQL.AppendLine("        SELECT val_int AS prod_jalvirenNr ");
            SQL.AppendLine("          FROM bdb_Values V ");
            SQL.AppendLine("         WHERE V.prod_jalvirenNr = @jalvirenNr@ ");
            SQL.AppendLine("           AND V.prop_id = 173 ");
            SQL.AppendLine("           AND V.col_id = 1 ");
            SQL.AppendLine("        ) ");
            SQL.AppendLine(" UNION ");
            // The product itself is listed with virt_prod_bignr equal to prod_bignr, which the
            // value query's CASE turns into NULL.
            SQL.AppendLine(" SELECT prod_bignr, ");
            SQL.AppendLine("        prod_bignr   AS virt_prod_bignr, ");
            SQL.AppendLine("        NULL         AS virt_order, ");
            SQL.AppendLine("		  NULL         AS [ProductLevelIndicator] ");
            SQL.AppendLine("   FROM bdb_Products ");
            SQL.AppendLine("  WHERE prod_bignr = @jalvirenNr@	");
            SQL.AppendLine(" UNION ");
            SQL.AppendLine(" SELECT prod_bignr, ");
            SQL.AppendLine("        virt_prod_bignr,	");
            SQL.AppendLine("        virt_order,	");
            SQL.AppendLine("		  NULL AS [ProductLevelIndicator] ");
            SQL.AppendLine("   FROM bdb_VirtProducts ");
            SQL.AppendLine("  WHERE prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine(" UNION ");
            // Components equal to the product itself or already in the 'c' group are left out of
            // the 'p' group.
            SQL.AppendLine(" SELECT PRCR.prod_bignr_comp AS prod_bignr, ");
            SQL.AppendLine("        PRCR.prod_bignr_comp AS virt_prod_bignr, ");
            SQL.AppendLine("        NULL                 AS virt_order, ");
            SQL.AppendLine("        'p'                  AS [ProductLevelIndicator] ");
            SQL.AppendLine("   FROM bdb_PropControl PRCR ");
            SQL.AppendLine("  WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("    AND PRCR.ViewEntityID = @propctrlviewentity@ ");
            SQL.AppendLine("    AND PRCR.prod_bignr_comp != @jalvirenNr@ ");
            SQL.AppendLine("    AND PRCR.prod_bignr_comp NOT IN   ( ");
            SQL.AppendLine("        SELECT val_int AS prod_jalvirenNr ");
            SQL.AppendLine("          FROM bdb_Values V ");
            SQL.AppendLine("         WHERE V.prod_jalvirenNr = @jalvirenNr@ ");
            SQL.AppendLine("           AND V.prop_id = 173 ");
            SQL.AppendLine("           AND V.col_id = 1 ");
            SQL.AppendLine("        )  ");
            SQL.AppendLine(" UNION ");
            SQL.AppendLine(" SELECT prod_bignr, ");
            SQL.AppendLine("        virt_prod_jalvirenNr, ");
            SQL.AppendLine("        virt_order, ");
            SQL.AppendLine("        'p' AS [ProductLevelIndicator] ");
            SQL.AppendLine("   FROM bdb_VirtProducts VP ");
            SQL.AppendLine("  WHERE VP.prod_jalvirenNr IN  ( ");
            SQL.AppendLine("        SELECT PRCR.prod_bignr_comp AS prod_bignr ");
            SQL.AppendLine("          FROM bdb_PropControl PRCR ");
            SQL.AppendLine("         WHERE PRCR.prod_bignr = @jalvirenNr@ ");
            SQL.AppendLine("           AND PRCR.ViewEntityID = @propctrlviewentity@ ");
            SQL.AppendLine("        ) ");
            SQL.AppendLine("        AND VP.prod_bignr!=@jalvirenNr@ ");
            SQL.AppendLine("        AND VP.Prod_Bignr not IN  ( ");
            SQL.AppendLine("        SELECT val_int AS prod_jalvirenNr ");
            SQL.AppendLine("          FROM bdb_Values V  ");
            SQL.AppendLine("         WHERE V.prod_jalvirenNr = @jalvirenNr@ ");
            SQL.AppendLine("           AND V.prop_id = 173  ");
            SQL.AppendLine("           AND V.col_id = 1  ");
            SQL.AppendLine("        ) ");





            return SQL.ToString();
        }


   
    }
}
