using Pelmevia.Common.Interface;
using System;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// Base model for passing request data for QueryAuditCounts and QueryAuditCountSummaries
    /// </summary>
    public class AuditCountRequestModel : BasicTransactionRequestModel, IModelUniqueRecordIdentifier, ITrackbyAllowableModel
    {
        /// <summary>
        /// ActualQuantityCounted is stored in TransactionQuantity, and any negative count is
        /// clamped to 0. Example: -3 is stored as 0.
        /// </summary>
        public decimal ActualQuantityCounted { get => this.TransactionQuantity; set => this.TransactionQuantity = (value >= decimal.Zero ? value : decimal.Zero); } // NOT NULLABLE

        public int? CountersEmployeeId { get; set; }

        public int AuditWindowId { get; set; }

        /// <summary>
        /// OptionalUserNotes is an alias of UserNotes, so setting either one sets both.
        /// </summary>
        public string OptionalUserNotes { get => this.UserNotes; set => this.UserNotes = value; }

        public Pelmevia.Common.Class.WtTransType TransactionType { get; set; }

        private int LineNumber { get; set; }

        public DateTime? UtcDateTimeOfAuditEvent { get; set; }

        /// <summary>
        /// Gets the internet time or in absence of that the client transaction date, or in absence of that time fo invocation on the utc local machine...if still year of min||max then "now()"...
        /// </summary>
        /// <returns></returns>
        public DateTime GetAuditEventDateTimeUtcFallback()
        {
            // A missing audit time and any value in year 1 or year 9999 count as unset. Resolution
            // falls back first to AssetTransDate and then to the current UTC time.
            DateTime date = UtcDateTimeOfAuditEvent ?? DateTime.MinValue;
            if (date.Year == DateTime.MinValue.Year || date.Year == DateTime.MaxValue.Year) // min is always "year" and max is "year"
            {
                date = AssetTransDate; // should always have a value and if it doesn't fall to "now"
            }
            if (date.Year == DateTime.MinValue.Year || date.Year == DateTime.MaxValue.Year)
            {
                date = DateTime.UtcNow; // take it back at least close to "now"
            }
            return date;
        }

        // The following values are not part of the audit request, which identifies the location, but instead tell us what we are auditing for
        public virtual int OrderId { get; set; }
        public virtual int? LineItemId { get; set; }
        public decimal ActualFinalizedQuantity { get; set; }

        public int? ReconciledByEmployeeId { get; set; }

        public virtual int? ReasonId
        {
            get
            {
                return this._reasonCodeId;
            }
            // Null and any id of zero or less are both stored as null, so a reason id read back is
            // either null or positive.
            set { this._reasonCodeId = value == null ? value : (value.Value <= 0 ? default(int?) : value); }
        }
        private int? _reasonCodeId = default(int?); // internal representation....

        /// <summary>
        /// The base default record source is assigned here, after the quantity setter has already
        /// run with 0.
        /// </summary>
        public AuditCountRequestModel()
        {
            this.ReconciledByEmployeeId = 0; 
            this.ActualQuantityCounted = decimal.Zero;
            this.ActualFinalizedQuantity = decimal.Zero;
            this.TransactionRecordSource = TransactionRecordSourceDefault;
        }
    }

}
