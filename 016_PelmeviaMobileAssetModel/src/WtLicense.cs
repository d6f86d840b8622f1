/*
 * A license keyed by LicenseId that links an application (AppId) and a tenant (TenantId) to a
 * license key and a record status. It holds references to the application and the tenant and a
 * collection of ZuoraSubscriptionLicense entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtLicense : IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// The ZuoraSubscriptionLicense collection starts empty rather than null, so entries can be
        /// added right after construction.
        /// </summary>
        public WtLicense()
        {
            this.ZuoraSubscriptionLicense = new HashSet<WtZuoraSubscriptionLicense>();
        }
        /// <summary>
        /// Id mirrors LicenseId; the class has no IPelmeviaEntity, but it still exposes the single
        /// key.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.LicenseId;
            }
            set
            {
                this.LicenseId = value;
            }
        }

        public int LicenseId { get; set; }
        public int AppId { get; set; }
        public int TenantId { get; set; }
        public string LicenseKey { get; set; }
        public short LicenseRecordStatus { get; set; }
        public virtual WtApplication Application { get; set; }
        public virtual WtTenant Tenant { get; set; }
        public virtual ICollection<WtZuoraSubscriptionLicense> ZuoraSubscriptionLicense { get; set; }
    }
}
