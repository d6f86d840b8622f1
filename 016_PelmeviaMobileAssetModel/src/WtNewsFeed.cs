/*
 * Holds a news feed item's text and URL, optionally tied to a WtNotification through
 * NotificationId, along with user and report parameter collections. Id is an alias of NewsFeedId
 * that XML serialization ignores, and the constructor seeds both collections with empty HashSets.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
	
    public class WtNewsFeed : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.NewsFeedId; } set { this.NewsFeedId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int NewsFeedId { get; set; }
     
        /// <summary>
        /// When this is null, the item carries no notification id.
        /// </summary>
        public Nullable<int> NotificationId { get; set; }
     
        public string NewsFeedText { get; set; }
     
        public string NewsFeedUrl { get; set; }
     
        public Nullable<System.DateTime> NewsFeedCreatedDate 
        {
     		get { return _fldNewsFeedCreatedDate; }
    		set 
            {
				// An Unspecified kind is taken as UTC with the clock value unchanged, a Local kind
				// is converted to UTC, and null stays null.
				_fldNewsFeedCreatedDate = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public virtual WtNotification Notification { get; set; }
        public virtual ICollection<WtReportEventParmValue> ReportEventParmValue { get; set; }
        public virtual ICollection<WtUserNewsFeed> UserNewsFeed { get; set; }

        public WtNewsFeed()
        {

            this.ReportEventParmValue = new HashSet<WtReportEventParmValue>();

            this.UserNewsFeed = new HashSet<WtUserNewsFeed>();
        }

        private System.Nullable<System.DateTime> _fldNewsFeedCreatedDate;

    }
}
