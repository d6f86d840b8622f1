/*
 * Groups a notification type, component, event and user option code with the callout properties
 * that belong to it. The constructor starts that property list empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class NotificationCalloutDataTypeModel
    {
        public NotificationCalloutDataTypeModel() 
        {
            NotificationCalloutProperty = new List<NotificationCalloutPropertyModel>();
        }
        public int NotificationTypeId { get; set; }
        public int NotificationComponentId { get; set; }
        public int NotificationEventId { get; set; }
        public string UserOptionCode { get; set; }
        public List<NotificationCalloutPropertyModel> NotificationCalloutProperty { get; set; }
    }
}
