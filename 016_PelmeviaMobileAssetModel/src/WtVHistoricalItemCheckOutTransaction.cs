/*
 * Carries one flattened checkout-transaction row that joins transaction, item, site, location,
 * customer, supplier and user values into a single object, with one property per value. Its only
 * behaviour lives in the DateTime setters: each date property keeps its own private backing field
 * and normalizes whatever it is given to UTC before storing it, while the nullable date properties
 * let null through unchanged. Every other property is a plain auto-property that stores exactly
 * what it is assigned, so properties can be set in any order and none depends on another.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with 0 for non-nullable numbers, null
    /// for strings, nullable values and arrays, and default(DateTime) in the non-nullable date
    /// fields.
    /// </summary>
    public class WtVHistoricalItemCheckOutTransaction : IPelmeviaEntity
    {
        /// <summary>
        /// Non-nullable, so an unassigned TransactionId reads as 0, and this class alone can't tell
        /// that apart from a real id of 0.
        /// </summary>
        public int TransactionId { get; set; }
        public long? TransactionBatchNo { get; set; }
        public string TransactionRecordSource { get; set; }
		/// <summary>
		/// Written only through the TransactionDate setter; until that runs it holds
		/// default(DateTime), which is DateTime.MinValue with Kind Unspecified, so an instance
		/// never given a date hands back a non-UTC value.
		/// </summary>
		private DateTime _fldTransactionDate;
		public DateTime TransactionDate
		{
            get {  return _fldTransactionDate; }
            // Normalizes to UTC in two ways. An Unspecified value is only relabelled as Utc and
            // keeps its clock reading, so 10:00 Unspecified is stored as 10:00 Utc. A Local value
            // is converted, so 10:00 Local on a machine at UTC+2 is stored as 08:00 Utc. A value
            // already Utc passes through ToUniversalTime unchanged. The getter returns the stored
            // value as is, so once a date has been set readers see Kind Utc.
            set {  _fldTransactionDate =  value.Kind == DateTimeKind.Unspecified 
                   ? DateTime.SpecifyKind(value, DateTimeKind.Utc) 
                   : value.ToUniversalTime();}
        }
        public int TransactionTypeNo { get; set; }
        /// <summary>
        /// Nullable, so a missing cost or quantity stays null and is distinct from an explicit
        /// zero.
        /// </summary>
        public decimal? TransactionCost { get; set; }
        public decimal? TransactionCurrentQty{ get; set; }
		private DateTime _fldTransactionEntryDate;
		/// <summary>
		/// Same normalization as TransactionDate; an Unspecified value is taken as UTC as it
		/// stands, so whoever sets it must pass UTC clock readings, or tag local ones as Local so
		/// they get shifted.
		/// </summary>
		public DateTime TransactionEntryDate
        {
            get {  return _fldTransactionEntryDate; }
            set {  _fldTransactionEntryDate =  value.Kind == DateTimeKind.Unspecified 
                   ? DateTime.SpecifyKind(value, DateTimeKind.Utc) 
                   : value.ToUniversalTime();}
        }
        public decimal? TransactionQuantity { get; set; }
        public string ReceiptNum { get; set; }
        public decimal? QuantityCheckout { get; set; }
        public string ItemType { get; set; }
        public string CategoryDescription { get; set; }
        public int LocationId { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public string TrackbyQtyDateCode { get; set; }
        public string TrackbyQtyLot { get; set; }
        public string TrackbyQtyLpn { get; set; }
        /// <summary>
        /// SiteId is nullable while LocationId is not, so a row can carry a location id with no
        /// site id.
        /// </summary>
        public string SiteName { get; set; }
        public int? SiteId { get; set; }
		private DateTime? _fldSiteCreatedDate;
		public DateTime? SiteCreatedDate
        {
            get {  return _fldSiteCreatedDate; }
            // Nullable variant of the UTC rule: null is stored as null, otherwise the inner value
            // goes through the same Unspecified-relabel or ToUniversalTime branch and is wrapped
            // back into a DateTime?. Example: 2:00 Local at UTC-5 is stored as 7:00 Utc, while
            // 2:00 Unspecified is stored as 2:00 Utc.
            set {  _fldSiteCreatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
		private DateTime? _fldSiteLastUpdateDate;
		public DateTime? SiteLastUpdateDate
        {
            get {  return _fldSiteLastUpdateDate; }
            set {  _fldSiteLastUpdateDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public string LocationCode { get; set; }
		private DateTime? _fldLocationCreatedDate;
		public DateTime? LocationCreatedDate
        {
            get {  return _fldLocationCreatedDate; }
            set {  _fldLocationCreatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
		private DateTime? _fldLocationLastUpdatedDate;
		public DateTime? LocationLastUpdatedDate
        {
            get {  return _fldLocationLastUpdatedDate; }
            set {  _fldLocationLastUpdatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
		private DateTime? _fldTransactionDateAcquired;
		public DateTime? TransactionDateAcquired
        {
            get {  return _fldTransactionDateAcquired; }
            set {  _fldTransactionDateAcquired =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
		private DateTime? _fldCheckInDate;
		public DateTime? CheckInDate
        {
            get {  return _fldCheckInDate; }
            // Null is kept as is, so no placeholder date is needed when there is no check-in
            // value; a non-null value is normalized like the other nullable dates.
            set {  _fldCheckInDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        /// <summary>
        /// Stored independently of CheckInDate: setting one never sets or clears the other.
        /// </summary>
        public decimal? CheckInQuantity { get; set; }
        public string CustomerPhoneNumber { get; set; }
        public string CustomerPhoneExtension { get; set; }
        public int AssetId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        /// <summary>
        /// Nullable int with no unit or range enforced here; null stays distinct from 0.
        /// </summary>
        public int? CheckoutDuration { get; set; }
		private DateTime? _fldItemCreatedDate;
		public DateTime? ItemCreatedDate
        {
            get {  return _fldItemCreatedDate; }
            set {  _fldItemCreatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
		private DateTime? _fldItemUpdatedDate;
		public DateTime? ItemUpdatedDate
        {
            get {  return _fldItemUpdatedDate; }
            set {  _fldItemUpdatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public int? LeadTime { get; set; }
        public string Model { get; set; }
        public string ItemAlterNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerContactFirstName { get; set; }
        /// <summary>
        /// Nullable Guid, so a missing creator id is null rather than Guid.Empty.
        /// </summary>
        public Guid? CustomerCreatedBy { get; set; }
		private DateTime? _fldCustomerCreatedDate;
		public DateTime? CustomerCreatedDate
        {
            get {  return _fldCustomerCreatedDate; }
            set {  _fldCustomerCreatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
		private DateTime? _fldCustomerDateAdded;
		public DateTime? CustomerDateAdded
        {
            get {  return _fldCustomerDateAdded; }
            set {  _fldCustomerDateAdded =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
		private DateTime? _fldCustomerLastUpdatedDate;
		public DateTime? CustomerLastUpdatedDate
        {
            get {  return _fldCustomerLastUpdatedDate; }
            set {  _fldCustomerLastUpdatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public string CustomerWebsite { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public Guid? SupplierCreatedBy { get; set; }
		private DateTime? _fldSupplierCreatedDate;
		public DateTime? SupplierCreatedDate
        {
            get {  return _fldSupplierCreatedDate; }
            set {  _fldSupplierCreatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public string SupplierEmail { get; set; }
		private DateTime? _fldSupplierLastUpdatedDate;
		public DateTime? SupplierLastUpdatedDate
        {
            get {  return _fldSupplierLastUpdatedDate; }
            set {  _fldSupplierLastUpdatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public string SupplierWebsite { get; set; }
        public string VendorPhoneNumber { get; set; }
        public string VendorPhoneExtension { get; set; }
        public int? CustomerId { get; set; }
        public int? SupplierId { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Guid? UserCreatedBy { get; set; }
		private DateTime? _fldUserCreatedDate;
		public DateTime? UserCreatedDate
        {
            get {  return _fldUserCreatedDate; }
            set {  _fldUserCreatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public string UserEmail { get; set; }
		private DateTime? _fldUserLastLoginDate;
		/// <summary>
		/// Stored in UTC like the other nullable dates; compare it only against UTC values such as
		/// DateTime.UtcNow, since the getter never converts back to local time.
		/// </summary>
		public DateTime? UserLastLoginDate
        {
            get {  return _fldUserLastLoginDate; }
            set {  _fldUserLastLoginDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
		private DateTime? _fldUserLastUpdatedDate;
		public DateTime? UserLastUpdatedDate
        {
            get {  return _fldUserLastUpdatedDate; }
            set {  _fldUserLastUpdatedDate =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public string UserLogon { get; set; }
        /// <summary>
        /// The auto-property holds the array reference as assigned with no copy, so later changes a
        /// caller makes to that array show through this property; null is allowed.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
        public Guid? UserId { get; set; }
        /// <summary>
        /// Signature bytes are stored the same way as UserPhoto, as given, with no size or format
        /// check.
        /// </summary>
        public byte[] OutSignature { get; set; }
        public byte[] InSignature { get; set; }
        /// <summary>
        /// Non-nullable long that reads 0 until assigned; the class puts no uniqueness or ordering
        /// rule on it.
        /// </summary>
        public long VCheckOutTransactionRowNumber { get; set; }
    }
}
