/*
 * Declares a client contract for purchase-order work. It covers batch create, update, delete and
 * status changes keyed by order number, searches, single-order operations by id, receiving,
 * grouping, and lookups that link orders to assets. Each operation comes in four forms: an async
 * and a blocking call, each either generic or fixed to a base result type. Every form wraps its
 * payload in PelmeviaResult. The contract also requires IClientBase and IDisposable, so whoever
 * obtains an implementation must dispose it when finished.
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
    /// This interface inherits IDisposable, so each client an implementation hands out needs a
    /// using statement or an explicit Dispose call. Adding a member here forces every implementing
    /// class to add it too, so a new operation is easiest to keep consistent by declaring all four
    /// forms like the rest.
    /// </summary>
    public interface IAssetPurchaseOrderClient : IClientBase, IDisposable
    {
        /// <summary>
        /// The generic forms let a caller ask for a subtype of Results. The where clause binds TT,
        /// so naming a type not derived from Results fails at compile time. The whole list of
        /// orders produces a single wrapped result, not one result per order.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<AssetPurchaseOrderInfo> listAssetPurchaseOrders) where TT : Results;
        PelmeviaResult<TT> CreateAs<TT>(List<AssetPurchaseOrderInfo> listAssetPurchaseOrders) where TT : Results;
        /// <summary>
        /// The non-generic pair fixes the result type to Results. The async forms hand back a Task
        /// that must be awaited before the wrapped value exists, while the blocking forms return it
        /// directly.
        /// </summary>
        Task<PelmeviaResult<Results>> CreateAsync(List<AssetPurchaseOrderInfo> listAssetPurchaseOrders);
        PelmeviaResult<Results> Create(List<AssetPurchaseOrderInfo> listAssetPurchaseOrders);

        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<AssetPurchaseOrderInfo> listAssetPurchaseOrders) where TT : Results;
        PelmeviaResult<TT> UpdateAs<TT>(List<AssetPurchaseOrderInfo> listAssetPurchaseOrders) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateAsync(List<AssetPurchaseOrderInfo> listAssetPurchaseOrders);
        PelmeviaResult<Results> Update(List<AssetPurchaseOrderInfo> listAssetPurchaseOrders);

        /// <summary>
        /// ItemInfoAdvancedSearch and PurchaseOrderSearch take the same AdvancedSearchParameters
        /// and return the same PurchaseOrderSearchResult list type. The compiler therefore cannot
        /// catch a call made to the wrong one; only the method name separates them.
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
        /// Each list element is itself a PelmeviaResult, so besides the outer wrapper every
        /// returned order carries a wrapper of its own. Callers must unwrap both levels to reach an
        /// AssetPurchaseOrderInfo.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetOrdersByNumberAsyncAs<TT>(List<string> listOrderNumbers) where TT : AssetPurchaseOrderInfo;
        PelmeviaResult<List<PelmeviaResult<TT>>> GetOrdersByNumberAs<TT>(List<string> listOrderNumbers) where TT : AssetPurchaseOrderInfo;
        Task<PelmeviaResult<List<PelmeviaResult<AssetPurchaseOrderInfo>>>> GetOrdersByNumberAsync(List<string> listOrderNumbers);
        PelmeviaResult<List<PelmeviaResult<AssetPurchaseOrderInfo>>> GetOrdersByNumber(List<string> listOrderNumbers);

        /// <summary>
        /// Order numbers go in as strings here. The id-based DeleteOrder further down takes an int
        /// array and returns a list of WtResult instead of one Results, so the two delete paths
        /// differ in both input and result shape.
        /// </summary>
        Task<PelmeviaResult<TT>> DeletePurchaseOrdersByNumberAsyncAs<TT>(List<string> listPurchaseOrderNumbers) where TT : Results;
        PelmeviaResult<TT> DeletePurchaseOrdersByNumberAs<TT>(List<string> listPurchaseOrderNumbers) where TT : Results;
        Task<PelmeviaResult<Results>> DeletePurchaseOrdersByNumberAsync(List<string> listPurchaseOrderNumbers);
        PelmeviaResult<Results> DeletePurchaseOrdersByNumber(List<string> listPurchaseOrderNumbers);

        /// <summary>
        /// Status changes are sent as PurchaseOrderStatusParameters entries rather than bare order
        /// numbers, and the whole batch comes back as one wrapped Results.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdatePurchaseOrderStatusByNumberAsyncAs<TT>(List<PurchaseOrderStatusParameters> listOrders) where TT : Results;
        PelmeviaResult<TT> UpdatePurchaseOrderStatusByNumberAs<TT>(List<PurchaseOrderStatusParameters> listOrders) where TT : Results;
        Task<PelmeviaResult<Results>> UpdatePurchaseOrderStatusByNumberAsync(List<PurchaseOrderStatusParameters> listOrders);
        PelmeviaResult<Results> UpdatePurchaseOrderStatusByNumber(List<PurchaseOrderStatusParameters> listOrders);

        /// <summary>
        /// A batch of AssetReceiveTransactionModel entries yields one Results. ReceivePurchaseOrder
        /// further down takes a single PoReceiptRequestModel and returns a PoReceiptResponseModel
        /// instead.
        /// </summary>
        Task<PelmeviaResult<TT>> ReceiveTransactionAsyncAs<TT>(List<AssetReceiveTransactionModel> receiveTransactions) where TT : Results;
        PelmeviaResult<TT> ReceiveTransactionAs<TT>(List<AssetReceiveTransactionModel> receiveTransactions) where TT : Results;
        Task<PelmeviaResult<Results>> ReceiveTransactionAsync(List<AssetReceiveTransactionModel> receiveTransactions);
        PelmeviaResult<Results> ReceiveTransaction(List<AssetReceiveTransactionModel> receiveTransactions);

        /// <summary>
        /// Unlike Create, which takes a list and returns Results, CreateOrder takes one
        /// PurchaseOrderModel and returns a PurchaseOrderModel. Here TT must derive from
        /// PurchaseOrderModel.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel;
        PelmeviaResult<TT> CreateOrderAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel;
        Task<PelmeviaResult<PurchaseOrderModel>> CreateOrderAsync(PurchaseOrderModel data);
        PelmeviaResult<PurchaseOrderModel> CreateOrder(PurchaseOrderModel data);

        /// <summary>
        /// GetOrder is overloaded on an int id and on a PurchaseOrderRequestModel. A literal null
        /// argument can only bind to the request overload, because int is not nullable.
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
        /// Several ids go in as an array and come back as a list of WtResult. DeleteSingleOrder
        /// below also returns a list even for its one item id, so callers of both handle the same
        /// shape.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(int[] orderIds);
        PelmeviaResult<List<WtResult>> DeleteOrder(int[] orderIds);

        /// <summary>
        /// UpdateOrder mirrors CreateOrder's shape: one PurchaseOrderModel in, one wrapped
        /// PurchaseOrderModel or subtype out.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel;
        PelmeviaResult<TT> UpdateOrderAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel;
        Task<PelmeviaResult<PurchaseOrderModel>> UpdateOrderAsync(PurchaseOrderModel data);
        PelmeviaResult<PurchaseOrderModel> UpdateOrder(PurchaseOrderModel data);

        Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(int itemId);
        PelmeviaResult<List<WtResult>> DeleteSingleOrder(int itemId);

        /// <summary>
        /// One OrderStatisticsRequestModel produces a list of OrderStatisticsResultModel entries,
        /// and TT can narrow that element type.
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
        /// GetOrders and GetSimpleOrderList take the same OrderSearchRequestModel. They differ only
        /// in element type, the full PurchaseOrderModel versus OrderModelSimple.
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
        /// DuplicateOrder and BackOrder both take only an order id and return a single wrapped
        /// PurchaseOrderModel.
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
        /// ListDynamic takes a GridRequestModel and returns one GridFilterResultModel rather than a
        /// list, unlike GetOrders above.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);
        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);

        /// <summary>
        /// The request and element types are PoShipperListRequestModel and PoShipperListModel; a
        /// generic call must name a subtype of PoShipperListModel.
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
        /// One PoReceiptRequestModel yields one PoReceiptResponseModel, so receipts here are
        /// handled per request rather than as the batch taken by ReceiveTransaction.
        /// </summary>
        Task<PelmeviaResult<TT>> ReceivePurchaseOrderAsyncAs<TT>(PoReceiptRequestModel model) where TT : PoReceiptResponseModel;
        PelmeviaResult<TT> ReceivePurchaseOrderAs<TT>(PoReceiptRequestModel model) where TT : PoReceiptResponseModel;
        Task<PelmeviaResult<PoReceiptResponseModel>> ReceivePurchaseOrderAsync(PoReceiptRequestModel model);
        PelmeviaResult<PoReceiptResponseModel> ReceivePurchaseOrder(PoReceiptRequestModel model);

        /// <summary>
        /// GroupOrders and UngroupOrders share OrderCodeGroupingRequestModel and both return a list
        /// of WtResult. The same request type drives both directions, and only the method chosen
        /// decides which.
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
        /// The site-filtered receive-location lookup takes a LocationSimpleDropDownRequest and
        /// returns LocationSimpleDropDownResponse entries, or a subtype of them through the generic
        /// forms.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PurchaseOrderReceiveLocationForDropDownBySiteAsyncAs<TT>(LocationSimpleDropDownRequest request) where TT : LocationSimpleDropDownResponse;
        PelmeviaResult<List<TT>> PurchaseOrderReceiveLocationForDropDownBySiteAs<TT>(LocationSimpleDropDownRequest request) where TT : LocationSimpleDropDownResponse;
        Task<PelmeviaResult<List<LocationSimpleDropDownResponse>>> PurchaseOrderReceiveLocationForDropDownBySiteAsync(LocationSimpleDropDownRequest request);
        PelmeviaResult<List<LocationSimpleDropDownResponse>> PurchaseOrderReceiveLocationForDropDownBySite(LocationSimpleDropDownRequest request);

        /// <summary>
        /// GetOrdersByAssetId and GetAssetsByOrderId are inverse lookups. One maps an asset id to
        /// PurchaseOrderInfo items; the other maps an order id to AssetModel items.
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
        /// Both parameters are int, and orderId comes first even though the method name lists the
        /// asset first. A swapped pair of arguments compiles without complaint; named arguments
        /// make the order explicit at the call site.
        /// </summary>
        Task<PelmeviaResult<TT>> GetOrderByAssetAndOrderIdAsyncAs<TT>(int orderId, int assetId) where TT : PurchaseDetailsModel;
        PelmeviaResult<TT> GetOrderByAssetAndOrderIdAs<TT>(int orderId, int assetId) where TT : PurchaseDetailsModel;
        Task<PelmeviaResult<PurchaseDetailsModel>> GetOrderByAssetAndOrderIdAsync(int orderId, int assetId);
        PelmeviaResult<PurchaseDetailsModel> GetOrderByAssetAndOrderId(int orderId, int assetId);
    }
}
