/*
 * Links notification components, with a long key, a nullable component id, a nullable id of
 * another link and a record status. The type refers to itself twice: as the collection
 * NotificationComponentLink1 and as the single reference NotificationComponentLink2. The
 * constructor seeds that collection and NotificationEventTemplate with empty HashSets, while
 * NotificationComponentLink2 starts as null.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
	using System;
    using System.Collections.Generic;
	
    public class WtNotificationComponentLink : IPelmeviaEntity
	{
        public WtNotificationComponentLink()
        {

            this.NotificationComponentLink1 = new HashSet<WtNotificationComponentLink>();

            this.NotificationEventTemplate = new HashSet<WtNotificationEventTemplate>();
        }

     
        public long NotificationComponentLinkId { get; set; }
     
        public Nullable<long> NotificationComponentOtherLinkId { get; set; }
     
        public Nullable<int> NotificationComponentId { get; set; }
     
        public short NclRecordStatus { get; set; }
     
        public virtual WtNotificationComponent NotificationComponent { get; set; }
        public virtual ICollection<WtNotificationComponentLink> NotificationComponentLink1 { get; set; }
        public virtual WtNotificationComponentLink NotificationComponentLink2 { get; set; }
        public virtual ICollection<WtNotificationEventTemplate> NotificationEventTemplate { get; set; }
    }
}
