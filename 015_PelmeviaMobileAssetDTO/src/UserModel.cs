/*
 * User records covering account details, listing rows, privilege and access sets, search filters,
 * and token and notification requests. UserModel and UserListModel classify a user by testing the
 * WtUserTypeFlag value in UserType with bitwise masks; these tests are virtual so derived models
 * can replace them. UserDetailsModel extends UserModel with role, department and manager names.
 * UserAdvancedSearchModel nests a UserPrivilegeModel, and both constructors fill their lists, so a
 * new search or privilege set starts with empty rather than null collections.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    public class UserModel
    {
        /// <summary>
        /// Held as a string here, whereas UserListModel and CanUserGenerateTokenModel use Guid for
        /// user ids.
        /// </summary>
        public string UserId { get; set; }

        public int? RoleId { get; set; }

        public string UserLogon { get; set; }

        public string UserMobilePassword { get; set; }

        public string UserDodIdHash { get; set; }

        public string UserLastName { get; set; }

        public string UserFirstName { get; set; }

        public string UserTitle { get; set; }

        public int? DepartmentId { get; set; }

        public int? UserManagerId { get; set; }

        public string ManagerNumber { get; set; }

        public string UserEmail { get; set; }

        public bool UserIsApiUser { get; set; }

        public byte[] UserPhoto { get; set; }

        public PelmeviaUserValue UserClassification { get; set; }

        public byte[] UserRowVersion { get; set; }

        public short UserRecordStatus { get; set; }

        public WtUserTypeFlag UserType { get; set; }

        public DateTime? UserLastLoginDate { get; set; }

        public string ActivatePublicAPIToken { get; set; }

        public DateTime? UserTokenCreatedDate { get; set; }

        public DateTime? UserTokenExpiresDate { get; set; }

        /// <summary>
        /// True when every bit of Admin is present in UserType, whatever other flags are also set.
        /// A UserType combining Admin with another flag still returns true; one lacking any bit of
        /// Admin returns false.
        /// </summary>
        public virtual bool IsAdminUserType()
        {
            var value = this.UserType;
            return (WtUserTypeFlag.Admin & value) == WtUserTypeFlag.Admin;
        }

        /// <summary>
        /// Requires every bit of ServiceUserMask to be set in UserType. When the mask spans several
        /// bits, a value holding only some of them returns false.
        /// </summary>
        public virtual bool IsServiceType()
        {
            var value = this.UserType;
            return (WtUserTypeFlag.ServiceUserMask & value) == WtUserTypeFlag.ServiceUserMask;
        }

        /// <summary>
        /// Uses exact equality rather than a mask, so only a UserType equal to ServiceExternal
        /// alone returns true. ServiceExternal combined with any other flag returns false.
        /// </summary>
        public virtual bool IsExternalServiceType()
        {
            return this.UserType == WtUserTypeFlag.ServiceExternal;
        }
    }

    /// <summary>
    /// Adds the department code, the manager's first and last names, the role name and read-only
    /// flag, and a user name to the base fields, and inherits the virtual type checks.
    /// </summary>
    public class UserDetailsModel : UserModel
    {
        public string DepartmentCode { get; set; }

        public string UserManagerFirstName { get; set; }

        public string UserManagerLastName { get; set; }

        public string RoleName { get; set; }

        public bool RoleReadOnly { get; set; }

        public string UserName { get; set; }
    }

    public class UserPrivilegeModel
    {
        public int RoleId { get; set; }

        public string RoleName { get; set; }

        public string RoleDescription { get; set; }

        public bool AccessAllSites { get; set; }

        public bool AccessAllAssetTypes { get; set; }

        public List<WtDualIntObject> Privileges { get; set; }

        public List<int> AccessableSites { get; set; }

        public List<int> AccessableAssetTypes { get; set; }

        public List<int> WorkingSites { get; set; }

        /// <summary>
        /// Each of the four lists starts empty, so they can be enumerated on a new instance without
        /// null checks.
        /// </summary>
        public UserPrivilegeModel()
        {
            Privileges = new List<WtDualIntObject>();
            AccessableAssetTypes = new List<int>();
            AccessableSites = new List<int>();
            WorkingSites = new List<int>();
        }
    }

    public class UserAdvancedSearchModel
    {
        public string SearchPattern { get; set; }

        public List<WtDatabaseRecordStatus> RecordStatus { get; set; }

        public List<int> Roles { get; set; }

        public UserPrivilegeModel PrivilegeModel { get; set; }

        /// <summary>
        /// Both filter lists start empty, and PrivilegeModel is a new UserPrivilegeModel whose own
        /// constructor empties its lists. As a result, a new search has no null collections
        /// anywhere in its graph.
        /// </summary>
        public UserAdvancedSearchModel()
        {
            RecordStatus = new List<WtDatabaseRecordStatus>();
            Roles = new List<int>();
            PrivilegeModel = new UserPrivilegeModel();
        }
    }

    public class UserNotificationCleaningModel
    {
        public string Email { get; set; }

        public Guid GId { get; set; }

        public int UserRecordStatus { get; set; }
    }

    public class CanUserGenerateTokenModel
    {
        public Guid SrcUserId { get; set; }

        public Guid DstUserId { get; set; }
    }

    [Serializable]
    public class UserListModel
    {
        public Guid UserId { get; set; }

        public string UserLastName { get; set; }

        public string UserFirstName { get; set; }

        public string UserFullName { get; set; }

        public string UserLogon { get; set; }

        public string UserTitle { get; set; }

        public string UserEmail { get; set; }
        
        public int UserRoleId { get; set; }

        public DateTime? CreatedDate { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public string UpdatedBy { get; set; }

        public string UserRole { get; set; }        

        public WtUserTypeFlag UserType { get; set; }        

        public short UserRecordStatus { get; set; }

        public string UserAbilityStatus { get; set; }

        public string UserStatusMessage { get; set; }

        public string DepartmentCode { get; set; }

        public byte[] UserPhoto { get; set; }
        
        public int UserStatus { get; set; }

        public DateTime? UserLastLoginDate { get; set; }

        public bool UserIsApiUser { get; set; }

        /// <summary>
        /// Same flag tests as UserModel, repeated here because this listing row does not derive
        /// from UserModel; it has no external service check.
        /// </summary>
        public virtual bool IsAdminUserType()
        {
            var value = this.UserType;
            return (WtUserTypeFlag.Admin & value) == WtUserTypeFlag.Admin;
        }

        public virtual bool IsServiceType()
        {
            var value = this.UserType;
            return (WtUserTypeFlag.ServiceUserMask & value) == WtUserTypeFlag.ServiceUserMask;
        }        
    }    

    [Serializable]
    public class FormPrivilegeModel
    {
        public int FormId { get; set; }

        public int PrivilegeTypeId { get; set; }

        public string FormName { get; set; }

        public string FormDescription { get; set; }
    }

    public class UserSearchModel
    {
        public string UserId { get; set; }

        public string UserLastName { get; set; }
        public string UserFirstName { get; set; }
        public string UserName { get; set; }
        public string UserLogon { get; set; }        
        public string UserDepartment { get; set; }
    }

}
