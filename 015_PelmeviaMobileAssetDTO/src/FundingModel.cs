/*
 * Holds one funding record with its header values, linked assets and sites, notes, attachment
 * changes and custom fields, plus two nested row types for site restrictions and asset details.
 * The constructor creates most collections up front so callers can add to them at once.
 * RestrictFundingToSelectedSites is computed from FundingSiteRestrictions rather than stored.
 * InvokeAction lets a caller change an instance and keep using it in one expression.
 */
using Pelmevia.MobileAsset.Model;
using Pelmevia.Common.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.DTO
{
   public class FundingModel
    {
       public int ImportRowNumber { get; set; }
        public int FundingId { get; set; }        
        public string FundingName { get; set; }
        public string FundingDescription { get; set; }
        public decimal? FundingAmount { get; set; }
        public DateTime? FundingStartDate { get; set; }
        public DateTime? FundingEndDate { get; set; }
        public bool? FundingIsSecure { get; set; }
        public int AssetCount { get; set; }
        public int FundingRecordStatus { get; set; }
        public byte[] FundingRowVersion { get; set; }
        public List<FundingAssetModel> FundingAssets { get; set; }
        public List<int> AssetIds { get; set; }
        public List<int> FundingSites { get; set; } 
        public string NewNote { get; set; }
        public List<NoteModel> FundingNotes { get; set; }
        public IList<int> AttachmentIdsToAdd { get; set; }
        public IList<int> AttachmentIdsToDelete { get; set; }
        public List<AttachmentModel> AttachmentNames { get; set; }
        public List<DcfValueModel> CustomFields { get; set; }
        public bool HasAttachment { get; set; }

        /// <summary>
        /// AssetIds and FundingAssetList are not created here and start null, so code reading them
        /// must check for null first.
        /// </summary>
        public FundingModel()
        {
            FundingNotes = new List<NoteModel>();
            FundingSites = new List<int>();
            this.FundingAssets = new List<FundingAssetModel>();
            CustomFields = new List<DcfValueModel>();
            FundingSiteRestrictions = new List<FundingSiteRestrictionInfo>();
            AttachmentIdsToAdd = new List<int>();
            AttachmentIdsToDelete = new List<int>();
            AttachmentNames = new List<AttachmentModel>();

            // AttachmentNames was created empty just above, so HasAttachment starts false.
            if (AttachmentNames != null && AttachmentNames.Count > 0)
            {
                this.HasAttachment = true;       
            }
        }

        /// <summary>
        /// True only when FundingSiteRestrictions is non-null and holds at least one entry, e.g.
        /// one restricted site gives true while a null or empty list gives false; being read-only,
        /// it changes only through that list.
        /// </summary>
        public bool RestrictFundingToSelectedSites
        {
            get { return this.FundingSiteRestrictions != null && this.FundingSiteRestrictions.Any(); }
        }

        public virtual List<FundingSiteRestrictionInfo> FundingSiteRestrictions { get; set; }

        public virtual List<FundingAssetInfo> FundingAssetList { get; set; }

        /// <summary>
        /// Calls the delegate with this instance and returns the same instance, so setup can be
        /// chained, as in new FundingModel().InvokeAction(m =&gt; m.FundingName = "A"); a null
        /// action throws NullReferenceException.
        /// </summary>
        public virtual FundingModel InvokeAction(Action<FundingModel> action)
        {
           action(this);
           return this;
        }

        #region FundingSiteRestrictionInfo

        /// <summary>
        /// One site the funding is limited to; any entry in FundingSiteRestrictions turns
        /// RestrictFundingToSelectedSites true.
        /// </summary>
        public  class FundingSiteRestrictionInfo
        {
            public int SiteId { get; set; }
            public string SiteName { get; set; }
            public string SiteDescription { get; set; }
        }

        #endregion

        #region FundingAssetInfo

        /// <summary>
        /// Per-asset detail row pairing funding and asset ids with the asset's quantities,
        /// location, site and container values.
        /// </summary>
        public class FundingAssetInfo
        {
            public int FundingId { get; set; }
            public int AssetId { get; set; }
            public int LocationId { get; set; }
            public int AtlkContainerLocationId { get; set; }

            public decimal? AssetInvQuantity { get; set; }
            public decimal? OutstandingCheckoutQuantity { get; set; }

            public string AssetDescription { get; set; }
            public string AssetTag { get; set; }
            public string AssetModel { get; set; }
            public string AssetSerialNumber { get; set; }

            public string LocationCode { get; set; }
            public string LocationDescription { get; set; }
            public int SiteId { get; set; }
            public string SiteName { get; set; }
            public string SiteDescription { get; set; }

            public int ContainerId { get; set; }
            public string ContainerTag { get; set; }
        }

        #endregion
   }
}
