/*
 * Holds the HTTP callout settings for one notification: verb, URL, body, a key string and a set of
 * header rows. Its Id is an alias of NotificationId that XML serialization ignores, so the callout
 * is keyed by its notification's id, and WtNotification holds it as a single reference. The
 * constructor starts NotificationCalloutHeader as an empty HashSet.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;
    using System.Xml.Serialization;
	
    public class WtNotificationCallout : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtNotificationCallout()
        {

            this.NotificationCalloutHeader = new HashSet<WtNotificationCalloutHeader>();
        }

        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.NotificationId; } set { this.NotificationId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int NotificationId { get; set; }
     
        public string NotificationCalloutVerb { get; set; }
     
        public string NotificationCalloutUrl { get; set; }
     
        public string NotificationCalloutBody { get; set; }
     
        public string NotificationCalloutPrivateKey { get; set; }
     
        public virtual WtNotification Notification { get; set; }
        public virtual ICollection<WtNotificationCalloutHeader> NotificationCalloutHeader { get; set; }
    }
}
