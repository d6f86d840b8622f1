/*
 * Extends NotificationModel with a single string naming the notification user.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationAlertModel : NotificationModel
    {
        public string notificationUserId { get; set; }
    }
}
