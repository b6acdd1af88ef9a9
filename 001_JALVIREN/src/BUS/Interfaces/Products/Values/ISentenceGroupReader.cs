/*
 * Declares the sentence group reads, for all groups or for one group id.
 */
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.Interfaces.Products.Values
{
    /// <summary>
    /// Sentence groups (JALVIREN.Products.BUS.Values.SentenceGroup).
    /// </summary>
    public interface ISentenceGroupReader
    {
        /// <summary>
        /// sgrpid defaults to null, so a call without an argument is valid.
        /// </summary>
        tdsbdb_SentenceGroup ListSentenceGroup(int? sgrpid = null);
        tdsbdb_SentenceGroup ListSentenceGroupBySgrp_id(int sentenceGroupId);
    }
}
