using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>An asset as the assets API returns it (by tag), with its dates and custom fields.</summary>
    [Serializable]
    public class AssetInfo
    {
        public DateTime? AssetDepreciationBeginDate { get; set; }
        public DateTime? WarrantyBeginDate { get; set; }
        public DateTime? WarrantyEndDate { get; set; }
        public DateTime? AssetPdPurchaseDate { get; set; }
        public DateTime? AssetDueDate { get; set; }
        public DateTime? AssetCreatedDate { get; set; }
        public DateTime? AssetLastUpdatedDate { get; set; }
        public DateTime? TimeUTC { get; set; }
        public List<DcfValueInfo> CustomFields { get; set; }
    }
}
