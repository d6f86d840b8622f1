/*
 * Carries one row of asset item data as a flat set of settable properties: item tracking, cost and
 * pricing, dimensions, site, location, quantities and attachment columns in one object. No member
 * is computed from another. The only logic is in the application id helpers and in the two
 * timestamp setters. GetApplicationId and SetApplicationId wrap the short ApplicationId field, and
 * SetApplicationId acts only while that field is still 0. Both timestamps are normalized to UTC
 * when assigned, so every non-null value read back has a Utc kind.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemListFlatGridView : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Casts the stored short straight to WtApplicationId, so a row whose id was never set
        /// returns the enum value 0.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId) ApplicationId;
        }

        /// <summary>
        /// Fills the id only once: it writes only when the new value is non-zero and the current
        /// one is still 0. A second call with another id leaves the first in place, and passing 0
        /// never clears it.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != 0 && ApplicationId == 0)
                ApplicationId = (short) newValue;
        }

        public int AssetItemId { get; set; }

        public int? ItemTrackBy { get; set; }

        public string ItemTrackingTrackedLicensePlateNumber { get; set; }

        public string ItemTrackingSerialNumber { get; set; }

        public string ItemTrackingSerialNumberOnInvoice { get; set; }

        public string ItemTrackingLot { get; set; }

        public string ItemTrackingDateCode { get; set; }

        public int? LocationKeyId { get; set; }

        public decimal? TotalAvailable { get; set; }

        public decimal? TotalCheckedOut { get; set; }

        /// <summary>
        /// Assigning this property directly skips the checks in SetApplicationId and can overwrite
        /// or reset the id.
        /// </summary>
        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        private short _fldApplicationId = 0;
        public string AssetTag { get; set; }
        public DateTime? AssetCreatedDate
        {
            get { return _fldAssetCreatedDate; }
            // An Unspecified kind is relabelled as UTC without shifting the clock time. A Local
            // value is converted, so 10:00 Local at UTC+2 is stored as 08:00 Utc. A Utc value
            // keeps its time, and null stays null.
            set { _fldAssetCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        private DateTime? _fldAssetCreatedDate;
        public DateTime? AssetLastUpdatedDate
        {
            get { return _fldAssetLastUpdatedDate; }
            // Same normalization as AssetCreatedDate, so both timestamps are compared on one UTC
            // basis.
            set { _fldAssetLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        private DateTime? _fldAssetLastUpdatedDate;
        public string ItemAlterNumber { get; set; }
        public string AssetDescription { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetClassDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string AssetModel { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public int? AssetLeadTime { get; set; }
        public string SalesTaxCode { get; set; }
        public decimal? ItemCost { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public int? CostMethodId { get; set; }
        public string CostMethodLangLabel { get; set; }
        public string CostMethodName { get; set; }
        public string StockingUnit { get; set; }
        public string StockingUnitAbbreviation { get; set; }
        public string CategoryDescription { get; set; }
        public decimal? ItemHeight { get; set; }
        public decimal? ItemLength { get; set; }
        public decimal? ItemWidth { get; set; }
        public decimal? ItemWeight { get; set; }
        public decimal? ItemMaxVolume { get; set; }
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public short AssetRecordStatus { get; set; }
        public int? AssetTransactionLocationKeyId { get; set; }
        public int? AtlkContainerId { get; set; }
        public string LicensePlateNumber { get; set; }
        public int? ItemsInside { get; set; }
        public int? AtlkTrackbyId { get; set; }
        public int AssetId { get; set; }
        public int? LocationId { get; set; }
        public int? CategoryId { get; set; }
        public int? AssetClassId { get; set; }
        public string AssetClassLangLabel { get; set; }
        public int? ManufacturerId { get; set; }
        public decimal? CommittedQty { get; set; }
        public decimal? OnOrder { get; set; }
        public decimal? ItemLocationMaxQty { get; set; }
        public decimal? ItemLocationMinQty { get; set; }
        public bool? HasAttachmentFlag { get; set; }
        /// <summary>
        /// The setter stores the array reference itself, so later changes to the caller's array
        /// show through this property.
        /// </summary>
        public byte[] AttachmentData { get; set; }
        public Guid RowNumber { get; set; }
    }
}
