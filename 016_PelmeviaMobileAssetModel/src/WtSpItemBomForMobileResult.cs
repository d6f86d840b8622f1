/*
 * Holds a flat set of values; SubItemQty is a nullable decimal, while the three ids are plain ints
 * reading 0 when unset.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemBomForMobileResult
    {
        public int ItemBomId { get; set; }
        public int ItemId { get; set; }
        public int SubItemId { get; set; }
        public Nullable<decimal> SubItemQty { get; set; }
    }
}
