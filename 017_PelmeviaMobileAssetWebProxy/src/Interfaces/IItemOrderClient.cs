/*
 * Declares the client contract for orders and order subtypes: create, read, update, delete,
 * search, lookup, statistics, grid listing, grouping and subtype maintenance. Each operation comes
 * in four shapes: an awaitable generic form, a blocking generic form, and awaitable and blocking
 * forms fixed to the base model. Every shape wraps its payload in PelmeviaResult. The generic
 * forms let a caller name a type derived from the constraint's base, so the result arrives already
 * typed as that subclass. Because the contract also inherits IDisposable, whoever holds an
 * instance owns it and should dispose it when done.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC.Order;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Implementations must supply both the IClientBase members and Dispose, so instances fit a
    /// using block.
    /// </summary>
    public interface IItemOrderClient : IClientBase, IDisposable
    {
        #region CreateOrder

        /// <summary>
        /// The caller picks TT, which must derive from OrderModel. The input stays typed as
        /// OrderModel, so any subclass instance can be passed in.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(OrderModel data) where TT : OrderModel;
        PelmeviaResult<TT> CreateOrderAs<TT>(OrderModel data) where TT : OrderModel;
        Task<PelmeviaResult<OrderModel>> CreateOrderAsync(OrderModel data);
        PelmeviaResult<OrderModel> CreateOrder(OrderModel data);

        #endregion

        #region GetOrder

        /// <summary>
        /// Fetches one order by integer id. Unlike the search and lookup groups below, the payload
        /// is a single model rather than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id) where TT : OrderModel;
        PelmeviaResult<TT> GetOrderAs<TT>(int id) where TT : OrderModel;
        Task<PelmeviaResult<OrderModel>> GetOrderAsync(int id);
        PelmeviaResult<OrderModel> GetOrder(int id);

        #endregion

        #region DeleteOrder

        /// <summary>
        /// Takes a batch of order ids and returns a list of WtResult rather than one status, so
        /// callers inspect the whole list instead of assuming a single outcome.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(int[] orderIds);
        PelmeviaResult<List<WtResult>> DeleteOrder(int[] orderIds);

        #endregion

        #region UpdateOrder

        /// <summary>
        /// Mirrors the CreateOrder group exactly, with OrderModel in and an OrderModel-derived type
        /// out, so the same caller code shapes work for both.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(OrderModel data) where TT : OrderModel;
        PelmeviaResult<TT> UpdateOrderAs<TT>(OrderModel data) where TT : OrderModel;
        Task<PelmeviaResult<OrderModel>> UpdateOrderAsync(OrderModel data);
        PelmeviaResult<OrderModel> UpdateOrder(OrderModel data);

        #endregion

        #region DeleteSingleOrder

        /// <summary>
        /// Takes one integer, named itemId, yet still returns a list of WtResult, so its result is
        /// handled the same way as the batch delete above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(int itemId);
        PelmeviaResult<List<WtResult>> DeleteSingleOrder(int itemId);

        #endregion

        #region GetOrderLineStatistics

        /// <summary>
        /// Takes a request model and returns a list of OrderStatisticsResultModel. The generic
        /// forms narrow the list's element type, not the list itself.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel;
        PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel;
        Task<PelmeviaResult<List<OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(OrderStatisticsRequestModel data);
        PelmeviaResult<List<OrderStatisticsResultModel>> GetOrderLineStatistics(OrderStatisticsRequestModel data);

        #endregion

        #region GetArchiveOrderHistGridQuery

        /// <summary>
        /// Uses the same GridRequestModel as ListDynamic, but returns a list of archive rows,
        /// whereas ListDynamic returns a single GridFilterResultModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetArchiveOrderHistGridQueryAsyncAs<TT>(GridRequestModel gridRequest) where TT : OrderArchiveGridResponseModel;
        PelmeviaResult<List<TT>> GetArchiveOrderHistGridQueryAs<TT>(GridRequestModel gridRequest) where TT : OrderArchiveGridResponseModel;
        Task<PelmeviaResult<List<OrderArchiveGridResponseModel>>> GetArchiveOrderHistGridQueryAsync(GridRequestModel gridRequest);
        PelmeviaResult<List<OrderArchiveGridResponseModel>> GetArchiveOrderHistGridQuery(GridRequestModel gridRequest);

        #endregion

        #region SearchOrder

        /// <summary>
        /// The region is called SearchOrder, but the methods are named GetOrders. They take an
        /// OrderSearchRequestModel and return a list of orders.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(OrderSearchRequestModel data) where TT : OrderModel;
        PelmeviaResult<List<TT>> GetOrdersAs<TT>(OrderSearchRequestModel data) where TT : OrderModel;
        Task<PelmeviaResult<List<OrderModel>>> GetOrdersAsync(OrderSearchRequestModel data);
        PelmeviaResult<List<OrderModel>> GetOrders(OrderSearchRequestModel data);

        #endregion

        #region GetPurchaseOrders

        /// <summary>
        /// Filters by order number. The IncludeClosed flag is passed straight through as the second
        /// argument in all four shapes.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPurchaseOrdersAsyncAs<TT>(string orderNumber, bool IncludeClosed) where TT : OrderModel;
        PelmeviaResult<List<TT>> GetPurchaseOrdersAs<TT>(string orderNumber, bool IncludeClosed) where TT : OrderModel;
        Task<PelmeviaResult<List<OrderModel>>> GetPurchaseOrdersAsync(string orderNumber, bool IncludeClosed);
        PelmeviaResult<List<OrderModel>> GetPurchaseOrders(string orderNumber, bool IncludeClosed);

        #endregion

        #region LookupPurchaseOrders

        /// <summary>
        /// Takes a structured OrderLookupModel, unlike GetPurchaseOrders, which takes a plain order
        /// number and a flag.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> LookupPurchaseOrdersAsyncAs<TT>(OrderLookupModel lookupModel) where TT : OrderModel;
        PelmeviaResult<List<TT>> LookupPurchaseOrdersAs<TT>(OrderLookupModel lookupModel) where TT : OrderModel;
        Task<PelmeviaResult<List<OrderModel>>> LookupPurchaseOrdersAsync(OrderLookupModel lookupModel);
        PelmeviaResult<List<OrderModel>> LookupPurchaseOrders(OrderLookupModel lookupModel);

        #endregion

        #region GetPickOrders

        /// <summary>
        /// Takes only an order number string and returns a list of orders. The signature matches
        /// LookupPickOrders.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPickOrdersAsyncAs<TT>(string orderNumber) where TT : OrderModel;
        PelmeviaResult<List<TT>> GetPickOrdersAs<TT>(string orderNumber) where TT : OrderModel;
        Task<PelmeviaResult<List<OrderModel>>> GetPickOrdersAsync(string orderNumber);
        PelmeviaResult<List<OrderModel>> GetPickOrders(string orderNumber);

        #endregion

        #region LookupPickOrders

        /// <summary>
        /// Shares its parameter and return types with GetPickOrders, so the two can be swapped
        /// without the compiler telling them apart.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> LookupPickOrdersAsyncAs<TT>(string orderNumber) where TT : OrderModel;
        PelmeviaResult<List<TT>> LookupPickOrdersAs<TT>(string orderNumber) where TT : OrderModel;
        Task<PelmeviaResult<List<OrderModel>>> LookupPickOrdersAsync(string orderNumber);
        PelmeviaResult<List<OrderModel>> LookupPickOrders(string orderNumber);

        #endregion

        #region ListDynamic

        /// <summary>
        /// Returns a single GridFilterResultModel rather than a list, so TT narrows the whole
        /// payload.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);
        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);

        #endregion

        #region OrderGrouping

        /// <summary>
        /// Grouping and ungrouping take the same OrderCodeGroupingRequestModel. The method chosen
        /// decides the operation, not the request type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult;
        PelmeviaResult<List<TT>> GroupOrdersAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> GroupOrdersAsync(OrderCodeGroupingRequestModel group);
        PelmeviaResult<List<WtResult>> GroupOrders(OrderCodeGroupingRequestModel group);

        #endregion

        #region OrderUngrouping

        /// <summary>
        /// Returns a list of WtResult, like GroupOrders, so one result-handling path serves both
        /// directions.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult;
        PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> UngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup);
        PelmeviaResult<List<WtResult>> UngroupOrders(OrderCodeGroupingRequestModel ungroup);

        #endregion

        #region Gets a single Order Subtype by Id

        /// <summary>
        /// Fetches one subtype by its integer id. The payload is a single OrderSubtypeModel or a
        /// type derived from it.
        /// </summary>
        Task<PelmeviaResult<TT>> GetByOrderSubtypeIdAsyncAs<TT>(int OrderSubtypeId) where TT : OrderSubtypeModel;
        PelmeviaResult<TT> GetByOrderSubtypeIdAs<TT>(int OrderSubtypeId) where TT : OrderSubtypeModel;
        Task<PelmeviaResult<OrderSubtypeModel>> GetByOrderSubtypeIdAsync(int OrderSubtypeId);
        PelmeviaResult<OrderSubtypeModel> GetByOrderSubtypeId(int OrderSubtypeId);

        #endregion Gets a single Order Subtype by Id

        #region Get OrderSubtypeTypes on OrderTypeId

        /// <summary>
        /// Takes an order type id and returns a list of subtype models.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> RetrieveOrderSubtypeTypesOnOrderTypeAsyncAs<TT>(int OrderTypeId) where TT : OrderSubtypeModel;
        PelmeviaResult<List<TT>> RetrieveOrderSubtypeTypesOnOrderTypeAs<TT>(int OrderTypeId) where TT : OrderSubtypeModel;
        Task<PelmeviaResult<List<OrderSubtypeModel>>> RetrieveOrderSubtypeTypesOnOrderTypeAsync(int OrderTypeId);
        PelmeviaResult<List<OrderSubtypeModel>> RetrieveOrderSubtypeTypesOnOrderType(int OrderTypeId);

        #endregion

        #region CreateOrderSubtype

        /// <summary>
        /// Unlike CreateOrder, returns a WtResult instead of the model, so a caller wanting the
        /// stored subtype must read it back with a separate call.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateOrderSubtypeAsyncAs<TT>(OrderSubtypeModel model) where TT : WtResult;
        PelmeviaResult<TT> CreateOrderSubtypeAs<TT>(OrderSubtypeModel model) where TT : WtResult;
        Task<PelmeviaResult<WtResult>> CreateOrderSubtypeAsync(OrderSubtypeModel model);
        PelmeviaResult<WtResult> CreateOrderSubtype(OrderSubtypeModel model);

        #endregion

        #region UpdateOrderSubtype

        /// <summary>
        /// Like the create group, it accepts a whole OrderSubtypeModel and returns a single
        /// WtResult.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateOrderSubtypeAsyncAs<TT>(OrderSubtypeModel model) where TT : WtResult;
        PelmeviaResult<TT> UpdateOrderSubtypeAs<TT>(OrderSubtypeModel model) where TT : WtResult;
        Task<PelmeviaResult<WtResult>> UpdateOrderSubtypeAsync(OrderSubtypeModel model);
        PelmeviaResult<WtResult> UpdateOrderSubtype(OrderSubtypeModel model);

        #endregion

        #region DeleteOrderSubtype

        /// <summary>
        /// Deletes using a whole model and returns one WtResult. DeleteOrderSubtypeByIds below
        /// takes an id array and returns a list.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteOrderSubtypeAsyncAs<TT>(OrderSubtypeModel model) where TT : WtResult;
        PelmeviaResult<TT> DeleteOrderSubtypeAs<TT>(OrderSubtypeModel model) where TT : WtResult;
        Task<PelmeviaResult<WtResult>> DeleteOrderSubtypeAsync(OrderSubtypeModel model);
        PelmeviaResult<WtResult> DeleteOrderSubtype(OrderSubtypeModel model);

        #endregion

        #region DeleteOrderSubtypesByIds

        /// <summary>
        /// The batch form returns a list of WtResult. Callers check the list rather than a single
        /// status, as with DeleteOrder.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteOrderSubtypeByIdsAsyncAs<TT>(int[] orderSubtypesIds) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteOrderSubtypeByIdsAs<TT>(int[] orderSubtypesIds) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteOrderSubtypeByIdsAsync(int[] orderSubtypesIds);
        PelmeviaResult<List<WtResult>> DeleteOrderSubtypeByIds(int[] orderSubtypesIds);

        #endregion

        #region GetBuildOrders 

        /// <summary>
        /// Takes only an order number string and returns a list of orders, the same shape as the
        /// pick-order methods.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetBuildOrdersAsyncAs<TT>(string orderNumber) where TT : OrderModel;
        PelmeviaResult<List<TT>> GetBuildOrdersAs<TT>(string orderNumber) where TT : OrderModel;
        Task<PelmeviaResult<List<OrderModel>>> GetBuildOrdersAsync(string orderNumber);
        PelmeviaResult<List<OrderModel>> GetBuildOrders(string orderNumber);

        #endregion
    }
}
