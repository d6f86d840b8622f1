/*
 * Record for a kit item: pricing, units, attachments, price tiers, a bill of materials and custom
 * fields. It has no tracking, dimension or cost-method data. The constructor creates the
 * attachment object and the lists empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
    [Pelmevia.Common.Interface.MobileApi]
    public class ItemKitInfo
    {
        public long RowNumber { get; set; }

        public string ItemNumber { get; set; }

        public string AlternateItemNumber { get; set; }

        public string ItemDescription { get; set; }

        public string CategoryDescription { get; set; }

        public string ManufacturerName { get; set; }

        public string StockingUnit { get; set; }

        public string SalesUnit { get; set; }

        public decimal Cost { get; set; }

        public decimal SalesPrice { get; set; }

        public decimal ListPrice { get; set; }

        public decimal AverageCost { get; set; }

        public string TaxCode { get; set; }

        public ItemAttachmentInfo AttachmentInfo { get; set; }

        public List<ItemPrices> ItemPrices { get; set; }

        /// <summary>
        /// Component lines that make up the kit; empty on a new instance.
        /// </summary>
        public List<ItemBillOfMaterials> ItemBillOfMaterials { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        public ItemKitInfo()
        {
            // AttachmentInfo is created before its add and delete lists are assigned on the
            // following lines, which would otherwise fail on a null reference.
            AttachmentInfo = new ItemAttachmentInfo();
            ItemBillOfMaterials = new List<ItemBillOfMaterials>();
            ItemPrices = new List<DTO.ItemPrices>();
            CustomFields = new List<DcfValueInfo>();
            AttachmentInfo.AttachmentsToAdd = new List<string>();
            AttachmentInfo.AttachmentsToDelete = new List<string>();

            // HasAttachment is set only at construction and does not follow later changes to
            // AttachmentNames.
            if(AttachmentInfo.AttachmentNames != null) {
                AttachmentInfo.HasAttachment = true;
            }
        }
    }
}
