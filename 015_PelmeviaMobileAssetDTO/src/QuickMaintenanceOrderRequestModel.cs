using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Pelmevia.Common.Class.Classes;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO.WorkOrder;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Complete prepared quick maintenance order details for all scenarios used 
    /// for a quick asset movement where completion is automatically triggered so that the 
    /// asset is automatically completed for maintenance tasks that do not have specific values
    /// that are required to complete the maintenance task
    /// What this means is that as soon as the movement has started, it can be completed
    /// although validation may still need to be executed
    /// </summary>
    public class QuickMaintenanceOrderRequestModel : WorkOrderBaseModel
    {

        #region member vars

        #region dynamic custom filed display constants
        /// <summary>
        /// These display labels are matched by server side logic. Renaming one breaks the lookups
        /// that use it.
        /// </summary>
        public const string DcfNewAssetConditionId = "Asset Condition Id";
        public const string DcfNewAssetConditionText = "Asset Condition";
        public const string DcfPreviousAssetConditionId = "Previous Asset Condition Id";
        public const string DcfPreviousAssetConditionText = "Previous Asset Condition";

        
        /// <summary>
        /// Dynamic custom field display labels that are used internally by server side logic
        /// for data manipulation and validation
        /// </summary>
        /// <returns></returns>
        protected internal static string[] GetDcfFormIdForInternalDisplayLabels()
        {
            // Returns a new array on each call, so callers cannot change the shared set.
            return new[] {DcfNewAssetConditionId, DcfNewAssetConditionText, DcfPreviousAssetConditionId, DcfPreviousAssetConditionText};
        }
        #endregion
        #endregion
        /// <summary>
        /// For keeping track of user asset condition id
        /// </summary>
        public int? AssetConditionId { get; set; }

        public Guid? CompletedByUserId { get; set; }

        #region Reserved Guid Identifier ids for users
        /// <summary>
        /// Indicates that the quick maintenance will not have any user involved at all with assignment
        /// </summary>
        public static readonly Guid ReservedUnassignedUserGuid = Guid.Parse("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF");

        /// <summary>
        /// Indicates that the logged in user for the api will be the user
        /// </summary>
        public static readonly Guid ReservedCurrentApiUserGuid = Guid.Parse("C0259DD5-CE5A-43D2-8B73-F7E94524FE0E");
        #endregion

        /// <summary>
        /// Schedule Set_Date_To_Current_Sample_Date flag for Quick Maintenance Form.
        /// </summary>
        public virtual DateTime? UpdateScheduleSetScheduleToSampleDateUtc
        {
            get; set;
        }

        /// <summary>
        /// Asset Id associated with Workorder.
        /// </summary>
        public virtual int AssetId { get; set; }

        /// <summary>
        /// Task Id associated with Workorder.
        /// </summary>
        public int TaskId { get; set; }
        public decimal TaskDuration { get; set; }
        public decimal? Cost { get; set; }
        public int? AssignedEmployeeId { get; set; }
        /// <summary>
        /// Guid version of the assigned employee to the order:
        /// If null or Guid.Empty, then unassigned
        /// assign all ffffffff-ffff-ffff-ffff-ffffffffffff if there is no Assigned Employee
        /// primarily used for determining validation checking
        /// will indicate that the logged in user is the user associated with this maintenance order
        /// </summary>
        public Guid? AssignedUserGuid { get; set; }

        /// <summary>
        /// User comments
        /// </summary>
        public List<string> UserNotesComments { get; set; }

        public virtual List<DcfValueModel> AssetCustomFieldValues { get; set; }
        /// <summary>
        /// All custom fields required to save for the task associated with the order
        /// This is why you should not complete the quick maintenance order that is created,
        /// since there will most likely will have custom fields that are required to save
        /// that are associated with fields
        /// </summary>
        /// <remarks>
        /// You should not associate an order with a policy, because the saving of dynamic custom fields are tied to the policy and the forms
        /// associated with the policy
        /// </remarks>
        public virtual List<DcfValueModel> TaskCustomFieldValues { get; set; }


        /// <summary>
        /// Add dynamic custom field value for either the asset or the task to be used for saving 
        /// this information from the quick maintenance form
        /// </summary>
        /// <param name="addToUnitOfWorkAssignment"></param>
        /// <param name="dcfDisplayLabel"></param>
        /// <param name="value"></param>
        public virtual DcfValueModel AddDynamicCustomValue(bool addToUnitOfWorkAssignment, string dcfDisplayLabel, DateTime value)
        {
            // True adds the value to TaskCustomFieldValues, false adds it to
            // AssetCustomFieldValues. The chosen list must already exist, or Add throws a
            // NullReferenceException.
            var recordUnitOfWorkToAssignValueTo = addToUnitOfWorkAssignment ? TaskCustomFieldValues : AssetCustomFieldValues;

            // DcfId and DcfValueAssociationId start at 0. A null or whitespace label becomes an
            // empty string.
            var result = new DcfValueModel()
            {
                DcfDateValue = value,
                DcfId = 0,
                DcfValueAssociationId = 0,
                DcfLabel = String.IsNullOrWhiteSpace(dcfDisplayLabel) ? String.Empty : dcfDisplayLabel
                
            };
            recordUnitOfWorkToAssignValueTo.Add(result);

            return result;
        }

        /// <summary>
        /// Text overload. It uses the same list choice and label rules as the date overload.
        /// </summary>
        public virtual DcfValueModel AddDynamicCustomValue(bool addToUnitOfWorkAssignment, string dcfDisplayLabel, string value)
        {
            var recordUnitOfWorkToAssignValueTo = addToUnitOfWorkAssignment ? TaskCustomFieldValues : AssetCustomFieldValues;

            var result = new DcfValueModel()
            {
                DcfTextValue = value,
                DcfId = 0,
                DcfValueAssociationId = 0,
                DcfLabel = String.IsNullOrWhiteSpace(dcfDisplayLabel) ? String.Empty : dcfDisplayLabel
            };
            recordUnitOfWorkToAssignValueTo.Add(result);

            return result;
        }

        /// <summary>
        /// Number overload. It uses the same list choice and label rules as the date overload.
        /// </summary>
        public virtual DcfValueModel AddDynamicCustomValue(bool addToUnitOfWorkAssignment, string dcfDisplayLabel, decimal value)
        {
            var recordUnitOfWorkToAssignValueTo = addToUnitOfWorkAssignment ? TaskCustomFieldValues : AssetCustomFieldValues;

            var result = new DcfValueModel()
            {
                DcfNumberValue = value,
                DcfId = 0,
                DcfValueAssociationId = 0,
                DcfLabel = String.IsNullOrWhiteSpace(dcfDisplayLabel) ? String.Empty : dcfDisplayLabel
                
            };
            recordUnitOfWorkToAssignValueTo.Add(result);

            return result;
        }

        /// <summary>
        /// Checks only that a schedule exists and its cron text is not blank. The expression itself
        /// is not parsed.
        /// </summary>
        public virtual bool DoesThisRequestHaveASeeminglyLegalScheduleWithCronExpression()
        {
            var scheduled = Scheduling;
            return scheduled != null && !string.IsNullOrWhiteSpace(scheduled.OrderScheduleCronExpression);
        }

        /// <summary>
        /// What time will the order be created for in the future, if ScheduledtimeUnits has a
        /// value and Scheduledtime is not null and >1, will create future work order on that scheduled time 
        /// </summary>
        /// <remarks>
        /// can easily be converted to FixIntervalAndFrequencyModel for calculation of cron expression recurrance used it asset policy maintenance
        /// </remarks>
        public virtual OrderScheduleModel Scheduling
        {
            get; set;
        }


        /// <summary>
        /// Property to get few event callback generated 
        /// {{Added to resolve dependency on event notification }}
        /// </summary>
        public int NotificationId { get; set; }
        public int OldStatusId { get; set; }
        public int NewStatusId { get; set; }

        /// <summary>
        /// Reads OrderStatusEnum through a completion view. Only Completed and Uncompleted are
        /// returned; any other status reads as null.
        /// </summary>
        public OrderStatusEnum? OrderCompletionStatus
        {
            get
            {
                if(OrderStatusEnum == OrderStatusEnum.Completed
                    || OrderStatusEnum == OrderStatusEnum.Uncompleted)
                    return OrderStatusEnum;

                return null;
            }
            set
            { 
                // Closed is stored as Completed. Null or any other value is stored as Unknown, so
                // writing back what was read can reset the status.
                if(value == OrderStatusEnum.Completed
                    || value == OrderStatusEnum.Uncompleted)
                    OrderStatusEnum = value.Value;
                else if(value == OrderStatusEnum.Closed)
                    OrderStatusEnum = OrderStatusEnum.Completed;
                else
                    OrderStatusEnum = OrderStatusEnum.Unknown;
            }

        }

        /// <summary>
        /// Could be serialized special FormatLocalizedDateTime string, if requests happens as json
        /// xml, or could just be a DateTime as the value
        /// </summary>
        public string DueDateRawValueRelativeToUser { get; set; } = string.Empty;
    }

    /// <summary>
    /// Complete prepared quick maintenance order details for all scenarios used 
    /// for a quick asset movement where completion is automatically triggered so that the 
    /// asset is automatically completed for maintenance tasks that do not have specific values
    /// that are required to complete the maintenance task
    /// What this means is that as soon as the movement has started, it can be completed
    /// although validation may still need to be executed
    /// </summary>
    public class QuickMaintenanceOrderResponseModel : WorkOrderBaseModel
    {
       
        public int AssetId { get; set; }
        /// <summary>
        /// Associated line order id with new order.
        /// </summary>
        public int LineOrderId { get; set; }
        /// <summary>
        /// location identifier that the order creation is associated with
        /// </summary>
        public virtual int LocationId
        {
            get;
            set;
        }
        public virtual int ContainerId { get; set; }
        public virtual string ContainerTag { get; set; }
        public virtual int ContainerLocationId { get; set; }
        /// <summary>
        /// The task id associated with this work order.
        /// Should this be a collection?
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// The associated OrderLineTaskId with task id.
        /// Should this be a collection?
        /// </summary>
        public int OrderLineTaskId { get; set; }
        /// <summary>
        /// Order Schedule id if there is a schedule or null.
        /// </summary>
        public int OrderScheduleId { get; set; }

        public int ParentOrderScheduleId { get; set; }
        public int OldStatusId { get; set; }
        public int NewStatusId { get; set; }
    }
}
