/*
 * Template channels for notifications: web is 83, email 84.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtNotificationTemplateTypeId
    {
        WebNotification = 83,
        EmailNotification = 84
    }

}
