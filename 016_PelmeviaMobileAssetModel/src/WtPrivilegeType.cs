/*
 * Describes one privilege type by name and record status, together with the form and role
 * privilege rows that reference it. The constructor gives both collections empty sets so neither
 * is null on a new instance, and Id forwards to PrivilegeTypeId.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPrivilegeType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtPrivilegeType()
        {
            FormPrivilege = new HashSet<WtFormPrivilege>();
            RolePrivilege = new HashSet<WtRolePrivilege>();
        }
        [XmlIgnore]
        public virtual int Id { get { return PrivilegeTypeId; } set { PrivilegeTypeId = value; } }
        public int PrivilegeTypeId { get; set; }
        public string PrivilegeTypeName { get; set; }
        public short PrivilegeTypeRecordStatus { get; set; }
        public virtual ICollection<WtFormPrivilege> FormPrivilege { get; set; }
        public virtual ICollection<WtRolePrivilege> RolePrivilege { get; set; }
    }
}
