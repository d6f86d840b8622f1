/*
 * Holds one flat row of check-out transaction history: the transaction itself plus site, location,
 * item, customer, supplier, user and company fields, all as public read/write properties with no
 * logic linking one to another. Apart from the DateTime properties, each setter stores exactly
 * what it is given. Every DateTime setter uses the same rule to bring its input to
 * DateTimeKind.Utc, so readers can compare these values without checking Kind. The nullable date
 * properties keep null as null.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// No constructor is declared, so only the implicit parameterless one exists and every property
	/// starts at its type's default until a caller sets it.
	/// </summary>
	public class WtSpHistoricalItemCheckOutTransactionResult
	{
		public int TransactionId { get; set; }
		/// <summary>
		/// Nullable, so an unset batch number reads null, which stays distinct from 0.
		/// </summary>
		public long? TransactionBatchNo { get; set; }
		public string TransactionRecordSource { get; set; }

		/// <summary>
		/// As a non-nullable DateTime this field starts as default(DateTime), which is
		/// DateTime.MinValue with Kind Unspecified, so the getter returns that value until the
		/// setter has run once.
		/// </summary>
		private DateTime _fldTransactionDate;
		/// <summary>Always DateTimeKind.Utc.</summary>
		public DateTime TransactionDate {
			get {
				return _fldTransactionDate;
			}
			set	{
				// Three cases. Kind Unspecified is relabelled Utc without moving the clock time,
				// so 10:00 stays 10:00. Kind Local is shifted by the host's local time zone offset
				// for that date, so 10:00 Local on a host at UTC+2 becomes 08:00 Utc. Kind Utc
				// goes through ToUniversalTime unchanged.
				_fldTransactionDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
			}
		}

		public int TransactionTypeNo { get; set; }
		public decimal? TransactionCost { get; set; }
		public decimal? TransactionCurrentQty { get; set; }

		/// <summary>
		/// Starts as DateTime.MinValue with Kind Unspecified, in the same way as the transaction
		/// date field.
		/// </summary>
		private DateTime _fldTransactionEntryDate;
		/// <summary>Always DateTimeKind.Utc.</summary>
		public DateTime TransactionEntryDate {
			get {
				return _fldTransactionEntryDate;
			}
			set	{
				// Same conversion as TransactionDate. An Unspecified input is taken to be UTC
				// already, so local wall-clock time passed with Kind Unspecified is stored
				// unshifted.
				_fldTransactionEntryDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
			}
		}

		public decimal? TransactionQuantity { get; set; }
		public string ReceiptNum { get; set; }
		public string ItemType { get; set; }
		public string CategoryDescription { get; set; }
		public int LocationId { get; set; }
		public string TrackbyQtySerialNumber { get; set; }
		public string TrackbyQtyDateCode { get; set; }
		public string TrackbyQtyLot { get; set; }
		public string TrackbyQtyLpn { get; set; }
		public string SiteName { get; set; }
		public int? SiteId { get; set; }

		/// <summary>
		/// The nullable backing fields start as null, so an unset date reads null rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _fldSiteCreatedDate;
		/// <summary>Gets or sets the site created date. Always DateTimeKind.Utc. </summary>
		public DateTime? SiteCreatedDate {
			get {
				return _fldSiteCreatedDate;
			}
			set {
				// The nested conditional parses as HasValue ? (Kind == Unspecified ? relabel :
				// convert) : value. Null is therefore stored as null, and only a real value goes
				// through the Unspecified-to-Utc relabel or the conversion to UTC.
				_fldSiteCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		private DateTime? _fldSiteLastUpdateDate;
		/// <summary>Gets or sets the site last update date. Always DateTimeKind.Utc. </summary>
		public DateTime? SiteLastUpdateDate {
			get {
				return _fldSiteLastUpdateDate;
			}
			set	{
				_fldSiteLastUpdateDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		public string LocationCode { get; set; }

		private DateTime? _fldLocationCreatedDate;
		/// <summary>Gets or sets the location created date. Always DateTimeKind.Utc. </summary>
		public DateTime? LocationCreatedDate {
			get {
				return _fldLocationCreatedDate;
			}
			set {
				_fldLocationCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		private DateTime? _fldLocationLastUpdatedDate;
		/// <summary>Gets or sets the location last updated date. Always DateTimeKind.Utc. </summary>
		public DateTime? LocationLastUpdatedDate {
			get {
				return _fldLocationLastUpdatedDate;
			}
			set {
				_fldLocationLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		private DateTime? _fldTransactionDateAcquired;
		/// <summary>Gets or sets the transaction date acquired. Always DateTimeKind.Utc. </summary>
		public DateTime? TransactionDateAcquired {
			get {
				return _fldTransactionDateAcquired;
			}
			set	{
				// The conversion happens once, on set, so the getter returns the stored UTC value
				// with no further work.
				_fldTransactionDateAcquired = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			} 
		}

		private DateTime? _fldCheckInDate;
		/// <summary>Gets or sets the check in date. Always DateTimeKind.Utc. </summary>
		public DateTime? CheckInDate {
			get {
				return _fldCheckInDate;
			}
			set {
				// A Utc input such as 14:30 Utc is stored as 14:30 Utc, because ToUniversalTime
				// does not shift a value whose Kind is already Utc.
				_fldCheckInDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		public string CustomerPhoneNumber { get; set; }
		public string CustomerPhoneExtension { get; set; }
		public int AssetId { get; set; }
		public string ItemNumber { get; set; }
		public string ItemDescription { get; set; }
		public int? CheckoutDuration { get; set; }

		private DateTime? _fldItemCreatedDate;
		/// <summary>Gets or sets the item created date. Always DateTimeKind.Utc. </summary>
		public DateTime? ItemCreatedDate {
			get {
				return _fldItemCreatedDate;
			}
			set	{
				_fldItemCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		private DateTime? _fldItemUpdatedDate;
		/// <summary>Gets or sets the item updated date. Always DateTimeKind.Utc. </summary>
		public DateTime? ItemUpdatedDate {
			get {
				return _fldItemUpdatedDate;
			}
			set {
				_fldItemUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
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
		/// Nullable Guid, so null and Guid.Empty are two different states here; nothing converts
		/// one into the other.
		/// </summary>
		public Guid? CustomerCreatedBy { get; set; }

		private DateTime? _fldCustomerCreatedDate;
		/// <summary>Gets or sets the customer created date. Always DateTimeKind.Utc. </summary>
		public DateTime? CustomerCreatedDate {
			get {
				return _fldCustomerCreatedDate;
			}
			set {
				_fldCustomerCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		private DateTime? _fldCustomerDateAdded;
		/// <summary>Gets or sets the customer date added. Always DateTimeKind.Utc. </summary>
		public DateTime? CustomerDateAdded {
			get {
				return _fldCustomerDateAdded;
			}
			set {
				_fldCustomerDateAdded = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		public string CustomerDepartment { get; set; }
		public string CustomerEmail { get; set; }

		private DateTime? _fldCustomerLastUpdatedDate;
		/// <summary>Gets or sets the customer last updated date. Always DateTimeKind.Utc. </summary>
		public DateTime? CustomerLastUpdatedDate {
			get {
				return _fldCustomerLastUpdatedDate;
			}
			set {
				_fldCustomerLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		public string CustomerWebsite { get; set; }
		public string SupplierName { get; set; }
		public string SupplierNumber { get; set; }
		public string SupplierContactEmail { get; set; }
		public string SupplierContactName { get; set; }
		public Guid? SupplierCreatedBy { get; set; }

		private DateTime? _fldSupplierCreatedDate;
		/// <summary>Gets or sets the supplier created date. Always DateTimeKind.Utc. </summary>
		public DateTime? SupplierCreatedDate {
			get {
				return _fldSupplierCreatedDate;
			}
			set {
				_fldSupplierCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		public string SupplierEmail { get; set; }

		private DateTime? _fldSupplierLastUpdatedDate;
		/// <summary>Gets or sets the supplier last updated date. Always DateTimeKind.Utc. </summary>
		public DateTime? SupplierLastUpdatedDate {
			get {
				return _fldSupplierLastUpdatedDate;
			}
			set {
				_fldSupplierLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		public string SupplierWebsite { get; set; }
		public string VendorPhoneNumber { get; set; }
		public string VendorPhoneExtension { get; set; }
		/// <summary>
		/// A null id means none was supplied. Nothing here checks it against the customer or
		/// supplier text fields, which keep whatever values were set.
		/// </summary>
		public int? CustomerId { get; set; }
		public int? SupplierId { get; set; }
		/// <summary>
		/// Nullable decimal, so null stays distinct from a quantity of 0.
		/// </summary>
		public decimal? QuantityCheckout { get; set; }
		public string UserFirstName { get; set; }
		public string UserLastName { get; set; }
		public Guid? UserCreatedBy { get; set; }

		private DateTime? _fldUserCreatedDate;
		/// <summary>Gets or sets the user created date. Always DateTimeKind.Utc. </summary>
		public DateTime? UserCreatedDate {
			get {
				return _fldUserCreatedDate;
			}
			set {
				_fldUserCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		public string UserEmail { get; set; }

		private DateTime? _fldUserLastLoginDate;
		/// <summary>Gets or sets the user last login date. Always DateTimeKind.Utc. </summary>
		public DateTime? UserLastLoginDate {
			get {
				return _fldUserLastLoginDate;
			}
			set {
				// Local inputs are converted with the host's time zone at the moment of the set.
				// The same Local value set on hosts in different zones is therefore stored as
				// different UTC instants.
				_fldUserLastLoginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		private DateTime? _fldUserLastUpdatedDate;
		/// <summary>Gets or sets the user last updated date. Always DateTimeKind.Utc. </summary>
		public DateTime? UserLastUpdatedDate {
			get {
				return _fldUserLastUpdatedDate;
			}
			set {
				_fldUserLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}

		public string UserLogon { get; set; }
		/// <summary>
		/// The setter stores the array reference as given. Later changes the caller makes to that
		/// array show through this property, and null is accepted.
		/// </summary>
		public byte[] UserPhoto { get; set; }
		public string UserTitle { get; set; }
		public Guid? UserId { get; set; }
		/// <summary>
		/// Both signature arrays are stored by reference, in the same way as UserPhoto.
		/// </summary>
		public byte[] OutSignature { get; set; }
		public byte[] InSignature { get; set; }
		public long? VCheckOutTransactionRowNumber { get; set; }
		public string CompanyName { get; set; }
		public string CompanyEmail { get; set; }
		public string CompanyWebsite { get; set; }
		public string CorporateAddress { get; set; }
		public string ReceivingAddress { get; set; }
		public string ShippingAddress { get; set; }
		public string BillingAddress { get; set; }
		public string BusinessNumber { get; set; }
		public string FaxNumber { get; set; }
		/// <summary>
		/// Initialised to 0 rather than left null, so a new instance reports ApplicationId 0 until
		/// it is set. Assigning null afterwards does store null.
		/// </summary>
		private short? _fldApplicationId = 0;
		public short? ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
		public string NoteText { get; set; }

	}
}
