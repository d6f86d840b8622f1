/*
 * Stores one display name and value pair for a callout trigger, linked through the long
 * NotificationCalloutTriggerId, and has no key of its own.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    
    public class WtNotificationCalloutTriggerPropertyValue : IPelmeviaEntity
	{
     
        public long NotificationCalloutTriggerId { get; set; }
     
        public string NotificationCalloutDisplayName { get; set; }
     
        public string NotificationCalloutPropertyValue { get; set; }
     
        public virtual WtNotificationCalloutTrigger NotificationCalloutTrigger { get; set; }



        #region Fields
        #endregion

    }
}
