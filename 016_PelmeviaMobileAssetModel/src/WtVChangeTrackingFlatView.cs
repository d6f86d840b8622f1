using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Model
{
	public partial class WtVChangeTrackingFlatView : IPelmeviaEntity
	{
		public long ChangeTrackingHeaderId { get; set; }  // ChangeTrackingHeaderId (bigint, not null)

		/// <summary>
		/// The display-only name is kept apart from ChangeTrackingCrudType below, which has no
		/// length cap.
		/// </summary>
		[MaxLength(16)]
		public string ChangeTrackingCrudTypeCalculatedDisplayValueOnly { get; set; }  // ChangeTrackingCrudType (nvarchar(16), not null)
		
		public string ChangeTrackingCrudType { get; set; }  // ChangeTrackingCrudType
		
		public long ChangeTrackingHeaderDbts { get; set; }  // ChangeTrackingHeaderDbts (bigint, not null)
		
		public int ChangeTrackingHeaderFormId { get; set; }  // ChangeTrackingHeaderFormId (int, not null)
		
		public int ChangeTrackingHeaderKey1 { get; set; }  // ChangeTrackingHeaderKey1 (int, not null)
		
		public int ChangeTrackingHeaderKey2 { get; set; }  // ChangeTrackingHeaderKey2 (int, not null)
		
		private DateTime _fldChangeTrackingHeaderUtc;
		public DateTime ChangeTrackingHeaderUtc 
		{ 
			get { return _fldChangeTrackingHeaderUtc; }
			// Unspecified timestamps are tagged as UTC with no shift, and any other kind is
			// converted, so this value is always Utc kind.
			set { _fldChangeTrackingHeaderUtc = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}  // ChangeTrackingHeaderUtc (datetime2, utc)
		
		public Guid ChangeTrackingHeaderUserId { get; set; }  // ChangeTrackingHeaderUserId (uniqueidentifier, not null)
		
		public int ChangeTrackingPropertyId { get; set; }  // ChangeTrackingPropertyId (int, not null)
		
		[MaxLength(32)]
		public string ChangeTrackingLogProperty { get; set; }  // ChangeTrackingLogProperty (nvarchar(32), not null)

		/// <summary>
		/// The column is sql_variant, but here it is held as a string that validation caps at 100
		/// characters.
		/// </summary>
		[MaxLength(100)]
		public string ChangeTrackingLogPreviousValue { get; set; }  // ChangeTrackingLogPreviousValue (sql_variant(8000), null)

		/// <summary>
		/// Same as the previous value: a sql_variant column held as a string with a 100-character
		/// validation cap.
		/// </summary>
		[MaxLength(100)]
		public string ChangeTrackingLogCurrentValue { get; set; }  // ChangeTrackingLogCurrentValue (sql_variant(8000), null)
		
		public Int64? ChangeTrackingRowVersion { get; set; }  // ChangeTrackingRowVersion (bigint, null)
	}
}
