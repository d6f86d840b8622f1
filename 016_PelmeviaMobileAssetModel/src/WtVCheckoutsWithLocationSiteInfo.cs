/*
 * A flat record that stores assigned values as given, except for its three DateTime properties,
 * which write through private fields whose setters normalize to UTC. An Unspecified value is
 * relabeled Utc without shifting, a Local value is converted with ToUniversalTime, and a null
 * AssetTransDateAcquired stays null. Getters return the stored field unchanged.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVCheckoutsWithLocationSiteInfo : IPelmeviaEntity
    {
        /// <summary>
        /// Until a setter runs, these two fields read back as DateTime.MinValue with Kind
        /// Unspecified, because nothing has normalized them yet.
        /// </summary>
        private DateTime _fldAssetTransEntryDate;
        private DateTime _fldAssetTransDate;
        private DateTime? _fldAssetTransDateAcquired;

        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public int AssetTransactionId { get; set; }
        public int AssetId { get; set; }
        public int LocationId { get; set; }
        public int AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public int? DepartmentId { get; set; }
        public int TransTypeNo { get; set; }
        public long? AssetTransBatchNo { get; set; }
        public DateTime AssetTransEntryDate
        {
            get
            {
                return _fldAssetTransEntryDate;
            }
            set
            {
                // Example: an Unspecified 14:30 is stored as 14:30 Utc, a Local 14:30 on a UTC+1
                // host becomes 13:30 Utc, and a Utc 14:30 is kept as it is.
                _fldAssetTransEntryDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        public DateTime AssetTransDate
        {
            get
            {
                return _fldAssetTransDate;
            }
            set
            {
                _fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        public DateTime? AssetTransDateAcquired
        {
            get
            {
                return _fldAssetTransDateAcquired;
            }
            set
            {
                // The null test comes first, so value.Value is read only when a value exists; the
                // non-null path follows the same rule as the two setters above.
                _fldAssetTransDateAcquired = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        /// <summary>
        /// This Guid is non-nullable, so an unset user reads as Guid.Empty rather than null.
        /// </summary>
        public Guid UserId { get; set; }
        public int? CustomerId { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerCompanyName { get; set; }
        public int? EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeFirstName { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierContactName { get; set; }
        public decimal? AssetTransQtyCurrentQty { get; set; }
        public decimal? OustandingCheckoutQuantity { get; set; }
        public decimal? EffectiveAvailableQty { get; set; }
        public decimal? AssetTransQuantity { get; set; }
        public decimal? AssetTransCost { get; set; }
        public int AssetTransactionLocationKeyId { get; set; }
        public long VCheckoutsWithLocationSiteInfoRowNumber { get; set; }
    }
}
