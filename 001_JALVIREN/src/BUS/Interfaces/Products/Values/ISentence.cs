/*
 * Declares the sentence reads: sentences with their groups, translations and input codes. It also
 * has lookups by description, code and id, and the next order number within a group. Several
 * members take an includeDeleted flag, some with the default false.
 */
using System.Collections.Generic;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.Interfaces.Products.Values
{
    /// <summary>
    /// Sentences, their groups, translations and input codes (JALVIREN.Products.BUS.Values.Sentence).
    /// </summary>
    public interface ISentence
    {
        /// <summary>
        /// Returns an int for a group id, by its name the next sentence order within that group.
        /// </summary>
        int GetNextSentOrder(int groupid);
        /// <summary>
        /// includeDeleted defaults to false, so callers that leave it out get no deleted sentences.
        /// </summary>
        tdsbdb_Sentences ListAllSentencesWithLanguageFilter(List<int> Languages, bool includeDeleted = false);
        tdsbdb_SentenceGroup ListAllSentencesGroups();
        bool CheckSentenceGroupExists(int sgrp_id);
        bool CheckAllowSentenceGroupByDataType(short dtype_id, int sgrp_id);
        tdsbdb_Sentences ListSentencesBySent_id(int sentId);
        tdsbdb_Sentences ListSentencesBySent_idLang_id(int sentId, int? lang_id);
        tdsFullSentence ListCompleteSentenceBySentId(int sentenceId);
        /// <summary>
        /// languageId is nullable, and sentenceGroupIds is a list, so one call can search several
        /// groups at once.
        /// </summary>
        tdsSentencesMerged ListSentencesByDescriptionAndSentenceGroupId(int? languageId, string searchString, List<int> sentenceGroupIds, bool includeInputCode, bool includeDeleted);
        tdsSentencesMerged ListSentencesByCodeAndOfficialCode(string code, string officialCode, bool includeDeleted);
        tdsSentencesMerged ListSentencesBySentenceId(int sentenceId, bool includeDeleted);
        tdsbdb_Sentences_SentenceGroups ListSentencesBySentenceGroup(int groupId);
        string GetSentenceTranslation(int sentenceId);
        tdsbdb_Sentences ListSentenceTranslations(List<int> sentenceIds);
        /// <summary>
        /// colid defaults to null, so a call with only the property id is valid.
        /// </summary>
        tdsPropertyInputcodes ListInputcodesByPropertyID(int propid, int? colid = null);
    }
}
