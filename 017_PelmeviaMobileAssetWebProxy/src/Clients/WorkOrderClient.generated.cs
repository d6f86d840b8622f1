using System.Collections.Generic;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client for the api/workorder endpoints. Each operation comes in several forms: an async form
    /// that decodes a PelmeviaResult, a generic As form that decodes into a subtype the caller
    /// picks, a Raw form that returns the undecoded HttpResponseMessage, and a blocking form built
    /// on the async one. Only the save, create and update calls rewrite outgoing dates; every other
    /// call sends its arguments as given.
    /// </summary>
    public class WorkOrderClient : ClientExtensions, Interfaces.IWorkOrderClient, Interfaces.IClientBase
    {
        /// <summary>
        /// Rewrites the dates of a save request in place. This covers its own date fields, its
        /// schedule, and the assignments under every line item, each passed through the inherited
        /// In overloads. The same instance is returned, so a caller may ignore the return value. A
        /// null dto is returned as null.
        /// </summary>
        protected DTO.WorkOrder.WorkOrderSaveRequestModel In(DTO.WorkOrder.WorkOrderSaveRequestModel dto)
        {
            if (dto != null)
            {
                // Scheduling and the line items are nested objects and are walked here so their
                // dates get the same treatment as the top-level ones. Dropping either call would
                // leave those dates unconverted while the top-level ones are converted, giving a
                // mixed body.
                dto.Scheduling = In(dto.Scheduling);
                dto.CreateDateUtc = In(dto.CreateDateUtc);
                dto.WorkOrderLineItems = In(dto.WorkOrderLineItems);
                dto.DueDate = In(dto.DueDate);
                dto.DateStartedUtc = In(dto.DateStartedUtc);
                dto.OrderCompletionDate = In(dto.OrderCompletionDate);
            }
            return dto;
        }

        /// <summary>
        /// Converts all six schedule dates in place. A null schedule stays null, so a save request
        /// without scheduling passes through with only its own dates changed.
        /// </summary>
        protected DTO.OrderScheduleModel In(DTO.OrderScheduleModel dto)
        {
            if (dto != null)
            {
                dto.OrderScheduleTimeRun = In(dto.OrderScheduleTimeRun);
                dto.OrderScheduleStartDate = In(dto.OrderScheduleStartDate);
                dto.OrderScheduleNextOccurance = In(dto.OrderScheduleNextOccurance);
                dto.OrderScheduleTimeLastOccurs = In(dto.OrderScheduleTimeLastOccurs);
                dto.OrderScheduleCreatedDate = In(dto.OrderScheduleCreatedDate);
                dto.OrderScheduleLastUpdatedDate = In(dto.OrderScheduleLastUpdatedDate);
            }
            return dto;
        }

        /// <summary>
        /// No date on the line item itself is handled here; only its assignments are walked. A date
        /// field added to the line item would need its own line here to be converted.
        /// </summary>
        protected DTO.WorkOrder.WorkOrderLineItemModel In(DTO.WorkOrder.WorkOrderLineItemModel dto)
        {
            if (dto != null)
            {
                dto.UnitOfWorkAssignments = In(dto.UnitOfWorkAssignments);
            }
            return dto;
        }

        /// <summary>
        /// Converts the three assignment dates in place. A null assignment is returned unchanged.
        /// </summary>
        protected DTO.WorkOrder.WorkOrderLineItemModel.UnitOfWorkAssignmentModel In(DTO.WorkOrder.WorkOrderLineItemModel.UnitOfWorkAssignmentModel dto)
        {
            if (dto != null)
            {
                dto.OrderLineTaskDueDate = In(dto.OrderLineTaskDueDate);
                dto.TimeStartedUtc = In(dto.TimeStartedUtc);
                dto.UnitOfWorkCompletionDate = In(dto.UnitOfWorkCompletionDate);
            }
            return dto;
        }

        /// <summary>
        /// Only DueDate is converted for WorkOrderInfo. Every other value on it is sent exactly as
        /// the caller set it, which is all that create and update convert.
        /// </summary>
        protected DTO.WorkOrderInfo In(DTO.WorkOrderInfo dto)
        {
            if (dto != null)
            {
                dto.DueDate = In(dto.DueDate);
            }
            return dto;
        }

        /// <summary>
        /// Applies the item overload to every element and returns the caller's own list instance,
        /// in the same order. A null list gives null and nothing is touched. Null elements are
        /// handed to the item overload, which returns them as null.
        /// </summary>
        protected List<DTO.WorkOrder.WorkOrderSaveRequestModel> In(List<DTO.WorkOrder.WorkOrderSaveRequestModel> list)
        {
            if (list != null)
            {
                // The list returned by ConvertAll is discarded. The conversion still takes effect
                // only because each item overload changes the element it is given and returns that
                // same reference. If an item overload ever returned a new object instead, that
                // object would be lost and the element would be sent unconverted.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }

        /// <summary>
        /// Same pattern as the save-request list: elements are changed in place, the original list
        /// instance is returned, and a null list stays null.
        /// </summary>
        protected List<DTO.WorkOrder.WorkOrderLineItemModel> In(List<DTO.WorkOrder.WorkOrderLineItemModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }

        /// <summary>
        /// Same pattern as the other list overloads. The assignments are changed in place and the
        /// caller's list is returned as is.
        /// </summary>
        protected List<DTO.WorkOrder.WorkOrderLineItemModel.UnitOfWorkAssignmentModel> In(List<DTO.WorkOrder.WorkOrderLineItemModel.UnitOfWorkAssignmentModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }

        /// <summary>
        /// Same pattern as the other list overloads. It is used by create and update, so each
        /// WorkOrderInfo in the caller's list has its DueDate rewritten in place.
        /// </summary>
        protected List<DTO.WorkOrderInfo> In(List<DTO.WorkOrderInfo> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }

        #region Constructors

        /// <summary>
        /// Constructs the client with everything.
        /// </summary>
        /// <param name="httpClient">A Pelmevia.Common.Interface.IPelmeviaHttpClient, likely constructed with the Pelmevia.Common.Auth.PelmeviaHttpClient class.</param>
        public WorkOrderClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient)
            : this(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {

        }

        /// <summary>
        /// Constructs the client with everything.
        /// </summary>
        /// <param name="httpClient">A Pelmevia.Common.Interface.IPelmeviaHttpClient, likely constructed with the Pelmevia.Common.Auth.PelmeviaHttpClient class.</param>
        /// <param name="log">A Pelmevia.Common.Interface.IPelmeviaLogging for logging. Cannot be null.</param>
        /// <param name="timezoneInfoId">A Pelmevia.Common.Class.TimeZoneInfoId that will be used for any necessary datetime conversions. This merely overrides the value that is passed via the httpClient.</param>
        public WorkOrderClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {

        }
        #endregion

        #region Operations

        #region UnitTestEchoAsyncWithHttpMessages
        /// <summary>
        /// Returns the number that was sent in to this method.
        /// </summary>
        /// <remarks>
        /// Used for unit testing proxies.
        /// </remarks>
        /// <param>
        /// <name>intVal</name>
        /// <nickname>intVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Int32</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>longVal</name>
        /// <nickname>longVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Int64</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>decVal</name>
        /// <nickname>decVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Decimal</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns string.</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<string>> UnitTestEchoAsync(int intVal, long longVal, decimal decVal)
        {
            // Each number is joined into the path with its default ToString, which follows the
            // current culture. For example, intVal 1, longVal 2 and decVal 2.5 under a culture
            // whose decimal separator is a comma give api/workorder/unittest/echo/1/2/2,5 rather
            // than .../1/2/2.5.
            var result = await DecodePelmeviaResult<string>(this.Client.GetAsync(@"api/workorder/unittest/echo/" + intVal + "/" + longVal + "/" + decVal), nameof(UnitTestEchoAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94635);
            return result;
        }

        /// <summary>
        /// Returns the number that was sent in to this method.
        /// </summary>
        /// <remarks>
        /// Used for unit testing proxies.
        /// </remarks>
        /// <param>
        /// <name>intVal</name>
        /// <nickname>intVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Int32</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>longVal</name>
        /// <nickname>longVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Int64</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>decVal</name>
        /// <nickname>decVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Decimal</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUnitTestEchoAsync(int intVal, long longVal, decimal decVal)
        {

            // Same path as the decoding form. The response is returned undecoded and nothing here
            // disposes it, so the caller owns it.
            var result = await this.Client.GetAsync(@"api/workorder/unittest/echo/" + intVal + "/" + longVal + "/" + decVal);
            return result;   
        }
        #endregion

        #region UnitTestEcho
        /// <summary>
        /// Returns the number that was sent in to this method.
        /// </summary>
        /// <remarks>
        /// Used for unit testing proxies.
        /// </remarks>
        /// <param>
        /// <name>intVal</name>
        /// <nickname>intVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Int32</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>longVal</name>
        /// <nickname>longVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Int64</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>decVal</name>
        /// <nickname>decVal</nickname>
        /// <description>A number to be echoed back.</description>
        /// <type>System.Decimal</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns string.</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<string> UnitTestEcho(int intVal, long longVal, decimal decVal)
        {
            // Blocks the calling thread until the async form completes and returns its result. It
            // adds no behaviour of its own, so any change belongs in UnitTestEchoAsync.
            return Microsoft.Threading.AsyncPump.Run(() => UnitTestEchoAsync(intVal, longVal, decVal));
        }
        #endregion
        
        #region GetWorkOrderPrioritiesAsyncAs<TT>()
        /// <summary>
        /// The list of Priorities in the database.
        /// </summary>
        /// <remarks>
        /// Method used to get a list of priorities.
        /// </remarks>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetWorkOrderPrioritiesAsyncAs<TT>()
            where TT : DTO.WorkOrder.WorkOrderPriorityResponse
        {
            // Same path as GetWorkOrderPrioritiesAsync; only the type the body is decoded into
            // differs. TT must derive from WorkOrderPriorityResponse, and the path literal is
            // repeated in every form, so a route change has to be made in each.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/workorder/getworkorderpriorities"), nameof(GetWorkOrderPrioritiesAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94673);
            return result;
        }

        /// <summary>
        /// The list of Priorities in the database.
        /// </summary>
        /// <remarks>
        /// Method used to get a list of priorities.
        /// </remarks>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetWorkOrderPrioritiesAs<TT>()
            where TT : DTO.WorkOrder.WorkOrderPriorityResponse
        {
            // Blocks until the generic async form completes; no logic of its own.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrderPrioritiesAsyncAs<TT>());
        }
        #endregion

        #region GetWorkOrderPrioritiesAsync
        /// <summary>
        /// The list of Priorities in the database.
        /// </summary>
        /// <remarks>
        /// Method used to get a list of priorities.
        /// </remarks>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderPriorityResponse).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderPriorityResponse>>> GetWorkOrderPrioritiesAsync()
        {
            // A plain GET with no arguments. This path literal is shared with the generic and raw
            // forms and must stay identical across them.
            var result = await DecodePelmeviaResult<List<DTO.WorkOrder.WorkOrderPriorityResponse>>(this.Client.GetAsync(@"api/workorder/getworkorderpriorities"), nameof(GetWorkOrderPrioritiesAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94697);
            return result;
        }

        /// <summary>
        /// The list of Priorities in the database.
        /// </summary>
        /// <remarks>
        /// Method used to get a list of priorities.
        /// </remarks>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetWorkOrderPrioritiesAsync()
        {

            // Returns the undecoded response; the caller owns and disposes it.
            var result = await this.Client.GetAsync(@"api/workorder/getworkorderpriorities");
            return result;   
        }
        #endregion

        #region GetWorkOrderPriorities
        /// <summary>
        /// The list of Priorities in the database.
        /// </summary>
        /// <remarks>
        /// Method used to get a list of priorities.
        /// </remarks>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderPriorityResponse).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderPriorityResponse>> GetWorkOrderPriorities()
        {
            // Blocks until GetWorkOrderPrioritiesAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrderPrioritiesAsync());
        }
        #endregion
        
        #region GetIncompleteWorkAssignedToUsersAsyncAs<TT>(List<System.Guid> assigneeIds)
        /// <summary>
        /// Gets the incomplete assignments for all specified user ids.
        /// </summary>
        /// <param>
        /// <name>assigneeIds</name>
        /// <nickname>assigneeIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Guid}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetIncompleteWorkAssignedToUsersAsyncAs<TT>(List<System.Guid> assigneeIds)
            where TT : DTO.AssetMaintenanceHistoryQueryResult
        {
            // The ids travel as the POST body, not in the path, so no URL escaping or length
            // concern applies. Nothing here checks for a null, empty or duplicate list. TT must
            // derive from AssetMaintenanceHistoryQueryResult.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(@"api/workorder/getincompleteworkassignedtousers", assigneeIds), nameof(GetIncompleteWorkAssignedToUsersAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94732);
            return result;
        }

        /// <summary>
        /// Gets the incomplete assignments for all specified user ids.
        /// </summary>
        /// <param>
        /// <name>assigneeIds</name>
        /// <nickname>assigneeIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Guid}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetIncompleteWorkAssignedToUsersAs<TT>(List<System.Guid> assigneeIds)
            where TT : DTO.AssetMaintenanceHistoryQueryResult
        {
            // Blocks until the generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetIncompleteWorkAssignedToUsersAsyncAs<TT>(assigneeIds));
        }
        #endregion

        #region GetIncompleteWorkAssignedToUsersAsync
        /// <summary>
        /// Gets the incomplete assignments for all specified user ids.
        /// </summary>
        /// <param>
        /// <name>assigneeIds</name>
        /// <nickname>assigneeIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Guid}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(AssetMaintenanceHistoryQueryResult).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.AssetMaintenanceHistoryQueryResult>>> GetIncompleteWorkAssignedToUsersAsync(List<System.Guid> assigneeIds)
        {
            // Same body and path as the generic form, decoded into the base result type.
            var result = await DecodePelmeviaResult<List<DTO.AssetMaintenanceHistoryQueryResult>>(this.Client.PostAsync(@"api/workorder/getincompleteworkassignedtousers", assigneeIds), nameof(GetIncompleteWorkAssignedToUsersAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94750);
            return result;
        }

        /// <summary>
        /// Gets the incomplete assignments for all specified user ids.
        /// </summary>
        /// <param>
        /// <name>assigneeIds</name>
        /// <nickname>assigneeIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Guid}</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetIncompleteWorkAssignedToUsersAsync(List<System.Guid> assigneeIds)
        {

            // Raw form of the same POST; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/getincompleteworkassignedtousers", assigneeIds);
            return result;   
        }
        #endregion

        #region GetIncompleteWorkAssignedToUsers
        /// <summary>
        /// Gets the incomplete assignments for all specified user ids.
        /// </summary>
        /// <param>
        /// <name>assigneeIds</name>
        /// <nickname>assigneeIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Guid}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(AssetMaintenanceHistoryQueryResult).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.AssetMaintenanceHistoryQueryResult>> GetIncompleteWorkAssignedToUsers(List<System.Guid> assigneeIds)
        {
            // Blocks until GetIncompleteWorkAssignedToUsersAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetIncompleteWorkAssignedToUsersAsync(assigneeIds));
        }
        #endregion
        
        #region DuplicateFromScheduledTemplateWorkOrderIdAsyncAs<TT>(int templateWorkOrderId)
        /// <summary>
        /// Checks to see if the scheduled work orders in the list are due and creates them if they are.
        /// </summary>
        /// <param>
        /// <name>templateWorkOrderId</name>
        /// <nickname>templateWorkOrderId</nickname>
        /// <description>ID of the scheduled work order to check. Will silently fail if the work order isn't scheduled.</description>
        /// <type>System.Int32</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> DuplicateFromScheduledTemplateWorkOrderIdAsyncAs<TT>(int templateWorkOrderId)
            where TT : DTO.WorkOrder.ScheduledTemplateWorkOrderDuplicationResult
        {
            // All request data is in the query string, under the literal key templateWorkOrderId,
            // and the POST body is null. The result is a single object, not a list; TT must derive
            // from ScheduledTemplateWorkOrderDuplicationResult.
            var result = await DecodePelmeviaResult<TT>(this.Client.PostAsync(@"api/workorder/duplicatetemplateworkorder?templateWorkOrderId=" + templateWorkOrderId, null), nameof(DuplicateFromScheduledTemplateWorkOrderIdAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94782);
            return result;
        }

        /// <summary>
        /// Checks to see if the scheduled work orders in the list are due and creates them if they are.
        /// </summary>
        /// <param>
        /// <name>templateWorkOrderId</name>
        /// <nickname>templateWorkOrderId</nickname>
        /// <description>ID of the scheduled work order to check. Will silently fail if the work order isn't scheduled.</description>
        /// <type>System.Int32</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> DuplicateFromScheduledTemplateWorkOrderIdAs<TT>(int templateWorkOrderId)
            where TT : DTO.WorkOrder.ScheduledTemplateWorkOrderDuplicationResult
        {
            // Blocks until the generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => DuplicateFromScheduledTemplateWorkOrderIdAsyncAs<TT>(templateWorkOrderId));
        }
        #endregion

        #region DuplicateFromScheduledTemplateWorkOrderIdAsync
        /// <summary>
        /// Checks to see if the scheduled work orders in the list are due and creates them if they are.
        /// </summary>
        /// <param>
        /// <name>templateWorkOrderId</name>
        /// <nickname>templateWorkOrderId</nickname>
        /// <description>ID of the scheduled work order to check. Will silently fail if the work order isn't scheduled.</description>
        /// <type>System.Int32</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns ScheduledTemplateWorkOrderDuplicationResult.</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<DTO.WorkOrder.ScheduledTemplateWorkOrderDuplicationResult>> DuplicateFromScheduledTemplateWorkOrderIdAsync(int templateWorkOrderId)
        {
            // Same query-string POST with a null body as the generic form.
            var result = await DecodePelmeviaResult<DTO.WorkOrder.ScheduledTemplateWorkOrderDuplicationResult>(this.Client.PostAsync(@"api/workorder/duplicatetemplateworkorder?templateWorkOrderId=" + templateWorkOrderId, null), nameof(DuplicateFromScheduledTemplateWorkOrderIdAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94806);
            return result;
        }

        /// <summary>
        /// Checks to see if the scheduled work orders in the list are due and creates them if they are.
        /// </summary>
        /// <param>
        /// <name>templateWorkOrderId</name>
        /// <nickname>templateWorkOrderId</nickname>
        /// <description>ID of the scheduled work order to check. Will silently fail if the work order isn't scheduled.</description>
        /// <type>System.Int32</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDuplicateFromScheduledTemplateWorkOrderIdAsync(int templateWorkOrderId)
        {

            // Raw form of the same request; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/duplicatetemplateworkorder?templateWorkOrderId=" + templateWorkOrderId, null);
            return result;   
        }
        #endregion

        #region DuplicateFromScheduledTemplateWorkOrderId
        /// <summary>
        /// Checks to see if the scheduled work orders in the list are due and creates them if they are.
        /// </summary>
        /// <param>
        /// <name>templateWorkOrderId</name>
        /// <nickname>templateWorkOrderId</nickname>
        /// <description>ID of the scheduled work order to check. Will silently fail if the work order isn't scheduled.</description>
        /// <type>System.Int32</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns ScheduledTemplateWorkOrderDuplicationResult.</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<DTO.WorkOrder.ScheduledTemplateWorkOrderDuplicationResult> DuplicateFromScheduledTemplateWorkOrderId(int templateWorkOrderId)
        {
            // Blocks until DuplicateFromScheduledTemplateWorkOrderIdAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => DuplicateFromScheduledTemplateWorkOrderIdAsync(templateWorkOrderId));
        }
        #endregion
        
        #region DeleteMultipleWorkOrdersByIdAsync(List<int> orderIds)
        /// <summary>
        /// Deletes the work orders in the orderIds parameter and returns all unsuccessful ones.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(Int32).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<System.Int32>>> DeleteMultipleWorkOrdersByIdAsync(List<int> orderIds)
        {
            // The ids go as the POST body. Nothing here removes duplicates or rejects a null or
            // empty list. The decoded list holds the ids the service reports back.
            var result = await DecodePelmeviaResult<List<System.Int32>>(this.Client.PostAsync(@"api/workorder/deletemultipleworkordersbyid", orderIds), nameof(DeleteMultipleWorkOrdersByIdAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94845);
            return result;
        }

        /// <summary>
        /// Deletes the work orders in the orderIds parameter and returns all unsuccessful ones.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeleteMultipleWorkOrdersByIdAsync(List<int> orderIds)
        {

            // Raw form of the same POST; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/deletemultipleworkordersbyid", orderIds);
            return result;   
        }
        #endregion

        #region DeleteMultipleWorkOrdersById
        /// <summary>
        /// Deletes the work orders in the orderIds parameter and returns all unsuccessful ones.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(Int32).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<System.Int32>> DeleteMultipleWorkOrdersById(List<int> orderIds)
        {
            // Blocks until DeleteMultipleWorkOrdersByIdAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => DeleteMultipleWorkOrdersByIdAsync(orderIds));
        }
        #endregion
        
        #region CancelMultipleWorkOrdersByIdAsync(List<int> orderIds)
        /// <summary>
        /// Cancels the work orders in the orderIds parameter and returns all unsuccessful ones.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(Int32).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<System.Int32>>> CancelMultipleWorkOrdersByIdAsync(List<int> orderIds)
        {
            // Same shape as the delete call but on the cancel path. The ids go as the body,
            // unchecked here.
            var result = await DecodePelmeviaResult<List<System.Int32>>(this.Client.PostAsync(@"api/workorder/cancelmultipleworkordersbyid", orderIds), nameof(CancelMultipleWorkOrdersByIdAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94886);
            return result;
        }

        /// <summary>
        /// Cancels the work orders in the orderIds parameter and returns all unsuccessful ones.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawCancelMultipleWorkOrdersByIdAsync(List<int> orderIds)
        {

            // Raw form of the same POST; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/cancelmultipleworkordersbyid", orderIds);
            return result;   
        }
        #endregion

        #region CancelMultipleWorkOrdersById
        /// <summary>
        /// Cancels the work orders in the orderIds parameter and returns all unsuccessful ones.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(Int32).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<System.Int32>> CancelMultipleWorkOrdersById(List<int> orderIds)
        {
            // Blocks until CancelMultipleWorkOrdersByIdAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => CancelMultipleWorkOrdersByIdAsync(orderIds));
        }
        #endregion
        
        #region SaveWorkOrdersAsyncAs<TT>(List<DTO.WorkOrder.WorkOrderSaveRequestModel> models)
        /// <summary>
        /// Saves the work order. Does nothing if the objectId passed in is null or if the object already exists in the database.
        /// </summary>
        /// <param>
        /// <name>models</name>
        /// <nickname>models</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrder.WorkOrderSaveRequestModel}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> SaveWorkOrdersAsyncAs<TT>(List<DTO.WorkOrder.WorkOrderSaveRequestModel> models)
            where TT : DTO.WorkOrder.WorkOrderSaveRequestModel
        {
            // Dates are rewritten only when a time zone difference is set. With none, the models
            // are sent exactly as passed. The rewrite changes the caller's objects in place, so
            // after this call they hold the converted values. Passing the same instances to a
            // second save puts them through the conversion again.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // This must run before PostAsync, because the request body is built from these
                // models. Moving it after the post would send the dates unconverted.
                models = In(models);
            }
            // Only the decoding type differs from SaveWorkOrdersAsync. TT must derive from
            // WorkOrderSaveRequestModel. The dates in the response are decoded as received and are
            // not passed back through In.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(@"api/workorder/saveworkorders", models), nameof(SaveWorkOrdersAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94929);
            return result;
        }

        /// <summary>
        /// Saves the work order. Does nothing if the objectId passed in is null or if the object already exists in the database.
        /// </summary>
        /// <param>
        /// <name>models</name>
        /// <nickname>models</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrder.WorkOrderSaveRequestModel}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> SaveWorkOrdersAs<TT>(List<DTO.WorkOrder.WorkOrderSaveRequestModel> models)
            where TT : DTO.WorkOrder.WorkOrderSaveRequestModel
        {
            // Blocks until the generic async form completes. The conversion happens inside that
            // form, so it is not repeated here.
            return Microsoft.Threading.AsyncPump.Run(() => SaveWorkOrdersAsyncAs<TT>(models));
        }
        #endregion

        #region SaveWorkOrdersAsync
        /// <summary>
        /// Saves the work order. Does nothing if the objectId passed in is null or if the object already exists in the database.
        /// </summary>
        /// <param>
        /// <name>models</name>
        /// <nickname>models</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrder.WorkOrderSaveRequestModel}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderSaveRequestModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderSaveRequestModel>>> SaveWorkOrdersAsync(List<DTO.WorkOrder.WorkOrderSaveRequestModel> models)
        {
            // Same guarded in-place conversion as the generic form. The three save forms must stay
            // in step, or some of them would send unconverted dates for the same input.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                models = In(models);
            }
            // The models sent here are the same instances the caller passed, already converted
            // when a time zone difference is set.
            var result = await DecodePelmeviaResult<List<DTO.WorkOrder.WorkOrderSaveRequestModel>>(this.Client.PostAsync(@"api/workorder/saveworkorders", models), nameof(SaveWorkOrdersAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94951);
            return result;
        }

        /// <summary>
        /// Saves the work order. Does nothing if the objectId passed in is null or if the object already exists in the database.
        /// </summary>
        /// <param>
        /// <name>models</name>
        /// <nickname>models</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrder.WorkOrderSaveRequestModel}</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSaveWorkOrdersAsync(List<DTO.WorkOrder.WorkOrderSaveRequestModel> models)
        {
            // The raw form converts too, so all three save forms send the same body for the same
            // input; only the response handling differs.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                models = In(models);
            }

            // The caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/saveworkorders", models);
            return result;   
        }
        #endregion

        #region SaveWorkOrders
        /// <summary>
        /// Saves the work order. Does nothing if the objectId passed in is null or if the object already exists in the database.
        /// </summary>
        /// <param>
        /// <name>models</name>
        /// <nickname>models</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrder.WorkOrderSaveRequestModel}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderSaveRequestModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderSaveRequestModel>> SaveWorkOrders(List<DTO.WorkOrder.WorkOrderSaveRequestModel> models)
        {
            // The conversion runs inside SaveWorkOrdersAsync, so calling this once converts the
            // models once.
            return Microsoft.Threading.AsyncPump.Run(() => SaveWorkOrdersAsync(models));
        }
        #endregion
        
        #region WorkOrderHistoryTopLevelAsyncAs<TT>(DTO.GridRequestModel requestModel)
        /// <summary>
        /// Gets the grid of work order history records using the top-level work order.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> WorkOrderHistoryTopLevelAsyncAs<TT>(DTO.GridRequestModel requestModel)
            where TT : DTO.WorkOrderHistoryTopLevelQueryResult
        {
            // The grid request is sent as the POST body unchanged; no date conversion is applied
            // to it, unlike save, create and update. TT must derive from
            // WorkOrderHistoryTopLevelQueryResult.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(@"api/workorder/history/toplevel", requestModel), nameof(WorkOrderHistoryTopLevelAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 94984);
            return result;
        }

        /// <summary>
        /// Gets the grid of work order history records using the top-level work order.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> WorkOrderHistoryTopLevelAs<TT>(DTO.GridRequestModel requestModel)
            where TT : DTO.WorkOrderHistoryTopLevelQueryResult
        {
            // Blocks until the generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => WorkOrderHistoryTopLevelAsyncAs<TT>(requestModel));
        }
        #endregion

        #region WorkOrderHistoryTopLevelAsync
        /// <summary>
        /// Gets the grid of work order history records using the top-level work order.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderHistoryTopLevelQueryResult).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrderHistoryTopLevelQueryResult>>> WorkOrderHistoryTopLevelAsync(DTO.GridRequestModel requestModel)
        {
            // Same body-only POST as the generic form, decoded into the base result type.
            var result = await DecodePelmeviaResult<List<DTO.WorkOrderHistoryTopLevelQueryResult>>(this.Client.PostAsync(@"api/workorder/history/toplevel", requestModel), nameof(WorkOrderHistoryTopLevelAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95002);
            return result;
        }

        /// <summary>
        /// Gets the grid of work order history records using the top-level work order.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawWorkOrderHistoryTopLevelAsync(DTO.GridRequestModel requestModel)
        {

            // Raw form of the same POST; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/history/toplevel", requestModel);
            return result;   
        }
        #endregion

        #region WorkOrderHistoryTopLevel
        /// <summary>
        /// Gets the grid of work order history records using the top-level work order.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderHistoryTopLevelQueryResult).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrderHistoryTopLevelQueryResult>> WorkOrderHistoryTopLevel(DTO.GridRequestModel requestModel)
        {
            // Blocks until WorkOrderHistoryTopLevelAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => WorkOrderHistoryTopLevelAsync(requestModel));
        }
        #endregion
        
        #region WorkOrderHistoryAssetOrderLineLevelAsyncAs<TT>(bool bRestrictAssets, DTO.GridRequestModel requestModel)
        /// <summary>
        /// Gets the grid of work order history records using the asset-level work order line.
        /// </summary>
        /// <param>
        /// <name>bRestrictAssets</name>
        /// <nickname>bRestrictAssets</nickname>
        /// <description></description>
        /// <type>System.Boolean</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> WorkOrderHistoryAssetOrderLineLevelAsyncAs<TT>(bool bRestrictAssets, DTO.GridRequestModel requestModel)
            where TT : DTO.WorkOrderHistoryAssetOrderLineQueryResult
        {
            // bRestrictAssets is joined with bool.ToString, so the query reads
            // bRestrictAssets=True or bRestrictAssets=False. The grid request goes as the body
            // without conversion.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(@"api/workorder/history/asset?bRestrictAssets=" + bRestrictAssets, requestModel), nameof(WorkOrderHistoryAssetOrderLineLevelAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95037);
            return result;
        }

        /// <summary>
        /// Gets the grid of work order history records using the asset-level work order line.
        /// </summary>
        /// <param>
        /// <name>bRestrictAssets</name>
        /// <nickname>bRestrictAssets</nickname>
        /// <description></description>
        /// <type>System.Boolean</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> WorkOrderHistoryAssetOrderLineLevelAs<TT>(bool bRestrictAssets, DTO.GridRequestModel requestModel)
            where TT : DTO.WorkOrderHistoryAssetOrderLineQueryResult
        {
            // Blocks until the generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => WorkOrderHistoryAssetOrderLineLevelAsyncAs<TT>(bRestrictAssets, requestModel));
        }
        #endregion

        #region WorkOrderHistoryAssetOrderLineLevelAsync
        /// <summary>
        /// Gets the grid of work order history records using the asset-level work order line.
        /// </summary>
        /// <param>
        /// <name>bRestrictAssets</name>
        /// <nickname>bRestrictAssets</nickname>
        /// <description></description>
        /// <type>System.Boolean</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderHistoryAssetOrderLineQueryResult).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrderHistoryAssetOrderLineQueryResult>>> WorkOrderHistoryAssetOrderLineLevelAsync(bool bRestrictAssets, DTO.GridRequestModel requestModel)
        {
            // Same query string and body as the generic form.
            var result = await DecodePelmeviaResult<List<DTO.WorkOrderHistoryAssetOrderLineQueryResult>>(this.Client.PostAsync(@"api/workorder/history/asset?bRestrictAssets=" + bRestrictAssets, requestModel), nameof(WorkOrderHistoryAssetOrderLineLevelAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95067);
            return result;
        }

        /// <summary>
        /// Gets the grid of work order history records using the asset-level work order line.
        /// </summary>
        /// <param>
        /// <name>bRestrictAssets</name>
        /// <nickname>bRestrictAssets</nickname>
        /// <description></description>
        /// <type>System.Boolean</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawWorkOrderHistoryAssetOrderLineLevelAsync(bool bRestrictAssets, DTO.GridRequestModel requestModel)
        {

            // Raw form of the same POST; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/history/asset?bRestrictAssets=" + bRestrictAssets, requestModel);
            return result;   
        }
        #endregion

        #region WorkOrderHistoryAssetOrderLineLevel
        /// <summary>
        /// Gets the grid of work order history records using the asset-level work order line.
        /// </summary>
        /// <param>
        /// <name>bRestrictAssets</name>
        /// <nickname>bRestrictAssets</nickname>
        /// <description></description>
        /// <type>System.Boolean</type>
        /// <required>true</required>
        /// </param>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderHistoryAssetOrderLineQueryResult).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrderHistoryAssetOrderLineQueryResult>> WorkOrderHistoryAssetOrderLineLevel(bool bRestrictAssets, DTO.GridRequestModel requestModel)
        {
            // Blocks until WorkOrderHistoryAssetOrderLineLevelAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => WorkOrderHistoryAssetOrderLineLevelAsync(bRestrictAssets, requestModel));
        }
        #endregion
        
        #region WorkOrderHistoryAssignmentLevelAsyncAs<TT>(DTO.GridRequestModel requestModel)
        /// <summary>
        /// Gets the grid of history records using the unit of work assignment level.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> WorkOrderHistoryAssignmentLevelAsyncAs<TT>(DTO.GridRequestModel requestModel)
            where TT : DTO.WorkOrderMaintenaceHistoryQueryResult
        {
            // Same body-only POST as the other history grids, on the assignment path. The request
            // model is not converted.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(@"api/workorder/history/assignment", requestModel), nameof(WorkOrderHistoryAssignmentLevelAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95110);
            return result;
        }

        /// <summary>
        /// Gets the grid of history records using the unit of work assignment level.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> WorkOrderHistoryAssignmentLevelAs<TT>(DTO.GridRequestModel requestModel)
            where TT : DTO.WorkOrderMaintenaceHistoryQueryResult
        {
            // Blocks until the generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => WorkOrderHistoryAssignmentLevelAsyncAs<TT>(requestModel));
        }
        #endregion

        #region WorkOrderHistoryAssignmentLevelAsync
        /// <summary>
        /// Gets the grid of history records using the unit of work assignment level.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderMaintenaceHistoryQueryResult).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrderMaintenaceHistoryQueryResult>>> WorkOrderHistoryAssignmentLevelAsync(DTO.GridRequestModel requestModel)
        {
            // Same request as the generic form, decoded into the declared base type.
            var result = await DecodePelmeviaResult<List<DTO.WorkOrderMaintenaceHistoryQueryResult>>(this.Client.PostAsync(@"api/workorder/history/assignment", requestModel), nameof(WorkOrderHistoryAssignmentLevelAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95132);
            return result;
        }

        /// <summary>
        /// Gets the grid of history records using the unit of work assignment level.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawWorkOrderHistoryAssignmentLevelAsync(DTO.GridRequestModel requestModel)
        {

            // Raw form of the same POST; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/history/assignment", requestModel);
            return result;   
        }
        #endregion

        #region WorkOrderHistoryAssignmentLevel
        /// <summary>
        /// Gets the grid of history records using the unit of work assignment level.
        /// </summary>
        /// <param>
        /// <name>requestModel</name>
        /// <nickname>requestModel</nickname>
        /// <description></description>
        /// <type>Pelmevia.MobileAsset.DTO.GridRequestModel</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderMaintenaceHistoryQueryResult).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrderMaintenaceHistoryQueryResult>> WorkOrderHistoryAssignmentLevel(DTO.GridRequestModel requestModel)
        {
            // Blocks until WorkOrderHistoryAssignmentLevelAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => WorkOrderHistoryAssignmentLevelAsync(requestModel));
        }
        #endregion
        
        #region GetWorkOrdersByIdsAsyncAs<TT>(List<int> orderIds)
        /// <summary>
        /// Gets the work orders with the given IDs. Returns an empty list if the orderIds is null or there are no valid tasks with the given IDs.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetWorkOrdersByIdsAsyncAs<TT>(List<int> orderIds)
            where TT : DTO.WorkOrder.WorkOrderResponseModel
        {
            // The ids go as the POST body. Nothing here checks for null, empty or duplicate ids.
            // TT must derive from WorkOrderResponseModel.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(@"api/workorder/getworkordersbyids", orderIds), nameof(GetWorkOrdersByIdsAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95165);
            return result;
        }

        /// <summary>
        /// Gets the work orders with the given IDs. Returns an empty list if the orderIds is null or there are no valid tasks with the given IDs.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetWorkOrdersByIdsAs<TT>(List<int> orderIds)
            where TT : DTO.WorkOrder.WorkOrderResponseModel
        {
            // Blocks until the generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrdersByIdsAsyncAs<TT>(orderIds));
        }
        #endregion

        #region GetWorkOrdersByIdsAsync
        /// <summary>
        /// Gets the work orders with the given IDs. Returns an empty list if the orderIds is null or there are no valid tasks with the given IDs.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderResponseModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderResponseModel>>> GetWorkOrdersByIdsAsync(List<int> orderIds)
        {
            // Same path and body as the generic form.
            var result = await DecodePelmeviaResult<List<DTO.WorkOrder.WorkOrderResponseModel>>(this.Client.PostAsync(@"api/workorder/getworkordersbyids", orderIds), nameof(GetWorkOrdersByIdsAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95183);
            return result;
        }

        /// <summary>
        /// Gets the work orders with the given IDs. Returns an empty list if the orderIds is null or there are no valid tasks with the given IDs.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetWorkOrdersByIdsAsync(List<int> orderIds)
        {

            // Raw form of the same POST; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/getworkordersbyids", orderIds);
            return result;   
        }
        #endregion

        #region GetWorkOrdersByIds
        /// <summary>
        /// Gets the work orders with the given IDs. Returns an empty list if the orderIds is null or there are no valid tasks with the given IDs.
        /// </summary>
        /// <param>
        /// <name>orderIds</name>
        /// <nickname>orderIds</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.Int32}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderResponseModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderResponseModel>> GetWorkOrdersByIds(List<int> orderIds)
        {
            // Blocks until GetWorkOrdersByIdsAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrdersByIdsAsync(orderIds));
        }
        #endregion
        
        #region GetWorkOrdersByOrderNumbersAsyncAs<TT>(List<string> orderNumbers)
        /// <summary>
        /// Gets the work orders with the given order numbers. Returns an empty list if there are no valid work orders that have the given order numbers.
        /// </summary>
        /// <param>
        /// <name>orderNumbers</name>
        /// <nickname>orderNumbers</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.String}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetWorkOrdersByOrderNumbersAsyncAs<TT>(List<string> orderNumbers)
            where TT : DTO.WorkOrder.WorkOrderResponseModel
        {
            // Order numbers travel in the body rather than the path, so characters that would need
            // escaping in a URL need none here. Nothing here trims or removes duplicates.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(@"api/workorder/getworkordersbyordernumbers", orderNumbers), nameof(GetWorkOrdersByOrderNumbersAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95212);
            return result;
        }

        /// <summary>
        /// Gets the work orders with the given order numbers. Returns an empty list if there are no valid work orders that have the given order numbers.
        /// </summary>
        /// <param>
        /// <name>orderNumbers</name>
        /// <nickname>orderNumbers</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.String}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetWorkOrdersByOrderNumbersAs<TT>(List<string> orderNumbers)
            where TT : DTO.WorkOrder.WorkOrderResponseModel
        {
            // Blocks until the generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrdersByOrderNumbersAsyncAs<TT>(orderNumbers));
        }
        #endregion

        #region GetWorkOrdersByOrderNumbersAsync
        /// <summary>
        /// Gets the work orders with the given order numbers. Returns an empty list if there are no valid work orders that have the given order numbers.
        /// </summary>
        /// <param>
        /// <name>orderNumbers</name>
        /// <nickname>orderNumbers</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.String}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderResponseModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderResponseModel>>> GetWorkOrdersByOrderNumbersAsync(List<string> orderNumbers)
        {
            // Same path and body as the generic form.
            var result = await DecodePelmeviaResult<List<DTO.WorkOrder.WorkOrderResponseModel>>(this.Client.PostAsync(@"api/workorder/getworkordersbyordernumbers", orderNumbers), nameof(GetWorkOrdersByOrderNumbersAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95230);
            return result;
        }

        /// <summary>
        /// Gets the work orders with the given order numbers. Returns an empty list if there are no valid work orders that have the given order numbers.
        /// </summary>
        /// <param>
        /// <name>orderNumbers</name>
        /// <nickname>orderNumbers</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.String}</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetWorkOrdersByOrderNumbersAsync(List<string> orderNumbers)
        {

            // Raw form of the same POST; the caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/getworkordersbyordernumbers", orderNumbers);
            return result;   
        }
        #endregion

        #region GetWorkOrdersByOrderNumbers
        /// <summary>
        /// Gets the work orders with the given order numbers. Returns an empty list if there are no valid work orders that have the given order numbers.
        /// </summary>
        /// <param>
        /// <name>orderNumbers</name>
        /// <nickname>orderNumbers</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{System.String}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderResponseModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderResponseModel>> GetWorkOrdersByOrderNumbers(List<string> orderNumbers)
        {
            // Blocks until GetWorkOrdersByOrderNumbersAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrdersByOrderNumbersAsync(orderNumbers));
        }
        #endregion
        
        #region GetWorkOrderReasonCodesAsyncAs<TT>()
        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetWorkOrderReasonCodesAsyncAs<TT>()
            where TT : DTO.OrderStatusReasonCodeModel
        {

            // Without val the path ends at getworkorderreasons. The overload that takes val
            // appends one segment to this same base, so both must change together.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/workorder/getworkorderreasons"), nameof(GetWorkOrderReasonCodesAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95259);
            return result;
        }

        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetWorkOrderReasonCodesAs<TT>()
            where TT : DTO.OrderStatusReasonCodeModel
        {
            // Blocks until the parameterless generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrderReasonCodesAsyncAs<TT>());
        }
        #endregion

        #region GetWorkOrderReasonCodesAsync
        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(OrderStatusReasonCodeModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.OrderStatusReasonCodeModel>>> GetWorkOrderReasonCodesAsync()
        {

            // Same path as the parameterless generic form.
            var result = await DecodePelmeviaResult<List<DTO.OrderStatusReasonCodeModel>>(this.Client.GetAsync(@"api/workorder/getworkorderreasons"), nameof(GetWorkOrderReasonCodesAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95277);
            return result;
        }

        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetWorkOrderReasonCodesAsync()
        {

            // Raw form of the same GET; the caller owns the returned response.
            var result = await this.Client.GetAsync(@"api/workorder/getworkorderreasons");
            return result;   
        }
        #endregion

        #region GetWorkOrderReasonCodes
        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(OrderStatusReasonCodeModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.OrderStatusReasonCodeModel>> GetWorkOrderReasonCodes()
        {
            // Blocks until the parameterless GetWorkOrderReasonCodesAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrderReasonCodesAsync());
        }
        #endregion
        
        #region GetWorkOrderReasonCodesAsyncAs<TT>(string val)
        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetWorkOrderReasonCodesAsyncAs<TT>(string val)
            where TT : DTO.OrderStatusReasonCodeModel
        {

            // val is not appended raw. It is passed through Client.In under the name val, and
            // whatever that returns becomes the final path segment.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/workorder/getworkorderreasons/" + this.Client.In(@"val", val)), nameof(GetWorkOrderReasonCodesAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95307);
            return result;
        }

        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetWorkOrderReasonCodesAs<TT>(string val)
            where TT : DTO.OrderStatusReasonCodeModel
        {
            // Blocks until the generic async form with val completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrderReasonCodesAsyncAs<TT>(val));
        }
        #endregion

        #region GetWorkOrderReasonCodesAsync(string val)
        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <param>
        /// <name>val</name>
        /// <nickname>val</nickname>
        /// <description>Optional value to get the list filtered by. Also accepts an ID to get a particular work order.</description>
        /// <type>System.String</type>
        /// <required>false</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(OrderStatusReasonCodeModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.OrderStatusReasonCodeModel>>> GetWorkOrderReasonCodesAsync(string val)
        {

            // Builds the same path as the generic form with val.
            var result = await DecodePelmeviaResult<List<DTO.OrderStatusReasonCodeModel>>(this.Client.GetAsync(@"api/workorder/getworkorderreasons/" + this.Client.In(@"val", val)), nameof(GetWorkOrderReasonCodesAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95327);
            return result;
        }

        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <param>
        /// <name>val</name>
        /// <nickname>val</nickname>
        /// <description>Optional value to get the list filtered by. Also accepts an ID to get a particular work order.</description>
        /// <type>System.String</type>
        /// <required>false</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetWorkOrderReasonCodesAsync(string val)
        {

            // Raw form of the same GET; the caller owns the returned response.
            var result = await this.Client.GetAsync(@"api/workorder/getworkorderreasons/" + this.Client.In(@"val", val));
            return result;   
        }
        #endregion

        #region GetWorkOrderReasonCodes
        /// <summary>
        /// Gets the list of reason codes that can be used when editing work orders
        /// </summary>
        /// <param>
        /// <name>val</name>
        /// <nickname>val</nickname>
        /// <description>Optional value to get the list filtered by. Also accepts an ID to get a particular work order.</description>
        /// <type>System.String</type>
        /// <required>false</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(OrderStatusReasonCodeModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.OrderStatusReasonCodeModel>> GetWorkOrderReasonCodes(string val)
        {
            // Blocks until GetWorkOrderReasonCodesAsync(val) completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrderReasonCodesAsync(val));
        }
        #endregion
        
        #region GetWorkOrdersAsyncAs<TT>(string val)
        /// <summary>
        /// Gets the list of work orders that have status types NOT equal to cancelled or complete
        /// </summary>
        /// <param>
        /// <name>val</name>
        /// <nickname>val</nickname>
        /// <description>Optional value to get the list filtered by. Also accepts an ID to get a particular work order.</description>
        /// <type>System.String</type>
        /// <required>false</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetWorkOrdersAsyncAs<TT>(string val)
            where TT : DTO.WorkOrder.WorkOrderSearchModel
        {

            // Uses the search path, with val passed through Client.In the same way as the
            // reason-code lookup. TT must derive from WorkOrderSearchModel.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/workorder/search/" + this.Client.In(@"val", val)), nameof(GetWorkOrdersAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95359);
            return result;
        }

        /// <summary>
        /// Gets the list of work orders that have status types NOT equal to cancelled or complete
        /// </summary>
        /// <param>
        /// <name>val</name>
        /// <nickname>val</nickname>
        /// <description>Optional value to get the list filtered by. Also accepts an ID to get a particular work order.</description>
        /// <type>System.String</type>
        /// <required>false</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetWorkOrdersAs<TT>(string val)
            where TT : DTO.WorkOrder.WorkOrderSearchModel
        {
            // Blocks until the generic async form completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrdersAsyncAs<TT>(val));
        }
        #endregion

        #region GetWorkOrdersAsync(string val)
        /// <summary>
        /// Gets the list of work orders that have status types NOT equal to cancelled or complete
        /// </summary>
        /// <param>
        /// <name>val</name>
        /// <nickname>val</nickname>
        /// <description>Optional value to get the list filtered by. Also accepts an ID to get a particular work order.</description>
        /// <type>System.String</type>
        /// <required>false</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderSearchModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderSearchModel>>> GetWorkOrdersAsync(string val)
        {

            // Same path as the generic form.
            var result = await DecodePelmeviaResult<List<DTO.WorkOrder.WorkOrderSearchModel>>(this.Client.GetAsync(@"api/workorder/search/" + this.Client.In(@"val", val)), nameof(GetWorkOrdersAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95379);
            return result;
        }

        /// <summary>
        /// Gets the list of work orders that have status types NOT equal to cancelled or complete
        /// </summary>
        /// <param>
        /// <name>val</name>
        /// <nickname>val</nickname>
        /// <description>Optional value to get the list filtered by. Also accepts an ID to get a particular work order.</description>
        /// <type>System.String</type>
        /// <required>false</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetWorkOrdersAsync(string val)
        {

            // Raw form of the same GET; the caller owns the returned response.
            var result = await this.Client.GetAsync(@"api/workorder/search/" + this.Client.In(@"val", val));
            return result;   
        }
        #endregion

        #region GetWorkOrders
        /// <summary>
        /// Gets the list of work orders that have status types NOT equal to cancelled or complete
        /// </summary>
        /// <param>
        /// <name>val</name>
        /// <nickname>val</nickname>
        /// <description>Optional value to get the list filtered by. Also accepts an ID to get a particular work order.</description>
        /// <type>System.String</type>
        /// <required>false</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns List(WorkOrderSearchModel).</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<DTO.WorkOrder.WorkOrderSearchModel>> GetWorkOrders(string val)
        {
            // Blocks until GetWorkOrdersAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetWorkOrdersAsync(val));
        }
        #endregion
        
        #region CreateAsyncAs<TT>(List<DTO.WorkOrderInfo> listWorkOrders)
        /// <summary>
        /// Create a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> CreateAsyncAs<TT>(List<DTO.WorkOrderInfo> listWorkOrders)
            where TT : DTO.Results
        {
            // When a time zone difference is set, each WorkOrderInfo has its DueDate rewritten in
            // place on the caller's objects. Sending the same list again converts it again.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Must come before PostAsync so that the body is built from the converted values.
                listWorkOrders = In(listWorkOrders);
            }
            // Many orders go in, but the decoded result is a single object. TT must derive from
            // DTO.Results.
            var result = await DecodePelmeviaResult<TT>(this.Client.PostAsync(@"api/workorder/create", listWorkOrders), nameof(CreateAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95416);
            return result;
        }

        /// <summary>
        /// Create a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> CreateAs<TT>(List<DTO.WorkOrderInfo> listWorkOrders)
            where TT : DTO.Results
        {
            // Blocks until the generic async form completes; the conversion happens there.
            return Microsoft.Threading.AsyncPump.Run(() => CreateAsyncAs<TT>(listWorkOrders));
        }
        #endregion

        #region CreateAsync
        /// <summary>
        /// Create a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns Results.</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<DTO.Results>> CreateAsync(List<DTO.WorkOrderInfo> listWorkOrders)
        {
            // Same guarded in-place conversion as the generic form. All three create forms must
            // stay in step.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                listWorkOrders = In(listWorkOrders);
            }
            // Sends the same body as the generic form, decoded into DTO.Results.
            var result = await DecodePelmeviaResult<DTO.Results>(this.Client.PostAsync(@"api/workorder/create", listWorkOrders), nameof(CreateAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95442);
            return result;
        }

        /// <summary>
        /// Create a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawCreateAsync(List<DTO.WorkOrderInfo> listWorkOrders)
        {
            // The raw form converts too, so every create form sends the same body for the same
            // input.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                listWorkOrders = In(listWorkOrders);
            }

            // The caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/create", listWorkOrders);
            return result;   
        }
        #endregion

        #region Create
        /// <summary>
        /// Create a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns Results.</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<DTO.Results> Create(List<DTO.WorkOrderInfo> listWorkOrders)
        {
            // Blocks until CreateAsync completes; the conversion happens once, inside it.
            return Microsoft.Threading.AsyncPump.Run(() => CreateAsync(listWorkOrders));
        }
        #endregion
        
        #region UpdateAsyncAs<TT>(List<DTO.WorkOrderInfo> listWorkOrders)
        /// <summary>
        /// Update a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<DTO.WorkOrderInfo> listWorkOrders)
            where TT : DTO.Results
        {
            // Same conversion as create: each DueDate is rewritten in place when a time zone
            // difference is set, and reused instances are converted again.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Must come before PostAsync so that the update body carries the converted values.
                listWorkOrders = In(listWorkOrders);
            }
            // Differs from create only in the path. TT must derive from DTO.Results.
            var result = await DecodePelmeviaResult<TT>(this.Client.PostAsync(@"api/workorder/update", listWorkOrders), nameof(UpdateAsyncAs), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95485);
            return result;
        }

        /// <summary>
        /// Update a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        /// <typeparam name="TT">What Type the list is being returned as.</typeparam>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> UpdateAs<TT>(List<DTO.WorkOrderInfo> listWorkOrders)
            where TT : DTO.Results
        {
            // Blocks until the generic async form completes; the conversion happens there.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateAsyncAs<TT>(listWorkOrders));
        }
        #endregion

        #region UpdateAsync
        /// <summary>
        /// Update a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns Results.</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public async virtual System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<DTO.Results>> UpdateAsync(List<DTO.WorkOrderInfo> listWorkOrders)
        {
            // Same guarded in-place conversion as the generic form. All three update forms must
            // stay in step.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                listWorkOrders = In(listWorkOrders);
            }
            // Sends the same body as the generic form, decoded into DTO.Results.
            var result = await DecodePelmeviaResult<DTO.Results>(this.Client.PostAsync(@"api/workorder/update", listWorkOrders), nameof(UpdateAsync), @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 95511);
            return result;
        }

        /// <summary>
        /// Update a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUpdateAsync(List<DTO.WorkOrderInfo> listWorkOrders)
        {
            // The raw form converts too, so every update form sends the same body for the same
            // input.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                listWorkOrders = In(listWorkOrders);
            }

            // The caller owns the returned response.
            var result = await this.Client.PostAsync(@"api/workorder/update", listWorkOrders);
            return result;   
        }
        #endregion

        #region Update
        /// <summary>
        /// Update a work order with tasks for a vehicle of this object.
        /// </summary>
        /// <param>
        /// <name>listWorkOrders</name>
        /// <nickname>listWorkOrders</nickname>
        /// <description></description>
        /// <type>System.Collections.Generic.List{Pelmevia.MobileAsset.DTO.WorkOrderInfo}</type>
        /// <required>true</required>
        /// </param>
        /// <return>
        /// <type></type>
        /// <description>Successful request for control, returns Results.</description>
        /// <code>200</code>
        /// </return>
        /// <return>
        /// <type></type>
        /// <description>Bad request, returns a string.</description>
        /// <code>400</code>
        /// </return>
        /// <return>
        /// <type>Pelmevia.Common.Class.ErrorResult</type>
        /// <description>Processing or other error.</description>
        /// <code>500</code>
        /// </return>
        public virtual Pelmevia.Common.Class.PelmeviaResult<DTO.Results> Update(List<DTO.WorkOrderInfo> listWorkOrders)
        {
            // Blocks until UpdateAsync completes; the conversion happens once, inside it.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateAsync(listWorkOrders));
        }
        #endregion
        #endregion

        #region IClientBase explicit implementation
        /// <summary>
        /// These members only forward to the inherited ones, so IClientBase users and this class
        /// share the same client, log and response.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient Interfaces.IClientBase.Client => Client;
        Pelmevia.Common.Interface.IPelmeviaLogging Interfaces.IClientBase.Log => Log;
        /// <summary>
        /// Read on each access, so it returns whatever the inherited Response holds at that moment.
        /// </summary>
        System.Net.Http.HttpResponseMessage Interfaces.IClientBase.Response => Response;
        /// <summary>
        /// Forwards to the inherited ExtractMessages without changing the messages.
        /// </summary>
        string Interfaces.IClientBase.ExtractMessages(List<Pelmevia.Common.Class.WtResult> Messages)
        {
            return ExtractMessages(Messages);
        }
        #endregion
    }
}
