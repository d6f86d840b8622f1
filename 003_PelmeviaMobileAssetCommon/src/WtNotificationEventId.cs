namespace Pelmevia.MobileAsset.Common
{
    /// <summary>
    /// Notification event ids; the item checkout events are the asset ones with a leading 2.
    /// </summary>
    public enum WtNotificationEventId
    {
        CheckOutAssetSoonDue = 35002,
        CheckOutAssetOverDue = 35003,
        CheckOutItemSoonDue = 235002,
        CheckOutItemOverDue = 235003,
        AuditWindowEnd = 90005,
        IcAuditWindowEnd = 294005
    }

}
