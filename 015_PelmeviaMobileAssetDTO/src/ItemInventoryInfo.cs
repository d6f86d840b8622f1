/*
 * Full record for an inventory item, adding vendors, price tiers, location settings and site
 * settings to the usual item fields. The constructor creates the nested attachment, tracking and
 * dimension objects and most of the lists empty, so new instances can be filled in place.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
    [Pelmevia.Common.Interface.MobileApi]
    public class ItemInventoryInfo
    {
        public long RowNumber { get; set; }

        public string ItemNumber { get; set; }

        public string AlternateItemNumber { get; set; }

        public string ItemDescription { get; set; }

        public string CategoryDescription { get; set; }

        public string ManufacturerName { get; set; }

        public int CheckOutLengthMinutes { get; set; }

        public string StockingUnit { get; set; }

        public string PurchaseUnit { get; set; }

        public string SalesUnit { get; set; }

        public decimal Cost { get; set; }

        public decimal SalesPrice { get; set; }

        public decimal ListPrice { get; set; }

        public CostMethodEnum CostMethod { get; set; }

        public decimal AverageCost { get; set; }

        public string TaxCode { get; set; }

        public ItemAttachmentInfo AttachmentInfo { get; set; }

        public ItemTrackbyInfo TrackbyInfo { get; set; }

        public ItemDimensionInfo DimensionInfo { get; set; }

        /// <summary>
        /// One entry per vendor, each carrying its own SKU, unit, price and notes.
        /// </summary>
        public List<ItemVendorInfo> ItemVendors { get; set; }

        public List<ItemPrices> ItemPrices { get; set; }

        public List<ItemLocationSettings> ItemLocationSettings { get; set; }

        public List<ItemSiteSettings> ItemSiteSettings { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        /// <summary>
        /// Builds AttachmentInfo first, because the add and delete lists are then assigned onto it;
        /// moving those assignments above it would throw NullReferenceException.
        /// </summary>
        public ItemInventoryInfo()
        {
            AttachmentInfo = new ItemAttachmentInfo();
            TrackbyInfo = new ItemTrackbyInfo();
            DimensionInfo = new ItemDimensionInfo();
            ItemVendors = new List<ItemVendorInfo>();
            ItemPrices = new List<DTO.ItemPrices>();
            ItemLocationSettings = new List<ItemLocationSettings>();
            CustomFields = new List<DcfValueInfo>();
            AttachmentInfo.AttachmentsToAdd = new List<string>();
            AttachmentInfo.AttachmentsToDelete = new List<string>();

            // HasAttachment is set only here. Assigning AttachmentNames later leaves the flag
            // unchanged.
            if(AttachmentInfo.AttachmentNames != null) {
                AttachmentInfo.HasAttachment = true;
            }
        }
    }
}
