/*
 * Carries one asset transaction from the mobile side. It holds the asset, date and type, the
 * places, parties and their ids, and tracking details such as serial number, lot and date code. It
 * also holds quantities, costs and units, order links, a note, purchase details and a geolocation.
 */
using System;
using Pelmevia.Common.Class.Classes;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.DTO
{
    public class MobileTranxModel
    {
        public int Id { get; set; }
        public int AssetId { get; set; }
        public DateTime TransDate { get; set; }
        /// <summary>
        /// An int code here, while MobileErrorTransactionModel keeps TransType as a string.
        /// </summary>
        public int TransType { get; set; }
        public int? LocationId { get; set; }
        public int? ContainerId { get; set; }
        public int? DepartmentId { get; set; }
        public int? CustomerId { get; set; }
        public int? EmployeeId { get; set; }
        public int? SupplierId { get; set; }
        public string UserId { get; set; }
        public DateTime? DueDate { get; set; }
        public int? DisposeReasonId { get; set; }
        public int? ConditionId { get; set; }
        public short? SyncStatus { get; set; }
        public int? SignatureId { get; set; }
        public int? NoteId { get; set; }
        public string OtherId { get; set; }
        public int? OtherLocationId { get; set; }
        public int? OtherContainerId { get; set; }
        public int? OtherDepartmentId { get; set; }
        public string TransBatchNo { get; set; }
        public int? TrackbyId { get; set; }
        public string SerialNumber { get; set; }
        public string SerialNumberInvoicing { get; set; }
        public string DateCode { get; set; }
        public string Lot { get; set; }
        public string RefNumber { get; set; }
        public string Customer { get; set; }
        public string Supplier { get; set; }
        public int? AdjustReasonId { get; set; }
        public decimal? TransQty { get; set; }
        public int? POId { get; set; }
        public decimal? TransCost { get; set; }
        public int? UomId { get; set; }
        public int? AlternateUomId { get; set; }
        public bool? TransactAsWhole { get; set; }
        /// <summary>
        /// BehaviorFlag, OrderStatus and OrderStatusReasonCode are not nullable, so an unset one
        /// reads as its enum's zero value.
        /// </summary>
        public AdjustmentRequestModel.AdjustTypeFlags BehaviorFlag { get; set; }
        public int? OrderLineId { get; set; }
        public OrderStatusEnum OrderStatus { get; set; }
        public OrderStatusReasonCodeEnum OrderStatusReasonCode { get; set; }
        public string NoteText { get; set; }

        /// <summary>
        /// poModel and GeoLocation are not initialized and stay null unless assigned.
        /// </summary>
        public AssetPurchaseDetailModel poModel { get; set; }
        public GeoLocation GeoLocation { get; set; }
        public int? MobileDataXmlRecordId { get; set; }
    }
}
