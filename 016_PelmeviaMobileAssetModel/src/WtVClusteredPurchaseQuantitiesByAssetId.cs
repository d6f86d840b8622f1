/*
 * Holds per-asset purchase figures keyed by AssetId: a nullable record count and nullable ordered
 * and received quantities. Id is a virtual alias of AssetId and is hidden from XmlSerializer, so
 * the key is written once.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredPurchaseQuantitiesByAssetId : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id
        {
            get { return AssetId; }
            set { AssetId = value; }
        }

        public int AssetId { get; set; }
        public long? AssetCount { get; set; }
        public decimal? OrderedQty { get; set; }
        public decimal? ReceivedQty { get; set; }


        public WtVClusteredPurchaseQuantitiesByAssetId() {}
    }
}
