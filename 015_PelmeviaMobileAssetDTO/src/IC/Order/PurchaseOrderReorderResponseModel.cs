/*
 * One row of reorder data for an item at a site. It carries supplier name, SKU, price and
 * default-supplier flag; on-hand, on-order, allocated and committed quantities; minimum and
 * maximum levels and the quantity to reorder; plus location, item type and unit-of-measure
 * details.
 */
using Pelmevia.MobileAsset.Common;
using System;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class PurchaseOrderReorderResponseModel
    {
        public int ItemId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        public bool IsDefaultSupplier { get; set; }
        public string SupplierSku { get; set; }
        public decimal ItemSupplierPrice { get; set; }

        /// <summary>
        /// Only these two unit ids are nullable, so a missing base or order unit reads as null,
        /// while an unset UomId reads as zero.
        /// </summary>
        public int? BaseUomId { get; set; }
        public int? OrderUomId { get; set; }

        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public decimal QuantityToReorder { get; set; }
        public decimal QuantityOnHand { get; set; }
        public decimal QuantityOnOrder { get; set; }
        public decimal QuantityAllocated { get; set; }
        public decimal CommittedQuantity { get; set; }
        public decimal MinimumQuantity { get; set; }
        public decimal MaximumQuantity { get; set; }
        public int ItemTypeId { get; set; }
        public string ItemType { get; set; }
        public int LocationId { get; set; }
        public string LocationName { get; set; }
        public int UomId { get; set; }
        public string UomAbbreviation { get; set; }
        public int SettingsTypeFormId { get; set; }

        public PurchaseOrderReorderResponseModel()
        {
        }
    }

}
