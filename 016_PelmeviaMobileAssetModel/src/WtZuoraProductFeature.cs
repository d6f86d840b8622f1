/*
 * Link row joining one product to one feature through ProductId and FeatureId, with its own
 * ProductFeatureId key and navigation to both ends.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    public class WtZuoraProductFeature : IDatabaseSingleKeyIdentity
    {
        #region Used Properties

        /// <summary>
        /// Id reads and writes ProductFeatureId, so the two always match; XmlIgnore keeps the alias
        /// out of XML output.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return ProductFeatureId; }
            set { ProductFeatureId = value; }
        }

        #endregion

        #region Automatic Properties

        public int ProductFeatureId { get; set; }
        public int ProductId { get; set; }
        public int FeatureId { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// These references sit beside the matching FeatureId and ProductId foreign keys.
        /// </summary>
        public virtual WtZuoraFeature ZuoraFeature { get; set; }
        public virtual WtZuoraProduct ZuoraProduct { get; set; }

        #endregion
    }
}
