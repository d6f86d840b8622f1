/*
 * Holds one flattened transaction record: its dates, quantities, cost, batch and receipt data,
 * tracking values and type, plus the item, site, location and container, the user who entered it
 * and an order. Every DateTime property writes through a private backing field, so a stored value
 * always has Kind Utc. An Unspecified value is relabelled as Utc with its clock time kept, and a
 * Local or Utc value goes through ToUniversalTime. The nullable date setters let null through
 * unchanged. All other members are plain auto-properties with no checks, so any value, including
 * null strings, is accepted as given.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemExpierForNotification: IPelmeviaEntity
    {

        #region Members


         public   int TransactionId { get; set; }
         private DateTime _fldTransactionDate;
        public DateTime TransactionDate { 
            get { return this._fldTransactionDate; }
            // Example: an Unspecified 10:00 is stored as 10:00 Utc with no shift, while a Local
            // 10:00 on a machine at UTC+2 is stored as 08:00 Utc. Reads return the stored Utc
            // value, not the value first assigned.
            set { this._fldTransactionDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } 
        }
         private DateTime _fldTransactionEnteredDate;
        public DateTime TransactionEnteredDate { 
            get { return this._fldTransactionEnteredDate; }
            set { this._fldTransactionEnteredDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } 
        }
         private DateTime?  _fldTransactionDateAcquired;
        public DateTime?  TransactionDateAcquired {
            get { return this._fldTransactionDateAcquired; }
            // Null is tested first, so .Value is never read on an empty value; a non-null value
            // gets the same Utc rule as TransactionDate.
            set { this._fldTransactionDateAcquired = (value == null) ?  value :  (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        public   decimal?  TransactionQuantity { get; set; }
        public   decimal?  CurrentQuantity { get; set; }
        public   long?  TransactionBatchNo { get; set; }
        public   decimal?  TransactionCost { get; set; }
        public   string  TransactionReceiptNum { get; set; }
        public   int?  OrderLineId { get; set; }
        public   int?  AssetTransactionLocationKeyId { get; set; }
        public   string  TrackbyQtyDateCode { get; set; }
        public   string  TrackbyQtyLot { get; set; }
        public   string  TrackbyQtyLpn { get; set; }
        public   string  TrackbyQtySerialNumber { get; set; }
        public   string  TransExtReferenceNumber { get; set; }
        public   string  TransTypeLangLabel { get; set; }
        /// <summary>
        /// Non-nullable, so a record that never sets the type number reads 0.
        /// </summary>
        public   int  TransTypeNo { get; set; }
        public   string  TransTypeDescription { get; set; }
        public   int  AssetId { get; set; }
        public   string  ItemNumber { get; set; }
        public   string  ItemDescription { get; set; }
        public   string  ItemAlterNumber { get; set; }
        public   decimal?  ItemCost { get; set; }
        public   decimal?  ItemListPrice { get; set; }
        public   decimal?  ItemSalesPrice { get; set; }
        public   string  SalesTaxCodeDesc { get; set; }
        public   string  CostMethodName { get; set; }
        public   string  ItemType { get; set; }
        public   string  SiteName { get; set; }
        public   int?  SiteId { get; set; }
        public   string  LocationCode { get; set; }
        public   int?  LocationId { get; set; }
        public   int?  AtlkContainerLocationId { get; set; }
        public   int?  AtlkContainerId { get; set; }
        public   string  ContainerNumber { get; set; }
        public   string  ContainerDescription { get; set; }
        public   string  UserFirstName { get; set; }
        public   string  UserLastName { get; set; }
        public   Guid?  UserCreatedBy { get; set; }
        private DateTime?  _fldUserCreatedDate;
        public DateTime?  UserCreatedDate {
            get { return this._fldUserCreatedDate; }
            // Same null-then-Utc rule as TransactionDateAcquired; the last-login and last-updated
            // dates below repeat it.
            set { this._fldUserCreatedDate = (value == null) ?  value :  (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        public   string  UserEmail { get; set; }
        private  DateTime?  _fldUserLastLoginDate;
        public DateTime?  UserLastLoginDate {
            get { return this._fldUserLastLoginDate; }
            set { this._fldUserLastLoginDate = (value == null) ?  value :  (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        public   Guid?  UserLastUpdatedBy { get; set; }
        private DateTime?  _fldUserLastUpdatedDate;
        public DateTime?  UserLastUpdatedDate {
            get { return this._fldUserLastUpdatedDate; }
            set { this._fldUserLastUpdatedDate = (value == null) ?  value :  (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        public   string  UserLogon { get; set; }
        /// <summary>
        /// The array reference is stored as given, so a caller that changes the array afterwards
        /// also changes this record's photo.
        /// </summary>
        public   byte[]  UserPhoto { get; set; }
        public   string  UserTitle { get; set; }
        public   int?  OrderId { get; set; }
        public   string  OrderNumber { get; set; }
        /// <summary>
        /// Non-nullable long, so an unset row number reads 0.
        /// </summary>
        public   long   VAssetTransactionRowNumber { get; set; }
        #endregion
    }
}
