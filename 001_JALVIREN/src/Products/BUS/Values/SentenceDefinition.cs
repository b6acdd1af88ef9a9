/*
 * Exposes sentence-definition reads as a thin business layer: each public method calls
 * CommonMethods.InitMethod() first and then returns the result of the matching static
 * bdb_SentenceDefinition call unchanged, keeping no state between calls.
 */
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// SentenceDefinition Business Class
    /// </summary>
    public class SentenceDefinition
    {
        public tdsbdb_SentenceDefinition ListSentenceDefinition()
        {
            CommonMethods.InitMethod();
            return bdb_SentenceDefinition.ListSentenceDefinition();
        }

        /// <summary>
        /// Passes sentenceId to the data layer's Sent_id lookup, the same call
        /// Sentence.ListCompleteSentenceBySentId makes directly.
        /// </summary>
        public tdsbdb_SentenceDefinition ListSentenceDefinitionBySentId(int sentenceId)
        {
            CommonMethods.InitMethod();
            return bdb_SentenceDefinition.ListSentenceDefinitionBySent_id(sentenceId);
        }

        /// <summary>
        /// The three arguments go to the data layer in the same order they are received.
        /// </summary>
        public tdsbdb_SentenceDefinition ListSentenceDefinitionByPropertyIdAndColumnNumberAndInputCode(int propertyId, int columnNumber, string inputCode)
        {
            CommonMethods.InitMethod();
            return bdb_SentenceDefinition.ListSentenceDefinitionByPropertyIdAndColumnNumberAndInputCode(propertyId, columnNumber, inputCode);
        }

        /// <summary>
        /// Unlike its siblings, this returns a single bdb_SentenceDefinitionRow from the data layer
        /// rather than a whole dataset.
        /// </summary>
        public tdsbdb_SentenceDefinition.bdb_SentenceDefinitionRow ListSentenceDefinitionTranslatedBySentenceId(int sentenceId)
        {
            CommonMethods.InitMethod();
            return bdb_SentenceDefinition.ListSentenceDefinitionTranslatedBySentenceId(sentenceId);
        }

        public tdsbdb_SentenceDefinition ListSentenceDefinitionBySentenceGroupId(int sgrp_id)
        {
            CommonMethods.InitMethod();
            return bdb_SentenceDefinition.ListSentenceDefinitionBySentenceGroupId(sgrp_id);
        }

        /// <summary>
        /// Overload that also hands logicalDBName to the data layer together with the group id.
        /// </summary>
        public tdsbdb_SentenceDefinition ListSentenceDefinitionBySentenceGroupId(int sgrp_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            return bdb_SentenceDefinition.ListSentenceDefinitionBySentenceGroupId(sgrp_id, logicalDBName);
        }

        public tdsbdb_SentenceDefinition ListSentencesTranslatedBySentenceGroupId(int sentenceGroupId)
        {
            CommonMethods.InitMethod();
            return bdb_SentenceDefinition.ListSentencesTranslatedBySentenceGroupId(sentenceGroupId);
        }

        /// <summary>
        /// Returns the data layer's boolean for sent_id with no added logic.
        /// </summary>
        public bool CheckSentenceDefinitionExists(int sent_id)
        {
            CommonMethods.InitMethod();
            return bdb_SentenceDefinition.CheckSentenceDefinitionExists(sent_id);
        }

    }
}
