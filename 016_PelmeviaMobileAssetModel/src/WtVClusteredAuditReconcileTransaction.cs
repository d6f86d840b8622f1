/*
 * Describes one audit or reconcile transaction for an asset, covering its type label, sequence,
 * batch, location and cost keys, quantity, user, source and application id. Both of its timestamps
 * are normalized to UTC when assigned.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredAuditReconcileTransaction : IPelmeviaEntity
    {
        public int AuditAssetId { get; set; }
        public int AuditTransTypeNum { get; set; }
        public string AuditTransTypeLangLabel { get; set; }
        public int? AuditSequenceNumber { get; set; }
        public int AuditTransId { get; set; }
        public int? AuditOtherTransId { get; set; }
        public long? AuditBatchNum { get; set; }
        public int? AuditLocationKeyId { get; set; }
        private DateTime _fldAuditRecordEntryDate;
        /// <summary>
        /// A value whose Kind is Unspecified is taken as already UTC, so 9 a.m. Unspecified is
        /// stored as 9 a.m. UTC. A Local value is shifted by the machine's offset. An unset date
        /// stays MinValue with Kind Unspecified.
        /// </summary>
        public DateTime AuditRecordEntryDate { get { return this._fldAuditRecordEntryDate; } set { this._fldAuditRecordEntryDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } }
        private DateTime _fldAuditTransDate;
        public DateTime AuditTransDate { get { return this._fldAuditTransDate; } set { this._fldAuditTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } }

        public int? AuditCostKeyId { get; set; }
        public decimal? AuditTransQty { get; set; }
        /// <summary>
        /// AuditTransUserId is not nullable, so an unassigned user reads as Guid.Empty.
        /// </summary>
        public Guid AuditTransUserId { get; set; }
        public string AuditTransRecordSource { get; set; }
        public short AuditTransAppId { get; set; }
    }
}
