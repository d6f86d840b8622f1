/*
 * Adds the attempt number and the time the result was logged to a trigger result, for display.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationCalloutTriggerResultsViewModel : NotificationCalloutTriggerResultsModel
    {
        public NotificationCalloutTriggerResultsViewModel() { }

        /// <summary>
        /// Does not chain to the base four-argument constructor and sets the inherited properties
        /// itself. HttpResponseHeaders keeps its empty initializer.
        /// </summary>
        public NotificationCalloutTriggerResultsViewModel(
            long calloutTriggerNoticeId,
            string httpStatusCode,
            string httpStatusDescription,
            string httpMessage,
            short attempt,
            DateTime resultLoggedOn
            )
        {
            CalloutTriggerNoticeId = calloutTriggerNoticeId;
            HttpStatusCode = httpStatusCode;
            HttpStatusDescription = httpStatusDescription;
            HttpMessage = httpMessage;
            Attempt = attempt;
            ResultLoggedOn = resultLoggedOn;
        }

        public DateTime ResultLoggedOn { get; set; }
        public short Attempt { get; set; }
    }
}
