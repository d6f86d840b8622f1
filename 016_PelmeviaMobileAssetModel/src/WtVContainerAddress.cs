/*
 * Container address row with nullable parent, child and track-by ids, the track-by value, a
 * location code, and full and abbreviated address text. It also has a non-nullable row number that
 * reads 0 until set.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVContainerAddress : IPelmeviaEntity
    {
        public int? AtlkParentContainer { get; set; }
        public int? AtlkChildContainer { get; set; }
        public int? AtlkTrackbyId { get; set; }
        public string AtTrackbyValue { get; set; }
        public string LocationCode { get; set; }
        public string FullAddress { get; set; }
        public string AbbrAddress { get; set; }
        public long VContainerAddressRowNumber { get; set; }


        public WtVContainerAddress() {}
    }
}
