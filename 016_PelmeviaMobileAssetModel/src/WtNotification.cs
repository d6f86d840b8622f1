/*
 * Defines a notification: its type and event, alert text, switches for the email, web, mobile push
 * and HTTP callout channels, recipients, severity and audit stamps. The constructor seeds six
 * navigation collections with empty HashSets, while the single references (the callout, the event
 * and three reports) start as null. Id is an alias of NotificationId that XML serialization
 * ignores. Dates are normalized to UTC on assignment, and the application id can be set once
 * through SetApplicationId while it is still 0.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;
    using System.Xml.Serialization;
	
    public class WtNotification : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
	    /// <summary>
	    /// Gets the application id associated with the data for this entity.
	    /// </summary>
        /// <returns>WtApplicationId.</returns>
	    public virtual WtApplicationId GetApplicationId()
	    {
	        // Returns the stored short as the enum, so an unset entity yields the enum value
	        // numbered 0.
	        return (WtApplicationId)ApplicationId;
	    }

	    /// <summary>
	    /// Sets the application id associated with the data for this entity.
	    /// </summary>
	    /// <param name="newValue">The new value.</param>
	    public virtual void SetApplicationId(WtApplicationId newValue)
	    {
	        // Makes the id write-once through this method. For example, with ApplicationId at 0 a
	        // call with A stores A, and a later call with B leaves A.
	        if (newValue != WtApplicationId.None && ApplicationId == 0)	ApplicationId = (short) newValue;
	    }

        public WtNotification()
        {

            // The empty sets keep these collections non-null on a new instance. Because Equals is
            // not overridden, membership in each set is by reference.
            this.NewsFeed = new HashSet<WtNewsFeed>();

            this.NotificationCalloutTriggerNotice = new HashSet<WtNotificationCalloutTriggerNotice>();

            this.NotificationComponentValue = new HashSet<WtNotificationComponentValue>();

            this.NotificationEmail = new HashSet<WtNotificationEmail>();

            this.NotificationRole = new HashSet<WtNotificationRole>();

            this.NotificationUser = new HashSet<WtNotificationUser>();
        }

        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.NotificationId; } set { this.NotificationId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int NotificationId { get; set; }

		public short ApplicationId 
        {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
     
        public Nullable<int> NotificationTypeId { get; set; }
     
        public string NotificationName { get; set; }
     
        public string NotificationAlertText { get; set; }
     
        public Nullable<int> NotificationEventId { get; set; }
     
        /// <summary>
        /// These Nullable&lt;bool&gt; switches have three states, so null is a value distinct from
        /// false.
        /// </summary>
        public Nullable<bool> NotificationEmailEnable { get; set; }
     
        public Nullable<int> NotificationEmailReportId { get; set; }
     
        public Nullable<bool> NotificationWebEnable { get; set; }
     
        public Nullable<int> NotificationWebReportId { get; set; }
     
        public Nullable<bool> NotificationMobilePushEnable { get; set; }
     
        public Nullable<int> NotificationMobilePushReportId { get; set; }
     
        public Nullable<bool> NotificationHttpCalloutEnable { get; set; }
     
        public Nullable<bool> NotificationSendToCreatedBy { get; set; }
     
        public Nullable<bool> NotificationResponsibleParty { get; set; }
     
        public Nullable<bool> NotificationResponsiblePartyManager { get; set; }
     
        public Nullable<short> NotificationSeverityLevel { get; set; }
     
        public Nullable<System.Guid> NotificationCreatedBy { get; set; }
     
        public Nullable<System.DateTime> NotificationCreatedDate 
        {
     		get { return _fldNotificationCreatedDate; }
    		set 
            {
				// An Unspecified kind is relabelled UTC with no clock shift, a Local kind is
				// converted to UTC, and null is kept.
				_fldNotificationCreatedDate = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public Nullable<System.Guid> NotificationLastUpdatedBy { get; set; }
     
        public Nullable<System.DateTime> NotificationLastUpdatedDate 
        {
     		get { return _fldNotificationLastUpdatedDate; }
    		set 
            {
				_fldNotificationLastUpdatedDate = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public short NotificationRecordStatus { get; set; }
     
        /// <summary>
        /// Keeps the array reference it is given, so changing that array afterwards also changes
        /// this entity's value.
        /// </summary>
        public byte[] NotificationRowVersion { get; set; }
     
        public virtual ICollection<WtNewsFeed> NewsFeed { get; set; }
        /// <summary>
        /// This is a single callout rather than a collection, and WtNotificationCallout's key is
        /// likewise named NotificationId.
        /// </summary>
        public virtual WtNotificationCallout NotificationCallout { get; set; }
        public virtual ICollection<WtNotificationCalloutTriggerNotice> NotificationCalloutTriggerNotice { get; set; }
        public virtual ICollection<WtNotificationComponentValue> NotificationComponentValue { get; set; }
        public virtual ICollection<WtNotificationEmail> NotificationEmail { get; set; }
        /// <summary>
        /// Report, Report1 and Report2 are three independent references. Nothing in this class
        /// links any of them to the three nullable report id properties, so setting an id here does
        /// not change a reference, and setting a reference does not change an id.
        /// </summary>
        public virtual WtReport Report { get; set; }
        public virtual WtReport Report1 { get; set; }
        public virtual WtNotificationEvent NotificationEvent { get; set; }
        public virtual ICollection<WtNotificationRole> NotificationRole { get; set; }
        public virtual ICollection<WtNotificationUser> NotificationUser { get; set; }
        public virtual WtReport Report2 { get; set; }



        #region Fields
        private short _fldApplicationId = 0;
        private System.Nullable<System.DateTime> _fldNotificationCreatedDate;
        private System.Nullable<System.DateTime> _fldNotificationLastUpdatedDate;
        #endregion

    }
}
