using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Fixed asset details model
    /// </summary>
    [Serializable]
    public class AssetDetailsModel : AssetModel
    {
        /// <summary>
        /// Gets or sets asset group name
        /// </summary>
        public string AssetGroupName { get; set; }

        /// <summary>
        /// Gets or sets department code
        /// </summary>
        public string DepartmentCode { get; set; }
        /// <summary>
        /// Gets or sets condition description
        /// </summary>
        public string ConditionDescription { get; set; }
        /// <summary>
        /// Gets or sets depreciation class Id
        /// </summary>
        public int DepreciationClassId { get; set; }
        /// <summary>
        /// Gets or sets site name
        /// </summary>
        public string SiteName { get; set; }
        /// <summary>
        /// Gets or sets site description
        /// </summary>
        public string SiteDescription { get; set; }
        /// <summary>
        /// Gets or sets location code
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// Gets or sets container tag
        /// </summary>
        public string ContainerTag { get; set; }
        /// <summary>
        /// Gets or sets location prefix
        /// </summary>
        public string LocationPrefix { get; set; }
        /// <summary>
        /// Gets or sets manufacturer name
        /// </summary>
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Gets or sets supplier name
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// Gets or sets category
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Gets or sets depreciation class
        /// </summary>
        public string AssetDepreciationClass { get; set; }
        /// <summary>
        /// Gets or sets last dep date
        /// </summary>
        public Nullable<DateTime> AssetLastDepreciationDate { get; set; }
        /// <summary>
        /// Gets or sets total dep
        /// </summary>
        public Nullable<decimal> AssetTotalDepreciation { get; set; }
        /// <summary>
        /// Gets or sets current dep
        /// </summary>
        public Nullable<decimal> AssetCurrentDepreciation { get; set; }
        /// <summary>
        /// Gets or sets depreciated value
        /// </summary>
        public Nullable<decimal> AssetDepreciatedValue { get; set; }
        /// <summary>
        /// Gets or sets asset inventory details
        /// </summary>
        public ICollection<AssetInventoryModel> AssetInventoryDetail { get; set; }

        /// <summary>
        /// Gets or sets quantity
        /// </summary>
        public override Decimal? Quantity { get { var items = this.AssetInventoryDetail; return base.Quantity ?? (items == null ? (Decimal?)null : (Decimal?)items.Sum(x => x.Quantity)); } set { base.Quantity = value; } }

    }
}
