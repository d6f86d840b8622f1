/*
 * Holds one audit-window record as plain settable properties, with no methods of its own. The
 * three nullable date properties convert each assigned value to UTC when it is set. Reads
 * therefore return either null or a value whose Kind is Utc.
 */
#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Model
{
	// wtSpNewsfeedICAuditInfo
	public class WtSpNewsfeedICAuditInfoResult
	{
		public int AuditWindowId { get; set; }
		public string AuditWindowName { get; set; }
		public string AuditWindowDesc { get; set; }
		public short AuditWindowType { get; set; }

		private System.DateTime? _fldAuditWindowEndDate;
		public System.DateTime? AuditWindowEndDate { 
			get => _fldAuditWindowEndDate;
			// A null value is stored as null. An Unspecified value keeps its clock reading and is
			// only relabeled Utc, while a Local value is shifted by the machine's offset. For
			// example, Local 09:00 on a UTC+1 machine is stored as 08:00 Utc, and Unspecified
			// 09:00 stays 09:00.
			set => _fldAuditWindowEndDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		private System.DateTime? _fldAuditWindowCompleteDate;
		public System.DateTime? AuditWindowCompleteDate { 
			get => _fldAuditWindowCompleteDate;
			set => _fldAuditWindowCompleteDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		private System.DateTime? _fldAuditWindowStartDate;
		public System.DateTime? AuditWindowStartDate { 
			get => _fldAuditWindowStartDate;
			set => _fldAuditWindowStartDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
	}

}
#pragma warning restore 1591
