using Kendo.Mvc.UI;
using System;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Converts grid requests and results between local time and UTC
    /// </summary>
    public class ClientExtensions : ClientBase 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpClient">The HTTP client</param>
        public ClientExtensions(IPelmeviaHttpClient httpClient)
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(),null) 
        {

            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpClient">The HTTP client</param>
        /// <param name="log">The logger</param>
        /// <param name="timezoneInfoId">The time zone of the user</param>
        public ClientExtensions(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
            // An offset that is not null replaces the one set by the base constructor; otherwise
            // the base value is kept.
            this.TimeZoneDifference = !TimeZoneInfoId.IsNull(timezoneInfoId) ? timezoneInfoId : this.TimeZoneDifference;
        }

        /// <summary>
        /// Converts the DTO GridDataType time to the Database, so that it can be queried correctly
        /// </summary>
        /// <param name="request">The grid request</param>
        /// <returns>The converted request</returns>
        public GridDataSourceRequest In(GridDataSourceRequest request)
        {
            // When no time zone is set, the request is returned untouched and its dates stay in
            // local time.
            if(request != null && request.Filters != null && this.TimeZoneDifference != null)
            {
                foreach (var filter in request.Filters)
                {
                    // Only boxed DateTime values are converted; strings, numbers and nulls pass
                    // through unchanged.
                    if (filter.Value is DateTime)
                        filter.Value = this.TimeZoneDifference.LocalToUTC((DateTime)filter.Value);

                    // ConvertedValue is converted separately from Value, so both must be shifted
                    // or the filter would mix local and UTC times.
                    if(filter.ConvertedValue is DateTime)
                        filter.ConvertedValue = this.TimeZoneDifference.LocalToUTC((DateTime)filter.ConvertedValue);
                }
            }

            return request;
        }

        /// <summary>
        /// Converts the DataSourceResult time to the Local
        /// </summary>
        /// <param name="result">The grid result</param>
        /// <returns>The converted result</returns>
        public DataSourceResult Out(DataSourceResult result)
        {
            // The result is changed in place and the same instance is returned, so calling Out
            // twice shifts the dates twice.
            if(result != null && this.TimeZoneDifference != null)
            {
                if (result.AggregateResults != null)
                {
                    foreach (var aggResult in result.AggregateResults)
                    {
                        if (aggResult.Value is DateTime)
                        {
                            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance |
                               System.Reflection.BindingFlags.Static |
                               System.Reflection.BindingFlags.Public |
                               System.Reflection.BindingFlags.NonPublic;

                            // AggregateResult.Value has no public setter, so the converted date is
                            // written into the private "aggregateValue" field by reflection.
                            // GetField returns null if no such field exists, and SetValue then
                            // throws.
                            System.Reflection.FieldInfo aggregateValue = aggResult.GetType().GetField("aggregateValue", flags);
                            aggregateValue.SetValue(aggResult, this.TimeZoneDifference.UTCToLocal((DateTime)aggResult.Value));
                        }
                    }
                }

                // Conversion of the row data is left to UTCToLocal, which returns the collection
                // assigned back to Data.
                if (result.Data != null)
                    result.Data = this.TimeZoneDifference.UTCToLocal(result.Data);
            }

            return result;
        }
        /// <summary>
        /// Unwraps the result and converts only its Data; a null wrapper or null Data is returned
        /// as is.
        /// </summary>
        public PelmeviaResult<DataSourceResult> Out(PelmeviaResult<DataSourceResult> result)
        {
            if (result != null && result.Data != null)
                result.Data = this.Out(result.Data);

            return result;
        }
    }
}
