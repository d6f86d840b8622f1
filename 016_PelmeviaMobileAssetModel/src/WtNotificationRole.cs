/*
 * Links a notification to a role by both ids, with a status value and the two related objects.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtNotificationRole : IPelmeviaEntity
    {
        public int NotificationId { get; set; }

        public int RoleId { get; set; }

        public short NotificationRoleRecordStatus { get; set; }

        public virtual WtNotification Notification { get; set; }

        public virtual WtRole Role { get; set; }
    }
}
