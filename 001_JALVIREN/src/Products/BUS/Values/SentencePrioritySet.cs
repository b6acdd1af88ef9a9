using JALVIREN.Framework.Common;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Products.DataSets.Values;
using System;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// Reads priority sets, their priorities and the sentences they refer to.
    /// </summary>
    public class SentencePrioritySet
    {
        /// <summary>
        /// Lists sentences with translation by sentence group id.
        /// </summary>
        /// <param name="sentenceGroupId">The sentence group id.</param>
        /// <returns></returns>
        public tdsSentencesMerged ListSentencesWithTranslationBySentenceGroupId(int sentenceGroupId)
        {
            CommonMethods.InitMethod();
            // Returns sentences with translations for one group, for use when building a set.
            return bdb_SentencePrioritySet.ListSentencesWithTranslationBySentenceGroupId(sentenceGroupId);
        }

       
        /// <summary>
        /// Lists the sentence priorities for a sentence priority set with dependencies.
        /// </summary>
        /// <param name="sentencePrioritySetId">The sentence priority set id.</param>
        /// <returns></returns>
        public tdsSentencePriorities ListSentencePrioritySetPrioritiesWithDependencies(Guid sentencePrioritySetId)
        {
            CommonMethods.InitMethod();
            // Returns the set's priorities together with the rows they depend on.
            return bdb_SentencePrioritySet.ListSentencePrioritySetPrioritiesWithDependencies(sentencePrioritySetId);
        }

        /// <summary>
        /// Lists the sentence priority set for the admin tree.
        /// </summary>
        /// <returns></returns>
        public tdsbdb_SentencePrioritySet ListSentencePrioritySet()
        {
            CommonMethods.InitMethod();
            // Returns every set, for display in the admin tree.
            return bdb_SentencePrioritySet.ListSentencePrioritySet();
        }


        /// <summary>
        /// Lists the sentence priority set by sentence priority tree set ID.
        /// </summary>
        /// <param name="spts_id">The spts_id.</param>
        /// <returns></returns>
        public tdsbdb_SentencePrioritySet ListSentencePrioritySetBySpts_id(Guid spts_id)
        {
            CommonMethods.InitMethod();
            // Looks a set up by its Guid key.
            return bdb_SentencePrioritySet.ListSentencePrioritySetBySpts_id(spts_id);
        }

        /// <summary>
        /// Lists the sentence priorities a sentence priority set with dependencies by sentence id.
        /// </summary>
        /// <param name="sentencePrioritySetId">The sentence priority set id.</param>
        /// <param name="sentenceId">The sentence id.</param>
        /// <returns></returns>
        public tdsSentencePriorities ListSentencePrioritySetPrioritiesWithDependenciesBySentenceId(Guid sentencePrioritySetId, int sentenceId)
        {
            CommonMethods.InitMethod();
            // Same as the dependency read, narrowed to one sentence inside the set.
            return bdb_SentencePrioritySet.ListSentencePrioritySetPrioritiesWithDependenciesBySentenceId(sentencePrioritySetId, sentenceId);
        }
       
    }
}
