/*
 * Holds a user for the mobile client: Guid id, logon, password string, role, working sites as one
 * string, names, record and sync status, and UserDodIdHash.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAUsersForMobile : IPelmeviaEntity
{
    public Guid UserId { get; set; }
    public string UserLogon { get; set; }
    public string Password { get; set; }
    public int RoleId { get; set; }
    public int SyncStatus { get; set; }
    public string WorkingSites { get; set; }
    public string UserFirstName { get; set; }
    public string UserLastName { get; set; }
    public short UserRecordStatus { get; set; }
    public string UserDodIdHash { get; set; }
}
