/*
 * Link row joining one subscription to one license through SubscriptionId and LicenseId, with its
 * own SubscriptionLicenseId key and navigation to both ends.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    public class WtZuoraSubscriptionLicense : IDatabaseSingleKeyIdentity
    {
        #region Used Properties

        /// <summary>
        /// Id reads and writes SubscriptionLicenseId, so the two always match; XmlIgnore keeps the
        /// alias out of XML output.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return SubscriptionLicenseId; }
            set { SubscriptionLicenseId = value; }
        }

        #endregion

        #region Automatic Properties

        public int SubscriptionLicenseId { get; set; }
        public int SubscriptionId { get; set; }
        public int LicenseId { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// These references sit beside the matching LicenseId and SubscriptionId foreign keys.
        /// </summary>
        public virtual WtLicense License { get; set; }
        public virtual WtZuoraSubscription ZuoraSubscription { get; set; }

        #endregion
    }
}
