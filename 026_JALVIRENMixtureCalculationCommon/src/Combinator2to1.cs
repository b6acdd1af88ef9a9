/*
 * Rewrites a list by replacing pairs of items with one combined item. It follows an injected table
 * of 2-to-1 combinations, which it walks once in the table's enumeration order.
 */
namespace JALVIREN.MixtureCalculation.Common
{
    using System;
    using System.Collections.Generic;

    using Domain;
    using Framework.Common;

    public class Combinator2to1<T> : ICombinator<T>
    {
        private Combinations2to1<T> Combinations { get; set; }

        public Combinator2to1(Combinations2to1<T> combinations)
        {
            if (combinations == null)
            {
                throw new ArgumentNullException("combinations");
            }

            this.Combinations = combinations;
        }

        /// <summary>
        /// Changes the list in place and returns it. Each rule fires at most once per call. With
        /// [A,B,C] and rule A+B→X the list becomes [C,X], and X can then feed a later rule.
        /// </summary>
        public List<T> Combine(List<T> values)
        {
            CommonMethods.InitMethod();

            foreach (KeyValuePair<int, Combination2to1<T>> element in this.Combinations)
            {
                if (values.Contains(element.Value.In1) && values.Contains(element.Value.In2))
                {
                    values.Remove(element.Value.In1);
                    values.Remove(element.Value.In2);
                    values.Add(element.Value.Out);
                }
            }

            return values;
        }
    }
}
