/*
 * Entity for a product keyed by ProductId, holding its SKU, name, app id and three
 * count-and-factor pairs for users, items and sites. It also holds two link collections: one to
 * its features and one to the subscriptions that include it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;

    public class WtZuoraProduct : IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Both collections start empty so links can be added without null checks.
        /// </summary>
        public WtZuoraProduct()
        {
            this.ZuoraProductFeature = new HashSet<WtZuoraProductFeature>();
            this.ZuoraSubscriptionProduct = new HashSet<WtZuoraSubscriptionProduct>();
        }

        #region Used Properties

        /// <summary>
        /// Id reads and writes ProductId, so the two always match; XmlIgnore keeps the alias out of
        /// XML output.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return ProductId; }
            set { ProductId = value; }
        }

        #endregion

        #region Automatic Properties

        public int ProductId { get; set; }
        public string ZuoraSku { get; set; }
        public string ProductName { get; set; }
        public bool IsAssetwebProduct { get; set; }
        public int AppId { get; set; }
        /// <summary>
        /// Each count has a matching factor; this class stores both as given and computes nothing
        /// from them.
        /// </summary>
        public int UserCount { get; set; }
        public int UserFactor { get; set; }
        public int ItemCount { get; set; }
        public int ItemFactor { get; set; }
        public int SiteCount { get; set; }
        public int SiteFactor { get; set; }

        #endregion

        #region Navigation Properties

        public virtual ICollection<WtZuoraProductFeature> ZuoraProductFeature { get; set; }
        public virtual ICollection<WtZuoraSubscriptionProduct> ZuoraSubscriptionProduct { get; set; }

        #endregion
    }
}
