/*
 * Holds one flat transaction record together with its item, site, location, container, user,
 * employee, customer, supplier, order and unit-of-measure values, all as settable properties. Most
 * members are plain auto-properties. Each date property has a private backing field and a setter
 * that normalizes the assigned value to UTC, taking an Unspecified kind as already UTC and
 * converting a Local one. Two transaction dates are non-nullable DateTime values, while the others
 * are nullable and keep null as null. The getters do no conversion, so the value read back is
 * exactly what the setter stored.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Marked as IPelmeviaEntity; the type declares no methods or constructors, so a new instance
    /// holds default values until its setters run.
    /// </summary>
    public class WtVItemTransaction : IPelmeviaEntity
    {
        /// <summary>
        /// Non-nullable backing fields. Until their setters run they hold default(DateTime), which
        /// is DateTime.MinValue with Kind Unspecified, because normalization happens only on
        /// assignment and never at construction or in the getter.
        /// </summary>
        private DateTime _fldTransactionDate;
        private DateTime _fldTransactionEnteredDate;
        /// <summary>
        /// Backing fields for the fifteen nullable date properties. Each is written only by its own
        /// setter, so it holds either null or, once a value has been assigned, a Utc-kind value.
        /// </summary>
        private DateTime? _fldTransactionDateAcquired;
        private DateTime? _fldSiteCreatedDate;
        private DateTime? _fldSiteLastUpdateDate;
        private DateTime? _fldLocationCreatedDate;
        private DateTime? _fldLocationLastUpdatedDate;
        private DateTime? _fldUserCreatedDate;
        private DateTime? _fldUserLastLoginDate;
        private DateTime? _fldUserLastUpdatedDate;
        private DateTime? _fldEmployeeCreatedDate;
        private DateTime? _fldEmployeeLastUpdatedDate;
        private DateTime? _fldCustomerCreatedDate;
        private DateTime? _fldCustomerDateAdded;
        private DateTime? _fldCustomerLastUpdatedDate;
        private DateTime? _fldSupplierCreatedDate;
        private DateTime? _fldSupplierLastUpdatedDate;
        /// <summary>
        /// Non-nullable ints such as this, TransTypeNo, AssetId, SiteId and LocationId read 0 when
        /// never set, so an unset value cannot be told apart from a real 0. The Nullable&lt;int&gt;
        /// members read null instead.
        /// </summary>
        public int TransactionId { get; set; }
        public DateTime TransactionDate 
        { 
            get => _fldTransactionDate;
            // DateTime is a value type here, so no null branch is needed. An Unspecified 14:30 is
            // relabeled Utc and stays 14:30. A Local 14:30 at UTC-5 is converted to 19:30 Utc. A
            // Utc value comes back unchanged.
            set => _fldTransactionDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); 
        }
        
        public DateTime TransactionEnteredDate 
        { 
            get => _fldTransactionEnteredDate;
            // Normalized separately using the same rule, so once both have been assigned, the two
            // transaction dates share Utc kind and can be compared or subtracted directly.
            set => _fldTransactionEnteredDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); 
        }
        
        public Nullable<DateTime> TransactionDateAcquired 
        { 
            get => _fldTransactionDateAcquired;
            // Nullable form of the same rule: null is stored unchanged. The cast to DateTime?
            // gives the inner conditional the same type as the null branch. A non-null value gets
            // the Unspecified-to-Utc relabel or the Local-to-UTC conversion.
            set => _fldTransactionDateAcquired = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<decimal> TransactionQuantity { get; set; }
        public Nullable<decimal> CurrentQuantity { get; set; }
        public Nullable<long> TransactionBatchNo { get; set; }
        public Nullable<decimal> TransactionCost { get; set; }
        public string TransactionReceiptNum { get; set; }
        public Nullable<int> OrderLineId { get; set; }
        public Nullable<int> AssetTransactionLocationKeyId { get; set; }
        public string TrackbyQtyDateCode { get; set; }
        public string TrackbyQtyLot { get; set; }
        public string TrackbyQtyLpn { get; set; }
        public Nullable<int> AssetTransTrackbyId { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public string TransExtReferenceNumber { get; set; }
        public string TransTypeLangLabel { get; set; }
        public int TransTypeNo { get; set; }
        public string TransTypeDescription { get; set; }
        public int AssetId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string ItemAlterNumber { get; set; }
        public Nullable<decimal> ItemCost { get; set; }
        public Nullable<decimal> ItemListPrice { get; set; }
        public Nullable<decimal> ItemSalesPrice { get; set; }
        public string SalesTaxCodeDesc { get; set; }
        public string CostMethodName { get; set; }
        public string ItemType { get; set; }
        public string SiteName { get; set; }
        public int SiteId { get; set; }
        public Nullable<System.Guid> SiteCreatedBy { get; set; }
        public Nullable<DateTime> SiteCreatedDate 
        { 
            get => _fldSiteCreatedDate;
            // Like every nullable date in this class, normalized on set, so the getter returns Utc
            // kind for any non-null value and null otherwise.
            set => _fldSiteCreatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<DateTime> SiteLastUpdateDate 
        { 
            get => _fldSiteLastUpdateDate;
            // Uses the same conversion as SiteCreatedDate but is applied independently, so one of
            // the pair can be null while the other holds a value.
            set => _fldSiteLastUpdateDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<System.Guid> SiteLastUpdatedBy { get; set; }
        public string LocationCode { get; set; }
        public int LocationId { get; set; }
        public Nullable<System.Guid> LocationCreatedBy { get; set; }
        public Nullable<DateTime> LocationCreatedDate 
        { 
            get => _fldLocationCreatedDate;
            // Same normalization; a Local value is converted with the local time zone rules in
            // effect for that moment, not with a fixed offset.
            set => _fldLocationCreatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<System.Guid> LocationLastUpdatedBy { get; set; }
        public Nullable<DateTime> LocationLastUpdatedDate 
        { 
            get => _fldLocationLastUpdatedDate;
            set => _fldLocationLastUpdatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string ContainerNumber { get; set; }
        public string ContainerDescription { get; set; }
        public string LicensePlateNumber { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Nullable<System.Guid> UserCreatedBy { get; set; }
        public Nullable<DateTime> UserCreatedDate 
        { 
            get => _fldUserCreatedDate;
            // Same rule. A value that already has Utc kind is stored as given, because
            // ToUniversalTime returns Utc values unchanged.
            set => _fldUserCreatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string UserEmail { get; set; }
        public Nullable<DateTime> UserLastLoginDate 
        { 
            get => _fldUserLastLoginDate;
            // An Unspecified last-login time is assumed to be in UTC already: 08:15 Unspecified is
            // stored as 08:15 Utc with no offset applied.
            set => _fldUserLastLoginDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<System.Guid> UserLastUpdatedBy { get; set; }
        public Nullable<DateTime> UserLastUpdatedDate 
        { 
            get => _fldUserLastUpdatedDate;
            set => _fldUserLastUpdatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string UserLogon { get; set; }
        /// <summary>
        /// Stores the array reference as assigned without copying it, so changes made to the
        /// caller's array show through this property.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
        public string CategoryDescription { get; set; }
        public string OtherSite { get; set; }
        public string OtherSiteDescription { get; set; }
        public string OtherLoc { get; set; }
        public string OtherLocDescription { get; set; }
        public string OtherContainerLpn { get; set; }
        public string OtherContainer { get; set; }
        public Nullable<int> EmployeeId { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeNumber { get; set; }
        public Nullable<System.Guid> EmployeeCreatedBy { get; set; }
        public Nullable<DateTime> EmployeeCreatedDate 
        { 
            get => _fldEmployeeCreatedDate;
            // Same normalization on set; reading this property never converts back to local time.
            set => _fldEmployeeCreatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string EmployeeEmail { get; set; }
        public Nullable<System.Guid> EmployeeLastUpdatedBy { get; set; }
        public Nullable<DateTime> EmployeeLastUpdatedDate 
        { 
            get => _fldEmployeeLastUpdatedDate;
            // Same rule as EmployeeCreatedDate; each date is normalized on its own when assigned,
            // not relative to the other.
            set => _fldEmployeeLastUpdatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string EmployeeTitle { get; set; }
        public Nullable<int> CustomerId { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerContactFirstName { get; set; }
        public Nullable<System.Guid> CustomerCreatedBy { get; set; }
        public Nullable<DateTime> CustomerCreatedDate 
        { 
            get => _fldCustomerCreatedDate;
            // Null stays null; a non-null value is relabeled or converted to Utc exactly as in the
            // other nullable date setters.
            set => _fldCustomerCreatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<DateTime> CustomerDateAdded 
        { 
            get => _fldCustomerDateAdded;
            // Same normalization as CustomerCreatedDate, applied independently of it.
            set => _fldCustomerDateAdded = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
        public Nullable<System.Guid> CustomerLastUpdatedBy { get; set; }
        public Nullable<DateTime> CustomerLastUpdatedDate 
        { 
            get => _fldCustomerLastUpdatedDate;
            // Same rule; a Local 10:00 at UTC+1 is stored as 09:00 Utc.
            set => _fldCustomerLastUpdatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string CustomerWebsite { get; set; }
        public string CustomerBillingAddress { get; set; }
        public Nullable<int> SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public Nullable<System.Guid> SupplierCreatedBy { get; set; }
        public Nullable<DateTime> SupplierCreatedDate 
        { 
            get => _fldSupplierCreatedDate;
            // Same normalization on set; the getter returns the stored Utc-kind value or null.
            set => _fldSupplierCreatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string SupplierEmail { get; set; }
        public Nullable<System.Guid> SupplierLastUpdatedBy { get; set; }
        public Nullable<DateTime> SupplierLastUpdatedDate 
        { 
            get => _fldSupplierLastUpdatedDate;
            // Final nullable date with the same rule: Unspecified is relabeled Utc, Local is
            // converted, Utc passes through and null is kept.
            set => _fldSupplierLastUpdatedDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public string SupplierWebsite { get; set; }
        public Nullable<int> OrderId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderReferenceNumber { get; set; }
        public Nullable<decimal> ItemPrice { get; set; }
        public Nullable<int> AlternateCaptureUomId { get; set; }
        public string UomName { get; set; }
        public string UomAbbreviation { get; set; }
        public Nullable<decimal> TransUomQuantity { get; set; }
        public Nullable<decimal> TransUomCurrentQuantity { get; set; }
        public string AssetTransRecordSource { get; set; }
        /// <summary>
        /// Non-nullable long, so an instance whose row number was never set reports 0.
        /// </summary>
        public long VAssetTransactionRowNumber { get; set; }
    }
}
