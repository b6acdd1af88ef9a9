/*
 * Contract for entities exposing an integer Last_Sequence value.
 */
namespace JALVIREN.Framework.Common.Data
{
    public interface IConcurrencyCheck
    {
        int Last_Sequence { get; set; }
    }
}
