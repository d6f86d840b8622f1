/*
 * Holds one purchase detail for an asset: PO number, supplier, order quantity and cost.
 * PurchaseDate is normalized to UTC on set, and every other property is stored as given.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAAssetPurchaseDetailForMobileResult
    {
        #region FIELDS
        private System.Nullable<System.DateTime> _fldPurchaseDate;
        #endregion FIELDS

        #region PROPERTIES		
        
        public int AssetPdId { get; set; }

        public int AssetId { get; set; }

        public string PoNumber { get; set; }

        /// <summary>
        /// Null stays null. An Unspecified purchase time is labelled Utc as is, and a Local one is
        /// converted.
        /// </summary>
        public System.Nullable<DateTime> PurchaseDate {
            get { return _fldPurchaseDate; }
            set { _fldPurchaseDate = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public System.Nullable<int> SupplierId { get; set; }

        public System.Nullable<decimal> OrderQty { get; set; }

        public System.Nullable<decimal> Cost { get; set; }

        public int SyncStatus { get; set; }

        #endregion PROPERTIES
    }
}
