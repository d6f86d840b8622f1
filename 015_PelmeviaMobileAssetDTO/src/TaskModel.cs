/*
 * Full task record holding its type id, required flag, name, description, time, cost,
 * instructions, record status, notes, custom fields and row version. The constructor starts both
 * lists empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
	/// <summary>
	/// DTO Model for Task
	/// </summary>
	[Serializable]
	public class TaskModel
	{
		public int TaskId { get; set; }
		public int TaskTypeId { get; set; }
		public bool IsRequired { get; set; }
		public string TaskName { get; set; }
		public string TaskDescription { get; set; }
		public int? TimeRequiredMinutes { get; set; }
		public decimal? Cost { get; set; }
		public string Instructions { get; set; }
		public short? TaskRecordStatus { get; set; }
		public List<NoteModel> Notes { get; set; }
		public List<DcfValueModel> CustomFields { get; set; }
		public byte[] TaskRowVersion { get; set; }

		/// <summary>
		/// Callers can add notes and custom field values at once; TaskRowVersion stays null until
		/// set.
		/// </summary>
		public TaskModel()
		{
			Notes = new List<NoteModel>();
			CustomFields = new List<DcfValueModel>();
		}
	}
}
