/*
 * List rows for tasks, with required flag, name, description, minutes and cost, and for task
 * types, with name, description and a nullable record status.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO
{
	public class TaskListModel
	{
		public int TaskId { get; set; }
		public bool IsRequired { get; set; }
		public string TaskName { get; set; }
		public string TaskDescription { get; set; }
		public int? TimeRequiredMinutes { get; set; }
		public decimal? Cost { get; set; }
	}

	public class TaskTypeListModel
	{
		public int TaskTypeId { get; set; }
		public string TaskTypeName { get; set; }
		public string TaskTypeDescription { get; set; }
		public short? TaskTypeRecordStatus { get; set; }
	}
}
