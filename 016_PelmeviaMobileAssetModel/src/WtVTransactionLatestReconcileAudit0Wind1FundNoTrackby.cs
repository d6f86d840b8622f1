/*
 * Holds one row of latest reconcile and audit state for an asset at a location key, with
 * audit-window, funding and trackby-quantity columns. It has the same shape as the
 * Wind0FundNoTrackby class, except that FundingId is a non-nullable int. AtlkTrackbyId stays
 * nullable. SetApplicationId writes ApplicationId only once, from 0. The date setters store
 * non-null values with UTC kind, and the class declares no key interface.
 */
using Pelmevia.Common.Interface;
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionLatestReconcileAudit0Wind1FundNoTrackby : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Interface IPelmeviaApplicationId
        public virtual WtApplicationId GetApplicationId()
        {
            // Returns the enum form of ApplicationId with a plain cast. No check is made that the
            // number names a defined member.
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Leaves ApplicationId alone unless it is 0 and the new value is not None. Repeated
            // calls after the first successful one have no effect.
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }
        #endregion

        #region Model
        /// <summary>
        /// Setting this property directly skips the guard in SetApplicationId.
        /// </summary>
        public Int16 ApplicationId { get; set; }
        public string AuditWindowName { get; set; }
        public string Funding { get; set; }
        public int? IsReconcileRequired { get; set; }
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
        /// Stays null until assigned. The setter below normalizes any value it receives.
        /// </summary>
        private DateTime? _fldLastAuditCountDate;
        public DateTime? LastAuditCountDate
        {
            get { return _fldLastAuditCountDate; }
            // Unspecified values are tagged Utc with their clock time unchanged, and Local values
            // are shifted by ToUniversalTime. For example, 08:15 Unspecified is stored as 08:15
            // Utc.
            set { _fldLastAuditCountDate = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        public decimal? LastAuditQtyCounted { get; set; }
        public decimal? LastAuditExpectedQtyCaptured { get; set; }

        private DateTime? _fldLastReconcileDate;
        public DateTime? LastReconcileDate
        {
            get { return _fldLastReconcileDate; }
            // Same UTC handling as LastAuditCountDate. Null is preserved.
            set { _fldLastReconcileDate = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        public decimal? LastReconcileQty { get; set; }
        public Guid? LastReconcileUserId { get; set; }
        public Int16 AtlkApplicationId { get; set; }
        /// <summary>
        /// Nullable trackby, so null and 0 remain distinct values.
        /// </summary>
        public int? AtlkTrackbyId { get; set; }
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
            // Window start is normalized to UTC kind on assignment.
            set { _fldAuditWindowStartDate = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        private DateTime? _fldAuditWindowEndDate;
        public DateTime? AuditWindowEndDate
        {
            get { return _fldAuditWindowEndDate; }
            // Window end uses the same setter rule. Start and end are not checked against each
            // other.
            set { _fldAuditWindowEndDate = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        public string ItemNumber { get; set; }
        public string AssetDescription { get; set; }
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Non-nullable in this class, so a row with no funding reads as 0 instead of null, unlike
        /// the two Wind0 classes.
        /// </summary>
        public int FundingId { get; set; }
        public decimal? OutstandingCheckoutQty { get; set; }
        public int? AtlkRecordCount { get; set; }
        #endregion
    }
}
