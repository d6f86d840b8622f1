using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// This entity is used to simplify continued lookups to zero in on just the AssetId and the closest container with auditing information.
    /// </summary>
    /// <remarks>This entity is used to optimize many queries. By definition of the query, it will give the top-most ancestor of the the asset with the asset input value.</remarks>
    public class WtVAssetTransactionLocationKeyTopLevelLocationId : IPelmeviaEntity, IPelmeviaApplicationId
    {
        // SPECIAL SECTION, AssetTransactionLocationKey 
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        /// <summary>
        /// The application id is set only once: an undefined value is ignored, and only an
        /// ApplicationId still at 0 is overwritten.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (short) newValue; }

        /// <summary>
        /// The data of the ApplicationId column is placed into this field
        /// </summary>
        private Int16 _fldApplicationId = 0;
        // END OF SPECIAL SECTION, AssetTransactionLocationKey

        [Display(Name = @"", Prompt = @"When this value is other than 0 and in the proper range, it indicates this asset is really a saved group. See the ""AssetTransactionAndRelated\AssetGroup.md"" notes on this.", ShortName = @"Is Asset Grp", Description = @"When this value is other than 0 and in the proper range, it indicates this asset is really a saved group. See the ""AssetTransactionAndRelated\AssetGroup.md"" notes on this.")]
        public Boolean? AssetIdIsAnAssetGroup { get; set; }

        /// <summary>
        /// Counts the container levels found above this key. The numbered ancestor columns below
        /// are filled only up to the depth that exists, and the rest are null.
        /// </summary>
        [Display(Name = @"", Prompt = @"The nesting level of this asset within the curren scope.", ShortName = @"Nesting Level", Description = @"The nesting level of this asset within the curren scope.")]
        public int? NestingLevelsAboveThisAtlkKey { get; set; }

        /// <summary>
        /// Level 7 is the highest column, so any nesting deeper than this cannot be represented in
        /// this row.
        /// </summary>
        [Display(Name = @"Asset Ancestor 7", Prompt = @"Component Asset in Hierarchy, Container Id 7", ShortName = @"AssetId 7", Description = @"Component Asset in Hierarchy, Container Id 7")]
        public int? AssetId7 { get; set; }

        [Display(Name = @"Asset Ancestor 6", Prompt = @"Component Asset in Hierarchy, Container Id 6", ShortName = @"AssetId 6", Description = @"Component Asset in Hierarchy, Container Id 6")]
        public int? AssetId6 { get; set; }

        [Display(Name = @"Asset Ancestor 5", Prompt = @"Component Asset in Hierarchy, Container Id 5", ShortName = @"AssetId 5", Description = @"Component Asset in Hierarchy, Container Id 5")]
        public int? AssetId5 { get; set; }

        [Display(Name = @"Asset Ancestor 4", Prompt = @"Component Asset in Hierarchy, Container Id 4", ShortName = @"AssetId 4", Description = @"Component Asset in Hierarchy, Container Id 4")]
        public int? AssetId4 { get; set; }

        [Display(Name = @"Asset Ancestor 3", Prompt = @"Component Asset in Hierarchy, Container Id 3", ShortName = @"AssetId 3", Description = @"Component Asset in Hierarchy, Container Id 3")]
        public int? AssetId3 { get; set; }

        [Display(Name = @"Asset Ancestor 2", Prompt = @"Component Asset in Hierarchy, Container Id 2", ShortName = @"AssetId 2", Description = @"Component Asset in Hierarchy, Container Id 2")]
        public int? AssetId2 { get; set; }

        [Display(Name = @"Asset Ancestor 1", Prompt = @"Component Asset in Hierarchy, Container Id 1", ShortName = @"AssetId 1", Description = @"Component Asset in Hierarchy, Container Id 1")]
        public int? AssetId1 { get; set; }

        /// <summary>
        /// Level 0 is non-nullable because every row has at least its own asset.
        /// </summary>
        [Display(Name = @"Asset Id 0", Prompt = @"Component Asset in Hierarchy, Container Id 0", ShortName = @"AssetId 0", Description = @"Component Asset in Hierarchy, Container Id 0")]
        public int AssetId0 { get; set; }

        /// <summary>
        /// If TopLevelLocationId is null, this refers to a container that is an asset.
        /// In effect, the container is that of the topmost ancestor location key.
        /// </summary>
        [Display(Name = @"Top Location Id", Prompt = @"Location Id (non-virtual)", ShortName = @"Top Loc Id", Description = @"Location Id (non-virtual)")]
        public int? TopLevelLocationId { get; set; }

        /// <summary>
        /// Container columns go only to level 5, while asset ancestors go to level 7.
        /// </summary>
        [Display(Name = @"Container Id 5", Prompt = @"Container Id 5", ShortName = @"Container Id 5", Description = @"Container Id 5")]
        public int? Container5 { get; set; }

        [Display(Name = @"Container Id 4", Prompt = @"Container Id 4", ShortName = @"Container Id 4", Description = @"Container Id 4")]
        public int? Container4 { get; set; }

        [Display(Name = @"Container Id 3", Prompt = @"Container Id 3", ShortName = @"Container Id 3", Description = @"Container Id 3")]
        public int? Container3 { get; set; }

        [Display(Name = @"Container Id 2", Prompt = @"Container Id 2", ShortName = @"Container Id 2", Description = @"Container Id 2")]
        public int? Container2 { get; set; }

        [Display(Name = @"Container Id 1", Prompt = @"Container Id 1", ShortName = @"Container Id 1", Description = @"Container Id 1")]
        public int? Container1 { get; set; }

        /// <summary>
        /// Non-nullable: the container of the key itself always exists.
        /// </summary>
        [Display(Name = @"Container Id 0", Prompt = @"Container Id 0", ShortName = @"Container Id 0", Description = @"Container Id 0")]
        public int Container0 { get; set; }


        /// <summary>
        /// Location key ids for the ancestor levels; a null value ends the chain above the last
        /// filled level.
        /// </summary>
        [Display(Name = @"Key 5", Prompt = @"Asset Transaction Location Key 5", ShortName = @"Atlk PkId 5", Description = @"Asset Transaction Location Key 5")]
        public int? AtlkPkId5 { get; set; }

        [Display(Name = @"Key 4", Prompt = @"Asset Transaction Location Key 4", ShortName = @"Atlk PkId 4", Description = @"Asset Transaction Location Key 4")]
        public int? AtlkPkId4 { get; set; }

        [Display(Name = @"Key 3", Prompt = @"Asset Transaction Location Key 3", ShortName = @"Atlk PkId 3", Description = @"Asset Transaction Location Key 3")]
        public int? AtlkPkId3 { get; set; }

        [Display(Name = @"Key 2", Prompt = @"Asset Transaction Location Key 2", ShortName = @"Atlk PkId 2", Description = @"Asset Transaction Location Key 2")]
        public int? AtlkPkId2 { get; set; }

        [Display(Name = @"Key 1", Prompt = @"Asset Transaction Location Key 1", ShortName = @"Atlk PkId 1", Description = @"Asset Transaction Location Key 1")]
        public int? AtlkPkId1 { get; set; }

        /// <summary>
        /// This is the asset specified as the top-group into which to inferr the proper next auditing location key. 
        /// This might be the AssetId within a Atlk for SaveAuditingData record but the AtlkPrimaryKeyValue for the Parent in the payload for ReconcileReplenish.
        /// </summary>
        [Display(Name = @"Primary Key", Prompt = @"Asset Transaction Location Key Primary Key", ShortName = @"Atlk PkId 0", Description = @"Asset Transaction Location Key Primary Key")]
        public int AtlkPkId0 { get; set; }

        [Display(Name = @"AtlkId", Prompt = @"Asset Transaction Location Key Id", ShortName = @"AtlkId", Description = @"Asset Transaction Location Key")]
        public Int32 AssetTransactionLocationKeyId { get; set; }


        [Display(Name = @"AssetId", Prompt = @"Asset Id on Asset Transaction Location Key (notably Combination Indexed)", ShortName = @"AssetId", Description = @"Asset Id on Asset Transaction Location Key (notably Combination Indexed)")]
        public Int32 AssetId { get; set; }


        [Display(Name = @"LocationId", Prompt = @"Location Id on Asset Transaction Location Key (notably Combination Indexed)", ShortName = @"LocationId", Description = @"Location Id on Asset Transaction Location Key (notably Combination Indexed)")]
        public Int32 LocationId { get; set; }


        [Display(Name = @"AtlkTrackbyId", Prompt = @"Atlk Trackby Id on Asset Transaction Location Key (notably Combination Indexed)", ShortName = @"AtlkTrackbyId", Description = @"Atlk Trackby Id on Asset Transaction Location Key (notably Combination Indexed)")]
        public Int32 AtlkTrackbyId { get; set; }


        [Display(Name = @"AtlkContainerId", Prompt = @"Atlk Container Id on Asset Transaction Location Key (notably Combination Indexed)", ShortName = @"AtlkContainerId", Description = @"tlk Container Id on Asset Transaction Location Key (notably Combination Indexed)")]
        public Int32 AtlkContainerId { get; set; }


        /// <summary>
        /// Nullable, and it can change when the container moves, so any value cached from this view
        /// can go stale.
        /// </summary>
        [Display(Name = @"ContainerLocationId", Prompt = @"Container's Location Id (notable volatile relationship)", ShortName = @"ContainerLocationId", Description = @"Container's Location Id (notable volatile relationship)")]
        public Int32? AtlkContainerLocationId { get; set; }

        // The below properties are placed on this view specifically to allow checking against the values that are stored within the record.
        /// <summary>
        /// Asset transaction location key qty data value 
        /// </summary>
        [Display(Name = @"", Prompt = @"Asset transaction location key qty data value ", ShortName = @"AtlkCurrentQty", Description = @"Asset transaction location key qty data value ")]
        public Decimal? AtlkCurrentQty { get; set; }

        // SPECIAL SURFACING SECTION, AssetTransactionLocationKey, on 2021-02-22

        public Int16 ApplicationId
        {
            get { return _fldApplicationId; }
            // Assigning directly skips the once-only guard in SetApplicationId.
            set { _fldApplicationId = value; }
        }
		
        /// <summary>
        /// The latest pointer on the asset transaction location key audit trail that points to the transaction id, if available, for an AUDIT record 
        /// </summary>
        [Display(Name = @"LatestAuditTransId", Prompt = @"Last Audit for this Atlk", ShortName = @"LatestAuditTransId", Description = @"Last Audit for this Atlk")]
        public Int32? LatestAuditTransId { get; set; }
        


        /// <summary>
        /// The latest pointer on the asset transaction location key audit trail that points to the transaction id, if available, for a RECONCILIATION_REPLENISH record 
        /// </summary>
        [Display(Name = @"LatestReconcileTransId", Prompt = @"Last Replenish-Reconcile for this Atlk", ShortName = @"LatestReconcileTransId", Description = @"Last Replenish-Reconcile for this Atlk")]
        public Int32? LatestReconcileTransId { get; set; }


		/// <summary>
		/// Kept as a raw byte array so the stored record version can be compared before any update.
		/// </summary>
		[Display(Name = @"Row Version", Prompt = @"Row Version", ShortName = @"Row Version", Description = "Row Version")]
		public Byte[] AtlkRowVersion { get; set; }


        // END OF SPECIAL SURFACING SECTION, AssetTransactionLocationKey
    }
}
