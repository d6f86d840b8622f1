/*
 * Declares the client contract for order codes: create, fetch one by id, search, update, and
 * delete by one id or by many. Every operation comes in four forms, async and blocking, each with
 * a generic As variant whose type argument is constrained to the returned model, and all results
 * are wrapped in PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.IC.Order;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IOrderCodeClient : IClientBase
    {
        /// <summary>
        /// Create and update both take an OrderCodeModel and return one, with TT letting the caller
        /// receive a derived type.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateOrderCodeAsyncAs<TT>(OrderCodeModel data) where TT : OrderCodeModel;
        PelmeviaResult<TT> CreateOrderCodeAs<TT>(OrderCodeModel data) where TT : OrderCodeModel;
        Task<PelmeviaResult<OrderCodeModel>> CreateOrderCodeAsync(OrderCodeModel data);
        PelmeviaResult<OrderCodeModel> CreateOrderCode(OrderCodeModel data);

        Task<PelmeviaResult<TT>> GetOrderCodeAsyncAs<TT>(int id) where TT : OrderCodeModel;
        PelmeviaResult<TT> GetOrderCodeAs<TT>(int id) where TT : OrderCodeModel;
        Task<PelmeviaResult<OrderCodeModel>> GetOrderCodeAsync(int id);
        PelmeviaResult<OrderCodeModel> GetOrderCode(int id);

        /// <summary>
        /// Takes an array of ids and returns a list of WtResult, so a batch delete reports its
        /// outcome as a list rather than one value.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteOrderCodeAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteOrderCodeAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteOrderCodeAsync(int[] ids);
        PelmeviaResult<List<WtResult>> DeleteOrderCode(int[] ids);

        Task<PelmeviaResult<TT>> UpdateOrderCodeAsyncAs<TT>(OrderCodeModel data) where TT : OrderCodeModel;
        PelmeviaResult<TT> UpdateOrderCodeAs<TT>(OrderCodeModel data) where TT : OrderCodeModel;
        Task<PelmeviaResult<OrderCodeModel>> UpdateOrderCodeAsync(OrderCodeModel data);
        PelmeviaResult<OrderCodeModel> UpdateOrderCode(OrderCodeModel data);

        /// <summary>
        /// Deletes by a single id yet still returns List&lt;WtResult&gt;, the same shape as
        /// DeleteOrderCode, so callers can handle both results alike.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteSingleOrderCodeAsyncAs<TT>(int id) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteSingleOrderCodeAs<TT>(int id) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderCodeAsync(int id);
        PelmeviaResult<List<WtResult>> DeleteSingleOrderCode(int id);

        /// <summary>
        /// Search criteria travel in OrderCodeSearchRequestModel and the matches come back as a
        /// list, unlike GetOrderCode, which returns one model for an id.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOrderCodesAsyncAs<TT>(OrderCodeSearchRequestModel data) where TT : OrderCodeModel;
        PelmeviaResult<List<TT>> GetOrderCodesAs<TT>(OrderCodeSearchRequestModel data) where TT : OrderCodeModel;
        Task<PelmeviaResult<List<OrderCodeModel>>> GetOrderCodesAsync(OrderCodeSearchRequestModel data);
        PelmeviaResult<List<OrderCodeModel>> GetOrderCodes(OrderCodeSearchRequestModel data);
    }
}
