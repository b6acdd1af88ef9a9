using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALVIREN.Domain.Misc
{
    /// <summary>
    /// The value of one feedback item (JALVIREN.Common FeedbackItem); the derived types carry what
    /// the action reports and are written into the feedback file by the XmlSerializer.
    /// </summary>
    [XmlInclude(typeof(FeedbackActionFreeText))]
    [XmlInclude(typeof(FeedbackActionSearch))]
    public abstract class FeedbackActionBase
    {
        /// <summary>The user action, e.g. a FeedbackActions or FeedbackActionSearchType name.</summary>
        public string ActionType { get; set; }
    }

    /// <summary>Feedback with a free text.</summary>
    public class FeedbackActionFreeText : FeedbackActionBase
    {
        public string Text { get; set; }
    }

    /// <summary>Feedback on one search: its duration (h:m:s.ms), number of results and criteria.</summary>
    public class FeedbackActionSearch : FeedbackActionBase
    {
        public string SearchDuration { get; set; }
        public int Results { get; set; }
        public List<SearchCriterion> SearchCriteria { get; set; }
    }

    /// <summary>One criterion of a searched query.</summary>
    public class SearchCriterion
    {
        public string SearchField { get; set; }
        public string SearchOperator { get; set; }
        public string SearchOperand { get; set; }
    }

    /// <summary>The kinds of search that are reported.</summary>
    public enum FeedbackActionSearchType
    {
        EntitySearchInitiated,
        ProductQuickSearch,
        SearchCriteria
    }
}
