/*
 * Carries a removal request on top of BasicTransactionRequestModel. It stamps AssetTransDate with
 * the current UTC time when constructed, marks any user removal date as UTC, and leaves SalesPrice
 * out of serialized output when it has no value.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [Serializable]
    public class RemoveTransactionRequestModel : BasicTransactionRequestModel
    {
        public virtual int? HeaderTransactionCorrelationId { get; set; }

        public virtual int OrderId { get; set; }
        public virtual int? LineItemId { get; set; }

        private DateTime? _userRemovalDateUtc = null;
        public virtual DateTime? UserRemovalDateUtc
        {
            get
            {
                return _userRemovalDateUtc;
            }
            set
            {
                // SpecifyKind changes only the Kind tag, not the clock value, so 10:00 local is
                // stored as 10:00 UTC. Null stays null.
                _userRemovalDateUtc = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value;
            }
        }
        public int? DisposeReasonId { get; set; }
        public int? UomId { get; set; }
        public virtual decimal? SalesPrice { get; set; }
        /// <summary>
        /// Json.NET calls this to decide whether to write SalesPrice. It is virtual, so the move
        /// types can override it to return false.
        /// </summary>
        public virtual bool ShouldSerializeSalesPrice() { return SalesPrice.HasValue; }

        public RemoveTransactionRequestModel()
        {
            AssetTransDate = DateTime.UtcNow;
        }
    }
}
