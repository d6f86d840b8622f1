/*
 * General item record for the mobile API, covering identity, units, pricing, tracking, dimensions,
 * attachments, custom fields and create/update dates. The constructor pre-builds every nested
 * object and list, so callers can fill them without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
    [Pelmevia.Common.Interface.MobileApi]
    public class ItemInfo
    {
        public ItemTypeEnum ItemType { get; set; }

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

        /// <summary>
        /// Nullable here, unlike AverageCost in the other item classes, so an item without a
        /// computed average cost can leave it unset.
        /// </summary>
        public decimal? AverageCost { get; set; }

        public string TaxCode { get; set; }

        public ItemAttachmentInfo AttachmentInfo { get; set; }

        public ItemTrackbyInfo TrackbyInfo { get; set; }

        public ItemDimensionInfo DimensionInfo { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        public DateTime? ItemCreateDate { get; set; }

        public DateTime? ItemLastUpdatedDate { get; set; }

        public ItemInfo()
        {
            // AttachmentInfo must be created before the next lines set its lists; reversing the
            // order would throw NullReferenceException.
            AttachmentInfo = new ItemAttachmentInfo();
            TrackbyInfo = new ItemTrackbyInfo();
            DimensionInfo = new ItemDimensionInfo();
            CustomFields = new List<DcfValueInfo>();
            AttachmentInfo.AttachmentsToAdd = new List<string>();
            AttachmentInfo.AttachmentsToDelete = new List<string>();

            // HasAttachment is set only in this constructor. Later changes to AttachmentNames do
            // not update it, so code that fills names afterwards must set the flag itself.
            if(AttachmentInfo.AttachmentNames != null) {
                AttachmentInfo.HasAttachment = true;
            }
        }
    }
}
