using System;
using ApiDirectToStorefront;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedItemInfoForCreationResult
    {
        public string ItemNumber { get; set; }
        public string ItemAlterNumber { get; set; }
        public string AssetDescription { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetClassDescription { get; set; }

        private DateTime? _fldItemCreatedDate;
        /// <summary>
        /// Example: an Unspecified 02:00 stays 02:00 and becomes Utc. A Local 02:00 on a machine at
        /// UTC-5 is stored as 07:00 Utc. Null stays null.
        /// </summary>
        public DateTime? ItemCreatedDate { get { return _fldItemCreatedDate; } set { _fldItemCreatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        private DateTime? _fldItemLastUpdatedDate;
        /// <summary>
        /// Follows the same rule as ItemCreatedDate, so the two item dates share one UTC basis when
        /// both came through their setters.
        /// </summary>
        public DateTime? ItemLastUpdatedDate { get { return _fldItemLastUpdatedDate; } set { _fldItemLastUpdatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public string ManufacturerName { get; set; }
        public string AssetModel { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public int? AssetLeadTime { get; set; }
        public string SalesTaxCode { get; set; }
        public decimal? ItemCost { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public string CostMethodName { get; set; }
        public string StockingUnit { get; set; }
        public string StockingUnitAbbreviation { get; set; }
        public string CategoryDescription { get; set; }
        public decimal? ItemHeight { get; set; }
        public decimal? ItemLength { get; set; }
        public decimal? ItemWidth { get; set; }
        public decimal? ItemWeight { get; set; }
        public decimal? ItemMaxVolume { get; set; }
        public string SiteName { get; set; }
        public string LocationCode { get; set; }
        public decimal? TotalAvailable { get; set; }
        public decimal? OnOrder { get; set; }
        public decimal? CommittedQty { get; set; }
        public decimal? TotalCheckedOut { get; set; }
        public string ContainerNumber { get; set; }
        public string ContainingLicensePlateNumber { get; set; }
        public string LicensePlateNumber { get; set; }
        public int? ItemsInside { get; set; }
        /// <summary>
        /// A non-nullable short, so it reads 0 until assigned rather than null.
        /// </summary>
        public short AssetRecordStatus { get; set; }
        /// <summary>
        /// AssetId is a non-nullable int and reads 0 when never set, unlike the nullable key
        /// properties after it, which read null.
        /// </summary>
        public int AssetId { get; set; }
        public int? LocationId { get; set; }
        public int? AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public int? SiteId { get; set; }
        public int? CategoryId { get; set; }
        public int? AssetClassId { get; set; }
        public int? DrillDownContainerId { get; set; }
        public int? ManufacturerId { get; set; }
        public int? ContainerId { get; set; }
        /// <summary>
        /// A separate property from AtlkContainerLocationId; nothing in this class links their
        /// values.
        /// </summary>
        public int? AtlkContainerLocationId1 { get; set; }
    }
}
