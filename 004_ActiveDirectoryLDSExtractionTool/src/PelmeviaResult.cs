/*
 * Shape a JSON API reply is deserialized into: payload, case-insensitive message dictionaries,
 * status flags and an optional total count; the non-generic form makes the payload a list of
 * dictionaries.
 */
using System.Collections.Generic;

namespace ActiveDirectoryLDSExtractionTool
{
    public class PelmeviaResult<TData>
    {
        public TData Data { get; set; }
        public List<IgnoreCaseNameValueDictionary<object>> Messages { get; set; }

        public bool HasError { get; set; }
        public bool HasHttpError { get; set; }
        public bool HasMessage { get; set; }
        public bool HasSuccessWithMoreDataRemaining { get; set; }

        public virtual long? TotalRecordsLongCount { get; set; }
    }

    public class PelmeviaResult : PelmeviaResult<List<IgnoreCaseNameValueDictionary<object>>>
    {
    }
}
