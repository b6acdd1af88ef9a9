using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL.Values;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// Links between sentences and groups, looked up by property, column number and input code.
    /// </summary>
    public class Sentences_SentenceGroups
    {
        /// <summary>
        /// Check if a Sentence_SentenceGroup already exists based on the PropertyID + the InputCode.
        /// If a sentence_SentenceGroup is found, true is returned. Else false is returned.
        /// </summary>
        /// <param name="propertyId">The property id.</param>
        /// <param name="inputCode">The InputCode.</param>
        /// <returns></returns>
        public bool CheckSentences_SentenceGroupsExists(int propertyId, string inputCode)
        {
            // The two-argument overload does not filter on column number; the three-argument one
            // does.
            CommonMethods.InitMethod();
            return bdb_Sentences_SentenceGroups.CheckSentences_SentenceGroupsExists(propertyId, inputCode);
        }


        /// <summary>
        /// Checks existence by property, column number and input code together.
        /// </summary>
        public bool CheckSentences_SentenceGroupsExists(int propertyId, int columnNumber, string inputCode)
        {
            CommonMethods.InitMethod();
            return bdb_Sentences_SentenceGroups.CheckSentences_SentenceGroupsExists(propertyId, columnNumber, inputCode);
        }

        /// <summary>
        /// List Sentence SentenceGroups by property id and input code.
        /// </summary>
        /// <param name="propertyId">The property id.</param>
        /// <param name="inputCode">The input code.</param>
        /// <returns></returns>
        public tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsByPropertyIdInputCode(
            int    propertyId,
            string inputCode)
        {
          CommonMethods.InitMethod();
          // Matches on property and input code together.
          return bdb_Sentences_SentenceGroups.ListSentences_SentenceGroupsByPropertyIdInputCode(propertyId, inputCode);
        }

        /// <summary>
        /// Column-aware version of the lookup above.
        /// </summary>
        public tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsByPropertyIdColumnNumberInputCode(
            int propertyId,
            int columnNumber,
            string inputCode)
        {
            CommonMethods.InitMethod();
            return bdb_Sentences_SentenceGroups.ListSentences_SentenceGroupsByPropertyIdColumnNumberInputCode(propertyId, columnNumber, inputCode);
        }


        /// <summary>
        /// List sentences by property id.
        /// </summary>
        /// <param name="propertyID">propertyID.</param>
        /// <returns></returns>
        public tdsbdb_Sentences_SentenceGroups ListSentencesSentenceGroupsByPropertyID(int propertyID)
        {
            CommonMethods.InitMethod();
            // Returns the link rows for a property, not the merged sentence data.
            return bdb_Sentences_SentenceGroups.Listbdb_Sentences_SentenceGroupsByPropertyId(propertyID);
        }

        public tdsSentencesMerged ListSentencesByPropId(int propertyId)
        {
            CommonMethods.InitMethod();
            // Returns merged sentence rows for every column of the property.
            return bdb_Sentences_SentenceGroups.ListSentencesByPropId(propertyId);
        }

        /// <summary>
        /// Lists the input codes, ordered by group and sortorder.
        /// </summary>
        /// <param name="propertyId">The property id.</param>
        /// <returns></returns>
        public tdsDataEntrySentences ListDataEntrySentences(int propertyId)
        {
            CommonMethods.InitMethod();            
            // Rows come back ordered by group and sort order.
            return bdb_Sentences_SentenceGroups.ListDataEntrySentences(propertyId);
        }

        /// <summary>
        /// Lists the input codes, ordered by group and sortorder, of the specified column (use -1)
        /// </summary>
        /// <param name="propertyId">The property id.</param>
        /// <param name="columnNumber">The columnNumber.</param>
        /// <returns></returns>
        public tdsDataEntrySentences ListDataEntrySentences(int propertyId, int columnNumber)
        {
            CommonMethods.InitMethod();
            // Per the method summary, -1 is the column number to use here.
            return bdb_Sentences_SentenceGroups.ListDataEntrySentences(propertyId, columnNumber);
        }

        /// <summary>
        /// Lists the sentences by prop id and column number.
        /// </summary>
        /// <param name="propertyId">The property id.</param>
        /// <param name="columnNumber">The columnNumber.</param>
        /// <returns></returns>
        public tdsSentencesMerged ListSentencesByPropIdAndColumnNumber(int propertyId, int columnNumber)
        {
            CommonMethods.InitMethod();     
            // Narrows the merged sentence result to a single column.
            return bdb_Sentences_SentenceGroups.ListSentencesByPropIdAndColumnNumber(propertyId,columnNumber);
        }
    }
}
