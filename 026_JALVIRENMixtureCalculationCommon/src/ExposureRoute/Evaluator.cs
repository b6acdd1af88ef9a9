using System;
using System.Collections.Generic;
using System.Linq;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.MixtureCalculation.Domain.ExposureRoutes;
using JALVIREN.MixtureCalculation.Domain.Calculation;

namespace JALVIREN.MixtureCalculation.Common.ExposureRoute
{
    /// <summary>
    /// Flags for which routes carry the reference category, as returned by DetermineExposureRoutes.
    /// </summary>
    public class ExposureRoutes
    {
        public bool Indefinite;
        public bool Dermal;
        public bool Inhalation;
        public bool Oral;
    }

    /// <summary>
    /// Evaluator for dermal, oral and inhalation exposure routes
    /// </summary>
    public abstract class Evaluator : IEvaluator
    {
        /// <summary>
        /// Orders the categories so determining the "most hazardous" path is easier
        /// </summary>
        private Dictionary<int, int> OrderedCategories;

        /// <summary>
        /// In OrderedCategories the key is a rank and the value is a category. A lower rank means
        /// more hazardous, so category 3 ranks first, then 4, 2 and 5, with -1 at 9 and 0 at 10.
        /// </summary>
        public Evaluator()
        {
            CommonMethods.InitMethod();
            // This order defines which categories are the most dangerous.  Lower
            // number means more dangerous.  
            OrderedCategories = new Dictionary<int, int>();
            OrderedCategories.Add(1, 3);
            OrderedCategories.Add(2, 4);
            OrderedCategories.Add(3, 2);
            OrderedCategories.Add(4, 5);
            OrderedCategories.Add(9, -1);
            OrderedCategories.Add(10, 0);
        }

        #region IEvaluator Members

        /// <summary>
        /// Calculate the exposure for each route
        /// </summary>
        /// <param name="input">The Exposure Parameters from the Mixture Calculation module</param>
        /// <returns>The exposures for each route</returns>
        public Tuple<int, ExposureParameters> Evaluate(ExposureParameters input)
        {
            CommonMethods.InitMethod();
            // For example, dermal 4 (rank 2) and oral 2 (rank 3), with the other routes at 0 (rank
            // 10), give rank 2, so the result is category 4.
            int mostHazardousCategory = DetermineMostHazardousCategory(input);

            // Categories 0 and -1 are passed to the subclass as null, meaning no real category on
            // that route.
            int? indefiniteRealCategory = GetRealCategory(input.IndefiniteCategory);
            int? dermalRealCategory = GetRealCategory(input.DermalCategory);
            int? inhalationRealCategory = GetRealCategory(input.InhalationCategory);
            int? oralRealCategory = GetRealCategory(input.OralCategory);

            // Determine the exposure paths / categories
            ExposureRoutes paths = DetermineExposureRoutes(mostHazardousCategory, indefiniteRealCategory, dermalRealCategory, inhalationRealCategory, oralRealCategory);

            // A route that does not carry the reference category keeps -1 if its input was -1.
            // Otherwise it is left as the new instance set it.
            ExposureParameters ret = new ExposureParameters();

            if (paths.Dermal)
            {
                ret.DermalCategory = mostHazardousCategory;
            }
            else if (input.DermalCategory == -1)
            {
                ret.DermalCategory = -1;
            }

            if (paths.Inhalation)
            {
                ret.InhalationCategory = mostHazardousCategory;
            }
            else if (input.InhalationCategory == -1)
            {
                ret.InhalationCategory = -1;
            }

            if (paths.Oral)
            {
                ret.OralCategory = mostHazardousCategory;
            }
            else if (input.OralCategory == -1)
            {
                ret.OralCategory = -1;
            }

            if (paths.Indefinite)
            {
                ret.IndefiniteCategory = mostHazardousCategory;
            }
            else if (input.IndefiniteCategory == -1)
            {
                ret.IndefiniteCategory = -1;
            }

            // Return category determined, and the exposure parameters that are compatible
            // with that category.

            return new Tuple<int, ExposureParameters>(mostHazardousCategory, ret);
        }

        /// <summary>
        /// The categories of 0 and -1 are unsupported
        /// </summary>
        private static int? GetRealCategory(int category)
        {
            CommonMethods.InitMethod();
            // Only 0 and -1 are filtered here; any other value is passed through unchanged.
            if (category == 0 || category == -1)
            {
                return null;
            }
            return category;
        }

        /// <summary>
        /// Determines the most hazardouse category using the Ordered Category to prioritize which
        /// ones are more dangerous
        /// </summary>
        /// <param name="input"></param>
        private int DetermineMostHazardousCategory(ExposureParameters input)
        {
            CommonMethods.InitMethod();
            List<int> categories = new List<int>();

            // Each route's category is mapped to its rank. A category not found among the values
            // gives FirstOrDefault's 0.
            categories.Add(
                (from x in OrderedCategories where x.Value == input.IndefiniteCategory select x.Key).FirstOrDefault()
                );

            categories.Add(
                (from x in OrderedCategories where x.Value == input.DermalCategory select x.Key).FirstOrDefault()
                );

            categories.Add(
                (from x in OrderedCategories where x.Value == input.InhalationCategory select x.Key).FirstOrDefault()
                );

            categories.Add(
                (from x in OrderedCategories where x.Value == input.OralCategory select x.Key).FirstOrDefault()
                );

            // Ascending order puts the lowest rank, which is the most hazardous, first. The list
            // always holds four entries, so First does not throw.
            int highestRankedOrder = (from x in categories orderby x select x).First();

            if (highestRankedOrder == 0)
            {
                // 0 is returned by default in the query above, so this should never happen
                throw new TechnicalException("Evaluated category is unsupported");
            }

            // Finally returns the highest-ranked (i.e., most hazardous) category
            return (from x in OrderedCategories where x.Key == highestRankedOrder select x.Value).First();
        }

        /// <summary>
        /// Receives the winning category and each route's category, with null for 0 or -1, and
        /// returns which routes carry that category.
        /// </summary>
        protected abstract ExposureRoutes DetermineExposureRoutes(int referenceCategory, int? indefiniteCategory, int? dermalCategory, int? inhalationCategory, int? oralCategory);

        #endregion
    }
}
