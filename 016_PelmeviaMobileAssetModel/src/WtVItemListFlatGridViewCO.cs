/*
 * Carries one row of asset item data as plain settable properties: item tracking values, cost and
 * pricing, dimensions, site and location, quantities and attachment data. It matches the row in
 * WtVItemListFlatGridView but has no creation or update timestamps, so no value here is converted
 * on assignment. The only behaviour is the application id pair. GetApplicationId reads the short
 * field as a WtApplicationId, and SetApplicationId fills it once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemListFlatGridViewCO : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// A row whose id was never set returns the enum value 0, since the backing field starts at
        /// 0.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId) ApplicationId;
        }

        /// <summary>
        /// Writes only when newValue is non-zero and the stored id is still 0. For example, after
        /// setting 3, a later call with 5 leaves 3, and a call with 0 changes nothing.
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
        /// Assignments through this setter bypass the once-only rule of SetApplicationId and may
        /// replace or zero the id.
        /// </summary>
        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        private short _fldApplicationId = 0;
        public string AssetTag { get; set; }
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
        /// The array reference is stored as given, not copied, so the row and the caller share the
        /// same bytes.
        /// </summary>
        public byte[] AttachmentData { get; set; }
        /// <summary>
        /// This key is a Guid, while WtVItemListTopLevelGridViewByAssetSiteId uses a long. Code
        /// that handles both kinds of rows cannot treat the two keys as the same type.
        /// </summary>
        public Guid RowNumber { get; set; }
    }
}
