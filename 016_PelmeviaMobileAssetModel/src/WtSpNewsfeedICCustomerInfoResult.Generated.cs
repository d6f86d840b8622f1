/*
 * Carries one customer record plus the name, logon and email of two related users, as settable
 * properties with no behavior of their own. Its four date properties send every assignment through
 * the same conversion, so a stored date is either null or has Kind Utc. A value that is already
 * Utc passes through unchanged, because ToUniversalTime leaves Utc values alone.
 */
#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Model
{
	// wtSpNewsfeedICCustomerInfo
	public class WtSpNewsfeedICCustomerInfoResult
	{
		/// <summary>
		/// The explicit zero is the same default a short already has, so a new instance reports 0
		/// until it is set. The setter stores any value without checks.
		/// </summary>
		private short _fldApplicationId = (short)0;
		public short ApplicationId { 
			get => _fldApplicationId;
			set => _fldApplicationId = value;
		}
		public int CustomerId { get; set; }
		public string CustomerNumber { get; set; }
		public string CustomerFirstName { get; set; }
		public string CustomerLastName { get; set; }
		public string CustomerCompanyName { get; set; }
		public string CustomerEmail { get; set; }
		public string CustomerWebsite { get; set; }
		public string CustomerDepartment { get; set; }
		public string CustomerContactFirstName { get; set; }
		public string CustomerContactLastName { get; set; }
		public string CustomerContactEmail { get; set; }

		private System.DateTime? _fldCustomerDateAdded;
		public System.DateTime? CustomerDateAdded { 
			get => _fldCustomerDateAdded;
			// Unspecified input is treated as already being UTC and is only relabeled, so a value
			// that arrives with no kind is not shifted. A Local value is converted using the
			// machine's current offset.
			set => _fldCustomerDateAdded = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		/// <summary>
		/// Nullable bool, so null (no value) stays distinct from false.
		/// </summary>
		public bool? CustomerAllowShorting { get; set; }
		public System.Guid? CustomerUserId { get; set; }
		public System.Guid? CustomerCreatedBy { get; set; }
		private System.DateTime? _fldCustomerCreatedDate;
		public System.DateTime? CustomerCreatedDate { 
			get => _fldCustomerCreatedDate;
			set => _fldCustomerCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? CustomerLastUpdatedBy { get; set; }
		private System.DateTime? _fldCustomerLastUpdatedDate;
		public System.DateTime? CustomerLastUpdatedDate { 
			get => _fldCustomerLastUpdatedDate;
			set => _fldCustomerLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short CustomerRecordStatus { get; set; }
		/// <summary>
		/// The array reference is stored as given, so later changes made to that array by whoever
		/// set it show through this property.
		/// </summary>
		public byte[] CustomerRowVersion { get; set; }
		public string UserFirstName { get; set; }
		public string UserLastName { get; set; }
		public string UserLogon { get; set; }
		public string UserEmail { get; set; }
		public string UpdatedByUserFirstName { get; set; }
		public string UpdatedByUserLastName { get; set; }
		public string UpdatedByUserLogon { get; set; }
		public string UpdatedByUserEmail { get; set; }
	}

}
#pragma warning restore 1591
