/*
 * Declares the work-order calls a proxy client offers. They cover lookups, history grids, saving,
 * bulk delete and cancel, duplication from a template, and batch create and update. Most
 * operations come in four forms: an awaitable and a blocking form typed on a base result DTO, plus
 * a generic "As" pair whose TT must derive from that same DTO, so a caller can ask for a derived
 * result type. The interface also inherits IClientBase and IDisposable, so every implementation
 * carries that base contract and can be disposed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.WorkOrder;
using Pelmevia.MobileAsset.Web.Proxy.BaseClients.TokenHost;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Client contract for work-order calls. Every operation comes as a pair with the same
    /// parameters, one returning a Task and one blocking, and results are wrapped in PelmeviaResult
    /// rather than returned bare.
    /// </summary>
    public interface IWorkOrderClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Takes an int, a long and a decimal and returns a string result. It has no generic "As"
        /// form.
        /// </summary>
        Task<PelmeviaResult<string>> UnitTestEchoAsync(int intVal, long longVal, decimal decVal);
        PelmeviaResult<string> UnitTestEcho(int intVal, long longVal, decimal decVal);

        /// <summary>
        /// In the generic awaitable forms, "Async" comes before "As" (AsyncAs, not AsAsync), so
        /// search for that order when looking for the generic awaitable variant of any call.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetWorkOrderPrioritiesAsyncAs<TT>() where TT : WorkOrderPriorityResponse;
        PelmeviaResult<List<TT>> GetWorkOrderPrioritiesAs<TT>() where TT : WorkOrderPriorityResponse;

        /// <summary>
        /// The non-generic pair gives the same call shape as the "As" pair with TT fixed to
        /// WorkOrderPriorityResponse.
        /// </summary>
        Task<PelmeviaResult<List<WorkOrderPriorityResponse>>> GetWorkOrderPrioritiesAsync();
        PelmeviaResult<List<WorkOrderPriorityResponse>> GetWorkOrderPriorities();

        /// <summary>
        /// Takes a list of Guid assignee ids, not int ids. Its results are typed on
        /// AssetMaintenanceHistoryQueryResult rather than on a work-order model.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetIncompleteWorkAssignedToUsersAsyncAs<TT>(List<Guid> assigneeIds) where TT : AssetMaintenanceHistoryQueryResult;
        PelmeviaResult<List<TT>> GetIncompleteWorkAssignedToUsersAs<TT>(List<Guid> assigneeIds) where TT : AssetMaintenanceHistoryQueryResult;

        Task<PelmeviaResult<List<AssetMaintenanceHistoryQueryResult>>> GetIncompleteWorkAssignedToUsersAsync(List<Guid> assigneeIds);
        PelmeviaResult<List<AssetMaintenanceHistoryQueryResult>> GetIncompleteWorkAssignedToUsers(List<Guid> assigneeIds);

        /// <summary>
        /// Takes a single int template id and yields a single duplication result, not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> DuplicateFromScheduledTemplateWorkOrderIdAsyncAs<TT>(int templateWorkOrderId) where TT : ScheduledTemplateWorkOrderDuplicationResult;
        PelmeviaResult<TT> DuplicateFromScheduledTemplateWorkOrderIdAs<TT>(int templateWorkOrderId) where TT : ScheduledTemplateWorkOrderDuplicationResult;

        Task<PelmeviaResult<ScheduledTemplateWorkOrderDuplicationResult>> DuplicateFromScheduledTemplateWorkOrderIdAsync(int templateWorkOrderId);
        PelmeviaResult<ScheduledTemplateWorkOrderDuplicationResult> DuplicateFromScheduledTemplateWorkOrderId(int templateWorkOrderId);

        /// <summary>
        /// Delete and cancel have no generic "As" form, and their only result type is a list of
        /// ints.
        /// </summary>
        Task<PelmeviaResult<List<int>>> DeleteMultipleWorkOrdersByIdAsync(List<int> orderIds);
        PelmeviaResult<List<int>> DeleteMultipleWorkOrdersById(List<int> orderIds);

        /// <summary>
        /// Has exactly the same input and result shape as the delete pair, so the two can be
        /// swapped at a call site without a compile error; check which one is called.
        /// </summary>
        Task<PelmeviaResult<List<int>>> CancelMultipleWorkOrdersByIdAsync(List<int> orderIds);
        PelmeviaResult<List<int>> CancelMultipleWorkOrdersById(List<int> orderIds);

        /// <summary>
        /// The input list is always the base WorkOrderSaveRequestModel. TT only types the result
        /// list, and it must derive from that same request model, so saved items come back as
        /// request-model types.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SaveWorkOrdersAsyncAs<TT>(List<WorkOrderSaveRequestModel> models) where TT : WorkOrderSaveRequestModel;
        PelmeviaResult<List<TT>> SaveWorkOrdersAs<TT>(List<WorkOrderSaveRequestModel> models) where TT : WorkOrderSaveRequestModel;

        Task<PelmeviaResult<List<WorkOrderSaveRequestModel>>> SaveWorkOrdersAsync(List<WorkOrderSaveRequestModel> models);
        PelmeviaResult<List<WorkOrderSaveRequestModel>> SaveWorkOrders(List<WorkOrderSaveRequestModel> models);

        /// <summary>
        /// The three history levels each take a GridRequestModel and differ in the element type of
        /// the returned list.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> WorkOrderHistoryTopLevelAsyncAs<TT>(GridRequestModel requestModel) where TT : WorkOrderHistoryTopLevelQueryResult;
        PelmeviaResult<List<TT>> WorkOrderHistoryTopLevelAs<TT>(GridRequestModel requestModel) where TT : WorkOrderHistoryTopLevelQueryResult;

        Task<PelmeviaResult<List<WorkOrderHistoryTopLevelQueryResult>>> WorkOrderHistoryTopLevelAsync(GridRequestModel requestModel);
        PelmeviaResult<List<WorkOrderHistoryTopLevelQueryResult>> WorkOrderHistoryTopLevel(GridRequestModel requestModel);

        /// <summary>
        /// The asset order line level is the only history level that takes a bRestrictAssets flag,
        /// passed before the grid request.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> WorkOrderHistoryAssetOrderLineLevelAsyncAs<TT>(bool bRestrictAssets, GridRequestModel requestModel) where TT : WorkOrderHistoryAssetOrderLineQueryResult;
        PelmeviaResult<List<TT>> WorkOrderHistoryAssetOrderLineLevelAs<TT>(bool bRestrictAssets, GridRequestModel requestModel) where TT : WorkOrderHistoryAssetOrderLineQueryResult;

        Task<PelmeviaResult<List<WorkOrderHistoryAssetOrderLineQueryResult>>> WorkOrderHistoryAssetOrderLineLevelAsync(bool bRestrictAssets, GridRequestModel requestModel);
        PelmeviaResult<List<WorkOrderHistoryAssetOrderLineQueryResult>> WorkOrderHistoryAssetOrderLineLevel(bool bRestrictAssets, GridRequestModel requestModel);

        /// <summary>
        /// TT here is constrained to WorkOrderMaintenaceHistoryQueryResult, spelled as the type is
        /// declared, which is a different type from the asset maintenance result used for
        /// incomplete work.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> WorkOrderHistoryAssignmentLevelAsyncAs<TT>(GridRequestModel requestModel) where TT : WorkOrderMaintenaceHistoryQueryResult;
        PelmeviaResult<List<TT>> WorkOrderHistoryAssignmentLevelAs<TT>(GridRequestModel requestModel) where TT : WorkOrderMaintenaceHistoryQueryResult;

        Task<PelmeviaResult<List<WorkOrderMaintenaceHistoryQueryResult>>> WorkOrderHistoryAssignmentLevelAsync(GridRequestModel requestModel);
        PelmeviaResult<List<WorkOrderMaintenaceHistoryQueryResult>> WorkOrderHistoryAssignmentLevel(GridRequestModel requestModel);

        /// <summary>
        /// Looks up work orders by int ids. The pair below does the same by string order numbers,
        /// and both yield WorkOrderResponseModel lists.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetWorkOrdersByIdsAsyncAs<TT>(List<int> orderIds) where TT : WorkOrderResponseModel;
        PelmeviaResult<List<TT>> GetWorkOrdersByIdsAs<TT>(List<int> orderIds) where TT : WorkOrderResponseModel;

        Task<PelmeviaResult<List<WorkOrderResponseModel>>> GetWorkOrdersByIdsAsync(List<int> orderIds);
        PelmeviaResult<List<WorkOrderResponseModel>> GetWorkOrdersByIds(List<int> orderIds);

        /// <summary>
        /// The input is a list of order-number strings; passing ids here means converting them to
        /// strings first.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetWorkOrdersByOrderNumbersAsyncAs<TT>(List<string> orderNumbers) where TT : WorkOrderResponseModel;
        PelmeviaResult<List<TT>> GetWorkOrdersByOrderNumbersAs<TT>(List<string> orderNumbers) where TT : WorkOrderResponseModel;

        Task<PelmeviaResult<List<WorkOrderResponseModel>>> GetWorkOrdersByOrderNumbersAsync(List<string> orderNumbers);
        PelmeviaResult<List<WorkOrderResponseModel>> GetWorkOrdersByOrderNumbers(List<string> orderNumbers);

        /// <summary>
        /// Reason codes have a parameterless overload and a string-taking overload below. The
        /// compiler picks between them by argument count.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetWorkOrderReasonCodesAsyncAs<TT>() where TT : OrderStatusReasonCodeModel;
        PelmeviaResult<List<TT>> GetWorkOrderReasonCodesAs<TT>() where TT : OrderStatusReasonCodeModel;

        Task<PelmeviaResult<List<OrderStatusReasonCodeModel>>> GetWorkOrderReasonCodesAsync();
        PelmeviaResult<List<OrderStatusReasonCodeModel>> GetWorkOrderReasonCodes();

        /// <summary>
        /// The string parameter is named only val, so its meaning is not fixed by this signature.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetWorkOrderReasonCodesAsyncAs<TT>(string val) where TT : OrderStatusReasonCodeModel;
        PelmeviaResult<List<TT>> GetWorkOrderReasonCodesAs<TT>(string val) where TT : OrderStatusReasonCodeModel;

        Task<PelmeviaResult<List<OrderStatusReasonCodeModel>>> GetWorkOrderReasonCodesAsync(string val);
        PelmeviaResult<List<OrderStatusReasonCodeModel>> GetWorkOrderReasonCodes(string val);

        /// <summary>
        /// Searching takes a single string and yields WorkOrderSearchModel items, a different type
        /// from the WorkOrderResponseModel returned by the id and number lookups.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetWorkOrdersAsyncAs<TT>(string val) where TT : WorkOrderSearchModel;
        PelmeviaResult<List<TT>> GetWorkOrdersAs<TT>(string val) where TT : WorkOrderSearchModel;

        Task<PelmeviaResult<List<WorkOrderSearchModel>>> GetWorkOrdersAsync(string val);
        PelmeviaResult<List<WorkOrderSearchModel>> GetWorkOrders(string val);

        /// <summary>
        /// Create takes a list of WorkOrderInfo but yields a single Results value for the whole
        /// batch rather than a list with one entry per item.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<WorkOrderInfo> listWorkOrders) where TT : Results;
        PelmeviaResult<TT> CreateAs<TT>(List<WorkOrderInfo> listWorkOrders) where TT : Results;

        Task<PelmeviaResult<Results>> CreateAsync(List<WorkOrderInfo> listWorkOrders);
        PelmeviaResult<Results> Create(List<WorkOrderInfo> listWorkOrders);

        /// <summary>
        /// Update has the same input and result shape as create, so the call name alone decides
        /// which operation runs.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<WorkOrderInfo> listWorkOrders) where TT : Results;
        PelmeviaResult<TT> UpdateAs<TT>(List<WorkOrderInfo> listWorkOrders) where TT : Results;

        Task<PelmeviaResult<Results>> UpdateAsync(List<WorkOrderInfo> listWorkOrders);
        PelmeviaResult<Results> Update(List<WorkOrderInfo> listWorkOrders);
    }
}
