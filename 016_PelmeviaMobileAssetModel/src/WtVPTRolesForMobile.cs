/*
 * Plain IPelmeviaEntity property bag with no logic; the four access flags are non-nullable
 * Booleans, so an unset flag reads as false.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTRolesForMobile : IPelmeviaEntity
    {
        public long    RoleRowNumber { get; set; }
        public Int32   RoleId { get; set; }
        public Boolean RoleAccessAllSites { get; set; }
        public Boolean RoleAccessAllAssetTypes { get; set; }
        public Boolean RoleAccessNewSites { get; set; }
        public Boolean RoleAccessNewAssetTypes { get; set; }
        public int     SyncStatus { get; set; }
    }
}
