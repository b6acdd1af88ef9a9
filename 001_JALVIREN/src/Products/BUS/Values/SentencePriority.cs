using System;
using JALVIREN.Framework.Common;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// Unlike the other business classes, neither method calls CommonMethods.InitMethod.
    /// </summary>
    public class SentencePriority
    {
        /// <summary>
        /// Lists the sentence priority by spty_id.
        /// </summary>
        /// <param name="spty_id">The spty_id.</param>
        /// <returns></returns>
        public static tdsbdb_SentencePriority ListSentencePriorityBySpty_id(Guid spty_id)
        {
            // Static, so it can be called without an instance.
            return bdb_SentencePriority.ListSentencePriorityBySpty_id(spty_id);
        }

        /// <summary>
        /// Lists the sentence priority by spts_id, sent_id, rep_id or cust_id.
        /// </summary>
        /// <param name="spts_id">The spts_id.</param>
        /// <param name="sent_id">The sent_id.</param>
        /// <param name="rep_id">The rep_id.</param>
        /// <param name="cust_id">The cust_id.</param>
        /// <returns></returns>
        public tdsbdb_SentencePriority ListSentencePriorityBySptsId_SentId_RepId_CustId(Guid? spts_id, int sent_id, int? rep_id, int? cust_id)
        {
            // The nullable ids are passed through as given; what a null does to the filter is
            // decided by the data access layer.
            return bdb_SentencePriority.ListSentencePriorityBySptsId_SentId_RepId_CustId(spts_id, sent_id, rep_id, cust_id);
        }
    }
}
