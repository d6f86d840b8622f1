/*
 * Work order history row for one asset order line. It extends the top-level order columns with the
 * asset, its condition, its location and container, and the line's status labels.
 */
using System;
using System.Collections.Generic;

using Pelmevia.MobileAsset.Common.Classes;
using Pelmevia.MobileAsset.Common.DTO;

namespace Pelmevia.MobileAsset.DTO
{
	public class WorkOrderHistoryAssetOrderLineQueryResult : WorkOrderHistoryTopLevelQueryResult
	{

		public int? OrderLocationId { get; set; }
		public int? ParentLocationId { get; set; }
		public Guid? CreatedById { get; set; }
		public short AssetRecordStatus { get; set; }
		public string AssetDescription { get; set; }
		public string AssetModel { get; set; }
		public string AssetSerialNumber { get; set; }
		public string AssetTag { get; set; }
		public int AssetTypeId { get; set; }
		public string ConditionDescLangLabel { get; set; }
		public int ConditionId { get; set; }
		public string ConditionDescription { get; set; }
		public string IntialCondition { get; set; }
		public string LocationCode { get; set; }
		public string LocationDescription { get; set; }
		public string LocationPrefix { get; set; }
		public string OrderLineDescription { get; set; }
		/// <summary>
		/// ContainerLocationId, ContainerId and LocationId are plain ints, so a row that never sets
		/// them reads 0. OrderLocationId and ParentLocationId are nullable and read null.
		/// </summary>
		public int ContainerLocationId { get; set; }
		public string ContainerTag { get; set; }
		public int ContainerId { get; set; }
		public int LocationId { get; set; }
		public int OrderLineId { get; set; }
		public int AssetId { get; set; }
		public int OrderLineStatusId { get; set; }
		public string OrderLineStatusText { get; set; }
		public string OrderLineStatusLangLabel { get; set; }
		public string MaintenanceOrderType { get; set; }
		/// <summary>
		/// Starts as an empty list, so a row with no asset custom field values reads as empty, not
		/// null.
		/// </summary>
		public List<DcfValueModel> AssetCustomFieldValues { get; set; } = new List<DcfValueModel>();
	}
}
