using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO.WorkOrder
{
    /// <summary>
    /// Save request for a work order. The status helpers below return this so they can be chained
    /// before the model is sent.
    /// </summary>
    public class WorkOrderSaveRequestModel : WorkOrderRequestResponseBaseModel
    {
        [Pelmevia.Common.Class.ConsumerSDK]
        public Guid ConsumerRequestGuid { get; set; }

        [Pelmevia.Common.Class.ConsumerSDK]
        public int NotificationId { get; set; }
        public int OldStatusId { get; set; }
        public int NewStatusId { get; set; }

        /// <summary>
        /// Setting Deleted goes through the property setter, which stores Deleted unchanged.
        /// </summary>
        public virtual WorkOrderSaveRequestModel MarkWorkOrderAsDeleted()
        {
            WtDatabaseRecordStatus = Pelmevia.Common.Class.WtDatabaseRecordStatus.Deleted;
            return this;
        }

        /// <summary>
        /// A deleted order stays deleted. Only orders in any other status are moved back to Opened.
        /// </summary>
        public virtual WorkOrderSaveRequestModel ReOpenWorkOrder()
        {
            // This reads the backing field, not the property, so no mapping from the setter is
            // involved in the check.
            if(_fieldWtDatabaseRecordStatus!=Pelmevia.Common.Class.WtDatabaseRecordStatus.Deleted)
            { 
                 WtDatabaseRecordStatus = Pelmevia.Common.Class.WtDatabaseRecordStatus.Opened; 
            }
            return this;
        }

        public virtual WorkOrderSaveRequestModel CompleteWorkOrder()
        {
            WtDatabaseRecordStatus = Pelmevia.Common.Class.WtDatabaseRecordStatus.Complete;
            return this;
        }

        public virtual WorkOrderSaveRequestModel CloseWorkOrderIncomplete()
        {
            WtDatabaseRecordStatus = Pelmevia.Common.Class.WtDatabaseRecordStatus.CloseWorkOrderIncomplete;
            return this;
        }

        /// <summary>
        /// The setter keeps the stored status within Opened, Deleted, Complete and
        /// CloseWorkOrderIncomplete. Any other value sent by a client or by JSON is folded into one
        /// of these four.
        /// </summary>
        [Pelmevia.Common.Class.ConsumerSDK(Pelmevia.Common.Class.ConsumerScope.Both)]
        public virtual Pelmevia.Common.Class.WtDatabaseRecordStatus WtDatabaseRecordStatus
        {
            get => _fieldWtDatabaseRecordStatus;
            set {
                switch (value)
                {
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.Opened:
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.Deleted:
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.Complete:
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.CloseWorkOrderIncomplete:
                          _fieldWtDatabaseRecordStatus = value;
                        break;
                    // Both closed forms are stored as CloseWorkOrderIncomplete, so reading the
                    // property back never returns CloseWorkOrderComplete or Closed.
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.CloseWorkOrderComplete:
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.Closed:
                        _fieldWtDatabaseRecordStatus = Pelmevia.Common.Class.WtDatabaseRecordStatus.CloseWorkOrderIncomplete;
                        break;
                    // New and Updated describe record edits rather than work order states, so both
                    // are treated as an open order.
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.New:
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.Updated:
                        _fieldWtDatabaseRecordStatus = Pelmevia.Common.Class.WtDatabaseRecordStatus.Opened;
                        break;
                    case Pelmevia.Common.Class.WtDatabaseRecordStatus.Other:
                        _fieldWtDatabaseRecordStatus = Pelmevia.Common.Class.WtDatabaseRecordStatus.Opened;
                        break;
                    // The enum's zero value, which is what an omitted JSON field deserializes to,
                    // also becomes Opened. A value not named in any case leaves the previous
                    // status unchanged.
                    case default(Pelmevia.Common.Class.WtDatabaseRecordStatus):
                        _fieldWtDatabaseRecordStatus = Pelmevia.Common.Class.WtDatabaseRecordStatus.Opened;
                        break;
                }
            }
        }



    /// <summary>
    /// The default of Opened means a freshly built request already counts as open before any status
    /// is set.
    /// </summary>
    private Pelmevia.Common.Class.WtDatabaseRecordStatus _fieldWtDatabaseRecordStatus=Pelmevia.Common.Class.WtDatabaseRecordStatus.Opened;

        /// <summary>
        /// WorkOrderSubtype ID if the order is for a WorkOrderSubtype (otherwise 0)
        /// </summary>
        public override int WorkOrderSubTypeId { get; set; } = 0;


        /// <summary>
        /// This is a list of AttachmentIdsToDelete, other prepopulation should occur here as well such as Attachments which must be deleted.
        /// </summary>
        public virtual List<int> AttachmentIdsToDelete { get; set; } = new List<int>();
        public virtual List<int> AttachmentIdsToAdd { get; set; } = new List<int>();


        /// <summary>
        /// This is  a list of OrderLineItemId's (OrderLinePrimaryKeyId) to delete
        /// </summary>
        public virtual List<int> OrderLinePrimaryKeyIdsToDelete { get; set; }

        /// <summary>
        /// This is a list of the work unit trade/task assignment for each line item UnitOfWorkAssignmentModel a dPrimaryKeyId on the server to delete
        /// </summary>
        public virtual List<int> OrderLineTaskUnitOfWorkPrimaryKeyIdsToDelete { get; set; }

        /// <summary>
        /// This function determines the list of line and unit of work sub-records that no longer exist
        /// from the last saved order and give to this.   Note: this function needs the list of last known
        /// saved order line item IDs/UnitOfWork IDs as prepopuatled by the current API that is either built 
        /// and/or being maintained in the consumer of the web api integration.
        /// </summary>
        /// <returns></returns>
        public virtual WorkOrderSaveRequestModel CalculateLineItemsAndUnitsOfWorkIdsToBeDeleted()
        {
            // For an order that has an id, this compares the last saved child ids with the current
            // children, and any id that is missing now is queued for deletion. Ids of zero or less
            // have never been saved, so they are ignored.
            if (OrderId <= 0) return this; // no point in calculating this for a new record which has no children yet...
            // A null last-known list is treated as empty, which means nothing is deleted rather
            // than an exception being thrown.
            var lastKnownSavedChildrenIds = LastKnownSavedOrderLineIds ?? new List<int>(); // grab handy copy of the last known saved children in the current order
            // start with the orderline ids that exist now
            var pkIdsThatArePreserved = WorkOrderLineItems.Select(a => a.OrderLineId);
            // filter for any last known line ids is not 
            this.OrderLinePrimaryKeyIdsToDelete = lastKnownSavedChildrenIds.Where(a => a > 0 && !pkIdsThatArePreserved.Contains(a)).ToList();
            // drain the assume lists and renew it for the next part
            lastKnownSavedChildrenIds = null; pkIdsThatArePreserved = null;

            // do the same thing for units of work preserved, ids which were there and still exist
            lastKnownSavedChildrenIds = LastKnownSavedUnitOfWorkOrderLineTaskIds ?? new List<int>(); // grab handy copy of the last known saved children in the current order
            // Ids are gathered from every assignment on every line. A unit of work that moved to a
            // different line is therefore preserved, not deleted. Example: saved {5,7}, current
            // {7} gives a delete list of {5}.
            pkIdsThatArePreserved = WorkOrderLineItems.SelectMany(a => a.UnitOfWorkAssignments).Select(a => a.WorkUnitAssignmentId);
            this.OrderLineTaskUnitOfWorkPrimaryKeyIdsToDelete = lastKnownSavedChildrenIds.Where(a => a > 0 && !pkIdsThatArePreserved.Contains(a)).ToList(); 

            // done return this back to the caller...
            return this;
        }

        /// <summary>
        /// The safe version of this action is, if will not recalculate if you already know it to perform PreAction immediately before Save...
        /// this is needed for cases where you are post-actioning the work order by setting the statusid value...anyway
        /// </summary>
        public virtual bool AssumeDeleteMissingOrderLinesOrUnitOfWorkPrimaryKeyIdsUsingDangerousHack { get; set; } = false;

        /// <summary>
        /// Each line's operations get a separate primary sort block of 100,000,000 per line index.
        /// Example: the line at index 3 starts at 300,000,000. The product is an int, so it stays
        /// in range only up to index 21, which gives 2,100,000,000. With
        /// forceResetOperationPerLineItem, every line starts from 0 instead.
        /// </summary>
        public virtual WorkOrderSaveRequestModel ResequenceAllWorkOrderOperationSortOrder(bool forceResetOperationPerLineItem = false)
        {
            // A null WorkOrderLineItems list gives a count of 0, so nothing is resequenced.
            var workOrderLineItems = this?.WorkOrderLineItems; var lineCounts = workOrderLineItems?.Count ?? 0; for (int i=0; i<lineCounts;i++)
            {
                var item = workOrderLineItems[i]; item.ResequenceOperationSortSorder(startingBias: forceResetOperationPerLineItem ? 0 : (i * 100*1000*1000)); 
            }
            return this;
        }


        #region API Connectivity Members

        /// <summary>
        /// Validates if the instance of this request model class is being processed by an API forward proxy.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        private bool _isApiProcessor = false;


        /// <summary>
        /// Every _Api member that checks the processor flag throws until this has been called. The
        /// flag is not serialized, so it has to be set again on each deserialized instance.
        /// </summary>
        public WorkOrderSaveRequestModel _ApiEnableProcessor()
        {
            _isApiProcessor = true;
            return this;
        }

        [Newtonsoft.Json.JsonIgnore]
        private int? _originalOrderIdFromConsumer=default(int?);

        /// <summary>
        /// Caches the original order id incoming from the client request the very first time this is called, on subsequent calls
        /// it returns the cached value from the first time this method was called.   This is only permitted to be called by an API access pattern.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"></exception>
        public int _ApiCaptureOriginalOrderIdFromConsumer()
        {
            // This throws InvalidOperationException unless _ApiEnableProcessor ran first on this
            // instance.
            if (!_isApiProcessor) throw new InvalidOperationException("The consumer is not allowed to invoke this function: _ApiCaptureOriginalOrderIdFromConsumer()");
            // A null OrderId is written back as 0. The first value seen is cached, so later
            // changes to OrderId, such as the id assigned after an insert, do not change the
            // result.
            this.OrderId = this.OrderId.GetValueOrDefault(0); if (!_originalOrderIdFromConsumer.HasValue)
            {
                _originalOrderIdFromConsumer = this.OrderId;
            }
            return _originalOrderIdFromConsumer.Value; // Otherwise it didn't yet have a value at all, so it returns what it first had for other updates...
        }

        [Newtonsoft.Json.JsonIgnore]
        private bool _isAutoGenrationOfOrderNumberNeeded = false;

        /// <summary>
        /// The flag is JsonIgnore'd, so it lives only for this instance on the processing side.
        /// </summary>
        public bool _ApiGetIsThisAnAutoGeneratedOrderNumber()
        {
            return _isAutoGenrationOfOrderNumberNeeded;
        }

        public bool _ApiSetIsThisAnAutoGeneratedOrderNumber(bool flag = true)
        {
            return _isAutoGenrationOfOrderNumberNeeded = flag; // EQUAL THE RETURN here a hack since this is a method call you cannot inline the set and return it through a ternary expression...
        }





        /// <summary>
        /// The safe and secure way to assign a clr object equals one-to-one with an entity of what ever we need here...
        /// This attach's the associated entity to the WorkOrderSaveRequestModel for the same lifecycle as the model.
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <returns></returns>
        public TEntity _ApiGetAssociatedEntity<TEntity>()
            where TEntity : class
        {
            // Returns null when nothing is attached or when the stored object is not a TEntity.
            return this._associatedEntityObject as TEntity;
        }
        [Newtonsoft.Json.JsonIgnore]
        private object _associatedEntityObject = null;
        /// <summary>
        /// Only one object is held at a time. A second call replaces the first whatever its type.
        /// </summary>
        public TEntity _ApiSetAssociatedEntity<TEntity>(TEntity entity)
            where TEntity : class
        {
            this._associatedEntityObject = entity; return entity; // EQUAL THE RETURN here a hack as Ternary Expression isn't legal help through a method here...
        }






        public static readonly Guid ReservedCurrentApiUserGuid = DTO.QuickMaintenanceOrderRequestModel.ReservedCurrentApiUserGuid;
        public static readonly Guid ReservedUnassignedUserGuid = DTO.QuickMaintenanceOrderRequestModel.ReservedUnassignedUserGuid;

        /// <summary>
        /// Returns false for every status not listed, including any completed, closed or cancelled
        /// state.
        /// </summary>
        public virtual bool IsOrderStatusEnumInAnOpenOrInitializationOrderStatusEnum()
        {
            switch (this.OrderStatusEnum)
            {
                case Pelmevia.Common.Class.Classes.OrderStatusEnum.Initialization: // initialization status for orders not yet saved...
                case Pelmevia.Common.Class.Classes.OrderStatusEnum.OpenWorkOrder: // starting status for new orders...
                case Pelmevia.Common.Class.Classes.OrderStatusEnum.InProgress: // progressing status for started orders...
                case Pelmevia.Common.Class.Classes.OrderStatusEnum.PartiallyAssigned: // progressing status for started orders...
                case Pelmevia.Common.Class.Classes.OrderStatusEnum.InQueue: // progressing status for queued orders...
                    return true;
            }
            return false;
        }


        /// <summary>
        /// This is the stateful interface for lookup up inforamtion 
        /// </summary>
        /// <returns></returns>
        public bool _ApiRequestIsForNewOrderCreation()
        {
            // These two are exact opposites. Both go through the cached original id and so inherit
            // its exception when the processor flag is off.
            return _ApiCaptureOriginalOrderIdFromConsumer() <= 0;
        }


        /// <summary>
        /// This is the stateful interface for lookup up inforamtion 
        /// </summary>
        /// <returns></returns>
        public bool _ApiRequestIsUpdateExistingOrder()
        {
            return _ApiCaptureOriginalOrderIdFromConsumer()>0;
        }

        public bool _ApiRequestHasOrderScheduleCronExpression()
        {
            // A missing Scheduling object, or an expression that is null or whitespace, counts as
            // having no schedule.
            string expr = this.Scheduling?.OrderScheduleCronExpression; return !string.IsNullOrWhiteSpace(expr);
        }
        #endregion
    }
}
