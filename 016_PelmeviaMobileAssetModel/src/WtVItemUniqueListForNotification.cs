/*
 * Describes one row of per-asset item data with the same tag, type, class, stock-total, threshold,
 * cost, price, dimension, supplier and manufacturer columns as WtVItemUniqueList, plus a
 * LocationId. Unlike that class it has no created or last-updated timestamps, so it carries no
 * UTC-normalizing setters. Every member is a plain auto-property on an IPelmeviaEntity record, and
 * values are stored exactly as assigned.
 */
using System;
using System.Data.Entity;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using System.Linq.Expressions;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemUniqueListForNotification : IPelmeviaEntity
    {
        /// <summary>
        /// System.Int64 is the same type as long, so RowNumber matches the long RowNumber in
        /// WtVItemUniqueList when values are copied between the two.
        /// </summary>
        public System.Int64 RowNumber { get; set; } // ROW_NUMBER
        public int AssetId { get; set; } // ASSET_ID (Primary key)
        public string AssetTag { get; set; } // ASSET_TAG
        public string AssetDescription { get; set; } // ASSET_DESCRIPTION
        public string AssetTypeNumber { get; set; } // ASSET_TYPE_NUMBER
        public string AssetTypeDescription { get; set; } // ASSET_TYPE_DESCRIPTION
        public int? AssetClassId { get; set; } // ASSET_CLASS_ID
        public string AssetClassDescription { get; set; } // ASSET_CLASS_DESCRIPTION
        /// <summary>
        /// Stock totals are nullable decimals, so arithmetic such as TotalInHouse - TotalCheckedOut
        /// yields null when either operand is null; use GetValueOrDefault() to treat a missing
        /// total as 0.
        /// </summary>
        public decimal? TotalAvailable { get; set; } // ASSET_TOTAL_AVAILABLE
        public decimal? TotalInHouse { get; set; } // ASSET_TOTAL_IN_HOUSE
        public decimal? TotalCheckedOut { get; set; } // ASSET_TOTAL_CHECKED_OUT
        public decimal? OnOrder { get; set; } // ASSET_ON_ORDER
        public decimal? CommittedQty { get; set; } // ASSET_COMMITTED_QTY
        public string SalesTaxCode { get; set; } // SalesTaxCode
        /// <summary>
        /// Nullable, so code that groups or filters by location has to handle null here.
        /// </summary>
        public int? LocationId { get; set; } // LocationId
        public decimal? ItemLocationMaxQty { get; set; } // ITEM_LOCATION_MAX_QTY
        public decimal? ItemLocationMinQty { get; set; } // ITEM_LOCATION_MIN_QTY
        public decimal? ItemLocationReorderQty { get; set; } // ITEM_LOCATION_REORDER_QTY
        public decimal? ItemCost { get; set; } // ITEM_COST
        public string ItemAlterNumber { get; set; } // ITEM_ALTER_NUMBER
        public bool? ItemUseSubitemCost { get; set; } // ITEM_USE_SUBITEM_COST
        public string CostMethodName { get; set; } // CostMethodName
        public decimal? ItemListPrice { get; set; } // ITEM_LIST_PRICE
        public decimal? ItemSalesPrice { get; set; } // ITEM_SALES_PRICE
        public decimal? ItemHeight { get; set; } // ITEM_HEIGHT
        public decimal? ItemLength { get; set; } // ITEM_LENGTH
        public decimal? ItemWidth { get; set; } // ITEM_WIDTH
        public decimal? ItemWeight { get; set; } // ITEM_WEIGHT
        public decimal? ItemMaxVolume { get; set; } // ITEM_MAX_VOLUME
        public string ManufacturerName { get; set; } // MANUFACTURER_NAME
        public string CategoryDescription { get; set; } // CATEGORY_DESCRIPTION
        public string SupplierNumber { get; set; } // SUPPLIER_NUMBER
        public string SupplierName { get; set; } // SUPPLIER_NAME
        public string AssetModel { get; set; } // ASSET_MODEL
        public int? AssetCheckoutDuration { get; set; } // ASSET_CHECKOUT_DURATION
        public int? AssetLeadTime { get; set; } // ASSET_LEAD_TIME
        public int? AssetTypeId { get; set; } // ASSET_TYPE_ID
        public int? CategoryId { get; set; } // CATEGORY_ID
        public int? ManufacturerId { get; set; } // MANUFACTURER_ID
        /// <summary>
        /// Non-nullable, so an unassigned status reads as 0.
        /// </summary>
        public short AssetRecordStatus { get; set; } // ASSET_RECORD_STATUS
        public string StockingUnit { get; set; } // StockingUnit
        public string StockingUnitAbbreviation { get; set; } // StockingUnitAbbreviation
        public string FullAddress { get; set; } // FullAddress
        public string AbbrAddress { get; set; } // AbbrAddress
        /// <summary>
        /// A string rather than a bool, so callers compare its text instead of testing it as a
        /// flag.
        /// </summary>
        public string HasAttachment { get; set; } // HasAttachment
    }
}
