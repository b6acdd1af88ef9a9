/*
 * Reads sentence groups: ListSentenceGroup fetches one group when sgrpid has a value and the full
 * list when it is null, and the obsolete by-id method forwards to it.
 */
using System;
using JALVIREN.BUS.Interfaces.Products.Values;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Values
{
    public class SentenceGroup: ISentenceGroupReader
    {
      /// <summary>
      /// Lists sentence groups.
      /// </summary>
      /// <param name="sgrpid">The sentence GRP id (could be null).</param>
      /// <returns></returns>
      public tdsbdb_SentenceGroup ListSentenceGroup(int? sgrpid = null)
      {
        CommonMethods.InitMethod();
        if (sgrpid.HasValue)
          return bdb_SentenceGroup.ListSentenceGroupBySgrp_id(sgrpid.Value);
        else
          return bdb_SentenceGroup.ListSentenceGroup();
      }

      [Obsolete("use ListSentenceGroup")]
      public tdsbdb_SentenceGroup ListSentenceGroupBySgrp_id(int sentenceGroupId)
      {
          CommonMethods.InitMethod();
          // The int converts to int?, so this always takes the by-id branch; InitMethod runs
          // twice.
          return ListSentenceGroup(sentenceGroupId);
      }
    }
}
