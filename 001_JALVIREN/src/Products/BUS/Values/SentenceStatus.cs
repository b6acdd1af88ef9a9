/*
 * Lists sentence statuses for ISentenceStatusReader callers by calling CommonMethods.InitMethod()
 * and returning the bdb_SentenceStatus result unchanged.
 */
using JALVIREN.BUS.Interfaces.Products.Values;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Values
{
    public class SentenceStatus : ISentenceStatusReader
    {
        /// <summary>
        /// Lists the sentence status.
        /// </summary>
        /// <returns></returns>
        public tdsbdb_SentenceStatus ListSentenceStatus()
        {
          CommonMethods.InitMethod();
            return bdb_SentenceStatus.ListSentenceStatus();
        }
    }
}
