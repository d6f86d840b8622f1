/*
 * Declares the client contract for process orders. It covers creating, reading, updating,
 * duplicating and deleting orders; searching them and gathering line statistics; and listing them
 * through grid requests. It also covers running process, pick, putaway, disassembly and auto-build
 * steps, drafting an order from a build request, and grouping or ungrouping orders by code. Most
 * operations come in four forms, async and sync, each with a generic As variant whose T is bounded
 * by the plain variant's return model. Every result is wrapped in PelmeviaResult, and the WtResult
 * alias below binds the bare name to Pelmevia.Common.Class.WtResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC.Order;
using WtResult = Pelmevia.Common.Class.WtResult;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
	public interface IItemProcessOrderClient : IClientBase
	{

		/// <summary>
		/// Create and update both send a whole ProcessOrderModel and return one, typed as T in the
		/// As forms.
		/// </summary>
		Task<PelmeviaResult<T>> CreateOrderAsyncAs<T>(ProcessOrderModel data) where T : ProcessOrderModel;
		PelmeviaResult<T> CreateOrderAs<T>(ProcessOrderModel data) where T : ProcessOrderModel;

		Task<PelmeviaResult<ProcessOrderModel>> CreateOrderAsync(ProcessOrderModel data);
		PelmeviaResult<ProcessOrderModel> CreateOrder(ProcessOrderModel data);


		Task<PelmeviaResult<T>> GetOrderAsyncAs<T>(int id) where T : ProcessOrderModel;
		PelmeviaResult<T> GetOrderAs<T>(int id) where T : ProcessOrderModel;

		Task<PelmeviaResult<ProcessOrderModel>> GetOrderAsync(int id);
		PelmeviaResult<ProcessOrderModel> GetOrder(int id);


		/// <summary>
		/// Deleting takes an array of order ids and returns a list of WtResult rather than models.
		/// </summary>
		Task<PelmeviaResult<List<T>>> DeleteOrderAsyncAs<T>(int[] orderIds) where T : WtResult;
		PelmeviaResult<List<T>> DeleteOrderAs<T>(int[] orderIds) where T : WtResult;

		Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(int[] orderIds);
		PelmeviaResult<List<WtResult>> DeleteOrder(int[] orderIds);


		Task<PelmeviaResult<T>> UpdateOrderAsyncAs<T>(ProcessOrderModel data) where T : ProcessOrderModel;
		PelmeviaResult<T> UpdateOrderAs<T>(ProcessOrderModel data) where T : ProcessOrderModel;

		Task<PelmeviaResult<ProcessOrderModel>> UpdateOrderAsync(ProcessOrderModel data);
		PelmeviaResult<ProcessOrderModel> UpdateOrder(ProcessOrderModel data);

		/// <summary>
		/// Only one int is passed, named itemId, yet the result is still a list of WtResult, the
		/// same shape as the batch delete.
		/// </summary>
		Task<PelmeviaResult<List<T>>> DeleteSingleOrderAsyncAs<T>(int itemId) where T : WtResult;
		PelmeviaResult<List<T>> DeleteSingleOrderAs<T>(int itemId) where T : WtResult;

		Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(int itemId);
		PelmeviaResult<List<WtResult>> DeleteSingleOrder(int itemId);


		/// <summary>
		/// Statistics come back as a list of OrderStatisticsResultModel built from a single
		/// OrderStatisticsRequestModel.
		/// </summary>
		Task<PelmeviaResult<List<T>>> GetOrderLineStatisticsAsyncAs<T>(OrderStatisticsRequestModel data) where T : OrderStatisticsResultModel;
		PelmeviaResult<List<T>> GetOrderLineStatisticsAs<T>(OrderStatisticsRequestModel data) where T : OrderStatisticsResultModel;

		Task<PelmeviaResult<List<OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(OrderStatisticsRequestModel data);
		PelmeviaResult<List<OrderStatisticsResultModel>> GetOrderLineStatistics(OrderStatisticsRequestModel data);


		/// <summary>
		/// Searching uses OrderSearchRequestModel and returns a list of full ProcessOrderModel
		/// entries, unlike ListDynamic, which returns one GridFilterResultModel.
		/// </summary>
		Task<PelmeviaResult<List<T>>> GetOrdersAsyncAs<T>(OrderSearchRequestModel data) where T : ProcessOrderModel;
		PelmeviaResult<List<T>> GetOrdersAs<T>(OrderSearchRequestModel data) where T : ProcessOrderModel;

		Task<PelmeviaResult<List<ProcessOrderModel>>> GetOrdersAsync(OrderSearchRequestModel data);
		PelmeviaResult<List<ProcessOrderModel>> GetOrders(OrderSearchRequestModel data);


		/// <summary>
		/// Takes only the id of the order to copy and returns a ProcessOrderModel.
		/// </summary>
		Task<PelmeviaResult<T>> DuplicateOrderAsyncAs<T>(int id) where T : ProcessOrderModel;
		PelmeviaResult<T> DuplicateOrderAs<T>(int id) where T : ProcessOrderModel;

		Task<PelmeviaResult<ProcessOrderModel>> DuplicateOrderAsync(int id);
		PelmeviaResult<ProcessOrderModel> DuplicateOrder(int id);

		/// <summary>
		/// This is the only operation without a generic "As" form. The result is a bare bool
		/// wrapped in PelmeviaResult.
		/// </summary>
		Task<PelmeviaResult<bool>> UpdateOrderStatusAsync(OrderStatusRequestModel orderStatusRequest);
		/// <summary>
		/// Sync twin of UpdateOrderStatusAsync, taking the same OrderStatusRequestModel.
		/// </summary>
		PelmeviaResult<bool> UpdateOrderStatus(OrderStatusRequestModel orderStatusRequest);


		/// <summary>
		/// Grid listing returns a single GridFilterResultModel for the whole request, not a list.
		/// DisassembleList below uses the same request and result types.
		/// </summary>
		Task<PelmeviaResult<T>> ListDynamicAsyncAs<T>(GridRequestModel request) where T : GridFilterResultModel;
		PelmeviaResult<T> ListDynamicAs<T>(GridRequestModel request) where T : GridFilterResultModel;

		Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);
		PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);


		/// <summary>
		/// ProcessOrder, PickProcessOrder and PutawayProcessOrder share one signature, a
		/// ProcessOrderRequestModel in and a ProcessOrderResponseModel out, so only the method
		/// chosen tells them apart.
		/// </summary>
		Task<PelmeviaResult<T>> ProcessOrderAsyncAs<T>(ProcessOrderRequestModel request) where T : ProcessOrderResponseModel;
		PelmeviaResult<T> ProcessOrderAs<T>(ProcessOrderRequestModel request) where T : ProcessOrderResponseModel;

		Task<PelmeviaResult<ProcessOrderResponseModel>> ProcessOrderAsync(ProcessOrderRequestModel request);
		PelmeviaResult<ProcessOrderResponseModel> ProcessOrder(ProcessOrderRequestModel request);


		//Pick
		Task<PelmeviaResult<T>> PickProcessOrderAsyncAs<T>(ProcessOrderRequestModel request) where T : ProcessOrderResponseModel;
		PelmeviaResult<T> PickProcessOrderAs<T>(ProcessOrderRequestModel request) where T : ProcessOrderResponseModel;

		Task<PelmeviaResult<ProcessOrderResponseModel>> PickProcessOrderAsync(ProcessOrderRequestModel request);
		PelmeviaResult<ProcessOrderResponseModel> PickProcessOrder(ProcessOrderRequestModel request);


		//Putaway
		Task<PelmeviaResult<T>> PutawayProcessOrderAsyncAs<T>(ProcessOrderRequestModel request) where T : ProcessOrderResponseModel;
		PelmeviaResult<T> PutawayProcessOrderAs<T>(ProcessOrderRequestModel request) where T : ProcessOrderResponseModel;

		Task<PelmeviaResult<ProcessOrderResponseModel>> PutawayProcessOrderAsync(ProcessOrderRequestModel request);
		PelmeviaResult<ProcessOrderResponseModel> PutawayProcessOrder(ProcessOrderRequestModel request);



		/// <summary>
		/// Disassembly takes a list of UnProcessOrderRequestModel yet returns one
		/// ProcessOrderResponseModel for the whole batch.
		/// </summary>
		Task<PelmeviaResult<T>> DisassembleOrderAsyncAs<T>(List<UnProcessOrderRequestModel> request) where T : ProcessOrderResponseModel;
		PelmeviaResult<T> DisassembleOrderAs<T>(List<UnProcessOrderRequestModel> request) where T : ProcessOrderResponseModel;

		Task<PelmeviaResult<ProcessOrderResponseModel>> DisassembleOrderAsync(List<UnProcessOrderRequestModel> request);
		PelmeviaResult<ProcessOrderResponseModel> DisassembleOrder(List<UnProcessOrderRequestModel> request);


		Task<PelmeviaResult<T>> DisassembleListAsyncAs<T>(GridRequestModel request) where T : GridFilterResultModel;
		PelmeviaResult<T> DisassembleListAs<T>(GridRequestModel request) where T : GridFilterResultModel;

		Task<PelmeviaResult<GridFilterResultModel>> DisassembleListAsync(GridRequestModel request);
		PelmeviaResult<GridFilterResultModel> DisassembleList(GridRequestModel request);


		/// <summary>
		/// Builds a draft order from a BuildProcessOrderRequestModel and returns it as a
		/// ProcessOrderModel, the same type that CreateOrder and UpdateOrder accept.
		/// </summary>
		Task<PelmeviaResult<T>> CreateDraftProcessOrderAsyncAs<T>(BuildProcessOrderRequestModel request) where T : ProcessOrderModel;
		PelmeviaResult<T> CreateDraftProcessOrderAs<T>(BuildProcessOrderRequestModel request) where T : ProcessOrderModel;

		Task<PelmeviaResult<ProcessOrderModel>> CreateDraftProcessOrderAsync(BuildProcessOrderRequestModel request);
		PelmeviaResult<ProcessOrderModel> CreateDraftProcessOrder(BuildProcessOrderRequestModel request);


		/// <summary>
		/// Grouping and ungrouping both take an OrderCodeGroupingRequestModel and return a list of
		/// WtResult, so only the method chosen sets the direction.
		/// </summary>
		Task<PelmeviaResult<List<T>>> GroupOrdersAsyncAs<T>(OrderCodeGroupingRequestModel group) where T : WtResult;
		PelmeviaResult<List<T>> GroupOrdersAs<T>(OrderCodeGroupingRequestModel group) where T : WtResult;

		Task<PelmeviaResult<List<WtResult>>> GroupOrdersAsync(OrderCodeGroupingRequestModel group);
		PelmeviaResult<List<WtResult>> GroupOrders(OrderCodeGroupingRequestModel group);

		Task<PelmeviaResult<List<T>>> UngroupOrdersAsyncAs<T>(OrderCodeGroupingRequestModel ungroup) where T : WtResult;
		PelmeviaResult<List<T>> UngroupOrdersAs<T>(OrderCodeGroupingRequestModel ungroup) where T : WtResult;

		Task<PelmeviaResult<List<WtResult>>> UngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup);
		PelmeviaResult<List<WtResult>> UngroupOrders(OrderCodeGroupingRequestModel ungroup);

		
		/// <summary>
		/// Auto-build returns the same ProcessOrderResponseModel as the process, pick, putaway and
		/// disassembly operations.
		/// </summary>
		Task<PelmeviaResult<T>> AutoBuildAssemblyAsyncAs<T>(AssembleRequestModel request) where T : ProcessOrderResponseModel;
		PelmeviaResult<T> AutoBuildAssemblyAs<T>(AssembleRequestModel request) where T : ProcessOrderResponseModel;

		Task<PelmeviaResult<ProcessOrderResponseModel>> AutoBuildAssemblyAsync(AssembleRequestModel request);
		PelmeviaResult<ProcessOrderResponseModel> AutoBuildAssembly(AssembleRequestModel request);

	}
}
