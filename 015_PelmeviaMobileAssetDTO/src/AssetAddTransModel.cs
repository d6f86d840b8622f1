/*
 * Carries the input for adding one asset transaction: the asset, its location, container and
 * optional department, a decimal quantity, purchase details, attachment changes and a geolocation.
 */
using Pelmevia.MobileAsset.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
    public class AssetAddTransModel
    {
        public int AssetId { get; set; }
        public int LocationId { get; set; }
        public int ContainerId { get; set; }
        public int? DepartmentId { get; set; }
        public decimal AssetTransQuantity { get; set; }
        public short RecordStatus { get; set; }
        public string RecordSource { get; set; }
        public DateTime? TransDate { get; set; }
        public int? NewDefaultAttachmentId { get; set; }
        public AssetPurchaseDetailModel AssetPurchaseDetail { get; set; }
        public IList<int> AttachmentIdsToAdd { get; set; }
        public IList<int> AttachmentIdsToDelete { get; set; }
        public List<AttachmentModel> AttachmentNames { get; set; }
        public bool HasAttachment { get; set; }
        public int SiteId { get; set; }
        public int ImportRowNumber { get; set; }
       
        public GeoLocation GeoLocation { get; set; }

        /// <summary>
        /// Creates the geolocation and both attachment id lists up front, so callers can set
        /// coordinates or add ids without null checks.
        /// </summary>
        public AssetAddTransModel()
        {
            GeoLocation = new GeoLocation();
            AttachmentIdsToAdd = new List<int>();
            AttachmentIdsToDelete = new List<int>();

            if (AttachmentNames != null)
            {
                this.HasAttachment = true;
            }
        }
    }
}
