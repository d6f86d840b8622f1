/*
 * Declares the client contract for pick, pack and ship orders. It covers batch create, update,
 * search, delete and status changes on PickOrderInfo lists, and single-order work on
 * PickPackShipOrderModel. It also covers statistics, listing, and the pick, ship, unpick, grouping
 * and back-order steps. Every operation comes in four forms, named XxxAsyncAs, XxxAs, XxxAsync and
 * Xxx: asynchronous generic, synchronous generic, asynchronous plain and synchronous plain. In the
 * generic forms TT is constrained to the type the plain form returns, so a caller can name a
 * derived model. Every return value is wrapped in PelmeviaResult, which callers check before using
 * the data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC.Order;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Extends IClientBase, so an implementer must meet that contract as well. A new operation
    /// added in this pattern needs all four forms to keep the set uniform.
    /// </summary>
    public interface IItemPickPackShipOrderClient : IClientBase
    {
        /// <summary>
        /// Batch create sends the whole PickOrderInfo list in one call and yields one Results for
        /// the batch, not one per order. TT lets the caller ask for a type derived from Results.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<PickOrderInfo> listPickOrders) where TT : Results;

        /// <summary>
        /// Synchronous twin of CreateAsyncAs, with the same list argument and the same bound on TT.
        /// </summary>
        PelmeviaResult<TT> CreateAs<TT>(List<PickOrderInfo> listPickOrders) where TT : Results;

        /// <summary>
        /// Plain form with the result type fixed to Results. For example, CreateAsync(list) has the
        /// same return type as CreateAsyncAs&lt;Results&gt;(list).
        /// </summary>
        Task<PelmeviaResult<Results>> CreateAsync(List<PickOrderInfo> listPickOrders);

        PelmeviaResult<Results> Create(List<PickOrderInfo> listPickOrders);

        /// <summary>
        /// Batch update matches Create in argument and result shape. The two differ only in the
        /// operation named, not in what a caller passes or checks.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<PickOrderInfo> listPickOrders) where TT : Results;

        PelmeviaResult<TT> UpdateAs<TT>(List<PickOrderInfo> listPickOrders) where TT : Results;

        Task<PelmeviaResult<Results>> UpdateAsync(List<PickOrderInfo> listPickOrders);

        PelmeviaResult<Results> Update(List<PickOrderInfo> listPickOrders);

        /// <summary>
        /// Search takes a single AdvancedSearchParameters object and returns a list. TT is bounded
        /// by PickOrderInfo, the element type that Create and Update take, so with TT set to
        /// PickOrderInfo the result list can be passed straight to Update.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ItemInfoAdvancedSearchAsyncAs<TT>(
            AdvancedSearchParameters model) where TT : PickOrderInfo;

        PelmeviaResult<List<TT>> ItemInfoAdvancedSearchAs<TT>(
            AdvancedSearchParameters model) where TT : PickOrderInfo;

        Task<PelmeviaResult<List<PickOrderInfo>>> ItemInfoAdvancedSearchAsync(
            AdvancedSearchParameters model);

        PelmeviaResult<List<PickOrderInfo>> ItemInfoAdvancedSearch(
            AdvancedSearchParameters model);

        /// <summary>
        /// Each order number gets its own inner PelmeviaResult, so one number can fail while others
        /// succeed. The outer result covers the call as a whole, and callers need to check both
        /// levels.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetOrdersByNumberAsyncAs<TT>(
            List<string> listOrderNumbers) where TT : PickOrderInfo;

        /// <summary>
        /// Synchronous form of the lookup by number. TT, bounded by PickOrderInfo, applies alike to
        /// every inner result in the list.
        /// </summary>
        PelmeviaResult<List<PelmeviaResult<TT>>> GetOrdersByNumberAs<TT>(
            List<string> listOrderNumbers) where TT : PickOrderInfo;

        Task<PelmeviaResult<List<PelmeviaResult<PickOrderInfo>>>>
            GetOrdersByNumberAsync(List<string> listOrderNumbers);

        PelmeviaResult<List<PelmeviaResult<PickOrderInfo>>>
            GetOrdersByNumber(List<string> listOrderNumbers);

        /// <summary>
        /// Deleting by order number returns a single Results for the whole list, unlike
        /// GetOrdersByNumber, which reports on each number.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteOrdersByNumberAsyncAs<TT>(
            List<string> listPickOrderNumbers) where TT : Results;

        PelmeviaResult<TT> DeleteOrdersByNumberAs<TT>(List<string> listPickOrderNumbers)
            where TT : Results;

        Task<PelmeviaResult<Results>> DeleteOrdersByNumberAsync(List<string> listPickOrderNumbers);

        PelmeviaResult<Results> DeleteOrdersByNumber(List<string> listPickOrderNumbers);

        /// <summary>
        /// Status changes go in as a list of PickOrderStatusParameters, and one Results comes back
        /// for the whole batch.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdatePickOrderStatusByNumberAsyncAs<TT>(
            List<PickOrderStatusParameters> listOrders) where TT : Results;

        PelmeviaResult<TT> UpdatePickOrderStatusByNumberAs<TT>(
            List<PickOrderStatusParameters> listOrders) where TT : Results;

        Task<PelmeviaResult<Results>> UpdatePickOrderStatusByNumberAsync(
            List<PickOrderStatusParameters> listOrders);

        PelmeviaResult<Results> UpdatePickOrderStatusByNumber(List<PickOrderStatusParameters> listOrders);

        /// <summary>
        /// Has the same parameter and return types as DeleteOrdersByNumber: a list of number
        /// strings in, Results out. The compiler therefore will not flag a call made to the wrong
        /// one of the two.
        /// </summary>
        Task<PelmeviaResult<TT>> DeletePurchaseOrdersByNumberAsyncAs<TT>(
            List<string> listPickOrderNumbers) where TT : Results;

        PelmeviaResult<TT> DeletePurchaseOrdersByNumberAs<TT>(List<string> listPickOrderNumbers)
            where TT : Results;

        Task<PelmeviaResult<Results>> DeletePurchaseOrdersByNumberAsync(List<string> listPickOrderNumbers);

        PelmeviaResult<Results> DeletePurchaseOrdersByNumber(List<string> listPickOrderNumbers);

        /// <summary>
        /// Records a list of PickTransactionModel and reports one Results for the batch. It is
        /// separate from PickOrder and PickOrders, which take PickPackShipRequestModel and return
        /// PickPackShipResponseModel.
        /// </summary>
        Task<PelmeviaResult<TT>> PickTransactionAsyncAs<TT>(
            List<PickTransactionModel> pickTransactions) where TT : Results;

        PelmeviaResult<TT> PickTransactionAs<TT>(List<PickTransactionModel> pickTransactions)
            where TT : Results;

        Task<PelmeviaResult<Results>> PickTransactionAsync(List<PickTransactionModel> pickTransactions);

        PelmeviaResult<Results> PickTransaction(List<PickTransactionModel> pickTransactions);

        /// <summary>
        /// Starts the single-order family. One PickPackShipOrderModel goes in and one comes back,
        /// bounded by the same type, unlike the list-based Create that returns only Results.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(
            PickPackShipOrderModel data) where TT : PickPackShipOrderModel;

        PelmeviaResult<TT> CreateOrderAs<TT>(
            PickPackShipOrderModel data) where TT : PickPackShipOrderModel;

        Task<PelmeviaResult<PickPackShipOrderModel>> CreateOrderAsync(PickPackShipOrderModel data);

        PelmeviaResult<PickPackShipOrderModel> CreateOrder(PickPackShipOrderModel data);

        /// <summary>
        /// Takes an int iTop and returns one DuplicateOrderModel rather than a list, so TT is
        /// bounded by DuplicateOrderModel itself and not by a list element.
        /// </summary>
        Task<PelmeviaResult<TT>> GetDuplicateOrdersAsyncAs<TT>(int iTop) where TT : DuplicateOrderModel;

        PelmeviaResult<TT> GetDuplicateOrdersAs<TT>(int iTop) where TT : DuplicateOrderModel;

        Task<PelmeviaResult<DuplicateOrderModel>> GetDuplicateOrdersAsync(int iTop);

        PelmeviaResult<DuplicateOrderModel> GetDuplicateOrders(int iTop);

        /// <summary>
        /// Fetches one order by integer id. The overload below takes a
        /// PickPackShipOrderRequestModel instead, and C# picks between the two by argument type, so
        /// an int argument always resolves here.
        /// </summary>
        Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id) where TT : PickPackShipOrderModel;

        PelmeviaResult<TT> GetOrderAs<TT>(int id) where TT : PickPackShipOrderModel;

        Task<PelmeviaResult<PickPackShipOrderModel>> GetOrderAsync(int id);

        PelmeviaResult<PickPackShipOrderModel> GetOrder(int id);

        /// <summary>
        /// Lookup by request model. The return type is the same as the id overload's, so switching
        /// between the two needs no change in result handling.
        /// </summary>
        Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(
            PickPackShipOrderRequestModel request) where TT : PickPackShipOrderModel;

        PelmeviaResult<TT> GetOrderAs<TT>(
            PickPackShipOrderRequestModel request) where TT : PickPackShipOrderModel;

        Task<PelmeviaResult<PickPackShipOrderModel>> GetOrderAsync(PickPackShipOrderRequestModel request);

        PelmeviaResult<PickPackShipOrderModel> GetOrder(PickPackShipOrderRequestModel request);

        /// <summary>
        /// Deletes by an int array of ids and returns a list of WtResult. TT bounds each element,
        /// not the list.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : WtResult;

        PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(int[] orderIds);

        PelmeviaResult<List<WtResult>> DeleteOrder(int[] orderIds);

        /// <summary>
        /// Updates a whole PickPackShipOrderModel and returns the model type, the same shape as
        /// CreateOrder.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(
            PickPackShipOrderModel data) where TT : PickPackShipOrderModel;

        PelmeviaResult<TT> UpdateOrderAs<TT>(
            PickPackShipOrderModel data) where TT : PickPackShipOrderModel;

        Task<PelmeviaResult<PickPackShipOrderModel>> UpdateOrderAsync(PickPackShipOrderModel data);

        PelmeviaResult<PickPackShipOrderModel> UpdateOrder(PickPackShipOrderModel data);

        /// <summary>
        /// Takes a single int, yet still returns List&lt;WtResult&gt;, the same result shape as
        /// DeleteOrder, so one code path can handle the results of both.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : WtResult;

        PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(int itemId);

        PelmeviaResult<List<WtResult>> DeleteSingleOrder(int itemId);

        /// <summary>
        /// Takes the int id of an order and returns a PickPackShipOrderModel, with the same
        /// signature shape as GetOrder(int).
        /// </summary>
        Task<PelmeviaResult<TT>> DuplicateOrderAsyncAs<TT>(int id) where TT : PickPackShipOrderModel;

        PelmeviaResult<TT> DuplicateOrderAs<TT>(int id) where TT : PickPackShipOrderModel;

        Task<PelmeviaResult<PickPackShipOrderModel>> DuplicateOrderAsync(int id);

        PelmeviaResult<PickPackShipOrderModel> DuplicateOrder(int id);

        // Statistics
        Task<PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(
            OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel;

        /// <summary>
        /// Statistics come back as a list of OrderStatisticsResultModel for one
        /// OrderStatisticsRequestModel, with TT bounding each element.
        /// </summary>
        PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(
            OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel;

        Task<PelmeviaResult<List<OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(
            OrderStatisticsRequestModel data);

        PelmeviaResult<List<OrderStatisticsResultModel>> GetOrderLineStatistics(
            OrderStatisticsRequestModel data);

        /// <summary>
        /// Gets data from the API and converts it into a <see cref="List{T}"/>.
        /// </summary>
        /// <typeparam name="TT">
        /// An <see cref="PickPackShipOrderModel"/> type.
        /// </typeparam>
        /// <param name="data">
        /// The request body for the API call.
        /// </param>
        /// <returns>
        /// A returned <see cref="PelmeviaResult{T}"/> with a <see cref="List{T}"/> of
        /// <see cref="PickPackShipOrderModel"/> types.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(
            OrderSearchRequestModel data) where TT : PickPackShipOrderModel;

        /// <summary>
        /// Synchronous form of GetOrdersAsyncAs. The same OrderSearchRequestModel also drives
        /// GetSimpleOrderList.
        /// </summary>
        PelmeviaResult<List<TT>> GetOrdersAs<TT>(
            OrderSearchRequestModel data) where TT : PickPackShipOrderModel;

        Task<PelmeviaResult<List<PickPackShipOrderModel>>> GetOrdersAsync(
            OrderSearchRequestModel data);

        PelmeviaResult<List<PickPackShipOrderModel>> GetOrders(OrderSearchRequestModel data);

        /// <summary>
        /// Takes the same request type as GetOrders, but its elements are bounded by
        /// OrderModelSimple rather than PickPackShipOrderModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetSimpleOrderListAsyncAs<TT>(
            OrderSearchRequestModel data) where TT : OrderModelSimple;

        PelmeviaResult<List<TT>> GetSimpleOrderListAs<TT>(
            OrderSearchRequestModel data) where TT : OrderModelSimple;

        Task<PelmeviaResult<List<OrderModelSimple>>> GetSimpleOrderListAsync(
            OrderSearchRequestModel data);

        PelmeviaResult<List<OrderModelSimple>> GetSimpleOrderList(OrderSearchRequestModel data);

        /// <summary>
        /// Grid listing takes a GridRequestModel and returns one GridFilterResultModel, not a list.
        /// Any rows therefore come inside that single model.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);

        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);

        /// <summary>
        /// Picks one order from a PickPackShipRequestModel. ShipOrder and UnpickOrder use the same
        /// request and response types, so only the method name selects the step.
        /// </summary>
        Task<PelmeviaResult<TT>> PickOrderAsyncAs<TT>(PickPackShipRequestModel request) where TT : PickPackShipResponseModel;

        PelmeviaResult<TT> PickOrderAs<TT>(PickPackShipRequestModel request) where TT : PickPackShipResponseModel;

        Task<PelmeviaResult<PickPackShipResponseModel>> PickOrderAsync(PickPackShipRequestModel request);

        PelmeviaResult<PickPackShipResponseModel> PickOrder(PickPackShipRequestModel request);

        /// <summary>
        /// Batch pick sends a list of requests and gets back a list of responses inside one outer
        /// PelmeviaResult. Unlike GetOrdersByNumber, there is no inner result for each element.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PickOrdersAsyncAs<TT>(List<PickPackShipRequestModel> request)
            where TT : PickPackShipResponseModel;

        PelmeviaResult<List<TT>> PickOrdersAs<TT>(List<PickPackShipRequestModel> request)
            where TT : PickPackShipResponseModel;

        Task<PelmeviaResult<List<PickPackShipResponseModel>>> PickOrdersAsync(List<PickPackShipRequestModel> request);

        PelmeviaResult<List<PickPackShipResponseModel>> PickOrders(List<PickPackShipRequestModel> request);

        /// <summary>
        /// Ship for a single request, with the same types as PickOrder.
        /// </summary>
        Task<PelmeviaResult<TT>> ShipOrderAsyncAs<TT>(PickPackShipRequestModel request) where TT : PickPackShipResponseModel;

        PelmeviaResult<TT> ShipOrderAs<TT>(PickPackShipRequestModel request) where TT : PickPackShipResponseModel;

        Task<PelmeviaResult<PickPackShipResponseModel>> ShipOrderAsync(PickPackShipRequestModel request);

        PelmeviaResult<PickPackShipResponseModel> ShipOrder(PickPackShipRequestModel request);

        /// <summary>
        /// Batch ship, with the same list-in, list-out shape as PickOrders and a single outer
        /// result.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ShipOrdersAsyncAs<TT>(List<PickPackShipRequestModel> request)
            where TT : PickPackShipResponseModel;

        PelmeviaResult<List<TT>> ShipOrdersAs<TT>(List<PickPackShipRequestModel> request)
            where TT : PickPackShipResponseModel;

        Task<PelmeviaResult<List<PickPackShipResponseModel>>> ShipOrdersAsync(List<PickPackShipRequestModel> request);

        PelmeviaResult<List<PickPackShipResponseModel>> ShipOrders(List<PickPackShipRequestModel> request);

        /// <summary>
        /// Grouping takes an OrderCodeGroupingRequestModel and returns a list of WtResult, with TT
        /// bounding each element.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult;

        PelmeviaResult<List<TT>> GroupOrdersAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult;
        /// <summary>
        /// Plain asynchronous form, with the elements fixed to WtResult.
        /// </summary>
        Task<PelmeviaResult<List<WtResult>>> GroupOrdersAsync(OrderCodeGroupingRequestModel group);

        PelmeviaResult<List<WtResult>> GroupOrders(OrderCodeGroupingRequestModel group);

        /// <summary>
        /// Takes the same OrderCodeGroupingRequestModel type as GroupOrders, so a request built
        /// once can be passed to either method.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult;

        PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> UngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup);

        PelmeviaResult<List<WtResult>> UngroupOrders(OrderCodeGroupingRequestModel ungroup);

        /// <summary>
        /// Unpick for one request. Its types match PickOrder, so the request model used to pick can
        /// be reused here.
        /// </summary>
        Task<PelmeviaResult<TT>> UnpickOrderAsyncAs<TT>(PickPackShipRequestModel request) where TT : PickPackShipResponseModel;

        PelmeviaResult<TT> UnpickOrderAs<TT>(PickPackShipRequestModel request) where TT : PickPackShipResponseModel;

        Task<PelmeviaResult<PickPackShipResponseModel>> UnpickOrderAsync(PickPackShipRequestModel request);

        PelmeviaResult<PickPackShipResponseModel> UnpickOrder(PickPackShipRequestModel request);

        /// <summary>
        /// Batch unpick, shaped like PickOrders and ShipOrders, with one outer result and no inner
        /// results.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> UnpickOrdersAsyncAs<TT>(List<PickPackShipRequestModel> request)
            where TT : PickPackShipResponseModel;

        PelmeviaResult<List<TT>> UnpickOrdersAs<TT>(List<PickPackShipRequestModel> request)
            where TT : PickPackShipResponseModel;

        Task<PelmeviaResult<List<PickPackShipResponseModel>>> UnpickOrdersAsync(List<PickPackShipRequestModel> request);

        PelmeviaResult<List<PickPackShipResponseModel>> UnpickOrders(List<PickPackShipRequestModel> request);

        /// <summary>
        /// Takes an int order id and returns a list of ItemCheckoutModel, with TT bounding each
        /// element.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemDetailsAsyncAs<TT>(int orderId) where TT : ItemCheckoutModel;

        PelmeviaResult<List<TT>> GetItemDetailsAs<TT>(int orderId) where TT : ItemCheckoutModel;

        Task<PelmeviaResult<List<ItemCheckoutModel>>> GetItemDetailsAsync(int orderId);

        PelmeviaResult<List<ItemCheckoutModel>> GetItemDetails(int orderId);

        /// <summary>
        /// Takes an int id and returns a PickPackShipOrderModel, the same shape as DuplicateOrder
        /// and GetOrder(int).
        /// </summary>
        Task<PelmeviaResult<TT>> BackOrderAsyncAs<TT>(int id) where TT : PickPackShipOrderModel;

        PelmeviaResult<TT> BackOrderAs<TT>(int id) where TT : PickPackShipOrderModel;

        Task<PelmeviaResult<PickPackShipOrderModel>> BackOrderAsync(int id);

        PelmeviaResult<PickPackShipOrderModel> BackOrder(int id);
    }
}
