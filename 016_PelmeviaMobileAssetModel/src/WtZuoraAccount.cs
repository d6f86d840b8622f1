/*
 * Entity for an account keyed by AccountId, with a generic Id alias and a collection of the
 * subscriptions linked to it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using ApiDirectToStorefront;
    using Pelmevia.Common.Interface;

    public class WtZuoraAccount : IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Starts with an empty set so subscriptions can be added without a null check.
        /// </summary>
        public WtZuoraAccount()
        {
            this.ZuoraSubscription = new HashSet<WtZuoraSubscription>();
        }

        #region Used Properties

        /// <summary>
        /// Id reads and writes AccountId, so the two always match; XmlIgnore keeps the alias out of
        /// XML output so the key appears only once.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return AccountId; }
            set { AccountId = value; }
        }

        #endregion

        #region Automatic Properties

        public int AccountId { get; set; }
        public string ZuoraAccountId { get; set; }

        #endregion

        #region Navigation Properties

        public virtual ICollection<WtZuoraSubscription> ZuoraSubscription { get; set; }

        #endregion
    }
}
