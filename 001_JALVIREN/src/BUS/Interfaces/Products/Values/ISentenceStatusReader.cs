/*
 * Declares the single read of all sentence statuses.
 */
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.Interfaces.Products.Values
{
    /// <summary>
    /// Sentence statuses (JALVIREN.Products.BUS.Values.SentenceStatus).
    /// </summary>
    public interface ISentenceStatusReader
    {
        tdsbdb_SentenceStatus ListSentenceStatus();
    }
}
