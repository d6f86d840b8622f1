/*
 * Stores a Claims string for one user (UserId) in one tenant, with a Guid MiniClaimGid alongside
 * the integer MiniClaimId key that Id mirrors, and a reference to the tenant.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtMiniClaim : IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.MiniClaimId;
            }
            set
            {
                this.MiniClaimId = value;
            }
        }

        public int MiniClaimId { get; set; }
        public Guid MiniClaimGid { get; set; }
        public int TenantId { get; set; }
        public Guid UserId { get; set; }
        public string Claims { get; set; }
        public virtual WtTenant Tenant { get; set; }
    }
}
