/*
 * Holds an asset's total inventory quantity and asset count, keyed by AssetId.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredAssetQuantitiesByAssetId : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Id is an alias that reads and writes AssetId. XmlIgnore keeps XmlSerializer from writing
        /// the key a second time.
        /// </summary>
        [XmlIgnore]
        public virtual int Id { get { return AssetId; } set { AssetId = value; } }
        public int AssetId { get; set; }
        public decimal? AssetInvQuantityTotal { get; set; }
        public long? AssetCount { get; set; }
    }
}
