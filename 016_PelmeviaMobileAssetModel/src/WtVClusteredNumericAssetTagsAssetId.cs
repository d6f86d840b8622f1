/*
 * Pairs an AssetId key with a nullable numeric tag value. Id aliases AssetId, so a write to either
 * changes both, and XmlIgnore keeps the key from appearing twice in XmlSerializer output.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredNumericAssetTagsAssetId : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [XmlIgnore]
        public virtual int Id
        {
            get { return AssetId; }
            set { AssetId = value; }
        }

        public int AssetId { get; set; }
        public long? AssetTagNumeric { get; set; }


        public WtVClusteredNumericAssetTagsAssetId() {}
    }
}
