/*
 * Defines the filter shape for audit grid queries. A base class holds asset, location, site,
 * container and trackby criteria, and two subclasses reuse it: one adds a last counted quantity
 * for each pending row, and the other adds paging, a cutoff, mode switches and a list of those
 * pending rows. All three constructors are empty, so every id starts at zero, every string and
 * nullable value starts at null, and every bool starts at false.
 */
using Pelmevia.Common.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [MobileApi]
    [Serializable()]
    public class AuditQueryServerGridRequestBase
    {
        public AuditQueryServerGridRequestBase() { }
        /// <summary>
        /// Because this is nullable, a caller can leave the switch unset as null as well as
        /// choosing true or false.
        /// </summary>
        public bool? ApplyOrElsePredicateOnStringSearches { get; set; }
        public int AuditWindowId { get; set; }
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetSerialNumber { get; set; }
        public string AssetDescription { get; set; }
        public int TrackbyId { get; set; }
        public int FundingId { get; set; }
        public string ItemAlterNumber { get; set; }
        public string Location { get; set; }
        public int LocationId { get; set; }
        public string ContainerTag { get; set; }
        public int ContainerId { get; set; }
        public string Site { get; set; }
        public int SiteId { get; set; }
        public string TrackbyQtyCustom1 { get; set; }
        public string TrackbyQtyCustom2 { get; set; }
        public string TrackbyQtyCustom3 { get; set; }
        public string TrackbyQtyCustom4 { get; set; }
        public string TrackbyQtyCustom5 { get; set; }
        public string TrackbyQtyCustom6 { get; set; }
        public string TrackbyQtyCustom7 { get; set; }
        public string TrackbyQtyCustom8 { get; set; }
        public string TrackbyQtyCustom9 { get; set; }
        public string TrackbyQtyCustom10 { get; set; }
        public string TrackbyQtyDateCode { get; set; }
        public string TrackbyQtyLot { get; set; }
        public string TrackbyQtySerialNumber { get; set; } 
    }

    [MobileApi]
    [Serializable()]
    public class AuditQueryServerGridRequestPendingCount : AuditQueryServerGridRequestBase
    {
        public AuditQueryServerGridRequestPendingCount() { }
        /// <summary>
        /// DefaultValue is metadata only and does not initialize the property, so it still starts
        /// as null.
        /// </summary>
        [DefaultValue(long.MinValue)]
        public virtual decimal? LastAuditCountQuantity { get; set; }
    }
    [MobileApi]
    [Serializable()]
    public class AuditQueryServerGridRequest : AuditQueryServerGridRequestBase
    {
        public AuditQueryServerGridRequest() { }

        public bool DoNotCountRecords { get; set; }

        /// <summary>
        /// PageNumber and PageSize both start at zero when they are not sent, and nothing here
        /// checks or clamps them.
        /// </summary>
        public int PageNumber { get; set; }

        public int SkipAdditionalRows { get; set; }
        
        public DateTime? FilterCutoffDateTimeUtc { get; set; }

        public int PageSize { get; set; }

        public bool IsReconciling { get; set; }

        public bool ExpandTrackbys { get; set; }

        public string ExactContainerLPN { get; set; }
        /// <summary>
        /// This list has no initializer, so it is null unless the caller assigns it.
        /// </summary>
        public List<AuditQueryServerGridRequestPendingCount> PendingCounts { get; set; }
    }
}
