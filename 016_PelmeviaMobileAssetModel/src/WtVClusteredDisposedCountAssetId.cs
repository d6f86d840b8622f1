/*
 * Pairs an AssetId key with a nullable disposed count. Id aliases AssetId, so writing either
 * changes both, and XmlIgnore stops XmlSerializer from emitting the key twice.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredDisposedCountAssetId : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id
        {
            get { return AssetId; }
            set { AssetId = value; }
        }

        public int AssetId { get; set; }
        public long? AssetDisposedCount { get; set; }


        public WtVClusteredDisposedCountAssetId() {}
    }
}
