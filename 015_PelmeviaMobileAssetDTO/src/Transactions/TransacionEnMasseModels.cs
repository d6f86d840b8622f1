/*
 * Defines the request and response shapes for reading transactions in bulk. The request's
 * GetProcedureParamValues packs its nine properties into an object array in a fixed order, so a
 * caller that binds the array by position depends on that order and on the property defaults. The
 * response holds three lists of nested row types: transaction history, cost queue entries and
 * checkouts. History rows convert each DateTime assigned to them to UTC in their setters, so every
 * assigned date reads back with DateTimeKind.Utc.
 */
using System;
using System.Collections.Generic;


namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// Sealed request whose defaults are the command word "(Normal)", zero transaction ids and top
    /// count, BatchId1 of -1 and the other batch ids 0.
    /// </summary>
    public sealed class TransactionEnMasseGetRequestModel
    {
        public string CommandWord { get; set; } = "(Normal)";

        public int MinTransactionId { get; set; }

        public int MaxTransactionId { get; set; }

        /// <summary>
        /// Evaluated when the instance is created, so the default is 18 hours before construction
        /// time in UTC, not before the moment the values are used.
        /// </summary>
        public DateTime MinTransInsertDateUtc { get; set; } = DateTime.UtcNow.AddHours( -18.0 );

        public long BatchId1 { get; set; } = (long)-1;

        public long BatchId2 { get; set; } = (long)0;

        public long BatchId3 { get; set; } = (long)0;

        public long BatchId4 { get; set; } = (long)0;

        public int TopCount { get; set; }

        /// <summary>
        /// Returns the values in declaration order: command word, min and max transaction id, min
        /// insert date, batch ids 1 to 4, then top count; reordering or inserting properties here
        /// shifts the index of every later value in the array.
        /// </summary>
        public object[] GetProcedureParamValues( )
        {
            return ( new object[] {
                                    this.CommandWord,
                                    this.MinTransactionId,
                                    this.MaxTransactionId,
                                    this.MinTransInsertDateUtc,
                                    this.BatchId1,
                                    this.BatchId2,
                                    this.BatchId3,
                                    this.BatchId4,
                                    this.TopCount
                                  }
                   );
        }
    }


    /// <summary>
    /// Bulk read result; its three lists have no initializers and are null until assigned.
    /// </summary>
    public class TransactionEnMasseGetResponseModel
    {
        /// <summary>
        /// One transaction history row combining transaction, location key, cost, transaction type,
        /// checkout and extended reference data for one asset.
        /// </summary>
        public class EnMasseHistory
        {
            public int AssetTransactionId { get; set; }
            public Nullable<int> AssetTransOtherTransId { get; set; }
            public Nullable<int> AssetTransactionLocationKeyId { get; set; }
            public Nullable<int> AssetTransactionCostKeyId { get; set; }
            public int AssetId { get; set; }
            public int AtlkTrackbyId { get; set; }
            public int LocationId { get; set; }
            public int AtlkContainerId { get; set; }
            public string ContainerLicensePlateNumber { get; set; }
            public Nullable<int> AtlkContainerLocationId { get; set; }
            public Nullable<decimal> AtlkCurrentQty { get; set; }

            public Nullable<decimal> AssetTransQuantity { get; set; }
            public Nullable<decimal> AssetTransCurrentQty { get; set; }
            public Nullable<decimal> CurrVsOldQtyDelta { get; set; }

            public Nullable<decimal> AssetTransCost { get; set; }
            public Nullable<long> AssetTransBatchNo { get; set; }

            public Nullable<decimal> TransTypeQtyMultiplier { get; set; }
            public int TransTypeNo { get; set; }
            public string TransTypeLangLabel { get; set; }

            /// <summary>
            /// Until the setter runs this holds default(DateTime), whose Kind is Unspecified, so
            /// only assigned values are guaranteed to be UTC.
            /// </summary>
            private DateTime _fldAssetTransEntryDate;
            /// <summary>
            /// An Unspecified kind is relabeled as UTC without shifting the clock time, while Local
            /// is converted with ToUniversalTime; e.g. 10:00 Local on a machine at UTC+2 is stored
            /// as 08:00 Utc, and 10:00 Unspecified is stored as 10:00 Utc.
            /// </summary>
            public DateTime AssetTransEntryDate { get { return ( this._fldAssetTransEntryDate ); } set { this._fldAssetTransEntryDate = ( value.Kind == DateTimeKind.Unspecified )? DateTime.SpecifyKind( value, DateTimeKind.Utc ) : value.ToUniversalTime(); } }

            private DateTime _fldAssetTransDate;
            /// <summary>
            /// Same UTC normalization as AssetTransEntryDate.
            /// </summary>
            public DateTime AssetTransDate  { get { return ( this._fldAssetTransDate ); } set { this._fldAssetTransDate = ( value.Kind == DateTimeKind.Unspecified )? DateTime.SpecifyKind( value, DateTimeKind.Utc ) : value.ToUniversalTime(); } }

            private Nullable<DateTime> _fldAssetTransDateAcquired;
            /// <summary>
            /// Nullable form of the same UTC normalization; null is kept as null.
            /// </summary>
            public Nullable<DateTime> AssetTransDateAcquired { get { return ( this._fldAssetTransDateAcquired ); } set { this._fldAssetTransDateAcquired = ( value == null )? value : ( new Nullable<DateTime>( ( value.Value.Kind == DateTimeKind.Unspecified )? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() ) ); } }

            public Nullable<int> CheckoutLocationKeyId { get; set; }

            private Nullable<DateTime> _fldDueDate;
            /// <summary>
            /// Same nullable UTC normalization as AssetTransDateAcquired.
            /// </summary>
            public Nullable<DateTime> DueDate { get { return ( this._fldDueDate ); } set { this._fldDueDate = ( value == null )? value : ( new Nullable<DateTime>( ( value.Value.Kind == DateTimeKind.Unspecified )? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() ) ); } }

            public Nullable<int> ResponsiblePartyId { get; set; }
            public Nullable<decimal> OutstandingCheckoutQty { get; set; }
            public Guid UserId { get; set; }
            public Nullable<int> ConditionId { get; set; }
            public string AssetTransReceiptNum { get; set; }
            public Nullable<int> AssetTransOtherAssetId { get; set; }
            public Nullable<int> OrderId { get; set; }

            private Int16 _fldApplicationId = default(Int16);
            public Int16 ApplicationId { get { return ( this._fldApplicationId ); } set { this._fldApplicationId = value; } }

            public Nullable<int> AssetTransAdjustTypeId { get; set; }
            public Nullable<int> AssetTransAdjustReasonId { get; set; }
            public string AssetTransAdjustTransCode { get; set; }
            public Nullable<int> ReasonId { get; set; }
            public Nullable<int> ResponsiblePartyId1 { get; set; }
            public Nullable<int> AssetTransSupplierId { get; set; }
            public Nullable<int> AssetTransCustomerId { get; set; }
            public Nullable<int> AssetTransOrdinalSeq { get; set; }
            public Nullable<int> OrderLineId { get; set; }
            public Nullable<int> AssetTransEmployeeId { get; set; }
            public string AssetTransRecordSource { get; set; }
            public string AssetTransSerialNumber { get; set; }
            public string TransExtReferenceNumber { get; set; }
            public string TransExtSupplier { get; set; }
            public string TransExtCustomer { get; set; }
            public string TransExtCustom1 { get; set; }
            public string TransExtCustom2 { get; set; }
            public string TransExtCustom3 { get; set; }
            public string TransExtCustom4 { get; set; }
            public string TransExtCustom5 { get; set; }
            public string TransExtCustom6 { get; set; }
            public string TransExtCustom7 { get; set; }
            public string TransExtCustom8 { get; set; }
            public string TransExtCustom9 { get; set; }
            public string TransExtCustom10 { get; set; }
            public string TrackbyQtyDateCode { get; set; }
            public string TrackbyQtyLot { get; set; }
            public string TrackbyQtySerialNumber { get; set; }
            public string TrackbyQtyCustom1 { get; set; }


            private Nullable<DateTime> _fldNoteDate;
            /// <summary>
            /// Same nullable UTC normalization as the other history dates.
            /// </summary>
            public Nullable<DateTime> NoteDate { get { return ( this._fldNoteDate ); } set { this._fldNoteDate = ( value == null )? value : ( new Nullable<DateTime>( ( value.Value.Kind == DateTimeKind.Unspecified )? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() ) ); } }

            public string NoteText { get; set; }
        }

        public virtual List<EnMasseHistory> History { get; set; }

        /// <summary>
        /// Cost queue row giving quantity and cost for one asset, site and cost key, tied to a
        /// transaction id.
        /// </summary>
        public class EnMasseCostQueue
        {
            public int AssetId { get; set; }
            public int SiteId { get; set; }
            public int AssetTransactionCostKeyId { get; set; }
            public Nullable<decimal> AssetTransCostQueueCost { get; set; }
            public decimal AssetTransCostQueueQty { get; set; }
            public int AssetTransactionId { get; set; }
            public int AssetTransactionCostQueueId { get; set; }
        }

        public virtual List<EnMasseCostQueue> CostQueue { get; set; }

        /// <summary>
        /// Checkout row linking a transaction and location key to a responsible party, due date and
        /// quantity; its DueDate is stored as given, without the UTC conversion the history row
        /// applies.
        /// </summary>
        public class EnMasseCheckOut
        {
            public int AssetTransactionId { get; set; }
            public int AssetLransactionLocationKeyId { get; set; }
            public Nullable<DateTime> DueDate { get; set; }
            public int ResponsiblePartyId { get; set; }
            public Nullable<decimal> TransResQty { get; set; }
            public int TransResTransactionCode { get; set; }
        }

        public virtual List<EnMasseCheckOut> CheckOut { get; set; }
    }
}
