/*
 * Holds one location record, the name of its site, and the name, logon and email of the creating
 * and updating users. Beyond the two date setters it has no logic. Each date setter converts its
 * value to UTC when assigned, so readers never see a Local or Unspecified kind.
 */
#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Model
{
	// wtSpNewsfeedICLocationInfo
	public class WtSpNewsfeedICLocationInfoResult
	{
		/// <summary>
		/// Starts at zero like any short. The property wraps this field and stores any value
		/// without checks.
		/// </summary>
		private short _fldApplicationId = (short)0;
		public short ApplicationId { 
			get => _fldApplicationId;
			set => _fldApplicationId = value;
		}
		public int LocationId { get; set; }
		public int SiteId { get; set; }
		public string LocationCode { get; set; }
		public string LocationDescription { get; set; }
		/// <summary>
		/// Null here means no value was supplied, which is distinct from false.
		/// </summary>
		public bool? DefaultLocation { get; set; }
		public System.Guid? LocationCreatedBy { get; set; }
		private System.DateTime? _fldLocationCreatedDate;
		public System.DateTime? LocationCreatedDate { 
			get => _fldLocationCreatedDate;
			// Same rule as the other dates: null stays null, Unspecified becomes Utc with
			// unchanged ticks, and Local is converted.
			set => _fldLocationCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? LocationLastUpdatedBy { get; set; }
		private System.DateTime? _fldLocationLastUpdatedDate;
		public System.DateTime? LocationLastUpdatedDate { 
			get => _fldLocationLastUpdatedDate;
			set => _fldLocationLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short LocationRecordStatus { get; set; }
		/// <summary>
		/// Holds the reference that was assigned, not a copy of the bytes.
		/// </summary>
		public byte[] LocationRowVersion { get; set; }
		public string SiteName { get; set; }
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
