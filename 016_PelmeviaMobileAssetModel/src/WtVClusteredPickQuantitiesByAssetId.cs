/*
 * Holds per-asset pick figures keyed by AssetId: a nullable record count and nullable requested
 * and picked quantities. Id aliases AssetId and is hidden from XmlSerializer, so the key is
 * written once.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredPickQuantitiesByAssetId : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id
        {
            get { return AssetId; }
            set { AssetId = value; }
        }

        public int AssetId { get; set; }
        public long? AssetCount { get; set; }
        public decimal? RequestQty { get; set; }
        public decimal? PickedQty { get; set; }


        public WtVClusteredPickQuantitiesByAssetId() {}
    }
}
