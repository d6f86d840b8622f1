/*
 * Links a role to a form and a privilege type, with a sync status.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;
public class WtVMARolePrivilegeForMobile : IPelmeviaEntity
{
    public int RoleId { get; set; }
    public int FormId { get; set; }
    public int PrivilegeTypeId { get; set; }
    public int SyncStatus { get; set; }
}
