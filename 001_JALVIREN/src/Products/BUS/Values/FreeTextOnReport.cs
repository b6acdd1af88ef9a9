using JALVIREN.Framework.Common;
using System;
using System.Linq;
using System.Data;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// Business facade over the free text data access; each public method initialises the request
    /// before handing it on.
    /// </summary>
    public class FreeTextOnReport
    {
        /// <summary>
        /// Searches the free text on report.
        /// </summary>
        /// <param name="languageId">The language id.</param>
        /// <param name="header">The header.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public tdsbdb_FreeTextOnReport SearchFreeTextOnReport(
            int? languageId,
            string header,
            string value
            )
        {
            CommonMethods.InitMethod();

            // Null arguments are passed through unchanged; how they narrow the search is decided
            // by the data access layer.
            return bdb_FreeTextOnReport
                .SearchFreeTextOnReport(
                languageId,
                header,
                value
                );
        }

        /// <summary>
        /// Searches the default description.
        /// </summary>
        /// <param name="defaultDescription">The default description.</param>
        /// <returns></returns>
        public tdsbdb_FreeTextDefinition SearchDefaultDescription(
            string defaultDescription
            )
        {
            CommonMethods.InitMethod();

            return bdb_FreeTextOnReport.SearchDefaultDescription(defaultDescription);
        }

        /// <summary>
        /// Lists the free text on report by r frp_ ID lang_ ID.
        /// </summary>
        /// <param name="RFrp_id">The R frp_ id.</param>
        /// <returns></returns>
        public tdsbdb_FreeTextOnReport ListFreeTextOnReportByRFrp_IDLang_ID(
            int RFrp_id
            )
        {
            // The language comes from the current interface block, so the result depends on the
            // caller's session language.
            CommonMethods.InitMethod();
            return
                bdb_FreeTextOnReport.ListFreeTextOnReportByRFrp_IDLang_ID(
                    RFrp_id,
                    InterfaceBlock.Current.LanguageID
            );
        }

        /// <summary>
        /// Lists the free text on report by r frp_ ID lang_ ID.
        /// </summary>
        /// <param name="rFrp_ID">The r frp_ ID.</param>
        /// <param name="lang_ID">The lang_ ID.</param>
        /// <returns></returns>
        public tdsbdb_FreeTextOnReport ListFreeTextOnReportByRFrp_IDLang_ID(
            int rFrp_ID,
            int lang_ID
            )
        {
            CommonMethods.InitMethod();
            return
                bdb_FreeTextOnReport.ListFreeTextOnReportByRFrp_IDLang_ID(
                    rFrp_ID,
                    lang_ID
            );
        }

        /// <summary>
        /// Lists the free text on report by r frp_ ID.
        /// </summary>
        /// <param name="rFrp_ID">The r frp_ ID.</param>
        /// <returns></returns>
        public tdsbdb_FreeTextOnReport ListFreeTextOnReportByRFrp_ID(
            int rFrp_ID
            )
        {
            CommonMethods.InitMethod();
            return bdb_FreeTextOnReport.ListFreeTextOnReportByRFrp_ID(rFrp_ID);
        }

        /// <summary>
        /// Lists the full free text by RFRP_ID.
        /// </summary>
        /// <param name="rfrpid">The rfrpid.</param>
        /// <returns></returns>
        public tdsFullFreeTexts ListFullFreeTextByRFrpID(
            int rfrpid
            )
        {
            CommonMethods.InitMethod();
            // Unlike the other calls this one goes through a new instance, so it reaches an
            // instance member rather than a static one.
            return new bdb_FreeTextOnReport().ListFullFreeTextByRFrpID(rfrpid);
        }

        /// <summary>
        /// Checks the duplicated languages.
        /// </summary>
        /// <param name="freeTextOnReportData">The free text on report data.</param>
        /// <returns></returns>
        public bool CheckDuplicatedLanguages(tdsFullFreeTexts.bdb_FreeTextOnReportDataTable freeTextOnReportData)
        {
            // Stays false for an empty table or one holding only deleted rows.
            bool result = false;
            System.Collections.Hashtable hash = new System.Collections.Hashtable();
            CommonMethods.InitMethod();

            // Returns true on the first repeated lang_id among rows that are not deleted; for
            // languages 1, 2, 1 the check stops at the third row.
            foreach (DataRow row in freeTextOnReportData.Rows)
            {
                // Deleted rows are skipped; reading their columns would throw, and a language
                // whose row was removed may be added again.
                if (row.RowState != DataRowState.Deleted)
                {
                    // The key is the boxed column value, so equality follows that value's Equals;
                    // a DBNull lang_id counts as one language.
                    if (hash.Contains(row["lang_id"]))
                    {
                        result = true;
                        break;
                    }
                    else
                        hash.Add(row["lang_id"], string.Empty);
                }
            }

            return result;
        }        
    }
}
