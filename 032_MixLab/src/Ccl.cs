using System;
using System.Collections.Generic;
using JALVIREN.MixtureCalculation.Domain.Data;

namespace MixLab
{
    /// <summary>
    /// A custom concentration limit as shown in the ingredient form: endpoint and category by name,
    /// then the limit with its operator (the last column fills the grid).
    /// </summary>
    public class Ccl
    {
        public string Endpoint { get; private set; }
        public string Category { get; private set; }
        public string Limit { get; private set; }

        public Ccl(Dictionary<Guid, string> endpoints, Dictionary<int, string> categories, CustomConcentrationLimit ccl)
        {
            string name;
            Endpoint = endpoints != null && endpoints.TryGetValue(ccl.Endpoint, out name) ? name : ccl.Endpoint.ToString();
            Category = categories != null && categories.TryGetValue(ccl.Category, out name) ? name : ccl.Category.ToString();
            Limit = ((ccl.Operator ?? string.Empty) + " " + ccl.Limit.ToString()).Trim();
        }
    }
}
