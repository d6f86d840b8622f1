/*
 * Entity for a subscription that belongs to an account through AccountId and may also point to a
 * tenant. It holds a start date and an expiration date, plus two link collections: one to licenses
 * and one to products.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;

    public class WtZuoraSubscription : IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Both collections start empty so links can be added without null checks.
        /// </summary>
        public WtZuoraSubscription()
        {
            this.ZuoraSubscriptionLicense = new HashSet<WtZuoraSubscriptionLicense>();
            this.ZuoraSubscriptionProduct = new HashSet<WtZuoraSubscriptionProduct>();
        }

        #region Used Properties

        /// <summary>
        /// Id reads and writes SubscriptionId, so the two always match; XmlIgnore keeps the alias
        /// out of XML output.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return SubscriptionId; }
            set { SubscriptionId = value; }
        }

        #endregion

        #region Automatic Properties

        public int SubscriptionId { get; set; }
        public string ZuoraSubscriptionId { get; set; }
        public int AccountId { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so each defaults to DateTime.MinValue until it is set.
        /// </summary>
        public System.DateTime StartDate { get; set; }
        public System.DateTime ExpirationDate { get; set; }
        /// <summary>
        /// Nullable, unlike AccountId, so a subscription can exist without a tenant.
        /// </summary>
        public Nullable<int> TenantId { get; set; }

        #endregion

        #region Navigation Properties

        public virtual WtTenant Tenant { get; set; }
        public virtual WtZuoraAccount ZuoraAccount { get; set; }
        public virtual ICollection<WtZuoraSubscriptionLicense> ZuoraSubscriptionLicense { get; set; }
        public virtual ICollection<WtZuoraSubscriptionProduct> ZuoraSubscriptionProduct { get; set; }

        #endregion
    }
}
