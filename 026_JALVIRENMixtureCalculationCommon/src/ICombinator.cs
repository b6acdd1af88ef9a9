/*
 * Generic contract that turns a list of values into a combined list.
 */
using System.Collections.Generic;

namespace JALVIREN.MixtureCalculation.Common
{
    public interface ICombinator<T>
    {
        List<T> Combine(List<T> values);
    }
}
