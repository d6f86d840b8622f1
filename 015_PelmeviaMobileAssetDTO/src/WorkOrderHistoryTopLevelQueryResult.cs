/*
 * Top-level work order history row. It holds the order's type and status ids with text and
 * language labels, its schedule settings, its dates and its reference numbers.
 */
using System;

using Pelmevia.MobileAsset.Common.DTO;

namespace Pelmevia.MobileAsset.DTO
{
	public class WorkOrderHistoryTopLevelQueryResult
	{
		public int OrderId { get; set; }
		public int OrderTypeId { get; set; }
		public int? ApplicationId { get; set; }
		public string OrderTypeText { get; set; }
		public string OrderTypeTextLangLabel { get; set; }
		public int OrderStatusId { get; set; }
		public string OrderStatusText { get; set; }
		public string OrderStatusLangLabel { get; set; }

		/// <summary>
		/// All schedule columns except ParentOrderScheduleId are nullable, so an order without a
		/// schedule can leave them null. ParentOrderScheduleId is a plain int and reads 0 when not
		/// set.
		/// </summary>
		public int? OrderScheduleId { get; set; }
		public int ParentOrderScheduleId { get; set; }
		public short? OrderScheduleReportFormat { get; set; }
		public DateTime? OrderScheduleTimeRun { get; set; }
		public DateTime? OrderScheduleStartDate { get; set; }
		public int? OrderScheduleOccursType { get; set; }
		public int? OrderScheduleOccursEvery { get; set; }
		public string OrderScheduleDaysOfWeek { get; set; }
		public int? OrderScheduleDayOfMonth { get; set; }
		public int? OrderScheduleMonthlyType { get; set; }
		public DateTime? OrderScheduleTimeLastOccurs { get; set; }
		public DateTime? OrderScheduleTimeNextOccurs { get; set; }
		public string OrderScheduleCronExpression { get; set; }
		public bool? OrderScheduleEmailEnable { get; set; }
		public bool? OrderScheduleWebEnable { get; set; }
		public bool? OrderScheduleNotifyAssignee { get; set; }
		public bool? OrderScheduleNotifyAssigneeManager { get; set; }
		public short? OrderScheduleRecordStatus { get; set; }
		/// <summary>
		/// These two are virtual so that a subclass can override how the subtype id and text are
		/// read or stored.
		/// </summary>
		public virtual int WorkOrderSubTypeId { get; set; }
		public virtual string WorkOrderSubTypeText { get; set; }
		/// <summary>
		/// A plain bool, unlike the nullable schedule flags, so it reads false when not set.
		/// </summary>
		public bool OrderHasActiveSchedule { get; set; }
		public DateTime? OrderCreateDate { get; set; }
		public DateTime? DateDue { get; set; }
		public DateTime? DateComplete { get; set; }
		public DateTime? DateStarted { get; set; }
		public string AltReferenceNumber { get; set; }
		public string DescriptionText { get; set; }
		public string OrderNumber { get; set; }
		public string ReferenceNumber { get; set; }
		/// <summary>
		/// Stored as an int, while the schedule record status is a nullable short.
		/// </summary>
		public int OrderDatabaseRecordStatus { get; set; }
	}
}
