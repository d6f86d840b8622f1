/*
 * Adds an overridable operation sort value, total minutes as an int, a string ActualTimeSpent and
 * a UTC start time to AssetMaintenanceHistoryQueryResult.
 */
using System;
using Pelmevia.MobileAsset.Common.DTO;

namespace Pelmevia.MobileAsset.DTO
{
	public class WorkOrderMaintenaceHistoryQueryResult : AssetMaintenanceHistoryQueryResult
	{

		public virtual int UnitOfWorkOrderOfOperationSort { get; set; }
		public int ActualTimeSpentTotalMinutes { get; set; }
		public string ActualTimeSpent { get; set; }
		public DateTime? TimeStartedUtc { get; set; }
	}
}
