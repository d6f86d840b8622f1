/*
 * Order lifecycle statuses; the core ones carry a Description key read through
 * System.ComponentModel. Several names share a value: -1 is NoStatus and Unknown, 2 is Open and
 * MaintenanceOrderSave, 4 is Complete, CloseCompleted and Completed, and 5 is Closed,
 * CloseIncomplete and ClosedIncomplete. Converting such a value back to a name, for example with
 * Enum.ToString, yields only one of them, and the framework does not specify which.
 */
using System.ComponentModel;

namespace Pelmevia.Common.Class.Classes
{
    public enum OrderStatusEnum 
    {
        /// <summary>
        /// NoStatus is -1 rather than 0, so a field left at its default reads as
        /// EntityModelIsInInvalidState (0), not NoStatus.
        /// </summary>
        NoStatus = -1, 

        [Description("ORDER_STATUS_DRAFT")]
        Draft = 1, 
        [Description("ORDER_STATUS_OPEN")]
        Open = 2, 
        [Description("ORDER_STATUS_IN_PROGRESS")]
        InProgress = 3, 
        [Description("ORDER_STATUS_COMPLETE")]
        Complete = 4, 
        [Description("ORDER_STATUS_CLOSED")]
        Closed = 5, 
        [Description("ORDER_STATUS_CANCELLED")]
        Cancelled = 6, 
        [Description("ORDER_STATUS_DELETED")]
        Deleted = 7,
        [Description("ORDER_STATUS_REJECTED")]
        Rejected = 8,
        [Description("ORDER_STATUS_REOPEN")]
        Reopen = 9,

        /// <summary>
        /// These quick maintenance actions reuse 2, 4 and 5, so they compare equal to Open,
        /// Complete and Closed. A Description looked up from the value alone may therefore return
        /// either key for that value.
        /// </summary>
        [Description("WORK_ORDER_HISTORY_QUICK_MAINTENANCE_STATUS_ACTION_SAVE")]
        MaintenanceOrderSave = 2,
        [Description("WORK_ORDER_HISTORY_QUICK_MAINTENANCE_STATUS_ACTION_CLOSE_COMPLETE")]
        CloseCompleted = 4,
        [Description("WORK_ORDER_HISTORY_QUICK_MAINTENANCE_STATUS_ACTION_CLOSE_INCOMPLETE")]
        CloseIncomplete = 5,

        /// <summary>
        /// E-commerce shipping states sit at 1005, 2005 and 3005, well clear of the 1 to 30 range,
        /// so they do not collide with the states numbered from 10.
        /// </summary>
        [Description("ORDER_STATUS_PRELIMARY_TRANSIT")]
        ECommercePreShippingPreparation = 1005, 
        [Description("ORDER_STATUS_SHIPPED")]
        ECommerceShipped = 2005, 
        [Description("ORDER_STATUS_DELIVERED")]
        ECommerceDeliveredToBuyer = 3005, 

        /// <summary>
        /// Names 015's order and work-order models use. EntityModelIsInInvalidState is 0, the value
        /// of a model whose status was never set; Unknown, Canceled, Completed, ClosedIncomplete
        /// and ReOpen are other spellings of the values above; the rest are states of their own,
        /// numbered on from 10.
        /// </summary>
        EntityModelIsInInvalidState = 0,
        Unknown = NoStatus,
        Canceled = Cancelled,
        Completed = Complete,
        ClosedIncomplete = CloseIncomplete,
        ReOpen = Reopen,
        /// <summary>
        /// New through IsReject run from 10 to 30 without gaps, so the next free value is 31.
        /// </summary>
        New = 10,
        Started = 11,
        Initialization = 12,
        OpenWorkOrder = 13,
        PartiallyAssigned = 14,
        InQueue = 15,
        Uncompleted = 16,
        Print = 17,
        PartiallyShipped = 18,
        PartiallyReceived = 19,
        FullyReceived = 20,
        ForcedClose = 21,
        ManualClose = 22,
        IsNew = 23,
        IsReceive = 24,
        IsOffline = 25,
        IsComplete = 26,
        IsWorked = 27,
        IsPartiallyWorked = 28,
        IsParts = 29,
        IsReject = 30,
    }
}
