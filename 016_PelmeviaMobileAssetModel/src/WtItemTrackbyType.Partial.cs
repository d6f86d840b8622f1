/*
 * Associates an item (AssetId) with a TrackbyTypeId, carrying a row-version byte array, a nullable
 * record status and a reference to the item.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtItemTrackbyType: IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int TrackbyTypeId { get; set; }
        public byte[] ItemTrackbyTypeRowVersion { get; set; }
        public short? ItemTrackbyTypeRecordStatus { get; set; }
        public virtual WtItem Item { get; set; }
    }
}
