/*
 * Rewrites a list by replacing triples of items with one combined item. It applies each rule of an
 * injected 3-to-1 combination table once, in enumeration order.
 */
namespace JALVIREN.MixtureCalculation.Common
{
    using System;
    using System.Collections.Generic;

    using Domain;
    using Framework.Common;

    public class Combinator3to1<T> : ICombinator<T>
    {
        private Combinations3to1<T> Combinations { get; set; }

        public Combinator3to1(Combinations3to1<T> combinations)
        {
            if (combinations == null)
            {
                throw new ArgumentNullException("combinations");
            }

            this.Combinations = combinations;
        }

        /// <summary>
        /// Works in place and returns the same list. A rule fires only if all three inputs are
        /// present, so with [A,B,C,D] and A+B+C→Y the result is [D,Y]. Remove drops only the first
        /// occurrence of each input.
        /// </summary>
        public List<T> Combine(List<T> values)
        {
            CommonMethods.InitMethod();

            foreach (KeyValuePair<int, Combination3to1<T>> element in this.Combinations)
            {
                if (values.Contains(element.Value.In1) && values.Contains(element.Value.In2) &&
                    values.Contains(element.Value.In3))
                {
                    values.Remove(element.Value.In1);
                    values.Remove(element.Value.In2);
                    values.Remove(element.Value.In3);
                    values.Add(element.Value.Out);
                }
            }

            return values;
        }
    }
}
