/*
 * Records the HTTP outcome of one callout trigger notice: status code and description as strings,
 * the response message, and the response headers.
 */
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationCalloutTriggerResultsModel
    {
        public NotificationCalloutTriggerResultsModel() { }

        public NotificationCalloutTriggerResultsModel(
            long calloutTriggerNoticeId,
            string httpStatusCode,
            string httpStatusDescription,
            string httpMessage
            )
        {
            CalloutTriggerNoticeId = calloutTriggerNoticeId;
            HttpStatusCode = httpStatusCode;
            HttpStatusDescription = httpStatusDescription;
            HttpMessage = httpMessage;
        }

        public long CalloutTriggerNoticeId { get; set; }
        public string HttpStatusCode { get; set; }
        public string HttpStatusDescription { get; set; }
        public string HttpMessage { get; set; }

        /// <summary>
        /// Starts as an empty dictionary rather than null, and each header name maps to an array of
        /// values.
        /// </summary>
        public OrdinalIgnoreCaseDictionary<string[]> HttpResponseHeaders { get; set; } = new OrdinalIgnoreCaseDictionary<string[]>();
    }
}
