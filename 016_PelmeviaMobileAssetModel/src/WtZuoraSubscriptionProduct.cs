/*
 * Link row joining one subscription to one product through SubscriptionId and ProductId, with its
 * own SubscriptionProductId key and navigation to both ends.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    public class WtZuoraSubscriptionProduct : IDatabaseSingleKeyIdentity
    {
        #region Used Properties

        /// <summary>
        /// Id reads and writes SubscriptionProductId, so the two always match; XmlIgnore keeps the
        /// alias out of XML output.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return SubscriptionProductId; }
            set { SubscriptionProductId = value; }
        }

        #endregion

        #region Automatic Properties

        public int SubscriptionProductId { get; set; }
        public int SubscriptionId { get; set; }
        public int ProductId { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// These references sit beside the matching ProductId and SubscriptionId foreign keys.
        /// </summary>
        public virtual WtZuoraProduct ZuoraProduct { get; set; }
        public virtual WtZuoraSubscription ZuoraSubscription { get; set; }

        #endregion

    }
}
