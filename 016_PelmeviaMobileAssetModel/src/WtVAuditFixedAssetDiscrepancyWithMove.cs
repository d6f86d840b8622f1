using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Get detail record for discrepancies where asset moved. This is the underlying detail view 
	/// and returned as the detail export view and must match the CSV export list for Web Admin.
	/// </summary>
	public class WtVAuditFixedAssetDiscrepancyWithMove : IPelmeviaEntity
	{
		/// <summary>
		/// No application-id interface here; AppId is a plain column and has no one-time set rule.
		/// </summary>
		public int AssetId { get; set; }
		/// <summary>
		/// Guid key, so an unset value reads as Guid.Empty rather than null.
		/// </summary>
		public Guid UserId { get; set; }
		public string RecordSource { get; set; }
		public short AppId { get; set; }
		public int? CostKeyId { get; set; }
		public string AssetTag { get; set; }
		public int AssetTypeId { get; set; }
		/// <summary>
		/// Model Number
		/// </summary>
		public string AssetTypeModelNumber { get; set; }
		/// <summary>
		/// Model Description
		/// </summary>
		public string AssetTypeDescription { get; set; }
		/// <summary>
		/// A join to link the important transIds (audit, from, to) based on vlimit_transid1.
		/// </summary>
		public int? VLimitTransId1 { get; set; }
		/// <summary>
		/// The audit type transaction
		/// </summary>
		public int AuditTransId { get; set; }
		/// <summary>
		/// The 'from' type transaction
		/// </summary>
		public int FromTransId { get; set; }
		/// <summary>
		/// The 'to' type transaction
		/// </summary>
		public int ToTransId { get; set; }
		public string AuditTransTypeLangLabel { get; set; }
		/// <summary>
		/// These dates are not nullable: an unset value is DateTime.MinValue with Unspecified kind,
		/// and the setter only runs on assignment.
		/// </summary>
		DateTime _fldAuditRecordEntryDate;
		/// <summary>
		/// Unspecified is relabelled as UTC; Local is converted, so 10:00 Local at UTC+2 is stored
		/// as 08:00 UTC.
		/// </summary>
		public DateTime AuditRecordEntryDate { get { return _fldAuditRecordEntryDate; } set { _fldAuditRecordEntryDate = ((value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value, DateTimeKind.Utc):value.ToUniversalTime()); } }
		DateTime _fldAuditTransDate;
		public DateTime AuditTransDate { get { return _fldAuditTransDate; } set { _fldAuditTransDate = ((value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value, DateTimeKind.Utc):value.ToUniversalTime()); } }
		public string FromTransTypeLangLabel { get; set; }
		/// <summary>
		/// Location keys and quantities are nullable, while the trans ids above are not, so an
		/// unset id reads as zero.
		/// </summary>
		public int? FromLocationKeyId { get; set; }
		DateTime _fldFromRecordEntryDate;
		public DateTime FromRecordEntryDate { get { return _fldFromRecordEntryDate; } set { _fldFromRecordEntryDate = ((value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value, DateTimeKind.Utc):value.ToUniversalTime()); } }
		DateTime _fldFromTransDate;
		public DateTime FromTransDate { get { return _fldFromTransDate; } set { _fldFromTransDate = ((value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value, DateTimeKind.Utc):value.ToUniversalTime()); } }
		public decimal? FromTransQty { get; set; }
		public string ToTransTypeLangLabel { get; set; }
		public int? ToLocationKeyId { get; set; }
		DateTime _fldToRecordEntryDate;
		public DateTime ToRecordEntryDate { get { return _fldToRecordEntryDate; } set { _fldToRecordEntryDate = ((value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value, DateTimeKind.Utc):value.ToUniversalTime()); } }
		DateTime _fldToTransDate;
		public DateTime ToTransDate { get { return _fldToTransDate; } set { _fldToTransDate = ((value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value, DateTimeKind.Utc):value.ToUniversalTime()); } }
		public decimal? ToTransQty { get; set; }
		/// <summary>
		/// internal use auditsequence_number defining the order of audit pass. (Note this should equal AuditPass
		/// which is in the W2000 structure).
		/// </summary>
		public int? AuditSequenceNumber { get; set; }
		/// <summary>
		/// internal use all audit, from, to records of the current #-audited share the same batch_num.
		/// </summary>
		public long? BatchNum { get; set; }
		/// <summary>
		/// internal use the batch_num of the oldest of the current #-audited.
		/// </summary>
		public long? AuditBatchNum { get; set; }
		/// <summary>
		/// internal use "auto" audit by committing a line item scan.
		/// </summary>
		public bool? IsAutoAuditFlag { get; set; }
	}
}
