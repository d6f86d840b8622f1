/*
 * Holds an asset's inventory and checkout quantities along with a key count, keyed by AssetId.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredCheckoutQuantityByAssetId : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Id reads and writes AssetId itself. XmlIgnore stops XmlSerializer from emitting the key
        /// twice.
        /// </summary>
        [XmlIgnore]
        public virtual int Id { get { return AssetId; } set { AssetId = value; } }
        public int AssetId { get; set; }
        public decimal? InventoryQty { get; set; }
        public decimal? CheckoutQty { get; set; }
        public long? KeyCount { get; set; }
    }
}
