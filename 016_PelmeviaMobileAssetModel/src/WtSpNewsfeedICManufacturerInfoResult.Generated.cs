/*
 * Holds one manufacturer record plus the name, logon and email fields of two users, as settable
 * properties. The created and last-updated dates pass through a setter that keeps null, relabels
 * Unspecified values as Utc, and converts any other kind with ToUniversalTime.
 */
#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Model
{
	// wtSpNewsfeedICManufacturerInfo
	public class WtSpNewsfeedICManufacturerInfoResult
	{
		public int ManufacturerId { get; set; }
		public string ManufacturerName { get; set; }
		public string ManufacturerEmail { get; set; }
		public string ManufacturerWebsite { get; set; }
		public string ManufacturerContactName { get; set; }
		public string ManufacturerContactEmail { get; set; }
		/// <summary>
		/// Nullable Guid: null means no identifier was given, which is distinct from Guid.Empty.
		/// </summary>
		public System.Guid? ManufacturerCreatedBy { get; set; }
		private System.DateTime? _fldManufacturerCreatedDate;
		public System.DateTime? ManufacturerCreatedDate { 
			get => _fldManufacturerCreatedDate;
			// Example: a Utc value of 14:30 is stored as 14:30, and a Local 14:30 on a UTC-5
			// machine is stored as 19:30 Utc.
			set => _fldManufacturerCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? ManufacturerLastUpdatedBy { get; set; }
		private System.DateTime? _fldManufacturerLastUpdatedDate;
		public System.DateTime? ManufacturerLastUpdatedDate { 
			get => _fldManufacturerLastUpdatedDate;
			set => _fldManufacturerLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short ManufacturerRecordStatus { get; set; }
		/// <summary>
		/// The assigned array reference is kept as is; no copy is made.
		/// </summary>
		public byte[] ManufacturerRowVersion { get; set; }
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
