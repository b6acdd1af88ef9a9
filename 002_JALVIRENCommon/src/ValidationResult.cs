/*
 * Starts valid with an empty message dictionary keyed by int; adding messages does not change
 * IsValid.
 */
using System.Collections.Generic;

namespace JALVIREN.Common
{
    public class ValidationResult
    {
        public ValidationResult()
        {
            this.IsValid = true;
            this.Messages = new Dictionary<int, string>();
        }
        public bool IsValid { get; set; }
        public Dictionary<int, string> Messages { get; set; }
    }
}
