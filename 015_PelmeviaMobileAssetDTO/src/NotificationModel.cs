/*
 * Holds a notification's definition as plain properties: its name, the delivery channels switched
 * on, who created and last changed it, and the verb and URL for an HTTP callout.
 * NotificationAlertModel inherits every property here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationModel
    {
        public int NotificationId { get; set; }
        
        public string NotificationName { get; set; }
        
        public bool NotificationEmailEnable { get; set; }
        
        public bool NotificationWebEnable { get; set; }
        
        public bool NotificationMobilePushEnable { get; set; }
        
        public bool NotificationHttpCalloutEnable { get; set; }

        public string NotificationLastUpdatedBy { get; set; }
        
        public string NotificationCreatedBy { get; set; }
        
        public bool NotificationRecordStatus { get; set; }

        /// <summary>
        /// The three timestamps are nullable and stay null until assigned, unlike the bool flags,
        /// which default to false.
        /// </summary>
        public DateTime? LastUpdated { get; set; }
        
        public DateTime? CreatedDate { get; set; }
                
        public DateTime? LastTriggeredEvent { get; set; }
        
        public bool? NotificationResponsibleParty { get; set; }
        
        public bool? NotificationResponsiblePartyManager { get; set; }

        public string NotificationCalloutVerb { get; set; }
        
        public string NotificationCalloutUrl { get; set; }
    }
}
