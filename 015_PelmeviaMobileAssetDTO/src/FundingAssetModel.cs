/*
 * One asset line of a funding source, holding the funded cost and record status with asset,
 * location, site, container, manufacturer, category, type and department details for display or
 * import. ImportRowNumber ties a row back to its place in an import.
 */
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    public class FundingAssetModel
    {
        public int ImportRowNumber { get; set; }
        public int FundingAssetId { get; set; }
        public int FundingId { get; set; }
        /// <summary>
        /// Nullable, so a funding line can exist with no asset linked.
        /// </summary>
        public int? AssetId { get; set; }
        public string FundingAssetDescription { get; set; }
        public decimal? FundingAssetCost { get; set; }
        /// <summary>
        /// Status of the funding line itself, kept separate from AssetRecordStatus of the linked
        /// asset.
        /// </summary>
        public short FundingAssetRecordStatus { get; set; }        
        public short AssetRecordStatus { get; set; }
        public int? ChangeType { get; set; }
        public decimal? PurchaseCost { get; set; }
        public int? LocationId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public string LocationCode { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string CategoryDescription { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetSerialNumber { get; set; }
        public string AssetModel { get; set; }
        public string DepartmentCode { get; set; }
        public int ContainerId { get; set; }
        public string ContainerTag { get; set; }
    }
}
