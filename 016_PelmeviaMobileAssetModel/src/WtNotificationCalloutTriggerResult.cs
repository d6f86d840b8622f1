/*
 * Logs one attempt of a callout trigger notice: the attempt number, the delay, and the HTTP status
 * code, description and message, with a creation time normalized to UTC. Its keys are longs with
 * no Id alias.
 */
namespace Pelmevia.MobileAsset.Model
{

    using Pelmevia.Common.Interface;
	using System;
    
    public class WtNotificationCalloutTriggerResult : IPelmeviaEntity
	{
     
        public long NotificationCalloutTriggerResultId { get; set; }
     
        public long NotificationCalloutTriggerNoticeId { get; set; }
     
        public System.DateTime NotificationCalloutTriggerResultCreatedDate
        {
     		get { return _fldNotificationCalloutTriggerResultCreatedDate; }
    		set 
            {
				// Reads DateTime.MinValue of Unspecified kind until assigned. Unspecified input is
				// tagged UTC unchanged, and Local input is converted.
				_fldNotificationCalloutTriggerResultCreatedDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
			}
     	}
		
     
        public short NotificationCalloutTriggerResultAttempt { get; set; }
     
        public int NotificationCalloutTriggerResultDelayMs { get; set; }
     
        /// <summary>
        /// This is a nullable short, so a result can be stored without a status code.
        /// </summary>
        public Nullable<short> NotificationCalloutTriggerResultHttpStatusCode { get; set; }
     
        public string NotificationCalloutTriggerResultHttpStatusDesc { get; set; }
     
        public string NotificationCalloutTriggerResultHttpMessage { get; set; }
     
        public virtual WtNotificationCalloutTriggerNotice NotificationCalloutTriggerNotice { get; set; }



        #region Fields
        private System.DateTime _fldNotificationCalloutTriggerResultCreatedDate;
        #endregion

    }
}
