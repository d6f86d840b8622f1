/*
 * Holds a flat set of values with no behavior beyond its date setters. All six nullable DateTime
 * properties run the same normalization in their setters, so any value read back is either null or
 * carries DateTimeKind.Utc. Their backing fields are private and written only through those
 * setters, so a new date property needs the same pattern or mixed kinds can appear. The remaining
 * properties are auto-properties: int ones read 0 when unset, while nullable and string ones read
 * null.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetDetailsForNotificationReportsResult
    {
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public int AssetTypeId { get; set; }
        public Nullable<decimal> AssetDefaultCost { get; set; }
        public Nullable<int> SupplierId { get; set; }
        public Nullable<int> CustomerId { get; set; }
        public Nullable<int> EmployeeId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string CustomerNumber { get; set; }
        public string EmployeeNumber { get; set; }
        public Nullable<int> FundingId { get; set; }
        public Nullable<int> SiteId { get; set; }
        public Nullable<int> LocationId { get; set; }
        public Nullable<int> ContractId { get; set; }
        /// <summary>
        /// Starts as null and is written only by the setter below.
        /// </summary>
        private System.Nullable<System.DateTime> _fldAssetPdPurchaseDate;
        /// <summary>
        /// Null passes through untouched. An Unspecified value is stamped Utc with its ticks
        /// unchanged, and a Utc one is kept as is. A Local one is shifted, so 09:30 Local in a
        /// UTC-5 zone is stored as 14:30 Utc.
        /// </summary>
        public System.Nullable<System.DateTime> AssetPdPurchaseDate { get { return _fldAssetPdPurchaseDate; } set { _fldAssetPdPurchaseDate = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        public Nullable<decimal> AssetPdCost { get; set; }
        private System.Nullable<System.DateTime> _fldAssetTransDateAcquired;
        /// <summary>
        /// Same normalization as AssetPdPurchaseDate. ToUniversalTime uses the machine's current
        /// time zone for Local values, so the stored result depends on where the setter runs.
        /// </summary>
        public System.Nullable<System.DateTime> AssetTransDateAcquired { get { return _fldAssetTransDateAcquired; } set { _fldAssetTransDateAcquired = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        private System.Nullable<System.DateTime> _fldAssetTransDate;
        /// <summary>
        /// Same rule: an Unspecified 02:00 is kept as 02:00 Utc, so a value built without a kind is
        /// treated as already being UTC.
        /// </summary>
        public System.Nullable<System.DateTime> AssetTransDate { get { return _fldAssetTransDate; } set { _fldAssetTransDate = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        public string SupplierNumber1 { get; set; }
        public string AssetTypeNumber { get; set; }
        public string UserName { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public string FromSiteName { get; set; }
        public string ToSiteName { get; set; }
        private System.Nullable<System.DateTime> _fldRecoverDate;
        /// <summary>
        /// Same null-preserving UTC normalization as the other date properties.
        /// </summary>
        public System.Nullable<System.DateTime> RecoverDate { get { return _fldRecoverDate; } set { _fldRecoverDate = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        private System.Nullable<System.DateTime> _fldDisposeDate;
        /// <summary>
        /// Same null-preserving UTC normalization as the other date properties.
        /// </summary>
        public System.Nullable<System.DateTime> DisposeDate { get { return _fldDisposeDate; } set { _fldDisposeDate = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        private System.Nullable<System.DateTime> _fldAssetCreatedDate;
        /// <summary>
        /// Same null-preserving UTC normalization as the other date properties.
        /// </summary>
        public System.Nullable<System.DateTime> AssetCreatedDate { get { return _fldAssetCreatedDate; } set { _fldAssetCreatedDate = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        public string ToContainerSerialNumber { get; set; }
        public string ToContainerTag { get; set; }
        public Nullable<int> ToContainerAssetTypeId { get; set; }
        public string ToContainerAssetDescription { get; set; }
        public Nullable<int> ToContainerSiteId { get; set; }
        public string FromContainerSerialNumber { get; set; }
        public string FromContainerTag { get; set; }
        public Nullable<int> FromContainerAssetTypeId { get; set; }
        public string FromContainerAssetDescription { get; set; }
        public Nullable<int> FromContainerSiteId { get; set; }
    }
}
