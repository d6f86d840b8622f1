using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO
{
	using WorkOrder;
	using Pelmevia.MobileAsset.Common.Transforms;

	namespace WorkOrder
	{

        public class WorkOrderRequestResponseBaseModel : WorkOrderBaseModel
		{
			#region extension DCF, et.al.


			/// <returns></returns>
			public byte[] ConcurrencyRowVersion { get; set; }

			#endregion
			#region Extra Properties

			/// <summary>
			/// 
			/// </summary>
			public string WorkOrderUserNotes { get; set; }
			#endregion

			/// <summary>
			/// 
			/// </summary>
			/// <returns></returns>
			public virtual OrderStatusEnum? CalculatePotentialReOpenOrder()
			{
				// Every status except Deleted can be reopened; Canceled never reaches this switch
				// because the setter stores Deleted instead.
				switch (this.OrderStatusEnum)
				{
					case OrderStatusEnum.Deleted:
						return default(OrderStatusEnum?);

					default:
						return OrderStatusEnum.Open;
				}
			}

			/// <summary>
			///   Provides the correct calc mechanism to compute the work flow completion expression value.
			/// </summary>
			/// <returns></returns>
			public virtual OrderStatusEnum? CalculatePotentialOrderCompletionStatus()
			{
				var workOrderLineItemCount = WorkOrderLineItems?.Count ?? 0;

				// A null or empty line list gives no completion status.
				if (workOrderLineItemCount <= 0)
				{
					return default(OrderStatusEnum?);
				}

				var orderIsCurrentlyMarkedAsCompleted = (
					OrderStatusEnum.Completed == this.OrderStatusEnum
				);

				if (orderIsCurrentlyMarkedAsCompleted)
				{
					return OrderStatusEnum.Completed;
				}


				// Canceled is stored as Deleted by the setter, so in practice only Deleted matches
				// here.
				var orderHasDeletedStatus = (
					(OrderStatusEnum.Canceled == this.OrderStatusEnum) || 

					OrderStatusEnum.Deleted == this.OrderStatusEnum
				);


				if (orderHasDeletedStatus) 
				{
					return this.OrderStatusEnum;
				}


				var status = default(OrderStatusEnum?);

				int completedCount = 0;

				foreach (var orderLineItem in WorkOrderLineItems)
				{

					var orderLineCompletionStatus =
						orderLineItem.CalculatePotentialOrderLineCompletionStatus();

					// Stops at the first line with no status, so a single invalid line leaves the
					// whole order without one.
					if (orderLineCompletionStatus == null)
					{
						return status;
					}

					var closedIncompleteState = OrderStatusEnum.ClosedIncomplete;
					var completedState = OrderStatusEnum.Completed;

					// The first ClosedIncomplete line decides the whole order, even if later lines
					// would be invalid.
					if (orderLineCompletionStatus.Value == closedIncompleteState)
					{
						status = orderLineCompletionStatus;

						return status;
					}

					if (orderLineCompletionStatus.Value == completedState)
					{
						++completedCount;
					}
					else
					{
						return default(OrderStatusEnum?);
					}


				}

				// Only reached when every line is Completed, and the list is non-empty, so
				// completedCount is always positive here.
				status = (completedCount <= 0) ? status : OrderStatusEnum.Completed;

				return status;
			}

			/// <summary>
			/// <para>
			///   A completed work order is not electable to be deleted; any other work order may be deleted.
			/// </para>
			/// </summary>
			/// <returns></returns>
			public virtual OrderStatusEnum? CalculatePotentialCanDeleteWorkOrder()
			{
				return 
					(OrderStatusEnum.Completed == this.OrderStatusEnum)
						? default(OrderStatusEnum?)
						: OrderStatusEnum.Deleted;
			}


			/// <summary>
			///   Collects the statuses this order may move to from its current state.
			/// </summary>
			/// <returns></returns>
			public virtual HashSet<OrderStatusEnum> CalculateAllowedNextStatusBasedOnCurrentState()
			{
				// Deleted is added for any order that is not Completed and not already Deleted.
				var returnValue = new HashSet<OrderStatusEnum>();

				var orderStatusEnum = this.OrderStatusEnum;

				const OrderStatusEnum statusOpen =
					OrderStatusEnum.Open;

				const OrderStatusEnum statusCompleted =
					OrderStatusEnum.Completed;

				const OrderStatusEnum statusClosedIncomplete =
					OrderStatusEnum.ClosedIncomplete;

				const OrderStatusEnum statusDeleted =
					OrderStatusEnum.Deleted;

				const OrderStatusEnum statusUnknown =
					OrderStatusEnum.EntityModelIsInInvalidState;

				var statusFromNew = CalculatePotentialCanDeleteWorkOrder();

				if (
					(orderStatusEnum != statusDeleted) &&
					(statusFromNew == statusDeleted)
				)
				{
					returnValue.Add(statusDeleted);
				}

				// Open is added for any order that is not Open and not Deleted.
				var statusFromAny = CalculatePotentialReOpenOrder();

				if (
					(orderStatusEnum != statusOpen) &&
					(statusFromAny == statusOpen)
				)
				{
					returnValue.Add(statusOpen);
				}

				if (
					(orderStatusEnum != statusCompleted) &&
					(orderStatusEnum != statusClosedIncomplete))
				{
					// The completion status computed here is added to the set when it is Completed
					// or ClosedIncomplete.
					var statusFromCompleted = CalculatePotentialOrderCompletionStatus() ?? statusUnknown;

					if ((statusFromCompleted == statusCompleted) || (statusFromCompleted == statusClosedIncomplete))
					{
						returnValue.Add(statusFromCompleted);
					}
				}

				return returnValue;
			}


			#region FK cols by convention - backed implicitly by normalization constraints of "this" once a record is loaded or roundtripped

			/// <summary>
			///    Ids of the order lines last known as saved; only positive ids are kept.
			/// </summary>
			public virtual List<int> LastKnownSavedOrderLineIds
			{
				// Creates the list on first read and stores it, so the getter never returns null.
				get
				{
					var returnValue =
						_fieldLastKnownSavedOrderLineId =
						_fieldLastKnownSavedOrderLineId ?? new List<int>();

					return returnValue;
				}
				set
				{
					// The setter stores a filtered copy, so ids of 0 or less, which belong to
					// unsaved rows, are dropped; changes made later to the list that was passed in
					// are not seen.
					_fieldLastKnownSavedOrderLineId = (value ?? new List<int>()).Where(a => a > 0).ToList();
				}
			}
			private List<int> _fieldLastKnownSavedOrderLineId = null;

			/// <summary>
			///    Ids of the order line tasks last known as saved; only positive ids are kept.
			/// </summary>
			public virtual List<int> LastKnownSavedUnitOfWorkOrderLineTaskIds
			{
				get
				{
					var returnValue =
						_fieldLastKnownSavedUnitOfWorkOrderLineTaskId =
						_fieldLastKnownSavedUnitOfWorkOrderLineTaskId ?? new List<int>();

					return returnValue;
				}
				set
				{
					_fieldLastKnownSavedUnitOfWorkOrderLineTaskId = (value ?? new List<int>()).Where(a => a > 0).ToList();
				}
			}
			private List<int> _fieldLastKnownSavedUnitOfWorkOrderLineTaskId = null;


			#region Work Order Line Items & Wt Order Sub Type

			public virtual int WorkOrderSubTypeId { get; set; }

			#endregion
			#endregion

			#region Calendar Items

			/// <summary>
			///   Scheduling information of the order.
			/// </summary>
			public OrderScheduleModel Scheduling { get; set; } = null;

			/// <summary>
			/// 
			/// </summary>
			public DateTime CreateDateUtc { get; set; } = DateTime.UtcNow;
			#endregion

			#region Order Lines Items

			/// <summary>
			/// 
			/// </summary>
			public virtual List<WorkOrderLineItemModel> WorkOrderLineItems { get; set; } = new List<WorkOrderLineItemModel>();
			#endregion
		}


		/// <summary>
		/// Extend the contextual base model type, adding a forward projected decorator
		/// to include the effective dates in the response model so the client doesn't have to track them.
		/// 
		/// This class type is the contex for also capturing some "pure" queryable metadata and just degenerate column info that's used to construct
		/// the order base url menu - which namely is the order type
		/// </summary>
		public class WorkOrderResponseModel : WorkOrderRequestResponseBaseModel
		{
			#region extension of core work order model for more convenient rest calls
			/// <summary>
			/// WtDatabaseRecordStatus is used by name only; this class only sets its default value.
			/// </summary>
			public virtual WtDatabaseRecordStatus WtDatabaseRecordStatus { get; set; } = WtDatabaseRecordStatus.ActiveUndefined;


			/// <summary>
			/// 
			/// </summary>
			public virtual int OrderTypeId { get; set; }
			#endregion

			#region DCF Calculated Values

			/// <summary>
			/// 
			/// </summary>
			public virtual List<int> AttachmentIds { get; set; } = new List<int>();
			#endregion

			#region overrides

			/// <summary>
			/// <para>
			///   Override parent with DCF view implementation
			/// </para>
			/// </summary>
			public override int WorkOrderSubTypeId { get; set; }


			/// <summary>
			/// <para>
			///   Text of the work order sub type.
			/// </para>
			/// </summary>

			public virtual string WorkOrderSubTypeText { get; set; }
			#endregion

			#region workflow control items

			/// <summary>
			///   what the status was in 
			/// </summary>
			public int OldStatusId { get; set; }


			/// <summary>
			/// 
			/// </summary>
			public int NewStatusId { get; set; }

			#endregion
		}

	}
}
