/*
 * Holds one flat record of transaction, item, location, container, user and order values as plain
 * settable properties, with no logic between them. The only behaviour is in the date setters,
 * which store each assigned DateTime with Kind Utc. A value of unspecified kind is relabelled as
 * UTC with its clock reading unchanged, and a local or UTC value goes through ToUniversalTime. The
 * nullable date setters apply the same rule and pass null through. Getters return the stored field
 * as is, so once a setter has run, code reading these dates gets UTC kind.
 */
using System;
using ApiDirectToStorefront;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedItemExpiredResult
    {
        /// <summary>
        /// Backing field for TransactionDate. Until the setter runs it holds default(DateTime),
        /// which is DateTime.MinValue with Kind Unspecified, because the field is normalized only
        /// inside the setter.
        /// </summary>
        private DateTime _fldTransactionDate;
        public int TransactionId { get; set; }
        /// <summary>
        /// Example: 14:00 with Kind Unspecified is stored as 14:00 Utc, with no shift. 14:00 Local
        /// on a machine at UTC+2 is stored as 12:00 Utc. A value already in UTC comes back
        /// unchanged from ToUniversalTime.
        /// </summary>
        public DateTime TransactionDate { get { return _fldTransactionDate; } set { _fldTransactionDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } }

        private DateTime _fldTransactionEnteredDate;
        /// <summary>
        /// Same normalization as TransactionDate, so the two dates compare on one UTC basis as long
        /// as both were assigned through their setters.
        /// </summary>
        public DateTime TransactionEnteredDate { get { return _fldTransactionEnteredDate; } set { _fldTransactionEnteredDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } }

        private DateTime? _fldTransactionDateAcquired;
        /// <summary>
        /// Null is stored as null. Any other value gets the same Unspecified-to-Utc relabel or
        /// ToUniversalTime conversion, so an Unspecified 09:30 stays 09:30 and gains Kind Utc.
        /// </summary>
        public DateTime? TransactionDateAcquired { get { return _fldTransactionDateAcquired; } set { _fldTransactionDateAcquired = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public decimal? TransactionQuantity { get; set; }
        public decimal? CurrentQuantity { get; set; }
        public long? TransactionBatchNo { get; set; }
        public decimal? TransactionCost { get; set; }
        public string TransactionReceiptNum { get; set; }
        public int? OrderLineId { get; set; }
        public int? AssetTransactionLocationKeyId { get; set; }
        public string TrackbyQtyDateCode { get; set; }
        public string TrackbyQtyLot { get; set; }
        public string TrackbyQtyLpn { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public string TransExtReferenceNumber { get; set; }
        public string TransTypeLangLabel { get; set; }
        public int TransTypeNo { get; set; }
        public string TransTypeDescription { get; set; }
        public int AssetId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string ItemAlterNumber { get; set; }
        public decimal? ItemCost { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public string SalesTaxCodeDesc { get; set; }
        public string CostMethodName { get; set; }
        public string ItemType { get; set; }
        public string SiteName { get; set; }
        public int? SiteId { get; set; }
        public string LocationCode { get; set; }
        public int? LocationId { get; set; }
        public int AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public string ContainerNumber { get; set; }
        public string ContainerDescription { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Guid? UserCreatedBy { get; set; }

        private DateTime? _fldUserCreatedDate;
        public DateTime? UserCreatedDate { get { return _fldUserCreatedDate; } set { _fldUserCreatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public string UserEmail { get; set; }

        private DateTime? _fldUserLastLoginDate;
        public DateTime? UserLastLoginDate { get { return _fldUserLastLoginDate; } set { _fldUserLastLoginDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public Guid? UserLastUpdatedBy { get; set; }

        private DateTime? _fldUserLastUpdatedDate;
        public DateTime? UserLastUpdatedDate { get { return _fldUserLastUpdatedDate; } set { _fldUserLastUpdatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public string UserLogon { get; set; }
        /// <summary>
        /// Holds the array reference as given, so later changes to that array show through this
        /// property.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
        public int? OrderId { get; set; }
        public string OrderNumber { get; set; }
        public long? VAssetTransactionRowNumber { get; set; }
    }
}
