/*
 * Pairs a notification id with one email string and the owning notification, with no key alias of
 * its own.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtNotificationEmail : IPelmeviaEntity
    {
        public int NotificationId { get; set; }

        public string NotificationEmail1 { get; set; }

        public virtual WtNotification Notification { get; set; }
    }
}
