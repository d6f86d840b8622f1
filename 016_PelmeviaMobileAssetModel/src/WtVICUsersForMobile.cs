/*
 * Holds a user's id, logon, Password, role id, sync status, WorkingSites string and UserDodIdHash
 * as plain auto-properties with no validation.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVICUsersForMobile : IPelmeviaEntity
    {
        public Guid UserId { get; set; }
        public string UserLogon { get; set; }
        public string Password { get; set; }
        public int RoleId { get; set; }
        public int SyncStatus { get; set; }
        public string WorkingSites { get; set; }
        public string UserDodIdHash { get; set; }
    }
}
