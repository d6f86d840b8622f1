using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// A request for transaction review model
    /// </summary>
    public class TransactionReviewRequestModel
    {
        /// <summary>
        /// Gets or sets the identifier of the asset.
        /// </summary>
        /// <value>The identifier of the asset.</value>
        public int AssetId { get; set; }
        /// <summary>
        /// Gets or sets the asset tag of the asset.
        /// </summary>
        /// <value>The asset tag.</value>
        public string AssetTag { get; set; }
        /// <summary>
        /// Gets or sets the item number of the asset.
        /// </summary>
        /// <value>The item number.</value>
        public string ItemNumber
        {
            // ItemNumber has no storage of its own. It reads and writes AssetTag, so the two
            // always hold the same value.
            get
            {
                return this.AssetTag;
            }
            set
            {
                // If both ItemNumber and AssetTag are assigned, for example by a deserializer, the
                // one assigned last wins. Setting AssetTag to "A1" and then ItemNumber to "B2"
                // leaves both reading "B2".
                this.AssetTag = value;
            }
        }
    }
    /// <summary>
    /// A transaction review model.
    /// </summary>
    public class TransactionReviewModel : TransactionReviewRequestModel
    {
        #region primative properties

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        /// <value>The result code.</value>
        /// <remarks>&gt;0 indicates success, &lt;=0 indicates failure</remarks>
        public int ResultCode { get; set; }

        /// <summary>
        /// Gets or sets the message of the result.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }



        /// <summary>
        /// Gets or sets the identifier of the cost-method of the asset.
        /// </summary>
        /// <value>The identifier of the cost-method .</value>
        public int CostMethodId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the item base u om.
        /// </summary>
        /// <value>The identifier of the item base u om.</value>
        public int ItemBaseUomId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the item order u om.
        /// </summary>
        /// <value>The identifier of the item order u om.</value>
        public int ItemOrderUomId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the asset class.
        /// </summary>
        /// <value>The identifier of the asset class.</value>
        public int AssetClassId { get; set; }
        /// <summary>
        /// Gets or sets the application identifier.
        /// </summary>
        /// <value>The application identifier.</value>
        public int AppId { get; set; }
        /// <summary>
        /// Gets or sets the asset record status.
        /// </summary>
        /// <value>The asset record status.</value>
        public int AssetRecordStatus { get; set; }
        /// <summary>
        /// Gets or sets the default cost of the asset.
        /// </summary>
        /// <value>The default cost.</value>
        public decimal? AssetDefaultCost { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the asset type.
        /// </summary>
        /// <value>The identifier of the asset type.</value>
        public int AssetTypeId { get; set; }
        /// <summary>
        /// Gets or sets the model number of the asset type.
        /// </summary>
        /// <value>The model number of the asset type.</value>
        public string AssetTypeModelNumber { get; set; }
        /// <summary>
        /// Gets or sets the description of the asset type.
        /// </summary>
        /// <value>The description.</value>
        public string AssetTypeDescription { get; set; }
        /// <summary>
        /// Gets or sets the asset type record status.
        /// </summary>
        /// <value>The asset type record status.</value>
        public int AssetTypeRecordStatus { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the asset is a group or not.
        /// </summary>
        /// <value><c>true</c> if the asset is a group; otherwise, <c>false</c>.</value>
        public bool IsGroup { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the asset is transacted as whole, or serial without children.
        /// </summary>
        /// <value><c>true</c> if the asset is transacted as whole, or serial without children;  otherwise, <c>false</c>.</value>
        public bool TransactAsWhole { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [audit as whole].
        /// </summary>
        /// <value><c>true</c> if audited as whole; otherwise, <c>false</c>.</value>
        public bool AuditAsWhole { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the asset is sealed or not.
        /// </summary>
        /// <value><c>true</c> if the asset is sealed; otherwise, <c>false</c>.</value>
        public bool IsSealed { get; set; }
        /// <summary>
        /// Gets or sets the item category identifier.
        /// </summary>
        /// <value>The item category identifier.</value>
        public int ItemCategoryId { get; set; }
        /// <summary>
        /// Gets or sets te asset row version.
        /// </summary>
        /// <value>The asset row version.</value>
        public byte[] AssetRowVersion { get; set; }

        #endregion
        #region complex properties

        /// <summary>
        /// Gets the location keys of the asset.
        /// </summary>
        /// <value>The location keys.</value>
        public List<LocationKeyModel> LocationKeys { get; set; }
        /// <summary>
        /// Gets the immediate transactions of the asset.
        /// </summary>
        /// <value>The transactions.</value>
        public List<TransactionModel> Transactions { get; set; }
        /// <summary>
        /// Gets the cost queue.
        /// </summary>
        /// <value>The cost queue.</value>
        /// <remarks>non-primative structures</remarks>
        public List<CostQueueModel> CostQueue { get; set; }

        /// <summary>
        /// The c# structure that holds the location keys.
        /// </summary>
        public sealed class LocationKeyModel
        {
            /// <summary>
            /// Gets or sets the ATLK current quantity.
            /// </summary>
            /// <value>The atlk current qty.</value>
            public decimal AtlkCurrentQty { get; set; }

            /// <summary>
            /// Gets or sets the outstanding checkout record count.
            /// </summary>
            /// <value>The outstanding checkout record count.</value>
            public int OustandingCheckoutRecordCount { get; set; } = 0;

            /// <summary>
            /// Gets or sets the outstanding checkout quantity.
            /// </summary>
            /// <value>The outstanding checkout quantity.</value>
            public decimal OustandingCheckoutQuantity { get; set; } = 0.0m;

            /// <summary>
            /// Gets or sets the immediate location identifier.
            /// </summary>
            /// <value>The immediate location identifier.</value>
            public int ImmediateLocationId { get; set; }

            /// <summary>
            /// Gets or sets the immediate container or grouping identifier.
            /// </summary>
            /// <value>The immediate container or grouping identifier.</value>
            public int ImmediateContainerOrGroupingId { get; set; }

            /// <summary>
            /// Gets or sets the tracking mechanism by serial number.
            /// </summary>
            /// <value>The tracking mechanism by serial number.</value>
            public int TrackbySerialNumber { get; set; }

            /// <summary>
            /// Gets or sets the tracking mechanism by date code.
            /// </summary>
            /// <value>The tracking mechanism by date code.</value>
            public string TrackbyDateCode { get; set; }

            /// <summary>
            /// Gets or sets the tracking mechanism by LOT.
            /// </summary>
            /// <value>The tracking mechanism by LOT.</value>
            public string TrackbyLot { get; set; }

            /// <summary>
            /// Gets or sets the tracking mechanism by LPN.
            /// </summary>
            /// <value>The trackby LPN.</value>
            public string TrackbyLpn { get; set; }

            /// <summary>
            /// Gets or sets the asset grouping asset identifier.
            /// </summary>
            /// <value>The asset grouping asset identifier.</value>
            public int AssetGroupingAssetId { get; set; }

            /// <summary>
            /// Gets or sets the asset identifier.
            /// </summary>
            /// <value>The asset identifier.</value>
            public int AssetId { get; set; }

            /// <summary>
            /// Gets or sets the tracking identifier.
            /// </summary>
            /// <value>The tracking identifier.</value>
            public int TrackbyId { get; set; }

            /// <summary>
            /// Gets or sets the location identifier.
            /// </summary>
            /// <value>The location identifier.</value>
            public int LocationId { get; set; }

            /// <summary>
            /// Gets or sets the application identifier.
            /// </summary>
            /// <value>The application identifier.</value>
            public int ApplicationId { get; set; }

            /// <summary>
            /// Gets or sets the ATLK row version.
            /// </summary>
            /// <value>The ATLK row version.</value>
            public byte[] AtlkRowVersion { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the latest audit in the immediate table.
            /// </summary>
            /// <value>The latest audit identifier.</value>
            public int LatestAuditTransId { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the latest reconcile in the immediate table.
            /// </summary>
            /// <value>The latest reconcile identifier.</value>
            public int LatestReconcileTransId { get; set; }

            /// <summary>
            /// Gets or sets the date of the latest audit.
            /// </summary>
            /// <value>The latest audit date.</value>
            public DateTime? LatestAuditTransDate { get; set; }
        }
        /// <summary>
        /// The c# structure holding transactions.
        /// </summary>
        public sealed class TransactionModel
        {
            #region note

            /// <summary>
            /// Gets or sets the note.
            /// </summary>
            /// <value>The note.</value>
            /// <remarks>ignored</remarks>
            public string OptionalNoteText { get; set; }

            /// <summary>
            /// Gets or sets the note status.
            /// </summary>
            /// <value>The note status.</value>
            /// <remarks>ignored</remarks>
            public int NoteStatus { get; set; }
            #endregion
            #region checkout

            /// <summary>
            /// Gets or sets the check out due date.
            /// </summary>
            /// <value>The check out due date.</value>
            public DateTime? CheckoutDueDate { get; set; }

            /// <summary>
            /// Gets or sets the check out responsible party.
            /// </summary>
            /// <value>The check out responsible party.</value>
            public int CheckoutResponsiblePartyId { get; set; }

            /// <summary>
            /// Gets or sets the outstanding quantity of the check out.
            /// </summary>
            /// <value>The outstanding quantity.</value>
            public decimal CheckoutStandingQty { get; set; }

            /// <summary>
            /// Gets or sets the transaction code of the check out.
            /// </summary>
            /// <value>The transaction code.</value>
            public int CheckoutTransCode { get; set; }


            #endregion
            #region geospatial

            /// <summary>
            /// Gets or sets the geo accuracy.
            /// </summary>
            /// <value>The geo accuracy.</value>
            public decimal? GeoAccuracy { get; set; }

            /// <summary>
            /// Gets or sets the geo altitude.
            /// </summary>
            /// <value>The geo altitude.</value>
            public decimal? GeoAltitude { get; set; }

            /// <summary>
            /// Gets or sets the geo latitude.
            /// </summary>
            /// <value>The geo latitude.</value>
            public decimal? GeoLatitude { get; set; }

            /// <summary>
            /// Gets or sets the geo longitude.
            /// </summary>
            /// <value>The geo longitude.</value>
            public decimal? GeoLongitude { get; set; }

            /// <summary>
            /// Gets or sets the geo UTC.
            /// </summary>
            /// <value>The geo UTC.</value>
            public DateTime? GeoUtc { get; set; }


            #endregion
            #region other stuff

            /// <summary>
            /// Gets or sets a value indicating whether this <see cref="TransactionModel"/> is attachment association default.
            /// </summary>
            /// <value><c>true</c> if attachment association default; otherwise, <c>false</c>.</value>
            public bool? AttachmentAssociationIsDefault { get; set; }

            /// <summary>
            /// Gets or sets the signature identifier.
            /// </summary>
            /// <value>The signature identifier.</value>
            public int SignatureId { get; set; }
            #endregion
            #region has special defaults, as usual

            /// <summary>
            /// Gets or sets the asset transaction identifier.
            /// </summary>
            /// <value>The asset transaction identifier.</value>
            public int AssetTransactionId { get; set; }

            /// <summary>
            /// Gets or sets the asset transaction location key identifier.
            /// </summary>
            /// <value>The asset transaction location key identifier.</value>
            public int AssetTransactionLocationKeyId { get; set; }

            /// <summary>
            /// Gets or sets the asset transaction cost key identifier.
            /// </summary>
            /// <value>The asset transaction cost key identifier.</value>
            public int AssetTransactionCostKeyId { get; set; }

            /// <summary>
            /// Gets or sets the transaction type no.
            /// </summary>
            /// <value>The transaction type no.</value>
            public int TransTypeNo { get; set; }

            /// <summary>
            /// Gets or sets the asset transaction entry date.
            /// </summary>
            /// <value>The asset transaction entry date.</value>
            public DateTime AssetTransEntryDate { get; set; }

            /// <summary>
            /// Gets or sets the transaction date.
            /// </summary>
            /// <value>The transaction date.</value>
            public DateTime AssetTransDate { get; set; }

            /// <summary>
            /// Gets or sets the transaction date acquired.
            /// </summary>
            /// <value>The transaction date acquired.</value>
            public DateTime AssetTransDateAcquired { get; set; }

            /// <summary>
            /// Gets or sets the user identifier.
            /// </summary>
            /// <value>The user identifier.</value>
            public Guid? UserId { get; set; }

            /// <summary>
            /// Gets or sets the condition identifier.
            /// </summary>
            /// <value>The condition identifier.</value>
            public int ConditionId { get; set; }

            /// <summary>
            /// Gets or sets the transaction quantity.
            /// </summary>
            /// <value>The transaction quantity.</value>
            public decimal AssetTransQuantity { get; set; }

            /// <summary>
            /// Gets or sets the asset transaction cost.
            /// </summary>
            /// <value>The asset transaction cost.</value>
            public decimal? AssetTransCost { get; set; }

            /// <summary>
            /// Gets or sets the record source.
            /// </summary>
            /// <value>The record source.</value>
            public string AssetTransRecordSource { get; set; }

            /// <summary>
            /// Gets or sets the current qty.
            /// </summary>
            /// <value>The current qty.</value>
            public decimal AssetTransCurrentQty { get; set; }

            /// <summary>
            /// Gets or sets the serial number.
            /// </summary>
            /// <value>The serial number.</value>
            public string AssetTransSerialNumber { get; set; }

            /// <summary>
            /// Gets or sets the batch no.
            /// </summary>
            /// <value>The batch no.</value>
            public long AssetTransBatchNo { get; set; }

            /// <summary>
            /// Gets or sets the receipt number.
            /// </summary>
            /// <value>The receipt number.</value>
            public string AssetTransReceiptNum { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the other asset.
            /// </summary>
            /// <value>The identifier of the other asset.</value>
            public int AssetTransOtherAssetId { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the other transaction.
            /// </summary>
            /// <value>The identifier of the other transaction.</value>
            public int AssetTransOtherTransId { get; set; }

            /// <summary>
            /// Gets or sets the order identifier.
            /// </summary>
            /// <value>The order identifier.</value>
            public int OrderId { get; set; }

            /// <summary>
            /// Gets or sets the application identifier.
            /// </summary>
            /// <value>The application identifier.</value>
            public int ApplicationId { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the adjustment type.
            /// </summary>
            /// <value>The identifier of the adjustment type.</value>
            public int AssetTransAdjustTypeId { get; set; }

            /// <summary>
            /// Gets or sets the identifier of the adjustment reason.
            /// </summary>
            /// <value>The identifier of the adjustment reason.</value>
            public int AssetTransAdjustReasonId { get; set; }

            /// <summary>
            /// Gets or sets the adjustment transaction code.
            /// </summary>
            /// <value>The adjustment transaction code.</value>
            public string AssetTransAdjustTransCode { get; set; }

            /// <summary>
            /// Gets or sets the reason identifier.
            /// </summary>
            /// <value>The reason identifier.</value>
            public int ReasonId { get; set; }

            /// <summary>
            /// Gets or sets the responsible party identifier.
            /// </summary>
            /// <value>The responsible party identifier.</value>
            public int ResponsiblePartyId { get; set; }

            /// <summary>
            /// Gets or sets the transaction supplier identifier.
            /// </summary>
            /// <value>The transaction supplier identifier.</value>
            public int AssetTransSupplierId { get; set; }

            /// <summary>
            /// Gets or sets the transaction customer identifier.
            /// </summary>
            /// <value>The transaction customer identifier.</value>
            public int AssetTransCustomerId { get; set; }

            /// <summary>
            /// Gets or sets the asset transaction ordinal sequence.
            /// </summary>
            /// <value>The asset transaction ordinal sequence.</value>
            public int AssetTransOrdinalSeq { get; set; }

            /// <summary>
            /// Gets or sets the order line identifier.
            /// </summary>
            /// <value>The order line identifier.</value>
            public int OrderLineId { get; set; }

            /// <summary>
            /// Gets or sets the asset transaction employee identifier.
            /// </summary>
            /// <value>The asset transaction employee identifier.</value>
            public int AssetTransEmployeeId { get; set; }

            /// <summary>
            /// Gets or sets the alternate capture uom identifier.
            /// </summary>
            /// <value>The alternate capture uom identifier.</value>
            public int AlternateCaptureUomId { get; set; }
            #endregion

        }
        /// <summary>
        /// The c#s structure holding the cost queue entries.
        /// </summary>
        public sealed class CostQueueModel
        {
            #region cost key
            /// <summary>
            /// Gets or sets the cost key identifier.
            /// </summary>
            /// <value>The cost key identifier.</value>
            public int CostKeyId { get; set; }
            /// <summary>
            /// Gets or sets the cost key asset identifier.
            /// </summary>
            /// <value>The cost key asset identifier.</value>
            public int CostKeyAssetId { get; set; }
            /// <summary>
            /// Gets or sets the cost key accumative cost.
            /// </summary>
            /// <value>The cost key accumative cost.</value>
            public decimal? CostKeyAccumativeCost { get; set; }
            /// <summary>
            /// Gets or sets the cost key accumulative quantity.
            /// </summary>
            /// <value>The cost key accumulative quantity.</value>
            public decimal? CostKeyAccumulativeQuantity { get; set; }
            /// <summary>
            /// Gets or sets the latest zero out transaction identifier.
            /// </summary>
            /// <value>The latest zero out transaction identifier.</value>
            public int CostKeyLatestZeroOutTransId { get; set; }

            #endregion

            #region cost queue
            /// <summary>
            /// Gets or sets the cost queue identity primary key identifier.
            /// </summary>
            /// <value>The cost queue identity primary key identifier.</value>
            public int CostQueueIdentityPrimaryKeyId { get; set; }
            /// <summary>
            /// Gets or sets the cost queue transaction identifier.
            /// </summary>
            /// <value>The cost queue transaction identifier.</value>
            public int CostQueueTransactionId { get; set; }
            /// <summary>
            /// Gets or sets the cost queue quantity.
            /// </summary>
            /// <value>The cost queue quantity.</value>
            public decimal? CostQueueQuantity { get; set; }
            /// <summary>
            /// Gets or sets the cost queue unit cost.
            /// </summary>
            /// <value>The cost queue unit cost.</value>
            public decimal? CostQueueUnitCost { get; set; }
            /// <summary>
            /// Gets or sets the cost queue transaction date.
            /// </summary>
            /// <value>The cost queue transaction date.</value>
            public int CostQueueTransDate { get; set; }
            /// <summary>
            /// Gets or sets the cost queue row version.
            /// </summary>
            /// <value>The cost queue row version.</value>
            public int CostQueueRowVersion { get; set; }
            #endregion
        }
        #endregion

    }
}
