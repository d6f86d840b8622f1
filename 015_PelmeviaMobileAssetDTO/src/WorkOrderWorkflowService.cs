/*
 * Plain data carriers with no behaviour. They hold the ids and entities produced when a template
 * order is duplicated, a priority value with its display text, and an order id paired with its
 * number for searching.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO
{
	namespace WorkOrder
	{
		#region Composite Entity for duplication when copying from the sample repository

		/// <summary>
		///   
		/// </summary>

		public class ScheduledTemplateWorkOrderDuplicationResult
		{
			/// <summary>
			/// Both id lists start empty rather than null, so callers can add to them directly.
			/// </summary>
			public List<int> OrderLineIds { get; set; } = new List<int>();
			public List<int> UnitsOfWorkIds { get; set; } = new List<int>();

			/// <summary>
			/// 
			/// </summary>
			public int OrderId { get; set; }


			/// <summary>
			/// 
			/// </summary>

			public object WtOrderEntity { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public object ListOfWtOrderLineTaskEntities { get; set; }
		}

		#endregion

		#region WorkOrderPriorityResponse


		/// <summary>
		/// Pairs an OrderPriorityEnum value with its text.
		/// </summary>
		public class WorkOrderPriorityResponse
		{
			/// <summary>
			/// 
			/// </summary>
			public OrderPriorityEnum PriorityId { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public string PriorityOrderText { get; set; }
		}
		#endregion

		#region WorkOrderSearchModel

		/// <summary>
		/// Holds the order id together with its order number.
		/// </summary>
		public class WorkOrderSearchModel
		{
			public int OrderId { get; set; }
			public string OrderNumber { get; set; }
		}
		#endregion
	}
}
