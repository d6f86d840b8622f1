/*
 * Carries one user news-feed entry: id, optional severity, message and expiry text.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class UserNewsFeedItem
    {
        public int NewsfeedId { get; set; }
        public short? NotificationSeverity { get; set; }
        public string NotificationMessage { get; set; }
        public string NotificationExpiry { get; set; } //Humanized Time Span
    }
}
