/*
 * Plain IPelmeviaEntity property bag with no logic; Password and UserDodIdHash are plain strings
 * that this class neither transforms nor checks.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTUsersForMobile : IPelmeviaEntity
    {
        public Guid    UserId { get; set; }
        public string  UserLogon { get; set; }
        public string  Password { get; set; }
        public Int32   RoleId { get; set; }
        public int     SyncStatus { get; set; }
        public string  UserFirstName { get; set; }
        public string  UserLastName { get; set; }
        public Int16   UserRecordStatus { get; set; }
        public string  UserDodIdHash { get; set; }
    }
}
