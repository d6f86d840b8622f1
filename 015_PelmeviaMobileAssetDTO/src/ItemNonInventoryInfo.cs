/*
 * Record for a non-inventory item. It keeps cost method, dimensions, vendors and location
 * settings, but no tracking flags or price tiers. The constructor creates the attachment and
 * dimension objects and the lists empty, so callers can add to them directly.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
    [Pelmevia.Common.Interface.MobileApi]
    public class ItemNonInventoryInfo
    {
        public long RowNumber { get; set; }

        public string ItemNumber { get; set; }

        public string AlternateItemNumber { get; set; }

        public string ItemDescription { get; set; }

        public string CategoryDescription { get; set; }

        public string ManufacturerName { get; set; }

        public string StockingUnit { get; set; }

        public string PurchaseUnit { get; set; }

        public string SalesUnit { get; set; }

        public decimal Cost { get; set; }

        public decimal SalesPrice { get; set; }

        public decimal ListPrice { get; set; }

        /// <summary>
        /// Present here though ItemKitInfo and ItemServiceInfo carry no cost method.
        /// </summary>
        public CostMethodEnum CostMethod { get; set; }

        public decimal AverageCost { get; set; }

        public string TaxCode { get; set; }

        public ItemAttachmentInfo AttachmentInfo { get; set; }

        public ItemDimensionInfo DimensionInfo { get; set; }

        public List<ItemVendorInfo> ItemVendors { get; set; }

        public List<ItemLocationSettings> ItemLocationSettings { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        /// <summary>
        /// AttachmentInfo is created before its add and delete lists are set; that order is needed
        /// because the later lines dereference it.
        /// </summary>
        public ItemNonInventoryInfo()
        {
            AttachmentInfo = new ItemAttachmentInfo();
            DimensionInfo = new ItemDimensionInfo();
            ItemVendors = new List<ItemVendorInfo>();
            ItemLocationSettings = new List<ItemLocationSettings>();
            CustomFields = new List<DcfValueInfo>();
            AttachmentInfo.AttachmentsToAdd = new List<string>();
            AttachmentInfo.AttachmentsToDelete = new List<string>();

            // HasAttachment is set only here, so code that fills AttachmentNames later must update
            // the flag itself.
            if(AttachmentInfo.AttachmentNames != null) {
                AttachmentInfo.HasAttachment = true;
            }
        }
    }
}
