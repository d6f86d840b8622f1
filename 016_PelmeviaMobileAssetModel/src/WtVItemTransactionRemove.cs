using System;
using System.Linq;
using System.Data.SqlTypes;

namespace Pelmevia.MobileAsset.Model
{
    // This entity was created from a SQL View(FROM v_Item_Transaction with (nolock)
    // All columns in View appear in Entity with following conversions.
    //
    // varchar: string
    // nvarchar: string
    // uniqueidentifier: System.Guid
	// image: byte[]
    // date,datetime,datetime2: System.DateTime
    // time: System.TimeSpan
    // datetimeoffset: System.DateTimeOffset
    // geography: string
    // varbinary: byte[]
    // int: int
    // bigint: long
    // smallint: short
    // tinyint: byte
    // numeric: decimal
    // money/smallmoney: decimal
    // decimal: decimal
    // real/float: double
    // bit: bool
    public class WtVItemTransactionRemove : Pelmevia.Common.Interface.IPelmeviaEntity
    {

		
		/// <summary>
        /// Gets or Sets Column TransactionId of type int
        /// </summary>
        public int TransactionId  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column TransactionDate of type DateTime
        /// </summary>
		private DateTime _fldTransactionDate;
        /// <summary>
        /// The setter normalizes every value to UTC. An Unspecified kind, which is how values read
        /// from a datetime column arrive, is relabelled as UTC without shifting the clock time. A
        /// Local value is converted, so 09:00 local at UTC+2 is stored as 07:00 UTC. Reading back
        /// always yields Kind Utc.
        /// </summary>
        public DateTime TransactionDate  { 
			get { return _fldTransactionDate; }
			set { _fldTransactionDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
 }
		
		/// <summary>
        /// Gets or Sets Column TransactionEnteredDate of type DateTime
        /// </summary>
		private DateTime _fldTransactionEnteredDate;
        /// <summary>
        /// This follows the same rule as TransactionDate. Unspecified values are stamped as UTC
        /// unchanged, and Local values are shifted to UTC before storage.
        /// </summary>
        public DateTime TransactionEnteredDate  { 
			get { return _fldTransactionEnteredDate; }
			set { _fldTransactionEnteredDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
 }
		
		/// <summary>
        /// Gets or Sets Column TransactionDateAcquired of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldTransactionDateAcquired;
        /// <summary>
        /// A null date is passed through as null and is never replaced with a default. A date that
        /// is present is normalized to UTC in the same way as the non-nullable dates.
        /// </summary>
        public Nullable<DateTime> TransactionDateAcquired  { 
			get { return _fldTransactionDateAcquired; }
			set { _fldTransactionDateAcquired = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		/// <summary>
		/// The quantity, cost and batch columns are nullable because the view can return no value
		/// for them. Callers must handle a missing value rather than treat it as zero.
		/// </summary>
		public Nullable<decimal> TransactionQuantity  { get; set; }
		public Nullable<decimal> CurrentQuantity  { get; set; }
		public Nullable<long> TransactionBatchNo  { get; set; }
		public Nullable<decimal> TransactionCost  { get; set; }
		public string TransactionReceiptNum  { get; set; }
		public Nullable<int> OrderLineId  { get; set; }
		public Nullable<int> AssetTransactionLocationKeyId  { get; set; }
		public string TrackbyQtyDateCode  { get; set; }
		public string TrackbyQtyLot  { get; set; }
		public string TrackbyQtyLpn  { get; set; }
		/// <summary>
		/// The tracking fields for date code, lot, LPN and serial number are strings that may be
		/// null when the transaction carries no tracking data.
		/// </summary>
		public Nullable<int> AssetTransTrackbyId  { get; set; }
		public string TrackbyQtySerialNumber  { get; set; }
		public string TransExtReferenceNumber  { get; set; }
		public string TransTypeLangLabel  { get; set; }
        /// <summary>
        /// Gets or Sets Column TransTypeNo of type int
        /// </summary>
        public int TransTypeNo  { get; set; }
		/// <summary>
		/// TransTypeNo is non-nullable, so every row has a transaction type number. The label and
		/// description strings beside it may still be null.
		/// </summary>
		public string TransTypeDescription  { get; set; }
        /// <summary>
        /// Gets or Sets Column AssetId of type int
        /// </summary>
        public int AssetId  { get; set; }
		public string ItemNumber  { get; set; }
		public string ItemDescription  { get; set; }
		public string ItemAlterNumber  { get; set; }
		public Nullable<decimal> ItemCost  { get; set; }
		public Nullable<decimal> ItemListPrice  { get; set; }
		public Nullable<decimal> ItemSalesPrice  { get; set; }
		public string SalesTaxCodeDesc  { get; set; }
		public string CostMethodName  { get; set; }
		public string ItemType  { get; set; }
		public string SiteName  { get; set; }
		public Nullable<int> SiteId  { get; set; }
		/// <summary>
		/// The CreatedBy and LastUpdatedBy audit columns are nullable Guids. An unset value is
		/// null, not Guid.Empty.
		/// </summary>
		public Nullable<Guid> SiteCreatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column SiteCreatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldSiteCreatedDate;
        /// <summary>
        /// Site audit dates follow the nullable UTC rule. Null stays null, and any value present is
        /// normalized to UTC.
        /// </summary>
        public Nullable<DateTime> SiteCreatedDate  { 
			get { return _fldSiteCreatedDate; }
			set { _fldSiteCreatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		
		/// <summary>
        /// Gets or Sets Column SiteLastUpdateDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldSiteLastUpdateDate;
        public Nullable<DateTime> SiteLastUpdateDate  { 
			get { return _fldSiteLastUpdateDate; }
			set { _fldSiteLastUpdateDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public Nullable<Guid> SiteLastUpdatedBy  { get; set; }
		public string LocationCode  { get; set; }
		public Nullable<int> LocationId  { get; set; }
		public Nullable<Guid> LocationCreatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column LocationCreatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldLocationCreatedDate;
        /// <summary>
        /// Location audit dates use the same nullable UTC normalization as the site dates.
        /// </summary>
        public Nullable<DateTime> LocationCreatedDate  { 
			get { return _fldLocationCreatedDate; }
			set { _fldLocationCreatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public Nullable<Guid> LocationLastUpdatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column LocationLastUpdatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldLocationLastUpdatedDate;
        public Nullable<DateTime> LocationLastUpdatedDate  { 
			get { return _fldLocationLastUpdatedDate; }
			set { _fldLocationLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string ContainerNumber  { get; set; }
		public string ContainerDescription  { get; set; }
		public string LicensePlateNumber  { get; set; }
		public string UserFirstName  { get; set; }
		public string UserLastName  { get; set; }
		public Nullable<Guid> UserCreatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column UserCreatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldUserCreatedDate;
        /// <summary>
        /// User audit and login dates are normalized to UTC when set. A user who has never logged
        /// in keeps a null UserLastLoginDate.
        /// </summary>
        public Nullable<DateTime> UserCreatedDate  { 
			get { return _fldUserCreatedDate; }
			set { _fldUserCreatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string UserEmail  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column UserLastLoginDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldUserLastLoginDate;
        public Nullable<DateTime> UserLastLoginDate  { 
			get { return _fldUserLastLoginDate; }
			set { _fldUserLastLoginDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public Nullable<Guid> UserLastUpdatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column UserLastUpdatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldUserLastUpdatedDate;
        public Nullable<DateTime> UserLastUpdatedDate  { 
			get { return _fldUserLastUpdatedDate; }
			set { _fldUserLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string UserLogon  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column UserPhoto of type byte[]
        /// </summary>
        public byte[] UserPhoto  { get; set; }
		public string UserTitle  { get; set; }
		public string CategoryDescription  { get; set; }
		/// <summary>
		/// The Other site, location and container columns describe the second party in a
		/// transfer-style transaction. They are strings that may be null.
		/// </summary>
		public string OtherSite  { get; set; }
		public string OtherSiteDescription  { get; set; }
		public string OtherLoc  { get; set; }
		public string OtherLocDescription  { get; set; }
		public string OtherContainerLpn  { get; set; }
		public string OtherContainer  { get; set; }
		public Nullable<int> EmployeeId  { get; set; }
		public string EmployeeFirstName  { get; set; }
		public string EmployeeLastName  { get; set; }
		public string EmployeeNumber  { get; set; }
		public Nullable<Guid> EmployeeCreatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column EmployeeCreatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldEmployeeCreatedDate;
        /// <summary>
        /// Employee audit dates keep null as null and store any other value as UTC.
        /// </summary>
        public Nullable<DateTime> EmployeeCreatedDate  { 
			get { return _fldEmployeeCreatedDate; }
			set { _fldEmployeeCreatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string EmployeeEmail  { get; set; }
		public Nullable<Guid> EmployeeLastUpdatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column EmployeeLastUpdatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldEmployeeLastUpdatedDate;
        public Nullable<DateTime> EmployeeLastUpdatedDate  { 
			get { return _fldEmployeeLastUpdatedDate; }
			set { _fldEmployeeLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string EmployeeTitle  { get; set; }
		public Nullable<int> CustomerId  { get; set; }
		public string CustomerFirstName  { get; set; }
		public string CustomerLastName  { get; set; }
		public string CustomerNumber  { get; set; }
		public string CustomerCompanyName  { get; set; }
		public string CustomerContactEmail  { get; set; }
		public string CustomerContactLastName  { get; set; }
		public string CustomerContactFirstName  { get; set; }
		public Nullable<Guid> CustomerCreatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column CustomerCreatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldCustomerCreatedDate;
        /// <summary>
        /// Customer created, added and updated dates all follow the nullable UTC rule.
        /// </summary>
        public Nullable<DateTime> CustomerCreatedDate  { 
			get { return _fldCustomerCreatedDate; }
			set { _fldCustomerCreatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		
		/// <summary>
        /// Gets or Sets Column CustomerDateAdded of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldCustomerDateAdded;
        public Nullable<DateTime> CustomerDateAdded  { 
			get { return _fldCustomerDateAdded; }
			set { _fldCustomerDateAdded = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string CustomerDepartment  { get; set; }
		public string CustomerEmail  { get; set; }
		public Nullable<Guid> CustomerLastUpdatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column CustomerLastUpdatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldCustomerLastUpdatedDate;
        public Nullable<DateTime> CustomerLastUpdatedDate  { 
			get { return _fldCustomerLastUpdatedDate; }
			set { _fldCustomerLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string CustomerWebsite  { get; set; }
		public string CustomerBillingAddress  { get; set; }
		public Nullable<int> SupplierId  { get; set; }
		public string SupplierName  { get; set; }
		public string SupplierNumber  { get; set; }
		public string SupplierContactEmail  { get; set; }
		public string SupplierContactName  { get; set; }
		public Nullable<Guid> SupplierCreatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column SupplierCreatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldSupplierCreatedDate;
        /// <summary>
        /// Supplier audit dates follow the nullable UTC rule.
        /// </summary>
        public Nullable<DateTime> SupplierCreatedDate  { 
			get { return _fldSupplierCreatedDate; }
			set { _fldSupplierCreatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string SupplierEmail  { get; set; }
		public Nullable<Guid> SupplierLastUpdatedBy  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column SupplierLastUpdatedDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldSupplierLastUpdatedDate;
        public Nullable<DateTime> SupplierLastUpdatedDate  { 
			get { return _fldSupplierLastUpdatedDate; }
			set { _fldSupplierLastUpdatedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		public string SupplierWebsite  { get; set; }
		public Nullable<int> OrderId  { get; set; }
		public string OrderNumber  { get; set; }
		public string OrderReferenceNumber  { get; set; }
		public Nullable<decimal> ItemPrice  { get; set; }
		/// <summary>
		/// These unit of measure fields hold the alternate capture unit. TransUomQuantity and
		/// TransUomCurrentQuantity sit alongside the base-unit TransactionQuantity and
		/// CurrentQuantity, and any of them may be null.
		/// </summary>
		public Nullable<int> AlternateCaptureUomId  { get; set; }
		public string UomName  { get; set; }
		public string UomAbbreviation  { get; set; }
		public Nullable<decimal> TransUomQuantity  { get; set; }
		public Nullable<decimal> TransUomCurrentQuantity  { get; set; }
		/// <summary>
		/// VAssetTransactionRowNumber is a non-nullable long that the view supplies for each row.
		/// It gives the entity a per-row value even when no other column is unique.
		/// </summary>
		public long VAssetTransactionRowNumber  { get; set; }

    }
	
}
