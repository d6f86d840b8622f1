/*
 * Defines the request and response shapes for moving an asset. MoveTransactionRequestModel extends
 * the removal request with a destination and a causing prior-transaction id, and always leaves
 * SalesPrice out of serialized output. MoveLocationRequestModel is a plain record of asset,
 * from-location, to-location and quantity. MoveToRequestModel names the asset and its destination
 * by text, with RFID-style defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [MobileApi]
    public class MoveTransactionRequestModel : RemoveTransactionRequestModel
    {
        /// <summary>
        /// Reachable only through SetCausalityPriorTransId and GetCausalityPriorTransId; null means
        /// no prior transaction was recorded.
        /// </summary>
        private int? _moveIsCausedByTransId = null;

        public virtual int? ConditionId { get; set; }

        /// <summary>
        /// The base constructor runs first and stamps AssetTransDate. This constructor then gives
        /// NewLocation a non-null instance with zero ids and sets the quantity to zero.
        /// </summary>
        public MoveTransactionRequestModel()
        {
            NewLocation = new AssetTransactionLogicalLocation() { LocationId = 0, SiteId = 0 };
            TransactionQuantity = 0.00M;
        }
        /// <summary>
        /// Returns its argument unchanged, so a caller can store the id and use it in the same
        /// expression.
        /// </summary>
        public int? SetCausalityPriorTransId(int? priorTransId)
        {
            _moveIsCausedByTransId = priorTransId;
            return priorTransId;
        }
        public int? GetCausalityPriorTransId()
        {
            return _moveIsCausedByTransId;
        }

        public AssetTransactionLogicalLocation NewLocation { get; set; }  // new location after completion of this move operation

        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern call this and omit
        /// SalesPrice, so a move never emits it even when the inherited value is set.
        /// </summary>
        public override bool ShouldSerializeSalesPrice()
        {
            return false;
        }
    }

    public class MoveLocationRequestModel
    {
        public int AssetId { get; set; }
        public AssetTransactionLogicalLocation CurrentLocation { get; set; }
        public AssetTransactionLogicalLocation NewLocation  { get; set; }  // new location after completion of this move operation
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Both locations start as non-null instances with zero ids, so callers can set their
        /// fields without a null check.
        /// </summary>
        public MoveLocationRequestModel()
        {
            CurrentLocation = new AssetTransactionLogicalLocation() { LocationId = 0, SiteId = 0 };
            NewLocation = new AssetTransactionLogicalLocation() { LocationId = 0, SiteId = 0 };
        }
    }

    /// <summary>
    /// Derives from the removal request, not the removal response, so it carries the request fields
    /// plus the new transaction id.
    /// </summary>
    public class MoveTransactionResponseModel : RemoveTransactionRequestModel
    {
    	
        public int AssetTransactionId { get; set; }
        public override bool ShouldSerializeSalesPrice()
        {
            return false;
        }
    }

    [MobileApi]
    public class MoveToRequestModel
    {
        public string AssetTag { get; set; }
        public Boolean IsMAC { get; set; } = false;
        public decimal Quantity { get; set; }
        public DateTime TimestampUTC { get; set; }
        /// <summary>
        /// Unless the sender sets it, the source defaults to "(RFID-READER)" and IsMAC defaults to
        /// false.
        /// </summary>
        public string RecordSource { get; set; } = "(RFID-READER)";
        public string Site { get; set; }
        public string Location { get; set; }
    }
}
