/*
 * Holds a flat set of values. The price, unit id and preferred flag are nullable, while ItemId and
 * SupplierId read 0 when unset.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemSupplierForMobileResult
    {
        public int ItemId { get; set; }
        public int SupplierId { get; set; }
        public string SupplierSku { get; set; }
        public Nullable<decimal> SupplierPrice { get; set; }
        public Nullable<int> UomId { get; set; }
        public Nullable<bool> ItemSupplierPreferred { get; set; }
    }
}
