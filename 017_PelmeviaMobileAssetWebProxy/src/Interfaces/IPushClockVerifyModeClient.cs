/*
 * Declares the contract for a client over push clock verify mode records: list them all, fetch one
 * by integer id, create, update, and delete several by an array of ids. Every operation comes as a
 * pair, one returning a Task and one blocking, and all results are wrapped in PelmeviaResult. Most
 * operations also have a generic As variant that lets the caller name a subtype of
 * PushClockVerifyModeModel as the result type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockVerifyModeClient : IClientBase
    {
        /// <summary>
        /// TT is bounded by PushClockVerifyModeModel, so the non-generic Get pair has the same
        /// result shape as GetAs with TT set to the base model.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : PushClockVerifyModeModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : PushClockVerifyModeModel;

        Task<PelmeviaResult<List<PushClockVerifyModeModel>>> GetAsync();
        PelmeviaResult<List<PushClockVerifyModeModel>> Get();

        Task<PelmeviaResult<TT>> GetPushClockVerifyModeByIdAsyncAs<TT>(int id) where TT : PushClockVerifyModeModel;
        PelmeviaResult<TT> GetPushClockVerifyModeByIdAs<TT>(int id) where TT : PushClockVerifyModeModel;

        Task<PelmeviaResult<PushClockVerifyModeModel>> GetPushClockVerifyModeByIdAsync(int id);
        PelmeviaResult<PushClockVerifyModeModel> GetPushClockVerifyModeById(int id);

        /// <summary>
        /// Post and Put take the base model as input even in the As variants; only the returned
        /// type is narrowed to TT.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(PushClockVerifyModeModel pushClockVerifyMode) where TT : PushClockVerifyModeModel;
        PelmeviaResult<TT> PostAs<TT>(PushClockVerifyModeModel pushClockVerifyMode) where TT : PushClockVerifyModeModel;

        Task<PelmeviaResult<PushClockVerifyModeModel>> PostAsync(
            PushClockVerifyModeModel pushClockVerifyMode);

        PelmeviaResult<PushClockVerifyModeModel> Post(
            PushClockVerifyModeModel pushClockVerifyMode);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(PushClockVerifyModeModel pushClockVerifyMode) where TT : PushClockVerifyModeModel;
        PelmeviaResult<TT> PutAs<TT>(PushClockVerifyModeModel pushClockVerifyMode) where TT : PushClockVerifyModeModel;

        Task<PelmeviaResult<PushClockVerifyModeModel>> PutAsync(
            PushClockVerifyModeModel pushClockVerifyMode);

        PelmeviaResult<PushClockVerifyModeModel> Put(
            PushClockVerifyModeModel pushClockVerifyMode);

        /// <summary>
        /// Delete takes many ids in one call and gives back a list; here TT is bounded by WtResult
        /// rather than by the model type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

    }
}
