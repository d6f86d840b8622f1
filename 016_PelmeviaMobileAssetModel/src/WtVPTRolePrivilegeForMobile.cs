/*
 * Plain IPelmeviaEntity property bag with no logic: three Int32 ids and an int SyncStatus.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTRolePrivilegeForMobile : IPelmeviaEntity
    {
        public Int32   RoleId { get; set; }
        public Int32   FormId { get; set; }
        public Int32   PrivilegeTypeId { get; set; }
        public int     SyncStatus { get; set; }
    }
}
