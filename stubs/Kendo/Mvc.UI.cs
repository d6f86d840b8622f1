// Stand-in for Kendo.Mvc.UI (not served by any registry): the grid request and result types that the
// web proxy clients (017) pass and read, with only the members they use.
using System.Collections;
using System.Collections.Generic;

namespace Kendo.Mvc.UI
{
    /// <summary>A grid's data request, passed through to the web API as it is.</summary>
    public class DataSourceRequest
    {
    }

    /// <summary>One page of grid rows (Data) and the aggregates computed over them.</summary>
    public class DataSourceResult
    {
        public IEnumerable Data { get; set; }
        public IEnumerable<AggregateResult> AggregateResults { get; set; }
    }

    /// <summary>
    /// One aggregate's value. Value is read-only; it is kept in the private field aggregateValue,
    /// which 017 ClientExtensions.Out rewrites by reflection. The constructor's parameter name lets
    /// a JSON deserializer fill it from "Value".
    /// </summary>
    public class AggregateResult
    {
        private object aggregateValue;

        public AggregateResult(object value)
        {
            aggregateValue = value;
        }

        public object Value
        {
            get { return aggregateValue; }
        }
    }
}
