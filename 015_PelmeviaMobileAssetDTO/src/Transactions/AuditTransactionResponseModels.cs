/*
 * Carries audit data for assets. A flat per-location row derives a count discrepancy and a
 * balanced or unbalanced verdict from its last count and last reconciliation dates and quantities.
 * A nested model groups per-location quantities and track-by data under one asset. A query request
 * clamps its row limit and normalizes an item-number filter in its setters. The flat row's two
 * methods read only its own properties, so every date and quantity they use must be filled before
 * they are called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using Pelmevia.Common.ExtensionMethods;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// One flattened audit row per asset and location key, built on the track-by quantity flat
    /// model; besides its data it computes discrepancy and balance from the LastAudit* values.
    /// </summary>
    [Serializable]
    public class AuditTransactionResponseFlatModel : TrackbyQuantityValueFlatDataModel
    {
        /// <summary>
        /// Used in IsLastestAuditCountInBalance in place of a null count or reconcile date, so null
        /// and present dates can be ordered with ordinary comparisons; when both dates are missing
        /// the two fallbacks are equal.
        /// </summary>
        private static readonly DateTime RELATIVE_INFINITE_PAST  = new DateTime( 1776, 7, 4, 0, 0, 0, DateTimeKind.Utc );

        public virtual int AtlkLocationKeyPrimaryId { get; set; }


        public int? FundingId { get; set; }

        public string FundingName { get; set; }

        private decimal _maxDiscrepancyPerAssetId = default(decimal);
        public decimal MaxDiscrepancyPerAssetId
        {
            get { return _maxDiscrepancyPerAssetId; }
            // Stores the magnitude only: setting -5 keeps 5, so the value is never negative.
            set { _maxDiscrepancyPerAssetId = (value < default(decimal))? -value : value; }
        }

        /// <summary>
        /// Returns the absolute gap between the last counted quantity and its snapshot, or zero
        /// when a reconciliation is newer than the last count; with no count date and no reconcile
        /// date no branch matches and the initial 999999999999 is returned unchanged.
        /// </summary>
        public decimal CalculateDiscrepancyForLastAuditCountEvent( )
        {
            decimal discrepancy = 999999999999M;

            // A reconcile date with no count date, or one strictly later than the count date,
            // means the count was already reconciled, so the discrepancy is zero.
            if( LastAuditReconcileDate != null && ( LastAuditCountDate == null || LastAuditReconcileDate.Value.CompareTo(LastAuditCountDate.Value) > 0 ) )
            {
                discrepancy = default(decimal);
            }
            else if( LastAuditCountDate != null && LastAuditReconcileDate != null && LastAuditCountDate.Value.CompareTo(LastAuditReconcileDate.Value) > 0)
            {
                // The count is strictly newer than the reconciliation; a null actual quantity
                // falls back to the initial large value and a null snapshot to zero, e.g. actual 7
                // and snapshot 10 give 3.
                discrepancy = Math.Abs( (LastAuditCountActualQuantity ?? discrepancy) - (LastAuditCountSnapshotCount ?? default(decimal)) );
            }
            else if( LastAuditCountDate != null )
            {
                // Reached when a count date exists and the reconcile date is null or equal to it;
                // the gap is computed the same way as in the branch above.
                discrepancy = Math.Abs((LastAuditCountActualQuantity ?? discrepancy) - (LastAuditCountSnapshotCount ?? default(decimal)));
            }

            return ( discrepancy );
        }


        public int AssetId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetDescription { get; set; }

        public string AssetTypeDescription { get; set; }

        public string AssetTypeModelNumber { get; set; }


        public int? AssetTypeId { get; set; }

        public int? AssetClassId { get; set; }

        public string AssetSerialNumber { get; set; }

        public string AssetTag { get; set; }


        public int? AssetCategoryId { get; set; }

        public string AssetModel { get; set; }

        public string ManufacturerName { get; set; }

        public string CustomerName { get; set; }

        public string EmployeeName { get; set; }

        public string VendorName { get; set; }

        public string AssetCategoryDescription { get; set; }

        public int? LocationId { get; set; }

        public string LocationCode { get; set; }

        public int? ContainerId { get; set; }

        public string ContainerTag { get; set; }


        public int? SiteId { get; set; }

        public string SiteName { get; set; }

        public int DepartmentId1 { get; set; }

        public string DepartmentCode1 { get; set; }


        public int DepartmentId2 { get; set; }

        public string DepartmentCode2 { get; set; }

        public decimal? CurrentCheckedOutQuantity { get; set; }

        public decimal AtlkCurrentQuantityAtThisPrimaryKeyId { get; set; }

        public decimal? QtyOfMostRecentReconTransAtThisPrimaryKeyId { get; set; }

        public DateTime? LastAuditReconcileDate { get; set; }

        public decimal? LastAuditReconcileQuantity { get; set; }

        public decimal? LastAuditReconSnapshotCount { get; set; }


        /// <summary>
        /// Rules are checked in order and the first match decides; relativeToCutOffUtc sets how
        /// recent a count or reconciliation must be to count. Example: with cutoff T, a count after
        /// T with actual 4, snapshot 4 and no reconciliation passes the second rule (quantities
        /// equal) and the third (no reconcile date) and returns true from the fourth.
        /// </summary>
        public virtual bool IsLastestAuditCountInBalance( DateTime relativeToCutOffUtc )
        {
            bool isBalanced = false;

            // Asset class id 1 with zero current quantity at this location key is balanced,
            // whatever the audit dates.
            if( (AssetClassId ?? int.MinValue) == 1 && this.AtlkCurrentQuantityAtThisPrimaryKeyId == 0 )
            {
                isBalanced = true;
            }
            else if (    (this.LastAuditCountDate ?? RELATIVE_INFINITE_PAST) >= (this.LastAuditReconcileDate ?? RELATIVE_INFINITE_PAST)
                      && (this.LastAuditCountSnapshotCount ?? 0M) != (this.LastAuditCountActualQuantity ?? 0M)
                    )
            {
                // The latest event is a count (ties go to the count) whose snapshot and actual
                // quantities differ, with nulls read as zero; this also applies when both dates
                // are null, since the two fallbacks are equal.
                isBalanced = false;
            }
            else if (    (this.LastAuditReconcileDate != null && this.LastAuditReconcileDate.Value >= relativeToCutOffUtc && this.LastAuditReconcileDate.Value >= (this.LastAuditCountDate ?? RELATIVE_INFINITE_PAST) ) )
            {
                // A reconciliation on or after the cutoff that is no older than the last count
                // makes the row balanced.
                isBalanced = true;
            }
            else if ( this.LastAuditCountDate != null && this.LastAuditCountDate.Value >= relativeToCutOffUtc && this.LastAuditCountDate.Value > (this.LastAuditReconcileDate ?? RELATIVE_INFINITE_PAST) )
            {
                // A count on or after the cutoff and strictly newer than any reconciliation is
                // balanced only if actual and snapshot differ by at most 0.000000000001.
                isBalanced = ( Math.Abs( (this.LastAuditCountActualQuantity ?? 0M) - ( this.LastAuditCountSnapshotCount ?? 0M ) ) <= 0.000000000001M );
            }
            else if ( this.AtlkCurrentQuantityAtThisPrimaryKeyId == 0 && ( this.LastAuditReconcileDate ?? RELATIVE_INFINITE_PAST ) <= relativeToCutOffUtc && ( this.LastAuditCountDate ?? RELATIVE_INFINITE_PAST ) <= relativeToCutOffUtc )
            {
                // Zero current quantity with no count or reconciliation after the cutoff counts as
                // balanced; null dates fall back to the fixed past date and pass both date checks.
                isBalanced = true;
            }
            else
            {
                // Any other case, e.g. non-zero quantity with no count or reconciliation since the
                // cutoff, is unbalanced.
                isBalanced = false;
            }

            return ( isBalanced );
        }


        public DateTime? LastAuditCountDate { get; set; }

        public decimal? LastAuditCountActualQuantity { get; set; }

        public decimal? LastAuditCountSnapshotCount { get; set; }

        public string AlterNumber { get; set; }

        public decimal? Cost { get; set; }

        public string ItemNumber { get; set; }

        public int? TrackbyId { get; set; }

        public bool ItemHasTrackBy { get; set; }
    }



    /// <summary>
    /// Nested audit view of one asset: window, asset and item attributes at the top, with
    /// QuantityList holding one entry per location or site.
    /// </summary>
    [Serializable]
    public class AuditTransactionNestedResponseModel
    {
        public int? WindowId { get; set; }

        public string WindowName { get; set; }

        public string WindowDescription { get; set; }

        public int? WindowType { get; set; }


        public int? FundingId { get; set; }

        public string FundingName { get; set; }


        public int AssetId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetDescription { get; set; }

        public string AssetTypeDescription { get; set; }

        public string AssetTypeModelNumber { get; set; }

        public string AssetModel { get; set; }

        public string ManufacturerName { get; set; }

        public string CustomerName { get; set; }

        public string EmployeeName { get; set; }

        public string VendorName { get; set; }


        public int? AssetTypeId { get; set; }

        public int? AssetClassId { get; set; }

        public string AssetSerialNumber { get; set; }

        public string AssetTag { get; set; }


        public int? AssetCategoryId { get; set; }

        public string AssetCategoryDescription { get; set; }

        public int DepartmentId { get; set; }


        public int DepartmentId2 { get; set; }


        public string DepartmentCode { get; set; }


        public decimal? CurrentCheckedOutQuantity { get; set; }


        public string AlterNumber { get; set; }

        public decimal? Width { get; set; }

        public decimal? Height { get; set; }

        public decimal? Length { get; set; }

        public decimal? MaxVolume { get; set; }

        public decimal? Cost { get; set; }

        public decimal? ListPrice { get; set; }

        public decimal? SalesPrice { get; set; }


        public int? ZoneId { get; set; }

        public string ZoneName { get; set; }

        public string ItemNumber { get; set; }

        public int? TrackbyId { get; set; }

        public bool ItemHasTrackBy { get; set; }

        public string ItemAlternateNumber { get; set; }

        public string AssetType { get; set; }

        public bool? IsGroup { get; set; }

        public bool? IsParent { get; set; }

        public bool? AuditAsWhole { get; set; }

        public bool? TransactAsWhole { get; set; }


        /// <summary>
        /// Is itself a Dictionary&lt;int,string&gt; of track-by values keyed by type id, and adds
        /// the last count and reconcile dates and quantities for that track-by combination.
        /// </summary>
        public class AuditTrackbyData : Dictionary<int,string>
        {
            public DateTime? LastAuditReconcileDate { get; set; }

            public decimal? LastAuditReconcileQuantity { get; set; }

            public DateTime? LastAuditCountDate { get; set; }

            public decimal? LastAuditCountQuantity { get; set; }
        }


        /// <summary>
        /// Quantities and audit history for the enclosing asset at one location; Trackby maps an
        /// int key to a track-by breakdown at this location.
        /// </summary>
        [Serializable]
        public class AuditLocationSiteModel
        {
            public int? LocationId { get; set; }

            public int AssetId { get; set; }

            public string LocationCode { get; set; }

            public string DepartmentCode { get; set; }

            public string CustomerName { get; set; }

            public string EmployeeName { get; set; }

            public string VendorName { get; set; }

            public int? SiteId { get; set; }

            public string SiteName { get; set; }

            public decimal? OutstandingCheckoutQty { get; set; }
            public decimal? ExpectedQuantity { get; set; }

            public DateTime? LastAuditReconcileDate { get; set; }

            public decimal? LastAuditReconcileQuantity { get; set; }

            public DateTime? LastAuditCountDate { get; set; }

            public decimal? LastAuditCountQuantity { get; set; }

            public int ContainerId { get; set; }

            public string ContainerTag { get; set; }

            public string LicensePlateNumber { get; set; }

            public string SerialNumber { get; set; }

            public string DateCode { get; set; }

            public string Lot { get; set; }

            public decimal? TotalQuantity { get; set; }

            public decimal? ItemAvailableQty { get; set; }

            public Dictionary<int, AuditTrackbyData> Trackby { get; set; }

            public AuditLocationSiteModel()
                : base()
            {
                // Created here so entries can be added to a new instance without a null check.
                Trackby = new Dictionary<int, AuditTrackbyData>();
            }
        }


        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<AuditLocationSiteModel> QuantityList { get; set; } = new List<AuditLocationSiteModel>();
    }



    /// <summary>
    /// Filter for an audit transaction query, extending the client-UTC-offset-aware model with
    /// asset, window, site, location, funding, type and date limits, plus a row limit and an
    /// item-number filter.
    /// </summary>
    public class AuditTransactionsQueryRequestModel : ClientUtcOffsetAwareModel
    {
        /// <summary>
        /// Bit flags, so values can be combined with bitwise OR; Undefined is zero and sets no
        /// flag.
        /// </summary>
        [Flags]
        public enum SelectionBehavior
        {
            Undefined = 0x0000,
            NoExpansion = 0x0008,
            ExpandTrackbyValues = 0x0080
        }



        private int _maxGridRowsToDisplay = 1000;

        public virtual int MaxGridRowsToDisplay
        {
            get { return ( _maxGridRowsToDisplay ); }
            // Clamps to the range 1 to 30000: 0 or a negative becomes 1 and 50000 becomes 30000;
            // the field starts at 1000.
            set { _maxGridRowsToDisplay = (value > 1)?(value < 30000? value : 30000) : 1; }
        }


        public Nullable<int> AssetId { get; set; }
        public Nullable<int> AuditWindowId { get; set; }
        public Nullable<int> SiteId { get; set; }
        public Nullable<int> LocationId { get; set; }
        public Nullable<int> FundingId { get; set; }
        public Nullable<int> AssetTypeId { get; set; }
        public Nullable<DateTime> AuditStartDateBeginDateRange { get; set; }
        public Nullable<DateTime> CutOffEndRangeUtcLimit { get; set; }

        public SelectionBehavior Behavior { get; set; }


        /// <summary>
        /// Null window and site ids become 0, while the location id and start date are stored as
        /// given, so LocationId is the only id here that can stay null; assetId and containerId are
        /// copied directly.
        /// </summary>
        public AuditTransactionsQueryRequestModel( Nullable<int> objAuditAuditWindowId, Nullable<int> objAuditSiteId, Nullable<int> objAuditLocationId, Nullable<DateTime> oldestDateLimitUtc, int assetId = 0, int containerId = 0 )
        {
            this.AuditWindowId = new Nullable<int>(objAuditAuditWindowId ?? 0);
            this.SiteId = new Nullable<int>(objAuditSiteId ?? 0);
            this.LocationId = objAuditLocationId;
            this.AuditStartDateBeginDateRange = oldestDateLimitUtc;
            this.AssetId = new Nullable<int>(assetId);
            this.ContainerId = containerId;
        }

        /// <summary>
        /// Passes zeros and a null start date, so this instance has window, site, location and
        /// asset ids of 0 rather than null and no start date.
        /// </summary>
        public AuditTransactionsQueryRequestModel() : this( new Nullable<int>(0), new Nullable<int>(0), new Nullable<int>(0), new Nullable<DateTime>(), 0, 0 )
        {
            this.Behavior = SelectionBehavior.Undefined;
        }
        #region FIXED ITEM - Promoted to IWtAssetTransactionCompositeIdentity


        private
            List<string> _fetchTheseAssetTagItemNumbersOnly = null;
        public virtual
            List<string>
            FetchTheseAssetTagItemNumbersOnly
        {
            get { return( _fetchTheseAssetTagItemNumbersOnly ); }
            set
            {
                // Removes null and empty strings and duplicates, matched exactly and
                // case-sensitively; e.g. {"A", "", "A", null} becomes {"A"}. A null or empty input
                // passes through unchanged.
                List<string> filtered = (value != null && value.Count > 0)? value.Where(xx=> (xx != null && xx.Length > 0)).Distinct().ToList() : value;
                // An empty result is stored as null, so the getter returns either null or a
                // non-empty list of distinct non-empty strings.
                _fetchTheseAssetTagItemNumbersOnly = (filtered != null && filtered.Count > 0)? filtered : null;
            }
        }
        public int ContainerId { get; set; } = 0;

        #endregion
    }
}
