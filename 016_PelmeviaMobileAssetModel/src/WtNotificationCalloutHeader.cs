/*
 * Stores one key/value header for a notification callout. Id aliases NotificationCalloutHeaderId
 * and is left out of XML, and NotificationId points at the owning WtNotificationCallout.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Xml.Serialization;
	
    public class WtNotificationCalloutHeader : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.NotificationCalloutHeaderId; } set { this.NotificationCalloutHeaderId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int NotificationCalloutHeaderId { get; set; }
     
        public int NotificationId { get; set; }
     
        /// <summary>
        /// The key and value are free strings, and nothing here rejects null keys or duplicate keys
        /// for one callout.
        /// </summary>
        public string NotificationCalloutHeaderKey { get; set; }
     
        public string NotificationCalloutHeaderValue { get; set; }
     
        public virtual WtNotificationCallout NotificationCallout { get; set; }



        #region Fields
        #endregion

    }
}
