using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Pelmevia.Common.Class.Contracts;
using Pelmevia.MobileAsset.Model;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Classes;
using System.Windows.Forms;

namespace Pelmevia.MobileAsset.DTO
{
	namespace WorkOrder
	{
		/// <summary>
		/// DTO/Model Class for a single Order Line
		/// </summary>
		public class WorkOrderLineItemModel
		{
			#region backed by an object instance "context" - _workOrderApiHeader

			/// <summary>
			/// Context header set by the caller; stays null until SetWorkOrderSaveRequestModel is
			/// called, so code reading it has to handle null.
			/// </summary>
			private WorkOrderSaveRequestModel _workOrderApiHeader = null;

			/// <param name="header"></param>
			/// <returns></returns>
			public virtual WorkOrderSaveRequestModel SetWorkOrderSaveRequestModel(WorkOrderSaveRequestModel header)
			{
				this._workOrderApiHeader = header;

				return header;
			}

			/// <returns></returns>
			public virtual WorkOrderSaveRequestModel GetWorkOrderSaveRequestModel()
			{
				return this._workOrderApiHeader;
			}
			#endregion

			#region Dashboard flow calculations

			/// <summary>
			/// <para>
			///   RULES: Effectively count <see cref="UnitOfWorkAssignmentModel"/> tasks + asset quantities completion statuses
			///   aggregate it as a final status enum for this instance of a <see cref="WorkOrderLineItemModel"/>
			/// </para>
			/// </summary>
			/// <returns></returns>
			public virtual OrderStatusEnum? CalculatePotentialOrderLineCompletionStatus()
			{
				// Combines the task counters into one completion status: null when any counted row
				// is invalid or nothing counts, otherwise Completed or ClosedIncomplete.
				var orderLineItem = this;

				var counts = new WorkOrderWorkFlowCounters();
				counts.IncrementCounts(orderLineItem);

				// A null line, a line with no tasks, a non-positive AssetId or QuantityRequested,
				// or a null task each sets InvalidModelStateCount, so the whole line gets no
				// status.
				if ((counts.InvalidModelStateCount > 0) || (counts.TotalCountIncludingDeleted <= 0))
				{
					return null;
				}

				int effectiveTotalWithoutDeleted = counts.GetEffectiveTotalWithoutDeleted();

				// Every task is flagged deleted, e.g. 3 total minus 3 deleted leaves 0, so there
				// is nothing left to judge.
				if (effectiveTotalWithoutDeleted <= 0)
				{
					return null;

				}

				// Deleted tasks are never counted as closed, so for 4 tasks with 1 deleted and 3
				// completed, 3 >= 3 gives Completed; any open task gives ClosedIncomplete.
				var returnValue =
					(counts.ClosedCompleteCount >= effectiveTotalWithoutDeleted)
						? OrderStatusEnum.Completed
						: OrderStatusEnum.ClosedIncomplete;

				return returnValue;

			}

			/// <summary>
			///   Gets the order entity associated with the header of this line item (null when there is no header)
			///   and passes it to the callback to get a status.
			/// </summary>
			/// <typeparam name="TWtOrder"></typeparam>
			/// <param name="callback"></param>
			/// <returns></returns>
			public virtual OrderStatusEnum? GetOrderHeaderOrderStatusEnum<TWtOrder>(Func<TWtOrder, OrderStatusEnum?> callback)
				where TWtOrder : class
			{
				var requestModel = this.GetWorkOrderSaveRequestModel();
				// With no header, wtOrder is null and the callback still runs, so the callback
				// must accept null.
				var wtOrder = requestModel?._ApiGetAssociatedEntity<TWtOrder>();

				//  NOTE: Delegate callback 
				var nextStatus = callback(wtOrder);

				return nextStatus;
			}

			/// <summary>
			/// <para>
			///   Calculates the next status of this line item from the completion state of its unit of work assignments.
			/// </para>
			/// </summary>
			/// <returns></returns>
			public virtual OrderStatusEnum CalculateLineItemNextStatusFromUnitOfWorkAssignments()
			{
				var totalCount = 0;
				var closedCompletion = 0;
				var incompleteCount = 0;
				var deletedCount = 0;
				var inconsistentCount = 0;

				OrderStatusEnum returnValue = OrderStatusEnum.Unknown;

				var counts = this.CountAssigmentCompletionStatus(
					out totalCount,
					out closedCompletion,
					out incompleteCount,
					out deletedCount,
					out inconsistentCount
				);

				// Tasks flagged deleted by workflow are counted in deletedCount and left out of
				// effectiveTotal here.
				int effectiveTotal = totalCount - deletedCount;

				// Branch order matters: a null task gives Unknown before any other rule is
				// checked, and an empty list gives New.
				if (inconsistentCount > 0)
				{
					returnValue =
						OrderStatusEnum.Unknown;
				}
				else if (effectiveTotal == 0)
				{
					returnValue =
						OrderStatusEnum.New;
				}
				else if ((effectiveTotal > 0) && (effectiveTotal == closedCompletion))
				{
					returnValue =
						OrderStatusEnum.Completed;
				}
				else if ((effectiveTotal > 0) && (effectiveTotal == incompleteCount))
				{
					returnValue =
						OrderStatusEnum.ClosedIncomplete;
				}
				else if ((incompleteCount > 0) && (closedCompletion > 0))
				{
					returnValue =
						OrderStatusEnum.Started;
				}
				else
				{
					returnValue = OrderStatusEnum.Open;
				}

				return returnValue;
			}

			/// <summary>
			///  Counts the <see cref="WorkOrderLineItemModel.UnitOfWorkAssignments"/> of this line item, dilineating them as either:
			///     (1) completed
			///     (2) incomplete
			///     (3) in an inconsistent data state (a missing entry)
			/// </summary>
			/// <param name="totalCount"></param>
			/// <param name="closedCompletion"></param>
			/// <param name="incompleteCount"></param>
			/// <param name="deletedCount"></param>
			/// <param name="inconsistentCount"></param>
			/// <returns></returns>
			public virtual int[] CountAssigmentCompletionStatus(
				out int totalCount,
				out int closedCompletion,
				out int incompleteCount,
				out int deletedCount,
				out int inconsistentCount
			)
			{
				// Out parameters have to be assigned before they are read, so all of them start at
				// zero.
				totalCount = 0;
				closedCompletion = 0;
				incompleteCount = 0;
				deletedCount = 0;
				inconsistentCount = 0;

				var unitOfWorks = this.UnitOfWorkAssignments;
				// A null task list counts as empty, which leaves every counter at 0.
				var count = unitOfWorks?.Count ?? 0;

				totalCount = count;

				for (int i = 0; i < count; i++)
				{
					var assignmentEntry = unitOfWorks[i];

					if (assignmentEntry == null)
					{
						inconsistentCount += 1;
					}
					else if (assignmentEntry.IsUnitOfWorkDeletedByWorkFlow)
					{
						deletedCount += 1;
					}
					else if (assignmentEntry.UnitOfWorkAssignmentCompleted)
					{
						closedCompletion += 1;
					}
					else
					{
						incompleteCount += 1;
					}
				}

				// Same values as the out parameters, in the order total, closed, incomplete,
				// deleted, inconsistent.
				var returnValue = new[] {
					totalCount,
					closedCompletion,
					incompleteCount,
					deletedCount,
					inconsistentCount
				};

				return returnValue;
			}
			#endregion


			#region Model - Core Line Item Properties

			public int OrderLineId { get; set; }

			/// <summary>
			/// AssetId of the job being worked on
			/// </summary>
			public int AssetId { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public int LocationId { get; set; }


			/// <summary>
			/// UOM Id
			/// </summary>
			public int UnitOfMeasureId { get; set; } = 0;

			/// <summary>
			/// 
			/// </summary>
			public int ContainerId { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public decimal QuantityRequested { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public decimal QuantityCompleted { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public OrderStatusEnum OrderLineStatusEnum { get; set; } = OrderStatusEnum.Open;


			/// <summary>
			/// 
			/// </summary>
			public string OrderLineUserNotes { get; set; }

			/// <summary>
			///  if applicable, to a particular item inspection, 
			///  then it'll be present otherwise it's null
			/// 
			///  If the inspection isn't affiliated with a particular order line item,
			///  then it'll be applicable to all order line items.
			/// </summary>
			public int? AssetConditionId { get; set; }

			//
			// characterizes if the condition of the asset is changing to new
			// as should be set by <see cref="AssetConditionId"/>,
			// this should also be set to the attachment id
			//

			/// <summary>
			/// </summary>
			public int? AssetNewDefaultAttachmentId { get; set; }

			/// <summary>
			///  serializer will automatically skip
			/// </summary>
			public virtual bool ShouldSerializeWebApiAssetConditionIdPriorValue()
			{
				return false;
			}

			/// <summary>
			///  serializer will automatically skip
			/// </summary>
			public virtual bool ShouldSerializeWebApiAssetConditionDescriptionPriorValue()
			{
				return false;
			}

			#endregion

			public Guid ConsumerRequestGuid { get; set; } = System.Guid.Empty;

			#region intrinsic navigation properties

			/// <summary>
			///  DCF changes
			/// </summary>
			public List<DcfValueModel> WorkOrderLineItemCustomValues = new List<DcfValueModel>();

			/// <summary>
			///  tasks assigned to this order line
			/// </summary>
			public List<UnitOfWorkAssignmentModel> UnitOfWorkAssignments { get; set; } = new List<UnitOfWorkAssignmentModel>();
			#endregion

			public class UnitOfWorkAssignmentModel
			{
				public int WorkUnitAssignmentId { get; set; } = 0;

				public int GetUnitOfWorkPrimaryKeyIdentity()
				{
					return this.WorkUnitAssignmentId;
				}

				public UnitOfWorkAssignmentModel SetUnitOfWorkPrimaryKeyIdentity(int id)
				{
					this.WorkUnitAssignmentId = id;
					return this;
				}

				public int UnitOfWorkAssignedTaskId { get; set; }


				/// <summary>
				/// 
				/// </summary>
				public DateTime? OrderLineTaskDueDate { get; set; }


				/// <summary>
				///  total cost estimate
				/// </summary>
				public decimal? AssignmentEstimatedCost { get; set; }


				/// <summary>
				///  estimated time required minutes 
				/// </summary>
				public decimal? AssignmentEstimatedTimeRequiredMinutes { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public int? AssignedEmployeeId { get; set; }

				/// <summary>
				///     actual time spent, in minutes
				/// </summary>
				public int ActualTimeSpentTotalMinutes { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public bool UnitOfWorkAssignmentCompleted { get; set; } = false;

				/// <summary>
				/// 
				/// </summary>
				public bool IsUnitOfWorkDeletedByWorkFlow { get; set; } = false;

				/// <summary>
				///  Tracks when the timer of this work unit assignment was last started.
				/// </summary>
				private DateTime? _lastTimeTheTimerWasStarted = null;

				/// <summary>
				///  time the timer of this assignment was last started
				/// </summary>
				public DateTime? TimeStartedUtc
				{
					get
					{
						return this._lastTimeTheTimerWasStarted;
					}
					set
					{
						// A null value becomes DateTime.MinValue, so null, MinValue and MaxValue
						// all clear the start time.
						var inputDate = value.GetValueOrDefault(DateTime.MinValue);
						//
						// minimum date boundary checking, 
						// this is the usual normal kind of if-else-return of date constraints
						//

						var dateBounded = (
							(inputDate <= DateTime.MinValue || inputDate >= DateTime.MaxValue)
								? null
								: new DateTime?(inputDate)
						);

						this._lastTimeTheTimerWasStarted = dateBounded;
					}
				}

				/// <summary>
				///  
				/// </summary>
				/// <returns></returns>
				public virtual int GetElapsedNumberOfMinutesSinceLastUtcCapture()
				{
					var numberOfMinutesElapsed = 0;

					if (this._lastTimeTheTimerWasStarted != null)
					{
						var lastCapturedDateTime = this._lastTimeTheTimerWasStarted.Value;
						// Assumes the stored start time is UTC; the difference is taken from
						// UtcNow without any Kind check.
						var elapsedTime = DateTime.UtcNow - lastCapturedDateTime;

						// Rounded to the nearest minute, so 89 seconds gives 1 and 91 seconds
						// gives 2; a start time in the future gives 0.
						var elapsedMinutes = Math.Round(elapsedTime.TotalMinutes);

						numberOfMinutesElapsed = (elapsedMinutes > 0) ? (int)elapsedMinutes : 0;
					}


					return numberOfMinutesElapsed;
				}

				/// <summary>
				/// 
				/// </summary>
				public Guid? AssignedUserId { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public Guid? UnitOfWorkCompletedByUserId { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public DateTime? UnitOfWorkCompletionDate { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public string UnitOfWorkAssignmentUserNotes { get; set; }

				#region Unit of Work Fast Load Helpers - to bypass frontend hydration contract


				/// <summary>
				/// 
				/// </summary>
				public string TaskName { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public decimal? TaskTimeRequiredMinutes { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public int TaskTypeId { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public string TaskTypeDescription { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public string TaskDescription { get; set; }

				/// <summary>
				/// 
				/// </summary>
				public bool TaskIsRequired { get; set; }
				#endregion

				public decimal OrderLineTaskOperationOrder { get; set; }

				#region intrinsic properties extended to UnitOfWork rows;

				/// <summary>
				///  DCF changes
				/// </summary>
				public List<DcfValueModel> WorkAssignmentCustomValues = new List<DcfValueModel>();
				#endregion
			}

			/// <summary>
			/// <para>
			///   Renumbers the operation order of the tasks of this line item
			///   in steps of <see cref="WorkOrderBaseModel.RESEQUENCE_INCREMENT_BY"/>,
			///   starting after the given bias.
			/// </para>
			/// </summary>
			/// <param name="startingBias"></param>
			/// <returns></returns>
			public virtual WorkOrderLineItemModel ResequenceOperationSortSorder(
				int startingBias = ((int)0)
			)
			{
				var useOrderLineTask = (this.UnitOfWorkAssignments);

				var count = (useOrderLineTask?.Count) ?? 0;

				//
				if (startingBias < 0)
				{
					startingBias = 0;
				}
				else if (startingBias > 1000000000)
				{
					startingBias = 1000000000;
				}

				// With bias 0 and an increment of 10000, tasks get 10000, 20000, 30000 and so on,
				// leaving gaps for inserts between them.
				var effectiveSortOrderIndexCursor =
					((WorkOrderBaseModel.RESEQUENCE_INCREMENT_BY) + startingBias);

				for (int i = 0; i < count; i++, effectiveSortOrderIndexCursor += WorkOrderBaseModel.RESEQUENCE_INCREMENT_BY)
				{
					// A null entry in the list would throw here, because tasks are written without
					// a null check.
					var effectiveTask = useOrderLineTask[i];


					effectiveTask.OrderLineTaskOperationOrder = (decimal)effectiveSortOrderIndexCursor;

				}

				return this;
			}
		}
	}

}
