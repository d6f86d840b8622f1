/*
 * Defines a notification component for a notification type: its name and language label, an
 * optional data type and event, a record status and a license version. The constructor seeds its
 * link and value collections with empty HashSets. Id is an alias of NotificationComponentId that
 * XML serialization ignores, and the application id can be set once through SetApplicationId while
 * it is still 0.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
	using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
	
    public class WtNotificationComponent : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
	{
	    /// <summary>
	    /// Gets the application id associated with the data for this entity.
	    /// </summary>
        /// <returns>WtApplicationId.</returns>
	    public virtual WtApplicationId GetApplicationId()
	    {
	        // Casts the stored short to the enum without checking that it names a member.
	        return (WtApplicationId)ApplicationId;
	    }

	    /// <summary>
	    /// Sets the application id associated with the data for this entity.
	    /// </summary>
	    /// <param name="newValue">The new value.</param>
	    public virtual void SetApplicationId(WtApplicationId newValue)
	    {
	        // Write-once: ignores None and any call made once ApplicationId is non-zero. Direct
	        // assignment to ApplicationId is not guarded.
	        if (newValue != WtApplicationId.None && ApplicationId == 0)	ApplicationId = (short) newValue;
	    }

        public WtNotificationComponent()
        {

            this.NotificationComponentLink = new HashSet<WtNotificationComponentLink>();

            this.NotificationComponentValue = new HashSet<WtNotificationComponentValue>();
        }

        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.NotificationComponentId; } set { this.NotificationComponentId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int NotificationComponentId { get; set; }

		public short ApplicationId 
        {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
     
        public int NotificationTypeId { get; set; }
     
        public string NcName { get; set; }
     
        public string NcNameLangLabel { get; set; }
     
        public Nullable<int> NcDataType { get; set; }
     
        /// <summary>
        /// Because this is nullable, a component need not have an event; NotificationEvent is the
        /// matching reference.
        /// </summary>
        public Nullable<int> NotificationEventId { get; set; }
     
        public short NcRecordStatus { get; set; }
     
        public short LicenseVersion { get; set; }
     
        public virtual ICollection<WtNotificationComponentLink> NotificationComponentLink { get; set; }
        public virtual WtNotificationEvent NotificationEvent { get; set; }
        public virtual ICollection<WtNotificationComponentValue> NotificationComponentValue { get; set; }

        private short _fldApplicationId = 0;
    }
}
