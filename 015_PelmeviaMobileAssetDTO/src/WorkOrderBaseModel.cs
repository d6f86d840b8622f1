using System;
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



        /// <summary>
        /// RESEQUENCE_INCREMENT_BY is the step used by ResequenceOperationSortSorder when it
        /// renumbers tasks.
        /// </summary>
        public abstract class WorkOrderBaseModel
		{
			/// <summary>
			/// Step between the operation orders of resequenced tasks
			/// </summary>
			public const int RESEQUENCE_INCREMENT_BY = 10000;

			#region Order Owner & RBAC Delegation

			/// <summary>
			/// This is the local owner account who owns this JSON payload as I/O
			/// </summary>
			public Guid? OrderOwnerUserId { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public string OrderOwnerLogon { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public string OrderOwnerFirstName { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public string OrderOwnerLastName { get; set; }
			#endregion

			#region identifiers
			/// <summary>
			/// 
			/// </summary>
			public virtual int? OrderId { get; set; }

			/// <summary>
			/// Machine-generated order number from the underlying schema store
			/// </summary>
			public string OrderNum { get; set; }


			/// <summary>
			///   Client user provided value
			/// </summary>
			public string OrderRefNum { get; set; }

			/// <summary>
			/// A  reference value for an external system
			/// </summary>
			public string AlternateRefNum { get; set; }
			#endregion

			#region Priority

			public string OrderDescription { get; set; }


			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? DueDate { get; set; }


			public System.DateTime? DateStartedUtc { get; set; }

			/// <summary>
			/// 
			/// </summary>
			public int OrderPriorityId { get; set; }

			#endregion


			#region intrinsic state.

			/// <summary>
			/// 
			/// </summary>
			/// <returns></returns>
			public bool IsOrderCompletedByUser()
			{
				// Compares the backing field, which already holds the value normalized by the
				// setter.
				return this._orderStatus == OrderStatusEnum.Completed;
			}

			/// <summary>
			/// 
			/// </summary>
			/// <returns></returns>
			public bool IsOrderClosedIncomplete()
			{
				return this._orderStatus == OrderStatusEnum.ClosedIncomplete;
			}

			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? OrderCompletionDate { get; set; }
			#endregion

			#region OrderStatus & OrderPriority - elements enum - read-write property signatures

			/// <summary>
			///   <para>
			///     Normalizes the order state property into the most highly recent estimation of what should be the current state
			///     of this order
			///   </para>
			/// </summary>
			public virtual OrderStatusEnum OrderStatusEnum
			{
				get
				{
					return this._orderStatus;
				}
				set
				{
					// The setter normalizes the value: invalid, New and Started are stored as
					// Open, and Canceled is stored as Deleted. Reading the property never returns
					// those four values.
					switch (value)
					{
						case OrderStatusEnum.EntityModelIsInInvalidState:
						case OrderStatusEnum.New:
						case OrderStatusEnum.Started:
							this._orderStatus = OrderStatusEnum.Open;
							break;

						case OrderStatusEnum.Canceled:
							this._orderStatus = OrderStatusEnum.Deleted;
							break;

						default:
							this._orderStatus = value;
							break;
					}
				}
			}

			/// <summary>
			/// Until the setter runs, the field keeps the invalid-state value, which only the
			/// setter would turn into Open.
			/// </summary>
			private OrderStatusEnum _orderStatus = OrderStatusEnum.EntityModelIsInInvalidState;
			#endregion


			/// <summary>
			/// 
			/// </summary>
			public virtual OrderStatusReasonCodeEnum OrderStatusReasonCodeEnum { get; set; } = OrderStatusReasonCodeEnum.RequestedFromClient;

			/// <summary>
			///   read-write property signature
			/// </summary>
			public OrderPriorityEnum OrderPriority { get; set; } = OrderPriorityEnum.Normal;


			/// <summary>
			/// 
			/// </summary>
			/// <returns></returns>
			public virtual bool IsOrderOpenOrReOpenOrSomeEquivalentOrderStatusEnumValue()
			{
				switch (this.OrderStatusEnum)
				{

					// Of these cases, only EntityModelIsInInvalidState before the first set, Open
					// and ReOpen can actually be stored.
					case OrderStatusEnum.EntityModelIsInInvalidState:
					case OrderStatusEnum.New:
					case OrderStatusEnum.Open:
					case OrderStatusEnum.Started:
					case OrderStatusEnum.ReOpen:
						return true;
				}

				return false;
			}


			/// <summary>
			/// 
			/// </summary>
			/// <returns></returns>
			public virtual bool IsOrderCompletionStatusEitherCompletedOrClosedIncomplete()
			{
				var state = this._orderStatus;

				var returnValue =
					(state ==
						OrderStatusEnum.Completed) ||
						(state == OrderStatusEnum.ClosedIncomplete);
				
				return returnValue;
			}
		}

	}
}
