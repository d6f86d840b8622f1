/*
 * Role records. RoleListModel is a listing row with audit names and dates and a restricted flag.
 * RoleModel is the editable role, with access switches and lists of privilege, report, asset type,
 * site and user entries. RolePrivilegeModel links a role to a form id and a privilege type id.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class RoleListModel
    {
        public int RoleId { get; set; }
        public string RoleName { get; set; }
        public string RoleDescription { get; set; }
        public bool RoleReadOnly { get; set; }
        public byte[] RoleRowVersion { get; set; }
        public string RoleCreatedBy { get; set; }
        public DateTime? RoleCreateDate { get; set; }
        public string RoleLastUpdatedBy { get; set; }
        public DateTime? RoleLastUpdatedDate { get; set; }
        public bool Restricted { get; set; }

        /// <summary>
        /// Unlike RoleModel, RoleListModel does not create this list, so it stays null until
        /// assigned.
        /// </summary>
        public List<RolePrivilegeModel> RolePrivileges { get; set; }
    }

    [Serializable]
    public class RoleModel
    {
        /// <summary>
        /// All five collections start empty, so entries can be added right after construction
        /// without null checks.
        /// </summary>
        public RoleModel()
        {
            RolePrivileges = new List<RolePrivilegeModel>();
            RoleAssetTypes = new List<int>();
            RoleSites = new List<int>();
            RoleReports = new List<int>();
            RoleUsers = new List<string>();
        }

        public int RoleId { get; set; }

        public bool RoleAccessNewSites { get; set; }

        public bool RoleAccessNewAssetTypes { get; set; }

        public bool RoleAccessAllSites { get; set; }

        /// <summary>
        /// Has no storage of its own; it is the inverse of RoleAccessAllSites. Setting it to true
        /// sets RoleAccessAllSites to false, and reading it afterwards returns true. Writing either
        /// property overwrites the other.
        /// </summary>
        public bool SiteRestrictionsEnabled
        {
            get => false == this.RoleAccessAllSites;
            set => this.RoleAccessAllSites = !value;
        }

        public bool RoleAccessAllAssetTypes { get; set; }

        public string RoleName { get; set; }

        public bool RoleReadOnly { get; set; }

        public string RoleDescription { get; set; }

        public short RoleRecordStatus { get; set; }

        public byte[] RoleRowVersion { get; set; }

        public IList<RolePrivilegeModel> RolePrivileges { get; set; }

        public IList<int> RoleReports { get; set; }

        public IList<int> RoleAssetTypes { get; set; }

        public IList<int> RoleSites { get; set; }

        public IList<string> RoleUsers { get; set; }
    }

    [Serializable]
    public class RolePrivilegeModel
    {
        public int RoleId { get; set; }

        public int FormId { get; set; }

        public int PrivilegeTypeId { get; set; }
    }
}
