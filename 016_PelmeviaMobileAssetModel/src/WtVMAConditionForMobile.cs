/*
 * Lists one asset condition by id and description, along with its sync status, for the mobile
 * client.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;
public class WtVMAConditionForMobile : IPelmeviaEntity
{
    public long VMAConditionForMobileRowNumber { get; set; }
    public int ConditionId { get; set; }
    public string Description { get; set; }
    public int SyncStatus { get; set; }
}
