/*
 * Record for a service item: units, pricing, tax code, attachments, vendor entries and custom
 * fields. The constructor creates the attachment object and the lists empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
    [Pelmevia.Common.Interface.MobileApi]
    public class ItemServiceInfo
    {
        public long RowNumber { get; set; }

        public string ItemNumber { get; set; }

        public string AlternateItemNumber { get; set; }

        public string ItemDescription { get; set; }

        public string CategoryDescription { get; set; }

        public string StockingUnit { get; set; }

        public string PurchaseUnit { get; set; }

        public string SalesUnit { get; set; }

        public decimal Cost { get; set; }

        public decimal SalesPrice { get; set; }

        public decimal ListPrice { get; set; }

        public decimal AverageCost { get; set; }

        public string TaxCode { get; set; }

        public ItemAttachmentInfo AttachmentInfo { get; set; }

        /// <summary>
        /// The property shares its name with its element type; in this class a bare ItemVendorInfo
        /// in a type position still means the type.
        /// </summary>
        public List<ItemVendorInfo> ItemVendorInfo { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        public ItemServiceInfo()
        {
            // AttachmentInfo must exist before its add and delete lists are assigned below.
            AttachmentInfo = new ItemAttachmentInfo();
            ItemVendorInfo = new List<ItemVendorInfo>();
            CustomFields = new List<DcfValueInfo>();
            AttachmentInfo.AttachmentsToAdd = new List<string>();
            AttachmentInfo.AttachmentsToDelete = new List<string>();

            // HasAttachment is set only here and does not track later changes to AttachmentNames.
            if(AttachmentInfo.AttachmentNames != null) {
                AttachmentInfo.HasAttachment = true;
            }
        }
    }
}
