/*
 * Entity for a named feature keyed by FeatureId, with a generic Id alias and the product-feature
 * links that attach it to products.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;

    public class WtZuoraFeature : IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Starts with an empty set so links can be added without a null check.
        /// </summary>
        public WtZuoraFeature()
        {
            this.ZuoraProductFeature = new HashSet<WtZuoraProductFeature>();
        }

        #region Used Properties

        /// <summary>
        /// Id reads and writes FeatureId, so the two always match; XmlIgnore keeps the alias out of
        /// XML output so the key appears only once.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return FeatureId; }
            set { FeatureId = value; }
        }

        #endregion

        #region Automatic Properties

        public int FeatureId { get; set; }
        public string FeatureName { get; set; }
        public string ZuoraFeatureId { get; set; }

        #endregion

        #region Navigation Properties

        public virtual ICollection<WtZuoraProductFeature> ZuoraProductFeature { get; set; }

        #endregion
    }
}
