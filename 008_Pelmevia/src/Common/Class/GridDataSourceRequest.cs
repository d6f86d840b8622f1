/*
 * Plain serializable data classes that describe a grid query: filters with a member, operator and
 * value, sorts and groups by member and direction, and a page number and size. They hold no logic.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.Common.Class
{
    [Serializable]
    public class GridFilter
    {
        public object ConvertedValue { get; set; }
        public string Member { get; set; }
        public string Operator { get; set; }
        public object Value { get; set; }
    }

    [Serializable]
    public class GridSort
    {
        public string Member { get; set; }
        public string SortDirection { get; set; }
    }

    [Serializable]
    public class GridGroup
    {
        public string Member { get; set; }
        public string SortDirection { get; set; }
    }

    /// <summary>
    /// No constructor or initializer fills the three lists, so each one starts as null.
    /// </summary>
    [Serializable]
    public class GridDataSourceRequest
    {
        public IList<GridFilter> Filters { get; set; }
        public IList<GridSort> Sorts { get; set; }
        public IList<GridGroup> Groups { get; set; }
        public int PageSize { get; set; }
        public int Page { get; set; }
    }
}
