/*
 * Holds one row of latest reconcile and audit state for an asset at a location key: current
 * quantity, last audit and reconcile ids, dates, quantities and users, audit-window bounds,
 * funding and trackby-quantity attributes. It has no single-key identity. Application-id handling
 * is write-once through SetApplicationId. Every date setter stores non-null values with UTC kind.
 * It differs from the NoTrackby variant only in that AtlkTrackbyId is non-nullable here.
 */
using Pelmevia.Common.Interface;
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionLatestReconcileAudit0Wind0Fund : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Interface IPelmeviaApplicationId
        /// <summary>
        /// Casts ApplicationId to the enum without validation, so an unset 0 maps to the enum
        /// member with value 0.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Sets ApplicationId only while it is still 0 and the argument is not None. A second
            // call with a different value is ignored, but writing the property directly is not.
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }
        #endregion

        #region Model
        public Int16 ApplicationId { get; set; }
        public string AuditWindowName { get; set; }
        public string Funding { get; set; }
        /// <summary>
        /// Kept as a nullable int, not a bool, so null, 0 and any other number stay distinct.
        /// </summary>
        public int? IsReconcileRequired { get; set; }
        /// <summary>
        /// Non-nullable location key. The class itself has no key interface tying identity to it.
        /// </summary>
        public int AssetTransactionLocationKeyId { get; set; }
        public int AssetId { get; set; }
        public int SiteId { get; set; }
        public int LocationId { get; set; }
        public string Site { get; set; }
        public string Location { get; set; }
        public string AssetTag { get; set; }
        public string AssetSerialNumber { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public decimal? AtlkCurrentQty { get; set; }
        public int? LastReconcileTransId { get; set; }
        public int? LastAuditTransId { get; set; }
        public int? LastAuditTransTypeNo { get; set; }
        public decimal? LastAuditCountDiscrepancy { get; set; }
        public Guid? LastAuditUserId { get; set; }

        /// <summary>
        /// Null until set. Set values pass through the UTC setter below.
        /// </summary>
        private DateTime? _fldLastAuditCountDate;
        public DateTime? LastAuditCountDate
        {
            get { return _fldLastAuditCountDate; }
            // A Local value is converted with ToUniversalTime and an Unspecified value is tagged
            // Utc without moving its clock time. For example, 14:30 Unspecified is stored as 14:30
            // Utc.
            set { _fldLastAuditCountDate = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        public decimal? LastAuditQtyCounted { get; set; }
        public decimal? LastAuditExpectedQtyCaptured { get; set; }

        private DateTime? _fldLastReconcileDate;
        public DateTime? LastReconcileDate
        {
            get { return _fldLastReconcileDate; }
            // Same UTC rule as LastAuditCountDate. Null is kept as null.
            set { _fldLastReconcileDate = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        public decimal? LastReconcileQty { get; set; }
        public Guid? LastReconcileUserId { get; set; }
        public Int16 AtlkApplicationId { get; set; }
        /// <summary>
        /// Non-nullable here, so a missing trackby reads as 0. The NoTrackby classes declare it as
        /// int? so that null can be told apart from 0.
        /// </summary>
        public int AtlkTrackbyId { get; set; }
        public int AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public string TrackbyQtyLot { get; set; }
        public string TrackbyQtyDateCode { get; set; }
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
        public string ItemAlterNumber { get; set; }
        public int? SalesTaxCodeId { get; set; }
        public int? ItemCategoryId { get; set; }
        public int? CostMethodId { get; set; }
        public int? AuditWindowId { get; set; }

        private DateTime? _fldAuditWindowStartDate;
        public DateTime? AuditWindowStartDate
        {
            get { return _fldAuditWindowStartDate; }
            // Window start is normalized like the other dates, so comparing it with
            // LastAuditCountDate compares UTC-kind values whenever both were assigned.
            set { _fldAuditWindowStartDate = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        private DateTime? _fldAuditWindowEndDate;
        public DateTime? AuditWindowEndDate
        {
            get { return _fldAuditWindowEndDate; }
            // Window end follows the same rule. Nothing here checks that it comes after the start.
            set { _fldAuditWindowEndDate = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        public string ItemNumber { get; set; }
        public string AssetDescription { get; set; }
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Nullable here, unlike in the Wind1 NoTrackby class, where FundingId is a plain int.
        /// </summary>
        public int? FundingId { get; set; }
        public decimal? OutstandingCheckoutQty { get; set; }
        public int? AtlkRecordCount { get; set; }
        #endregion
    }
}
