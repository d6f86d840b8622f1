/*
 * Holds one row of item data per asset: tag, type and class, stock totals (available, in house,
 * checked out, on order, committed), location thresholds, costing and pricing, dimensions, and
 * manufacturer, category and supplier names. Two timestamp properties send every assignment
 * through a setter that stores the value as UTC, so readers always get a UTC-kinded DateTime or
 * null. All other members are plain auto-properties.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemUniqueList : IPelmeviaEntity
    {
        /// <summary>
        /// Backing field for AssetCreatedDate; assign through the property so the UTC rule applies.
        /// </summary>
        private DateTime? _fldAssetCreatedDate;
        public long RowNumber { get; set; }
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public DateTime? AssetCreatedDate
        {
            get => _fldAssetCreatedDate;
            // An Unspecified value is relabelled as UTC without shifting the clock, while a Local
            // value is converted. A local 09:00 in a UTC+2 zone is stored as 07:00 UTC, and an
            // unlabelled 09:00 stays 09:00. A UTC value passes through unchanged and null stays
            // null.
            set => _fldAssetCreatedDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        }

        private DateTime? _fldAssetLastUpdatedDate;
        public DateTime? AssetLastUpdatedDate
        {
            get => _fldAssetLastUpdatedDate;
            // Same normalization as AssetCreatedDate, kept on its own backing field.
            set => _fldAssetLastUpdatedDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        }
        public string AssetDescription { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int? AssetClassId { get; set; }
        public string AssetClassDescription { get; set; }
        public decimal? TotalAvailable { get; set; }
        public decimal? TotalInHouse { get; set; }
        public decimal? TotalCheckedOut { get; set; }
        public decimal? OnOrder { get; set; }
        public decimal? CommittedQty { get; set; }
        public string SalesTaxCode { get; set; }
        public decimal? ItemLocationMaxQty { get; set; }
        public decimal? ItemLocationMinQty { get; set; }
        public decimal? ItemLocationReorderQty { get; set; }
        public decimal? ItemCost { get; set; }
        public string ItemAlterNumber { get; set; }
        public bool? ItemUseSubitemCost { get; set; }
        public string CostMethodName { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public decimal? ItemHeight { get; set; }
        public decimal? ItemLength { get; set; }
        public decimal? ItemWidth { get; set; }
        public decimal? ItemWeight { get; set; }
        public decimal? ItemMaxVolume { get; set; }
        public string ManufacturerName { get; set; }
        public string CategoryDescription { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public string AssetModel { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public int? AssetLeadTime { get; set; }
        public int? AssetTypeId { get; set; }
        public int? CategoryId { get; set; }
        public int? ManufacturerId { get; set; }
        /// <summary>
        /// Non-nullable short, so an unset status reads as 0.
        /// </summary>
        public short AssetRecordStatus { get; set; }
        public string StockingUnit { get; set; }
        public string StockingUnitAbbreviation { get; set; }
        public string FullAddress { get; set; }
        public string AbbrAddress { get; set; }
        /// <summary>
        /// A string, not a bool, so callers compare its text rather than test it directly.
        /// </summary>
        public string HasAttachment { get; set; }
    }
}
