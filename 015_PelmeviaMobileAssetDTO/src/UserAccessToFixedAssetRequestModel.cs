/*
 * Request naming a user by an optional GUID, logon and names, along with a set of asset ids and a
 * list of privilege form ids.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class UserAccessToFixedAssetRequestModel
    {
        public Guid? UserIdGuid { get; set; }

        public string UserLogon { get; set; }

        public string UserLastName { get; set; }

        public string UserFirstName { get; set; }
        public int[] AssetIds { get; set; }

        /// <summary>
        /// Each new instance gets its own two-element array of form ids, which a caller may
        /// replace.
        /// </summary>
        public int[] PrivilegeFormIds { get; set; } = new int[2] { 1261, 1266 };
    }
}
