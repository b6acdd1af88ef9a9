/*
 * Builds the operator list a search field offers for its data type, holds the numeric text ids
 * used by the product selection screen, and records feedback about finished searches. GetOperators
 * parses a data type name, picks a fixed set of operators for it, and fills a new tdsOperators
 * dataset by calling AddOperator once per operator. GenerateSearchFeedback turns the criteria rows
 * of a finished search into one FeedbackItem with its elapsed time and result count. It hands that
 * item to FeedbackManager only when search feedback is enabled.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Translation;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Domain.Misc;

namespace JALVIREN.Products.GUI.ProductSelection
{
    internal class Globals
    {
        /// <summary>
        /// Returns an empty dataset when the name does not parse as a SearchEntityDataType, and
        /// also for TypeBoolean. It throws a BusinessException for any other parsed value that has
        /// no case here.
        /// </summary>
        [CommonMethods()]
        internal static tdsOperators GetOperators(string dataType)
        {
            tdsOperators tdsOperatorData = new tdsOperators();
            SearchEntityDataType selectedSearchDataType;
            // A name that does not parse gives the caller an empty table rather than an exception,
            // so the caller gets no operators to show.
            if (!(GlobalFunctions.EnumTryParse(dataType, out selectedSearchDataType)))
            {
                return tdsOperatorData;
            }

            switch (selectedSearchDataType)
            {
                // Operator ids stay fixed per meaning across types: ">=" is 5 for integers,
                // strings and floats, and "starts with" and "contains" are 6 and 7 for strings and
                // dates. Dates leave ids 2 to 5 unused.
                case SearchEntityDataType.TypeInteger:
                    // Integer valid criteria
                    AddOperator(tdsOperatorData, 1, "=", Translator.TranslateLabel(LabelCaptions.Equals, "equals"));
                    AddOperator(tdsOperatorData, 2, "<", Translator.TranslateLabel(LabelCaptions.IsSmallerThan, "is smaller than"));
                    AddOperator(tdsOperatorData, 3, "<=", Translator.TranslateLabel(LabelCaptions.IsSmallerThanOrEqual, "is smaller than or equal to"));
                    AddOperator(tdsOperatorData, 4, ">", Translator.TranslateLabel(LabelCaptions.IsGreaterThan, "is greater than"));
                    AddOperator(tdsOperatorData, 5, ">=", Translator.TranslateLabel(LabelCaptions.IsGreaterThanOrEqual, "is greater than or equal to"));
                    break;
                case SearchEntityDataType.TypeString:
                    // String valid operators
                    AddOperator(tdsOperatorData, 1, "=", Translator.TranslateLabel(LabelCaptions.Equals, "equals"));
                    AddOperator(tdsOperatorData, 2, "<", Translator.TranslateLabel(LabelCaptions.IsSmallerThan, "is smaller than"));
                    AddOperator(tdsOperatorData, 3, "<=", Translator.TranslateLabel(LabelCaptions.IsSmallerThanOrEqual, "is smaller than or equal to"));
                    AddOperator(tdsOperatorData, 4, ">", Translator.TranslateLabel(LabelCaptions.IsGreaterThan, "is greater than"));
                    AddOperator(tdsOperatorData, 5, ">=", Translator.TranslateLabel(LabelCaptions.IsGreaterThanOrEqual, "is greater than or equal to"));
                    // The two LIKE symbols differ only in their percent signs; this method stores
                    // them as symbols and does not change any search value.
                    AddOperator(tdsOperatorData, 6, "LIKE%", Translator.TranslateLabel(LabelCaptions.StartsWith, "starts with"));
                    AddOperator(tdsOperatorData, 7, "LIKE%%", Translator.TranslateLabel(LabelCaptions.Contains, "contains"));
                    break;
                case SearchEntityDataType.TypeFloat:
                    // Float valid criteria
                    AddOperator(tdsOperatorData, 1, "=", Translator.TranslateLabel(LabelCaptions.Equals, "equals"));
                    AddOperator(tdsOperatorData, 2, "<", Translator.TranslateLabel(LabelCaptions.IsSmallerThan, "is smaller than"));
                    AddOperator(tdsOperatorData, 3, "<=", Translator.TranslateLabel(LabelCaptions.IsSmallerThanOrEqual, "is smaller than or equal to"));
                    AddOperator(tdsOperatorData, 4, ">", Translator.TranslateLabel(LabelCaptions.IsGreaterThan, "is greater than"));
                    AddOperator(tdsOperatorData, 5, ">=", Translator.TranslateLabel(LabelCaptions.IsGreaterThanOrEqual, "is greater than or equal to"));
                    break;
                case SearchEntityDataType.TypeDate:
                    // LIKE will be used since dates can be entered and searched in different formats.
                    AddOperator(tdsOperatorData, 1, "LIKE", Translator.TranslateLabel(LabelCaptions.Equals, "equals"));
                    AddOperator(tdsOperatorData, 6, "LIKE%", Translator.TranslateLabel(LabelCaptions.StartsWith, "starts with"));
                    AddOperator(tdsOperatorData, 7, "LIKE%%", Translator.TranslateLabel(LabelCaptions.Contains, "contains"));
                    break;
                // No operators are added, so boolean fields get an empty table back.
                case SearchEntityDataType.TypeBoolean:
                    // Boolean valid operators
                    break;
                default:
                    // Reached only for a parsed value that is none of the five types handled
                    // above.
                    throw new BusinessException((int)CommonMessages.MissingOperators, "Missing processor for specified search operator.");
            }
            return tdsOperatorData;
        }

        /// <summary>
        /// The row comes from the table's own NewtblOperatorsRow, so it has that table's columns,
        /// and it joins the table only on Rows.Add. Ids are not checked here for duplicates.
        /// </summary>
        [CommonMethods]
        private static void AddOperator(tdsOperators operatorData, int id, string symbol, string description)
        {
            tdsOperators.tblOperatorsRow operatorRow = operatorData.tblOperators.NewtblOperatorsRow();
            operatorRow.Operator_ID = id;
            operatorRow.Operator_Symbol = symbol;
            operatorRow.Operator_Description = description;
            operatorData.tblOperators.Rows.Add(operatorRow);
        }

        /// <summary>
        /// The enum values are text ids, not ordinal positions, so renumbering a member changes
        /// which text it stands for.
        /// </summary>
        public enum ErrorMessages
        {
            UnExpectedError = 1001,
            MissingFieldProcessor = 2003,
            InitialProductInfoMissing = 2004
        }

        public enum Messages
        {
            ConfirmRowDelete = 2014,
            SearchInProgress = 2071,
            PleaseWait = 2072,
            SearchCancelledByUser = 2073
        }

        public enum ButtonCaptions
        {
            Cancel = 1,
            OK = 6
        }

        public enum ColumnHeaderCaptions
        {
            ProductNo = 51,
            ProductName = 52,
        }

        /// <summary>
        /// Equals through Contains are passed to Translator.TranslateLabel in GetOperators, each
        /// with an English fallback text.
        /// </summary>
        public enum LabelCaptions
        {
            Cancel = 1,
            Confirm = 2,
            DemoProducts = 3744,
            DemoProductsExplanation = 5579,
            ProductSelection = 11,
            ProductSelectionMessage = 12,
            NoPrimaryName = 13,
            EnterSearchCriteria = 98,
            Equals = 100,
            IsSmallerThan = 101,
            IsSmallerThanOrEqual = 102,
            IsGreaterThan = 103,
            IsGreaterThanOrEqual = 104,
            StartsWith = 105,
            Contains = 106,
            Add = 135,
            Search = 139,
            Clear = 140,
            Delete = 142,
            DragHereToGroup = 2180,
            NumberOfResults = 2184,
            GevaarsIdentNr = 2562,
        }

        internal static System.Data.DataSet SearchHistoryData;

        /// <summary>
        /// Builds one FeedbackItem for a finished search and adds it to FeedbackManager, or does
        /// nothing when search feedback is disabled.
        /// </summary>
        [CommonMethods]
        internal static void GenerateSearchFeedback(FeedbackActionSearchType searchType, DateTime StartSearch, tdsProductSearchCriteria CriteriaData, int numberOfResults)
        {
            FeedbackActionSearchType.EntitySearchInitiated.ToString();
            // Returning here before the item is built keeps all the work below from running when
            // feedback is off.
            if (!FeedbackManager.Current.FeedbackEnabled(UserOptions.Search.ToString()))
            {
                return;
            }
            // Both times use local DateTime.Now. Hours are floored from TotalHours, so a search
            // taking 90 minutes is logged as "1:30:0.0". Minutes, seconds and milliseconds are not
            // zero-padded, and a zero or negative span shows 0 hours.
            TimeSpan searchDuration = DateTime.Now - StartSearch;
            // Generate basic search feedback item
            FeedbackItem searchFeedback = new FeedbackItem { FeedbackTime = DateTime.Now, FeedbackValue = new FeedbackActionSearch { ActionType = searchType.ToString(), SearchDuration = string.Format("{0}:{1}:{2}.{3}", searchDuration.TotalHours > 0.0 ? Math.Floor(searchDuration.TotalHours) : 0.0, searchDuration.Minutes, searchDuration.Seconds, searchDuration.Milliseconds), Results = numberOfResults, SearchCriteria = new List<SearchCriterion>() } };
            // Generate search criterion items
            foreach (tdsProductSearchCriteria.tblCriteriaRow row in CriteriaData.tblCriteria)
            {
                // Each criteria row becomes one SearchCriterion, added in the table's row order.
                SearchCriterion searchCriterion = new SearchCriterion();
                // A null field is checked on the row itself, so the type is then logged alone,
                // e.g. "T:Product" instead of "T:Product - Name".
                if (!row.IsNull(CriteriaData.tblCriteria.Criteria_EntityFieldColumn))
                {
                    searchCriterion.SearchField = string.Format("T:{0} - {1}", row.Criteria_Type, row.Criteria_EntityField);
                }
                else
                {
                    searchCriterion.SearchField = "T:" + row.Criteria_Type;
                }
                // The operator and search value are copied as stored on the row, with no
                // conversion.
                searchCriterion.SearchOperator = row.Criteria_Operator;
                searchCriterion.SearchOperand = row.Criteria_SearchValue;
                ((FeedbackActionSearch)searchFeedback.FeedbackValue).SearchCriteria.Add(searchCriterion);
            }
            // The item is stored under the same option key that was checked at the start.
            FeedbackManager.Current.AddFeedback(UserOptions.Search.ToString(), searchFeedback);
        }
    }
}
