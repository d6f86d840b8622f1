// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Holds one settings row with no validation; an unassigned member reads its type default, so
	/// the nullable members read null while MaxAttachmentFileSize reads 0.
	/// </summary>
	public class WtSpPTParmsForMobileResult
	{
		#region Properties

		public System.Nullable<int> PromptUploadTime { get; set; }
		public System.Nullable<int> PromptFullSyncTime { get; set; }
		public string SupportedImageFileTypes { get; set; }
		public int MaxAttachmentFileSize { get; set; }
		public System.Nullable<long> DataVersion { get; set; }
		public string SyncDate { get; set; }
		public string WebVersion { get; set; }

		private System.Nullable<System.DateTime> _fldFirstStartDate;
		public System.Nullable<System.DateTime> FirstStartDate
		{
			get { return _fldFirstStartDate; }
			set
			{
				// Null is stored unchanged. An Unspecified value keeps its clock reading and is
				// only marked Utc. A Local value is shifted, so Local 09:00 at UTC+2 is stored as
				// 07:00 Utc. A Utc value is kept as it is.
				_fldFirstStartDate = (null == value) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
			}
		}
		public System.Nullable<int> PayPeriodId { get; set; }
		public System.Nullable<int> PayPeriodStartDay1 { get; set; }
		public System.Nullable<int> PayPeriodStartDay2 { get; set; }
		public System.Nullable<int> PayPeriodStartDayOfWeek { get; set; }
		public string CapturePunchGeoLocation { get; set; }

        #endregion

	}
}
