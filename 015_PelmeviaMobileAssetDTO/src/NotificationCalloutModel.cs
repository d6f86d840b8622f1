/*
 * Describes an outbound callout for one notification: HTTP verb, URL, body, private key and a list
 * of headers.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationCalloutModel
    {
        public NotificationCalloutModel()
        {
        }

        public NotificationCalloutModel(int notificationId, string verb, string url, string body, string privateKey, List<NotificationCalloutHeaderModel> listHeaders = null)
        {
            NotificationId = notificationId;
            Verb = verb;
            URL = url;
            Body = body;
            PrivateKey = privateKey;
            // Headers already start as an empty list from the initializer. Passing null here keeps
            // a fresh empty list instead of nulling it.
            Headers = listHeaders ?? new List<NotificationCalloutHeaderModel>();
        }

        public int NotificationId { get; set; }
        public string Verb { get; set; }
        public string URL { get; set; }
        /// <summary>
        /// AllowHtml lets MVC binding accept markup in the posted body.
        /// </summary>
        [AllowHtml]
        public string Body { get; set; }
        public string PrivateKey { get; set; }
        public List<NotificationCalloutHeaderModel> Headers { get; set; } = new List<NotificationCalloutHeaderModel>();
    }
}
