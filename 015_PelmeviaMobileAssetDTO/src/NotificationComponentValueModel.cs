/*
 * Holds the value of one notification component, with separate nullable slots for text, number and
 * date-time values plus a notification id.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationComponentValueModel
    {
        public int? ComponentId { get; set; }
        public string TextValue { get; set; }
        public decimal? NumberValue { get; set; }
        public DateTime? DateTimeValue { get; set; }
        public int? NotificationId { get; set; }

        public NotificationComponentValueModel()
        {
        }

        /// <summary>
        /// The shorter constructors set only ComponentId and optionally TextValue; the number, date
        /// and notification id stay null.
        /// </summary>
        public NotificationComponentValueModel(int ComponentId)
        {
            this.ComponentId = ComponentId;
        }

        public NotificationComponentValueModel(int ComponentId, string TextValue)
        {
            this.ComponentId = ComponentId;
            this.TextValue = TextValue;
        }
    }
}
