/*
 * Four nullable values (ItemId, AssetTransLocationKeyId, TrackbyId and Quantity), each null until
 * it is set.
 */
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtItemsInContainerResult
    {
        public int? ItemId { get; set; }
        public int? AssetTransLocationKeyId { get; set; }
        public int? TrackbyId { get; set; }
        public decimal? Quantity { get; set; }
    }
}
