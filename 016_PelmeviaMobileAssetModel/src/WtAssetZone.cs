/*
 * Ties an asset to a zone by two integer keys, with optional max, min and reorder quantities, a
 * row version and an optional record status. It has navigations to an item and an item zone.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtAssetZone : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int ZoneId { get; set; }
        public Nullable<decimal> AssetZoneMaxQty { get; set; }
        public Nullable<decimal> AssetZoneMinQty { get; set; }
        public Nullable<decimal> AssetZoneReorderQty { get; set; }
        public byte[] AssetZoneRowVersion { get; set; }
        public Nullable<short> AssetZoneRecordStatus { get; set; }
    
        /// <summary>
        /// These navigate to WtItem and WtItemZone, not to an asset or zone type.
        /// </summary>
        public virtual WtItem Item { get; set; }
        public virtual WtItemZone ItemZone { get; set; }
    }
}
