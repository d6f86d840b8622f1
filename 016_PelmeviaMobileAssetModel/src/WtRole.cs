/*
 * Describes a user role, scoped to an application, with a name, description, read-only flag and
 * access flags for sites, asset types and reports. It also holds audit data and a row version. It
 * links to notification roles, role grants for asset types, privileges, reports and sites, and the
 * users holding the role. Dates are stored as UTC, and ApplicationId can be filled once through
 * SetApplicationId.
 */
namespace Pelmevia.MobileAsset.Model
{
	using System;

#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
    
   
#endregion

   public class WtRole: IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
   {
		private Nullable<DateTime> _fldRoleCreateDate;
		private Nullable<DateTime> _fldRoleLastUpdatedDate;
		private short _fldApplicationId = 0;
		#region Constructors
        /// <summary>
        /// All six navigation collections start as empty HashSets, so a new role can take grants
        /// and users without null checks.
        /// </summary>
        public WtRole()
        {
		NotificationRole = new HashSet<WtNotificationRole>();
		RoleAssetType = new HashSet<WtRoleAssetType>();
		RolePrivilege = new HashSet<WtRolePrivilege>();
		RoleReport = new HashSet<WtRoleReport>();
		RoleSite = new HashSet<WtRoleSite>();
		Users = new HashSet<WtUser>();
        }

		#endregion
		#region Methods
        public virtual WtApplicationId GetApplicationId()
        {
            // This is a plain cast, so an unnamed short comes back as a bare numeric enum value.
            return ((WtApplicationId)this.ApplicationId);
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Writes only while ApplicationId is 0 and the new value is not None, so the first
            // real id is kept and later calls do nothing.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
				ApplicationId = (short)newValue;
        }
		#endregion
		#region Properties

		/// <summary>
		/// Id shares storage with RoleId; XmlIgnore keeps only RoleId in XML.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.RoleId; }
			set { this.RoleId = value; }
		}

        public int RoleId
		{
			 get; set;
		}

        public short ApplicationId
		{
			 get { return _fldApplicationId; }
			 set { _fldApplicationId = value; }
		}

        public string RoleName
		{
			 get; set;
		}

        public string RoleDescription
		{
			 get; set;
		}

        /// <summary>
        /// The access flags are independent bools. This class does not check them against the
        /// RoleSite, RoleAssetType or RoleReport collections.
        /// </summary>
        public bool RoleAccessAllSites
		{
			 get; set;
		}

        public bool RoleAccessAllAssetTypes
		{
			 get; set;
		}

        public bool RoleAccessAllReports
		{
			 get; set;
		}

        public bool RoleAccessNewSites
		{
			 get; set;
		}

        public bool RoleAccessNewAssetTypes
		{
			 get; set;
		}

        public bool RoleAccessNewReports
		{
			 get; set;
		}

        public Nullable<Guid> RoleCreatedBy
		{
			 get; set;
		}

        public Nullable<DateTime> RoleCreateDate
		{
			 get { return _fldRoleCreateDate; }
			 // Null stays null; an Unspecified date is labelled UTC unchanged, and a Local date is
			 // converted.
			 set { _fldRoleCreateDate = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public Nullable<Guid> RoleLastUpdatedBy
		{
			 get; set;
		}

        public Nullable<DateTime> RoleLastUpdatedDate
		{
			 get { return _fldRoleLastUpdatedDate; }
			 // Uses the same null and UTC rule as RoleCreateDate. The class does not update it on
			 // change.
			 set { _fldRoleLastUpdatedDate = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public short RoleRecordStatus
		{
			 get; set;
		}

        /// <summary>
        /// This byte array is stored exactly as assigned and is not copied or compared here.
        /// </summary>
        public byte[] RoleRowVersion
		{
			 get; set;
		}

        public bool RoleReadOnly
		{
			 get; set;
		}
		#endregion
		#region Navigation Properties

        public virtual ICollection<WtNotificationRole> NotificationRole
		{
			 get; set;
		}

        public virtual ICollection<WtRoleAssetType> RoleAssetType
		{
			 get; set;
		}

        public virtual ICollection<WtRolePrivilege> RolePrivilege
		{
			 get; set;
		}

        public virtual ICollection<WtRoleReport> RoleReport
		{
			 get; set;
		}

        public virtual ICollection<WtRoleSite> RoleSite
		{
			 get; set;
		}

        public virtual ICollection<WtUser> Users
		{
			 get; set;
		}
		#endregion
   }

}
