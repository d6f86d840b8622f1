/*
 * Declares the contract for a client that works with move orders: creating, reading, updating,
 * deleting, duplicating, searching, listing for a grid, moving, and grouping or ungrouping by
 * order code. Every operation comes in four forms: awaitable and blocking, each either generic or
 * fixed to the base model. In the generic form, the type argument TT must derive from that base
 * model. All results arrive wrapped in PelmeviaResult rather than as bare models.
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
    /// Because the contract inherits IDisposable, whoever obtains an instance should dispose of it
    /// when finished, for example with a using block.
    /// </summary>
    public interface IItemMoveOrderClient : IClientBase, IDisposable
    {
        /// <summary>
        /// TT lets the caller receive the created order as a subclass of MoveOrderModel while still
        /// passing the base type in; the constraint rejects any TT outside that hierarchy at
        /// compile time.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(MoveOrderModel data) where TT : MoveOrderModel;
        PelmeviaResult<TT> CreateOrderAs<TT>(MoveOrderModel data) where TT : MoveOrderModel;

        Task<PelmeviaResult<MoveOrderModel>> CreateOrderAsync(MoveOrderModel data);
        PelmeviaResult<MoveOrderModel> CreateOrder(MoveOrderModel data);

        Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id) where TT : MoveOrderModel;
        PelmeviaResult<TT> GetOrderAs<TT>(int id) where TT : MoveOrderModel;

        Task<PelmeviaResult<MoveOrderModel>> GetOrderAsync(int id);
        PelmeviaResult<MoveOrderModel> GetOrder(int id);

        /// <summary>
        /// Takes several order ids in one call and returns a list of WtResult-derived entries
        /// rather than an order model, unlike the create, get and update calls.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(int[] orderIds);
        PelmeviaResult<List<WtResult>> DeleteOrder(int[] orderIds);

        Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(MoveOrderModel data) where TT : MoveOrderModel;
        PelmeviaResult<TT> UpdateOrderAs<TT>(MoveOrderModel data) where TT : MoveOrderModel;

        Task<PelmeviaResult<MoveOrderModel>> UpdateOrderAsync(MoveOrderModel data);
        PelmeviaResult<MoveOrderModel> UpdateOrder(MoveOrderModel data);

        /// <summary>
        /// Unlike the array-based delete, this takes a single int named itemId yet still yields a
        /// list of results, so callers read a list even for one deletion.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(int itemId);
        PelmeviaResult<List<WtResult>> DeleteSingleOrder(int itemId);

        Task<PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel;
        PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel;

        Task<PelmeviaResult<List<OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(OrderStatisticsRequestModel data);
        PelmeviaResult<List<OrderStatisticsResultModel>> GetOrderLineStatistics(OrderStatisticsRequestModel data);

        Task<PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(OrderSearchRequestModel data) where TT : MoveOrderModel;
        PelmeviaResult<List<TT>> GetOrdersAs<TT>(OrderSearchRequestModel data) where TT : MoveOrderModel;

        Task<PelmeviaResult<List<MoveOrderModel>>> GetOrdersAsync(OrderSearchRequestModel data);
        PelmeviaResult<List<MoveOrderModel>> GetOrders(OrderSearchRequestModel data);

        Task<PelmeviaResult<TT>> DuplicateOrderAsyncAs<TT>(int id) where TT : MoveOrderModel;
        PelmeviaResult<TT> DuplicateOrderAs<TT>(int id) where TT : MoveOrderModel;

        Task<PelmeviaResult<MoveOrderModel>> DuplicateOrderAsync(int id);
        PelmeviaResult<MoveOrderModel> DuplicateOrder(int id);

        /// <summary>
        /// TT is bound to GridFilterResultModel and the payload is one model rather than a list, so
        /// a whole grid response arrives as a single object.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);
        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);

        /// <summary>
        /// Accepts a list of MoveOrderRequestModel and answers with a list of
        /// MoveOrderResponseModel, so a batch of moves travels in one call.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> MoveOrderAsyncAs<TT>(List<MoveOrderRequestModel> request) where TT : MoveOrderResponseModel;
        PelmeviaResult<List<TT>> MoveOrderAs<TT>(List<MoveOrderRequestModel> request) where TT : MoveOrderResponseModel;

        Task<PelmeviaResult<List<MoveOrderResponseModel>>> MoveOrderAsync(List<MoveOrderRequestModel> request);
        PelmeviaResult<List<MoveOrderResponseModel>> MoveOrder(List<MoveOrderRequestModel> request);

        /// <summary>
        /// Grouping and ungrouping take the same OrderCodeGroupingRequestModel and both return
        /// WtResult lists; only the method called decides the direction.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult;
        PelmeviaResult<List<TT>> GroupOrdersAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> GroupOrdersAsync(OrderCodeGroupingRequestModel group);
        PelmeviaResult<List<WtResult>> GroupOrders(OrderCodeGroupingRequestModel group);

        Task<PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult;
        PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> UngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup);
        PelmeviaResult<List<WtResult>> UngroupOrders(OrderCodeGroupingRequestModel ungroup);
    }
}
