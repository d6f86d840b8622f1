/*
 * Holds one flat record that combines item, container and track-by details with order, order-line
 * and asset transaction values. Every member is a settable property with no validation and no
 * links between members, so a caller fills it field by field and reads it back. The one piece of
 * logic is shared by its seven nullable date properties: each setter normalizes its value to UTC
 * before storing it. The other properties, including the decimal costs and quantities, are stored
 * exactly as given.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemTransactionsNotificationResult
    {
        #region FIELDS
        /// <summary>
        /// Backing fields for the seven date properties. Inside this class they are written only by
        /// those setters, so each holds either null or a value whose Kind is Utc.
        /// </summary>
        private System.Nullable<System.DateTime> _fldDateStarted;
        private System.Nullable<System.DateTime> _fldDateDue;
        private System.Nullable<System.DateTime> _fldDateComplete;
        private System.Nullable<System.DateTime> _fldAssetPdPurchaseDate;
        private System.Nullable<System.DateTime> _fldAssetTransDateAcquired;
        private System.Nullable<System.DateTime> _fldAssetTransDate;
        private System.Nullable<System.DateTime> _fldAssetCreatedDate;
        #endregion

        #region PROPERTIES

        // Mobile Tracking
        public int AssetId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string ItemType { get; set; }
        public string ItemAlterNumber { get; set; }
        /// <summary>
        /// Prices and costs are nullable, so a missing amount stays null rather than turning into
        /// 0.
        /// </summary>
        public System.Nullable<decimal> ItemCost { get; set; }
        public System.Nullable<decimal> ItemListPrice { get; set; }
        public System.Nullable<decimal> ItemSalesPrice { get; set; }
        public string SalesTaxCodeDesc { get; set; }
        public string CostMethodName { get; set; }
        public string ContainerNumber { get; set; }
        public string ContainerDescription { get; set; }
        public string LicensePlateNumber { get; set; }
        public string TrackbyQtyDateCode { get; set; }
        public string TrackbyQtyLot { get; set; }
        public string TrackbyQtyLpn { get; set; }
        public string TrackbyQtySerialNumber { get; set; }

        // Order Transaction
        public string OrderNumber { get; set; }
        /// <summary>
        /// Null is stored as null. A value of Kind Unspecified is relabelled Utc with its clock
        /// time left as is, so 10:00 stays 10:00. Any other value goes through ToUniversalTime: a
        /// Local 10:00 on a machine at UTC+2 becomes 08:00 Utc, and a Utc value is unchanged.
        /// </summary>
        public System.Nullable<DateTime> DateStarted
        {
            get { return _fldDateStarted; }
            set { _fldDateStarted = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
        /// <summary>
        /// Applies the same null, Unspecified and Local handling as DateStarted.
        /// </summary>
        public System.Nullable<DateTime> DateDue
        {
            get { return _fldDateDue; }
            set { _fldDateDue = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
        /// <summary>
        /// Applies the same UTC normalization as DateStarted.
        /// </summary>
        public System.Nullable<DateTime> DateComplete
        {
            get { return _fldDateComplete; }
            set { _fldDateComplete = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
        public string ReferenceNumber { get; set; }
        public System.Nullable<bool> IsDropShip { get; set; }
        public string DescriptionText { get; set; }
        public System.Nullable<decimal> DiscountAmount { get; set; }
        public System.Nullable<decimal> ShippingCost { get; set; }
        public System.Nullable<decimal> HandlingCost { get; set; }
        public System.Nullable<decimal> TaxCost { get; set; }
        public System.Nullable<decimal> TotalCost { get; set; }

        // Order Line Transaction
        public System.Nullable<decimal> QuantityAdjusted { get; set; }
        public System.Nullable<decimal> QuantityRequested { get; set; }
        public System.Nullable<decimal> QuantityComplete { get; set; }
        public System.Nullable<decimal> QuantityInvoiced { get; set; }
        public System.Nullable<decimal> ItemPrice { get; set; }
        public System.Nullable<decimal> LineShippingCost { get; set; }
        public System.Nullable<decimal> LineHandlingCost { get; set; }
        public System.Nullable<decimal> LineTaxCost { get; set; }
        public System.Nullable<decimal> TotalLineCost { get; set; }
        public System.Nullable<bool> LineIsDropShip { get; set; }
        public System.Nullable<decimal> LineDiscountAmount { get; set; }
        public string LineDescriptionText { get; set; }

        // Item Transaction
        public string SupplierSku { get; set; }

        // Asset Transaction
        public int AssetTypeId { get; set; }
        /// <summary>
        /// AssetId, AssetTypeId and TransTypeNo are plain ints and read as 0 if never set. The
        /// supplier, customer, site, location and contract ids are nullable and stay null.
        /// </summary>
        public System.Nullable<int> SupplierId { get; set; }
        public System.Nullable<int> CustomerId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string CustomerNumber { get; set; }
        public System.Nullable<int> SiteId { get; set; }
        public System.Nullable<int> LocationId { get; set; }
        public System.Nullable<int> ContractId { get; set; }
        /// <summary>
        /// Unspecified values are stamped as UTC without shifting the time, and Local values are
        /// converted.
        /// </summary>
        public System.Nullable<DateTime> AssetPdPurchaseDate
        {
            get { return _fldAssetPdPurchaseDate; }
            set { _fldAssetPdPurchaseDate = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
        public System.Nullable<decimal> AssetPdCost { get; set; }
        /// <summary>
        /// Uses the same normalization as the other date setters, so readers always get null or a
        /// Utc value.
        /// </summary>
        public System.Nullable<DateTime> AssetTransDateAcquired
        {
            get { return _fldAssetTransDateAcquired; }
            set { _fldAssetTransDateAcquired = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
        /// <summary>
        /// Uses the same UTC normalization as DateStarted.
        /// </summary>
        public System.Nullable<DateTime> AssetTransDate
        {
            get { return _fldAssetTransDate; }
            set { _fldAssetTransDate = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
        public System.Nullable<decimal> AssetTransQuantity { get; set; }
        public System.Nullable<decimal> AssetTransCurrentQty { get; set; }
        public int TransTypeNo { get; set; }
        public string AssetTypeNumber { get; set; }
        public string UserName { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public string FromSiteName { get; set; }
        public string ToSiteName { get; set; }
        /// <summary>
        /// Uses the same UTC normalization as DateStarted.
        /// </summary>
        public System.Nullable<DateTime> AssetCreatedDate
        {
            get { return _fldAssetCreatedDate; }
            set { _fldAssetCreatedDate = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
        #endregion
    }
}
