/*
 * Checks that Combinator2to1 and Combinator3to1 apply rules in ascending key order, whatever order
 * they were added in, take inputs out of the list and append each rule's output to it, so one
 * rule's output can feed a later rule.
 */
using System.Collections.Generic;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain;
using Xunit;

namespace JALVIREN.Tests.MixtureCalculation
{
    /// <summary>026 Combinator2to1 and Combinator3to1: rules applied in ascending key order.</summary>
    public class CombinatorTests
    {
        [Fact]
        public void TwoToOneRulesRunInKeyOrderAndChain()
        {
            var combinations = new Combinations2to1<string>();
            combinations.Add(2, new Combination2to1<string> { In1 = "H300+H310", In2 = "H330", Out = "H300+H310+H330" });
            combinations.Add(1, new Combination2to1<string> { In1 = "H300", In2 = "H310", Out = "H300+H310" });
            combinations.Add(3, new Combination2to1<string> { In1 = "H301", In2 = "H311", Out = "H301+H311" });
            var values = new List<string> { "H330", "H300", "H302", "H310", "H311" };

            List<string> combined = new Combinator2to1<string>(combinations).Combine(values);

            // Combine changes the list it is given and returns that same list.
            Assert.Same(values, combined);
            // Trace: rule 1 replaces H300 and H310 with H300+H310 at the end; rule 2 then combines
            // that with H330; rule 3 finds no H301 and does nothing.
            Assert.Equal(new[] { "H302", "H311", "H300+H310+H330" }, combined);
        }

        [Fact]
        public void ThreeToOneNeedsAllInputsAndRemovesOneOfEach()
        {
            var combinations = new Combinations3to1<string>();
            combinations.Add(1, new Combination3to1<string> { In1 = "H300", In2 = "H310", In3 = "H330", Out = "H300+H310+H330" });
            combinations.Add(2, new Combination3to1<string> { In1 = "H301", In2 = "H311", In3 = "H331", Out = "H301+H311+H331" });
            var values = new List<string> { "H310", "H300", "H301", "H330", "H311", "H310" };

            List<string> combined = new Combinator3to1<string>(combinations).Combine(values);

            // Rule 1 removes one H310, H300 and H330 and appends the output, leaving the other
            // H310; rule 2 lacks H331, so H301 and H311 stay.
            Assert.Equal(new[] { "H301", "H311", "H310", "H300+H310+H330" }, combined);
        }
    }
}
