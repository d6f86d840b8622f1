/*
 * Holds one row of an asset type search as auto-properties: the type's number, texts and model
 * number, the ids and names of its class, manufacturer, depreciation class, supplier and category,
 * check-out duration and lead time, group flags, and the id, tag and description of a single
 * asset.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class AssetTypeSearchModel
    {
        public int AssetTypeId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDisplayText { get; set; }

        public string AssetTypeDescription { get; set; }

        public string AssetTypeModelNumber { get; set; }

        public int AssetClassId { get; set; }

        public int ManufacturerId { get; set; }

        public string ManufacturerName { get; set; }

        public int DepreciationClassId { get; set; }

        public string DepreciationClassName { get; set; }

        public int SupplierId { get; set; }

        public string SupplierNumber { get; set; }

        public int CategoryId { get; set; }

        public string CategoryDescription { get; set; }

        public int CheckOutDuration { get; set; }

        public int CheckOutLeadTime { get; set; }

        /// <summary>
        /// Internal, unlike every other member here, so only code inside this assembly can read or
        /// set it.
        /// </summary>
        internal bool AutoFillData { get; set; }
        
        public bool IsGroup { get; set; }

        public bool TransactAsWhole { get; set; }

        public bool AuditAsWhole { get; set; }

        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }
    }
}
