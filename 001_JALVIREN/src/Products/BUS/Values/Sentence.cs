#region

using System;
using System.Collections.Generic;
using System.Linq;
using JALVIREN.BUS.Interfaces.Products.Values;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;

#endregion

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// Sentence business class; reads sentences, their groups and their full definitions.
    /// </summary>
    public class Sentence: ISentence
    {
        /// <summary>
        /// Returns the order number for a sentence appended to the group.
        /// </summary>
        public int GetNextSentOrder(int groupid)
        {
            CommonMethods.InitMethod();
            // Loads every sentence link of the group just to find the highest order value.
            tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable table = ListSentencesBySentenceGroup(groupid).bdb_Sentences_SentenceGroups;
            // An empty group starts at 1; otherwise it is the highest order plus one, so orders 1,
            // 2 and 5 give 6. Gaps are not filled.
            if (table.Count == 0)
                return 1;
            else return table.Max(x => x.sent_order) + 1;
        }

        /// <summary>
        /// Lists all sentences.
        /// </summary>
        /// <returns></returns>
        public tdsbdb_Sentences ListAllSentencesWithLanguageFilter(List<int> Languages, bool includeDeleted = false)
        {
            CommonMethods.InitMethod();
            return bdb_Sentences.ListAllSentencesWithLanguageFilter(Languages, includeDeleted);
        }
        
        /// <summary>
        /// Lists the sentence groups.
        /// </summary>
        /// <returns></returns>
        public tdsbdb_SentenceGroup ListAllSentencesGroups()
        {
            CommonMethods.InitMethod();
            return bdb_SentenceGroup.ListSentenceGroup();
        }

        /// <summary>
        /// Checks the sentence group exits.
        /// </summary>
        /// <returns></returns>
        public bool CheckSentenceGroupExists(int sgrp_id)
        {
            CommonMethods.InitMethod();
            return bdb_SentenceGroup.CheckSentenceGroupExists(sgrp_id);
        }

        /// <summary>
        /// Checks the sentence group and datatype existence.
        /// </summary>
        /// <param name="dtype_id">The Dtype id.</param>
        /// <param name="sgrp_id">The Sgrp id.</param>
        /// <returns></returns>
        public bool CheckAllowSentenceGroupByDataType(short dtype_id, int sgrp_id)
        {
            CommonMethods.InitMethod();
            // Group id -1 means no group, and then the answer is always false.
            if (sgrp_id != -1)
            {
                // Only data types 3 and 4 allow a group; every other data type, 1 included,
                // returns false.
                if (dtype_id == 3 || dtype_id == 4) //1: "Enum" 3:"Freetext" 4:"Float", no sgrp for those data types
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Lists all sentences using specified sentence ID
        /// </summary>
        /// <param name="sentId">The sentId.</param>
        /// <returns></returns>
        public tdsbdb_Sentences ListSentencesBySent_id(int sentId)
        {
            CommonMethods.InitMethod();
            return bdb_Sentences.ListSentencesBySent_id(sentId);
        }

        /// <summary>
        /// Lists all sentences using specified sentence ID and display language
        /// </summary>
        /// <param name="sentId">The sentId.</param>
        /// <param name="lang_id">The language Id.</param>
        /// <returns></returns>
        public tdsbdb_Sentences ListSentencesBySent_idLang_id(int sentId, int? lang_id)
        {
            CommonMethods.InitMethod();
            // A null language falls back to the current session language.
            return bdb_Sentences.ListSentencesBySent_idLang_id(sentId, lang_id ?? InterfaceBlock.Current.LanguageID);
        }

        /// <summary>
        /// Lists the complete sentence by sent id.
        /// </summary>
        /// <param name="sentenceId">The sent id.</param>
        /// <returns></returns>
        public tdsFullSentence ListCompleteSentenceBySentId(int sentenceId)
        {
            // Builds one dataset from five separate reads keyed by the same sentence id.
            CommonMethods.InitMethod();

            tdsFullSentence sentence = new tdsFullSentence();

            tdsbdb_SentenceDefinition sentDefinitions = bdb_SentenceDefinition.ListSentenceDefinitionBySent_id(sentenceId);
            // Definitions go in first because the existence check below depends on them.
            sentence.bdb_SentenceDefinition.Merge(sentDefinitions.bdb_SentenceDefinition);

            // A sentence with no definition rows fails with business error 2263 before any other
            // table is read.
            if (sentence.bdb_SentenceDefinition.Rows.Count == 0)
                throw new BusinessException(2263, "Sentence doesn't exist", ExceptionSeverity.Critical, string.Format("Sentence ({0}) doesn't exist", sentenceId));

            tdsbdb_Sentences sentences = bdb_Sentences.ListSentencesBySent_id(sentenceId);
            sentence.bdb_Sentences.Merge(sentences.bdb_Sentences);

            tdsbdb_Sentences_SentenceGroups sentGroup = bdb_Sentences_SentenceGroups.ListSentences_SentenceGroupsByFKeySent_id(sentenceId);
            sentence.bdb_Sentences_SentenceGroups.Merge(sentGroup.bdb_Sentences_SentenceGroups);

            tdsbdb_SentenceDefinition_SentenceStatus sentStatus = bdb_SentenceDefinition_SentenceStatus.ListSentenceDefinition_SentenceStatusByFKeySent_id(sentenceId);
            sentence.bdb_SentenceDefinition_SentenceStatus.Merge(sentStatus.bdb_SentenceDefinition_SentenceStatus);

            // This table is filled in place rather than merged from a returned dataset.
            bdb_Sentence_SentenceStatus.FillSentence_SentenceStatusBySentId(sentence.bdb_Sentence_SentenceStatus, sentenceId);            

            return sentence;
        }       

        /// <summary>
        ///Lists the sentences by description and sentence group ID.
        /// search term for multiple word searches (such as "red powder flow function") has to contain words only (not punctuation as ",()" characters)
        /// </summary>
        /// <param name="languageId">The language id.</param>
        /// <param name="searchString">The search string.</param>
        /// <param name="sentenceGroupIds">The sentence group ids.</param>
        /// <returns></returns>
        public tdsSentencesMerged ListSentencesByDescriptionAndSentenceGroupId(int? languageId, string searchString, List<int> sentenceGroupIds, bool includeInputCode, bool includeDeleted)       
        {
            CommonMethods.InitMethod();
            // Multi-word search terms must hold words only, with no punctuation such as commas or
            // parentheses.
            return bdb_Sentences.ListSentencesByDescriptionAndSentenceGroupId(languageId, searchString, sentenceGroupIds, includeInputCode, includeDeleted);
        }

        /// <summary>
        /// Lists the sentences by Code and Official Code. (Search is '%Code%')
        /// </summary>
        /// <param name="code">The Code.</param>
        /// <param name="officialCode">The Official Code.</param>
        /// <returns></returns>
        public tdsSentencesMerged ListSentencesByCodeAndOfficialCode(string code, string officialCode, bool includeDeleted)
        {
            CommonMethods.InitMethod();
            // Code matching is a contains search on both values.
            return bdb_Sentences.ListSentencesByCodeAndOfficialCode(code, officialCode, includeDeleted);
        }

        /// <summary>
        /// Lists sentences by sentence id.
        /// </summary>
        /// <param name="sentenceId">The sentence id.</param>
        /// <returns></returns>
        public tdsSentencesMerged ListSentencesBySentenceId(int sentenceId, bool includeDeleted)
        {
            CommonMethods.InitMethod();
            return bdb_Sentences.ListSentencesBySentenceId(sentenceId, includeDeleted);
        }

        /// <summary>
        /// Lists sentences by the sentense group id.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        public tdsbdb_Sentences_SentenceGroups ListSentencesBySentenceGroup(int groupId)
        {
            CommonMethods.InitMethod();
            // The returned rows are links between sentences and the group, not sentence texts.
            return bdb_Sentences_SentenceGroups.ListSentences_SentenceGroupsByFKeySgrp_id(groupId);
        }

        /// <summary>
        /// Gets the sentence translation.
        /// </summary>
        /// <param name="sentenceId">The sentence id.</param>
        /// <returns></returns>
        public string GetSentenceTranslation(int sentenceId)
        {
            CommonMethods.InitMethod();
            return bdb_Sentences.GetSentenceTranslation(sentenceId);
        }

        /// <summary>
        /// Lists the sentence translations.
        /// </summary>
        /// <param name="sentenceIds">The sentence ids.</param>
        /// <returns></returns>
        public tdsbdb_Sentences ListSentenceTranslations(List<int> sentenceIds)
        {
            CommonMethods.InitMethod();
            return bdb_Sentences.ListSentenceTranslations(sentenceIds);
        }

        /// <summary>
        /// Lists the input codes by property ID.
        /// </summary>
        /// <param name="propid">The propid.</param>
        /// <returns></returns>
        public tdsPropertyInputcodes ListInputcodesByPropertyID(int propid, int? colid = null)
        {
            CommonMethods.InitMethod();
            return bdb_Sentences.ListInputcodesByPropertyID(propid, colid);
        }
    }
}
