/*
 * Appends a Kendo filter that matches, or excludes, one calendar day on a field, and sends the day
 * as an ISO 8601 round-trip string.
 */
using System.Collections.Generic;
using Kendo.DynamicLinq;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    public static class KendoFilterListExtenions
    {
        public static List<Filter> AppendOnDateOrNotOnDateFilter(this List<Filter> list, string propertyName, bool isOnDateFilter, System.DateTime clientLocalDate) {
                
            // Nothing is added for a null list or for a date in DateTime.MaxValue's year; the list
            // is returned either way for chaining.
            if (list != null && clientLocalDate.Year > 0 && clientLocalDate.Year != System.DateTime.MaxValue.Year)
            {
                var filterEq = isOnDateFilter ? "on date" : "not on date"; 
                Filter filterDate = new Filter {
                    Field = propertyName,
                    Operator = filterEq,
                    Value = clientLocalDate.Date.ToString("o")
                };

                list.Add(filterDate);
            }

            return list;
        }           
    }
}
