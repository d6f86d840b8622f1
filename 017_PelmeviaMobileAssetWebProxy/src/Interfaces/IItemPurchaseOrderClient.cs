/*
 * Declares the contract for a client of purchase orders and related records, which covers
 * creating, updating, searching, deleting, receiving, grouping and linking orders to assets. Each
 * operation comes in four forms: an async generic method, a blocking generic method, an async
 * non-generic method and a blocking non-generic method. In the generic forms, the caller picks the
 * result type TT, which is constrained to a base model type. The non-generic forms return that
 * base type itself. Every return value is wrapped in PelmeviaResult. The interface also extends
 * IClientBase and IDisposable, so callers own each instance and should dispose it when they are
 * done.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC.Order;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Any class implementing this must supply every member listed here plus those of IClientBase
    /// and Dispose, so adding one operation means adding four members to each implementation. The
    /// generic methods only compile when TT is the constrained base type or a type derived from it.
    /// </summary>
    public interface IItemPurchaseOrderClient : IClientBase, IDisposable
    {
        /// <summary>
        /// This batch form takes a whole list of PurchaseOrderInfo and returns one Results for the
        /// call rather than one per order. The Async suffix comes before As in the generic names,
        /// and that ordering is kept throughout the interface.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<PurchaseOrderInfo> listPurchaseOrders) where TT : Results;
        PelmeviaResult<TT> CreateAs<TT>(List<PurchaseOrderInfo> listPurchaseOrders) where TT : Results;
        Task<PelmeviaResult<Results>> CreateAsync(List<PurchaseOrderInfo> listPurchaseOrders);
        PelmeviaResult<Results> Create(List<PurchaseOrderInfo> listPurchaseOrders);


        /// <summary>
        /// Update takes the same list type as Create and returns the same single Results, so the
        /// two differ only in the operation requested.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<PurchaseOrderInfo> listPurchaseOrders) where TT : Results;
        PelmeviaResult<TT> UpdateAs<TT>(List<PurchaseOrderInfo> listPurchaseOrders) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateAsync(List<PurchaseOrderInfo> listPurchaseOrders);
        PelmeviaResult<Results> Update(List<PurchaseOrderInfo> listPurchaseOrders);


        /// <summary>
        /// This search and PurchaseOrderSearch below share both the parameter type and the result
        /// element type, so a caller can switch between them without changing the surrounding code.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ItemInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : PurchaseOrderSearchResult;
        PelmeviaResult<List<TT>> ItemInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : PurchaseOrderSearchResult;
        Task<PelmeviaResult<List<PurchaseOrderSearchResult>>> ItemInfoAdvancedSearchAsync(AdvancedSearchParameters model);
        PelmeviaResult<List<PurchaseOrderSearchResult>> ItemInfoAdvancedSearch(AdvancedSearchParameters model);

        Task<PelmeviaResult<List<TT>>> PurchaseOrderSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : PurchaseOrderSearchResult;
        PelmeviaResult<List<TT>> PurchaseOrderSearchAs<TT>(AdvancedSearchParameters model) where TT : PurchaseOrderSearchResult;
        Task<PelmeviaResult<List<PurchaseOrderSearchResult>>> PurchaseOrderSearchAsync(AdvancedSearchParameters model);
        PelmeviaResult<List<PurchaseOrderSearchResult>> PurchaseOrderSearch(AdvancedSearchParameters model);


        /// <summary>
        /// The return type nests one PelmeviaResult per entry inside the outer one. A caller must
        /// check the outer result for the call as a whole and then each inner result for its own
        /// entry.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetOrdersByNumberAsyncAs<TT>(List<string> listOrderNumbers) where TT : PurchaseOrderInfo;
        PelmeviaResult<List<PelmeviaResult<TT>>> GetOrdersByNumberAs<TT>(List<string> listOrderNumbers) where TT : PurchaseOrderInfo;
        Task<PelmeviaResult<List<PelmeviaResult<PurchaseOrderInfo>>>> GetOrdersByNumberAsync(List<string> listOrderNumbers);
        PelmeviaResult<List<PelmeviaResult<PurchaseOrderInfo>>> GetOrdersByNumber(List<string> listOrderNumbers);


        /// <summary>
        /// Deletion here is keyed by order-number strings and returns a single Results. DeleteOrder
        /// below is keyed by int ids and returns a list of WtResult instead.
        /// </summary>
        Task<PelmeviaResult<TT>> DeletePurchaseOrdersByNumberAsyncAs<TT>(List<string> listPurchaseOrderNumbers) where TT : Results;
        PelmeviaResult<TT> DeletePurchaseOrdersByNumberAs<TT>(List<string> listPurchaseOrderNumbers) where TT : Results;
        Task<PelmeviaResult<Results>> DeletePurchaseOrdersByNumberAsync(List<string> listPurchaseOrderNumbers);
        PelmeviaResult<Results> DeletePurchaseOrdersByNumber(List<string> listPurchaseOrderNumbers);


        /// <summary>
        /// Each PurchaseOrderStatusParameters entry is one order in a batch, and the whole batch
        /// reports back through one Results.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdatePurchaseOrderStatusByNumberAsyncAs<TT>(List<PurchaseOrderStatusParameters> listOrders) where TT : Results;
        PelmeviaResult<TT> UpdatePurchaseOrderStatusByNumberAs<TT>(List<PurchaseOrderStatusParameters> listOrders) where TT : Results;
        Task<PelmeviaResult<Results>> UpdatePurchaseOrderStatusByNumberAsync(List<PurchaseOrderStatusParameters> listOrders);
        PelmeviaResult<Results> UpdatePurchaseOrderStatusByNumber(List<PurchaseOrderStatusParameters> listOrders);


        /// <summary>
        /// Takes a list of receive transactions and returns one Results for the batch, unlike
        /// ReceivePurchaseOrder below, which takes a single request model.
        /// </summary>
        Task<PelmeviaResult<TT>> ReceiveTransactionAsyncAs<TT>(List<ReceiveTransactionModel> receiveTransactions) where TT : Results;
        PelmeviaResult<TT> ReceiveTransactionAs<TT>(List<ReceiveTransactionModel> receiveTransactions) where TT : Results;
        Task<PelmeviaResult<Results>> ReceiveTransactionAsync(List<ReceiveTransactionModel> receiveTransactions);
        PelmeviaResult<Results> ReceiveTransaction(List<ReceiveTransactionModel> receiveTransactions);

        /// <summary>
        /// This differs from Create above: it takes one PurchaseOrderModel instead of a list of
        /// PurchaseOrderInfo, and it returns a model type rather than Results.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel;

        PelmeviaResult<TT> CreateOrderAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel;

        Task<PelmeviaResult<PurchaseOrderModel>> CreateOrderAsync(PurchaseOrderModel data);

        PelmeviaResult<PurchaseOrderModel> CreateOrder(PurchaseOrderModel data);

        /// <summary>
        /// iTop is the only input and is a plain int. The result is a single DuplicateOrderModel,
        /// not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetDuplicateOrdersAsyncAs<TT>(int iTop) where TT : DuplicateOrderModel;

        PelmeviaResult<TT> GetDuplicateOrdersAs<TT>(int iTop) where TT : DuplicateOrderModel;

        Task<PelmeviaResult<DuplicateOrderModel>> GetDuplicateOrdersAsync(int iTop);

        PelmeviaResult<DuplicateOrderModel> GetDuplicateOrders(int iTop);

        /// <summary>
        /// Overloaded by parameter type. An int argument picks this group and a
        /// PurchaseOrderRequestModel picks the group below, with the same constraint on TT in both.
        /// </summary>
        Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id) where TT : PurchaseOrderModel;

        PelmeviaResult<TT> GetOrderAs<TT>(int id) where TT : PurchaseOrderModel;

        Task<PelmeviaResult<PurchaseOrderModel>> GetOrderAsync(int id);

        PelmeviaResult<PurchaseOrderModel> GetOrder(int id);

        Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(PurchaseOrderRequestModel request) where TT : PurchaseOrderModel;

        PelmeviaResult<TT> GetOrderAs<TT>(PurchaseOrderRequestModel request) where TT : PurchaseOrderModel;

        Task<PelmeviaResult<PurchaseOrderModel>> GetOrderAsync(PurchaseOrderRequestModel request);

        PelmeviaResult<PurchaseOrderModel> GetOrder(PurchaseOrderRequestModel request);

        /// <summary>
        /// The array can hold several ids, and the result list of WtResult gives per-call detail
        /// rather than one Results.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : WtResult;

        PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(int[] orderIds);

        PelmeviaResult<List<WtResult>> DeleteOrder(int[] orderIds);

        /// <summary>
        /// Mirrors CreateOrder, with the same parameter and TT constraint, so code written against
        /// one can be moved to the other by swapping the call.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel;

        PelmeviaResult<TT> UpdateOrderAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel;

        Task<PelmeviaResult<PurchaseOrderModel>> UpdateOrderAsync(PurchaseOrderModel data);

        PelmeviaResult<PurchaseOrderModel> UpdateOrder(PurchaseOrderModel data);

        /// <summary>
        /// Takes one int id, yet the result is still a list of WtResult, the same shape DeleteOrder
        /// returns.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : WtResult;

        PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(int itemId);

        PelmeviaResult<List<WtResult>> DeleteSingleOrder(int itemId);

        /// <summary>
        /// A single request model yields a list of statistics rows. The generic form lets the
        /// caller pick a subtype of OrderStatisticsResultModel for those rows.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel;

        PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel;

        Task<PelmeviaResult<List<OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(OrderStatisticsRequestModel data);

        PelmeviaResult<List<OrderStatisticsResultModel>> GetOrderLineStatistics(OrderStatisticsRequestModel data);

        Task<PelmeviaResult<List<TT>>> GetReorderCandidatesAsyncAs<TT>(PurchaseOrderReorderRequestModel data) where TT : PurchaseOrderReorderResponseModel;

        PelmeviaResult<List<TT>> GetReorderCandidatesAs<TT>(PurchaseOrderReorderRequestModel data) where TT : PurchaseOrderReorderResponseModel;

        Task<PelmeviaResult<List<PurchaseOrderReorderResponseModel>>> GetReorderCandidatesAsync(PurchaseOrderReorderRequestModel data);

        PelmeviaResult<List<PurchaseOrderReorderResponseModel>> GetReorderCandidates(PurchaseOrderReorderRequestModel data);

        /// <summary>
        /// GetOrders and GetSimpleOrderList take the same OrderSearchRequestModel and differ only
        /// in the result element type: PurchaseOrderModel here and OrderModelSimple below.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(OrderSearchRequestModel data) where TT : PurchaseOrderModel;

        PelmeviaResult<List<TT>> GetOrdersAs<TT>(OrderSearchRequestModel data) where TT : PurchaseOrderModel;

        Task<PelmeviaResult<List<PurchaseOrderModel>>> GetOrdersAsync(OrderSearchRequestModel data);

        PelmeviaResult<List<PurchaseOrderModel>> GetOrders(OrderSearchRequestModel data);

        Task<PelmeviaResult<List<TT>>> GetSimpleOrderListAsyncAs<TT>(OrderSearchRequestModel data) where TT : OrderModelSimple;

        PelmeviaResult<List<TT>> GetSimpleOrderListAs<TT>(OrderSearchRequestModel data) where TT : OrderModelSimple;

        Task<PelmeviaResult<List<OrderModelSimple>>> GetSimpleOrderListAsync(OrderSearchRequestModel data);

        PelmeviaResult<List<OrderModelSimple>> GetSimpleOrderList(OrderSearchRequestModel data);

        /// <summary>
        /// DuplicateOrder and BackOrder both take only an int id and return one PurchaseOrderModel,
        /// so the result is a separate model and not the input.
        /// </summary>
        Task<PelmeviaResult<TT>> DuplicateOrderAsyncAs<TT>(int id) where TT : PurchaseOrderModel;

        PelmeviaResult<TT> DuplicateOrderAs<TT>(int id) where TT : PurchaseOrderModel;

        Task<PelmeviaResult<PurchaseOrderModel>> DuplicateOrderAsync(int id);

        PelmeviaResult<PurchaseOrderModel> DuplicateOrder(int id);

        Task<PelmeviaResult<TT>> BackOrderAsyncAs<TT>(int id) where TT : PurchaseOrderModel;

        PelmeviaResult<TT> BackOrderAs<TT>(int id) where TT : PurchaseOrderModel;

        Task<PelmeviaResult<PurchaseOrderModel>> BackOrderAsync(int id);

        PelmeviaResult<PurchaseOrderModel> BackOrder(int id);

        /// <summary>
        /// Returns one GridFilterResultModel for the whole request, not a list, so any rows the
        /// caller needs sit inside that single model.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);

        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);

        /// <summary>
        /// The request type is PoShipperListRequestModel and the result element is
        /// PoShipperListModel, even though the method names use Supplier.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPoSupplierListAsyncAs<TT>(PoShipperListRequestModel model) where TT : PoShipperListModel;

        PelmeviaResult<List<TT>> GetPoSupplierListAs<TT>(PoShipperListRequestModel model) where TT : PoShipperListModel;

        Task<PelmeviaResult<List<PoShipperListModel>>> GetPoSupplierListAsync(PoShipperListRequestModel model);

        PelmeviaResult<List<PoShipperListModel>> GetPoSupplierList(PoShipperListRequestModel model);

        Task<PelmeviaResult<List<TT>>> GetSupplierItemListAsyncAs<TT>(PoSupplierItemRequestModel model) where TT : PoSupplierItemResponseModel;

        PelmeviaResult<List<TT>> GetSupplierItemListAs<TT>(PoSupplierItemRequestModel model) where TT : PoSupplierItemResponseModel;

        Task<PelmeviaResult<List<PoSupplierItemResponseModel>>> GetSupplierItemListAsync(PoSupplierItemRequestModel model);

        PelmeviaResult<List<PoSupplierItemResponseModel>> GetSupplierItemList(PoSupplierItemRequestModel model);

        /// <summary>
        /// A single receipt request yields a single PoReceiptResponseModel, in contrast to
        /// ReceiveTransaction's batch Results.
        /// </summary>
        Task<PelmeviaResult<TT>> ReceivePurchaseOrderAsyncAs<TT>(PoReceiptRequestModel model) where TT : PoReceiptResponseModel;

        PelmeviaResult<TT> ReceivePurchaseOrderAs<TT>(PoReceiptRequestModel model) where TT : PoReceiptResponseModel;

        Task<PelmeviaResult<PoReceiptResponseModel>> ReceivePurchaseOrderAsync(PoReceiptRequestModel model);

        PelmeviaResult<PoReceiptResponseModel> ReceivePurchaseOrder(PoReceiptRequestModel model);

        /// <summary>
        /// GroupOrders and UngroupOrders take the same OrderCodeGroupingRequestModel type, so the
        /// method chosen, not the request shape, decides which way the change goes. Both return
        /// lists of WtResult.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult;

        PelmeviaResult<List<TT>> GroupOrdersAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> GroupOrdersAsync(OrderCodeGroupingRequestModel group);

        PelmeviaResult<List<WtResult>> GroupOrders(OrderCodeGroupingRequestModel group);

        Task<PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult;

        PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> UngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup);

        PelmeviaResult<List<WtResult>> UngroupOrders(OrderCodeGroupingRequestModel ungroup);

        /// <summary>
        /// Takes a LocationSimpleDropDownRequest and returns a list of
        /// LocationSimpleDropDownResponse. The generic form lets the caller substitute a subtype of
        /// that response type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PurchaseOrderReceiveLocationForDropDownBySiteAsyncAs<TT>(LocationSimpleDropDownRequest request) where TT : LocationSimpleDropDownResponse;

        PelmeviaResult<List<TT>> PurchaseOrderReceiveLocationForDropDownBySiteAs<TT>(LocationSimpleDropDownRequest request) where TT : LocationSimpleDropDownResponse;

        Task<PelmeviaResult<List<LocationSimpleDropDownResponse>>> PurchaseOrderReceiveLocationForDropDownBySiteAsync(LocationSimpleDropDownRequest request);

        PelmeviaResult<List<LocationSimpleDropDownResponse>> PurchaseOrderReceiveLocationForDropDownBySite(LocationSimpleDropDownRequest request);

        /// <summary>
        /// This and GetAssetsByOrderId form a pair that look up in opposite directions between an
        /// asset id and an order id. Each returns a list, so one key can map to several records.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOrdersByAssetIdAsyncAs<TT>(int assetId) where TT : PurchaseOrderInfo;

        PelmeviaResult<List<TT>> GetOrdersByAssetIdAs<TT>(int assetId) where TT : PurchaseOrderInfo;

        Task<PelmeviaResult<List<PurchaseOrderInfo>>> GetOrdersByAssetIdAsync(int assetId);

        PelmeviaResult<List<PurchaseOrderInfo>> GetOrdersByAssetId(int assetId);

        Task<PelmeviaResult<List<TT>>> GetAssetsByOrderIdAsyncAs<TT>(int orderId) where TT : AssetModel;

        PelmeviaResult<List<TT>> GetAssetsByOrderIdAs<TT>(int orderId) where TT : AssetModel;

        Task<PelmeviaResult<List<AssetModel>>> GetAssetsByOrderIdAsync(int orderId);

        PelmeviaResult<List<AssetModel>> GetAssetsByOrderId(int orderId);

        /// <summary>
        /// This lookup needs both an order id and an asset id and returns one PurchaseDetailsModel,
        /// not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetOrderByAssetAndOrderIdAsyncAs<TT>(int orderId, int assetId) where TT : PurchaseDetailsModel;

        PelmeviaResult<TT> GetOrderByAssetAndOrderIdAs<TT>(int orderId, int assetId) where TT : PurchaseDetailsModel;

        Task<PelmeviaResult<PurchaseDetailsModel>> GetOrderByAssetAndOrderIdAsync(int orderId, int assetId);

        PelmeviaResult<PurchaseDetailsModel> GetOrderByAssetAndOrderId(int orderId, int assetId);

    }
}
