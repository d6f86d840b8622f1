/*
 * Holds one value for a notification component, with nullable text, number and date slots plus the
 * owning notification and component objects. The date is converted to UTC whenever it is assigned.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtNotificationComponentValue : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// XML serialization skips Id, which reads and writes NotificationComponentValueId, so both
        /// names share one stored value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Int32 Id
        {
            get { return NotificationComponentValueId; }
            set { NotificationComponentValueId = value; }
        }

        public int NotificationComponentValueId { get; set; }

        public Nullable<int> NotificationId { get; set; }

        public Nullable<int> NotificationComponentId { get; set; }

        public string NotificationTextValue { get; set; }

        public Nullable<decimal> NotificationNumberValue { get; set; }

    private DateTime? _fldNotificationDateValue;
        public Nullable<System.DateTime> NotificationDateValue
        {
            get => _fldNotificationDateValue;
            // Null passes through unchanged. An Unspecified value is relabeled UTC with the same
            // clock time, and a Local value is shifted: 10:00 Local at UTC+2 is stored as 08:00
            // UTC.
            set => _fldNotificationDateValue = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (DateTime?) value;
        }

        public virtual WtNotification Notification { get; set; }

        public virtual WtNotificationComponent NotificationComponent { get; set; }
    }
}
