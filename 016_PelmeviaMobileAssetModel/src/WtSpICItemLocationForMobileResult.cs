/*
 * Holds a flat set of values. The primary flag and the three quantity fields are nullable, so null
 * is distinct from false or 0, while AssetId and LocationId read 0 when unset.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpICItemLocationForMobileResult
    {
        public int AssetId { get; set; }
        public int LocationId { get; set; }
        public Nullable<bool> ItemLocationPrimary { get; set; }
        public Nullable<decimal> ItemLocationMaxQty { get; set; }
        public Nullable<decimal> ItemLocationMinQty { get; set; }
        public Nullable<decimal> ItemLocationReorderQty { get; set; }
    }
}
