// Stand-in for Kendo.DynamicLinq (not served by any registry): the filter and sort descriptors of a
// Kendo grid request, with only the members that 015 reads and sets.
using System.Collections.Generic;

namespace Kendo.DynamicLinq
{
    /// <summary>One filter (Field, Operator, Value) or a group of Filters joined by Logic.</summary>
    public class Filter
    {
        public string Field { get; set; }
        public string Operator { get; set; }
        public object Value { get; set; }
        public string Logic { get; set; }
        public IEnumerable<Filter> Filters { get; set; }
    }

    /// <summary>One sort: the Field and its direction Dir ("asc" or "desc").</summary>
    public class Sort
    {
        public string Field { get; set; }
        public string Dir { get; set; }
    }
}
