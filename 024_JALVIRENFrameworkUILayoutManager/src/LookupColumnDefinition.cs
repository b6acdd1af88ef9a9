/*
 * Describes a lookup as a value column, a display column, whether column headers show, and a list
 * of LookupColumn entries. Both constructors start Columns as an empty list, so callers can add to
 * it at once. Headers stay hidden unless the three-argument constructor turns them on.
 */
using System.Collections.Generic;

namespace JALVIREN.Framework.UI.LayoutManager
{
    public class LookupColumnDefinition
    {
        public LookupColumnDefinition(string valueColumnName, string displayColumnName)
        {
            ValueColumnName = valueColumnName;
            DisplayColumnName = displayColumnName;
            ShowColumnHeaders = false;
            Columns = new List<LookupColumn>();
        }

        public LookupColumnDefinition(string valueColumnName, string displayColumnName, bool showColumnHeaders)
        {
            ValueColumnName = valueColumnName;
            DisplayColumnName = displayColumnName;
            ShowColumnHeaders = showColumnHeaders;
            Columns = new List<LookupColumn>();
        }

        public string DisplayColumnName { get; set; }
        public string ValueColumnName { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public List<LookupColumn> Columns { get; set; }
    }
}
