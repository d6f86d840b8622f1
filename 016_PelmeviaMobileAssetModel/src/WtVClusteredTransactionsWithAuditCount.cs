/*
 * Flat record that combines Atlk-prefixed location, container and track-by fields, the current
 * quantity, and the latest audit and reconcile transaction ids with one transaction's fields.
 * Those transaction fields are the type number, multiplier, quantities, cost, dates and other
 * transaction id. The entry and transaction dates are non-nullable, the acquired date is nullable,
 * and all three are stored as UTC by their setters. The application id is set once through
 * SetApplicationId.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredTransactionsWithAuditCount : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private DateTime _fldAssetTransEntryDate;
        private DateTime _fldAssetTransDate;
        private DateTime? _fldAssetTransDateAcquired;
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Ignores None, and ignores any call made once ApplicationId is non-zero. A direct
        /// ApplicationId assignment bypasses this.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && ApplicationId == 0) ApplicationId = (short)(int)newValue; }
        
        public int AssetId { get; set; }
        public int LocationId { get; set; }
        public int AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public int AtlkTrackbyId { get; set; }
        public int? LatestAuditTransId { get; set; }
        public int? LatestReconcileTransId { get; set; }
        public decimal? AtlkCurrentQty { get; set; }
        public int AssetTransactionId { get; set; }
        public int AssetTransactionLocationKeyId { get; set; }
        public int? AssetTransactionCostKeyId { get; set; }
        public int TransTypeNo { get; set; }
        /// <summary>
        /// The multiplier, quantities and cost are nullable decimals kept exactly as assigned, and
        /// the class computes nothing from them.
        /// </summary>
        public decimal? TransCodeMultiplier { get; set; }
        public decimal? AssetTransQuantity { get; set; }
        public decimal? AssetTransCurrentQty { get; set; }
        public decimal? AssetTransCost { get; set; }
        /// <summary>
        /// An Unspecified kind becomes UTC with the same clock time. A Local 08:30 at UTC+1 is
        /// stored as 07:30 UTC.
        /// </summary>
        public DateTime AssetTransEntryDate
        {
            get { return _fldAssetTransEntryDate; }
            set { _fldAssetTransEntryDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public DateTime AssetTransDate
        {
            get { return _fldAssetTransDate; }
            set { _fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        /// <summary>
        /// Uses the same rule as the dates above, plus a null branch, so a missing acquired date
        /// stays null.
        /// </summary>
        public DateTime? AssetTransDateAcquired
        {
            get { return _fldAssetTransDateAcquired; }
            set { _fldAssetTransDateAcquired = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public int? AssetTransOtherTransId { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }


        public WtVClusteredTransactionsWithAuditCount() {}
    }
}
