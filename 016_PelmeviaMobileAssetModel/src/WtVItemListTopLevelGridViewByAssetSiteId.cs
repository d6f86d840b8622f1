/*
 * Carries one asset item row keyed by asset item and site. It holds item description, cost,
 * dimension and quantity columns but none of the per-location or tracking columns. The application
 * id pair reads the short id as a WtApplicationId and sets it once. The only other logic is in the
 * two timestamp setters, which convert every assigned value to UTC. CommittedQtyGlobal and
 * OnOrderGlobal sit alongside CommittedQty and OnOrder as independent properties, and nothing here
 * links the two sets.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemListTopLevelGridViewByAssetSiteId : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Returns the enum value 0 until an id is written, since the backing field starts at 0.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId) ApplicationId;
        }

        /// <summary>
        /// Takes a non-zero id only while the stored one is 0, so the first non-zero call wins and
        /// later calls, including ones passing 0, change nothing.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != 0 && ApplicationId == 0)
                ApplicationId = (short) newValue;
        }

        public int AssetItemId { get; set; }

        public int? SiteId { get; set; }

        public decimal? TotalAvailable { get; set; }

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
            // Unspecified times are marked UTC with no shift. Local times are converted, so 09:30
            // Local at UTC-5 becomes 14:30 Utc. Utc times and null pass through unchanged.
            set { _fldAssetCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        private DateTime? _fldAssetCreatedDate;
        public DateTime? AssetLastUpdatedDate
        {
            get { return _fldAssetLastUpdatedDate; }
            // Follows the same UTC rule as AssetCreatedDate, so the two timestamps can be compared
            // directly.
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
        public short AssetRecordStatus { get; set; }
        public int AssetId { get; set; }
        public int? CategoryId { get; set; }
        /// <summary>
        /// AssetClassId is a non-nullable int here, so an unset value reads as 0 rather than null.
        /// </summary>
        public int AssetClassId { get; set; }
        public string AssetClassLangLabel { get; set; }
        public int? ManufacturerId { get; set; }
        public decimal? CommittedQtyGlobal { get; set; }
        public decimal? OnOrderGlobal { get; set; }
        public decimal? CommittedQty { get; set; }
        public decimal? OnOrder { get; set; }
        /// <summary>
        /// RowNumber is a long here, so a new instance starts at 0 until a value is assigned.
        /// </summary>
        public long RowNumber { get; set; }
    }
}
