/*
 * Declares the client contract for reason records, whose list methods all take a filter. Get takes
 * a WtFormId, GetReasonsByForm takes an int form id plus search text, and GetReasons takes a
 * ReasonModelSearch object. Single reasons are fetched by int id, created with Post and updated
 * with Put. Deletion is split into two bulk operations, DeleteDisposal and DeleteRecover, each
 * taking an id array and returning a WtResult list. Each operation has async and blocking forms,
 * and most also have a generic As variant.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IReasonsClient : IClientBase
    {
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>(WtFormId reasonForm) where TT : ReasonModel;
        PelmeviaResult<List<TT>> GetAs<TT>(WtFormId reasonForm) where TT : ReasonModel;

        Task<PelmeviaResult<List<ReasonModel>>> GetAsync(WtFormId reasonForm);
        PelmeviaResult<List<ReasonModel>> Get(WtFormId reasonForm);

        /// <summary>
        /// Here the form is given as a raw int rather than the WtFormId that Get uses, together
        /// with a free search string.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetReasonsByFormAsyncAs<TT>(int searchFormId, string searchText) where TT : ReasonModel;
        PelmeviaResult<List<TT>> GetReasonsByFormAs<TT>(int searchFormId, string searchText) where TT : ReasonModel;

        Task<PelmeviaResult<List<ReasonModel>>> GetReasonsByFormAsync(
            int searchFormId, string searchText);

        PelmeviaResult<List<ReasonModel>> GetReasonsByForm(
            int searchFormId, string searchText);

        /// <summary>
        /// ReasonModelSearch bundles the filter criteria into one object, so the criteria can grow
        /// without changing these signatures.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetReasonsAsyncAs<TT>(
            ReasonModelSearch search) where TT : ReasonModel;

        PelmeviaResult<List<TT>> GetReasonsAs<TT>(
            ReasonModelSearch search) where TT : ReasonModel;

        Task<PelmeviaResult<List<ReasonModel>>> GetReasonsAsync(
            ReasonModelSearch search);

        PelmeviaResult<List<ReasonModel>> GetReasons(
            ReasonModelSearch search);

        Task<PelmeviaResult<TT>> GetReasonByIdAsyncAs<TT>(int id) where TT : ReasonModel;
        PelmeviaResult<TT> GetReasonByIdAs<TT>(int id) where TT : ReasonModel;

        Task<PelmeviaResult<ReasonModel>> GetReasonByIdAsync(int id);
        PelmeviaResult<ReasonModel> GetReasonById(int id);

        /// <summary>
        /// As with the other clients, the As variants narrow only the returned type; the input is
        /// always a ReasonModel.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(ReasonModel condition) where TT : ReasonModel;
        PelmeviaResult<TT> PostAs<TT>(ReasonModel condition) where TT : ReasonModel;

        Task<PelmeviaResult<ReasonModel>> PostAsync(ReasonModel condition);
        PelmeviaResult<ReasonModel> Post(ReasonModel condition);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(ReasonModel condition) where TT : ReasonModel;
        PelmeviaResult<TT> PutAs<TT>(ReasonModel condition) where TT : ReasonModel;

        Task<PelmeviaResult<ReasonModel>> PutAsync(ReasonModel condition);
        PelmeviaResult<ReasonModel> Put(ReasonModel condition);

        /// <summary>
        /// DeleteDisposal and DeleteRecover have identical signatures, so only the method chosen
        /// decides which kind of deletion is requested; both take many ids at once.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteDisposalAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteDisposalAs<TT>(int[] ids) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteDisposalAsync(int[] ids);
        PelmeviaResult<List<WtResult>> DeleteDisposal(int[] ids);

        Task<PelmeviaResult<List<TT>>> DeleteRecoverAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteRecoverAs<TT>(int[] ids) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteRecoverAsync(int[] ids);
        PelmeviaResult<List<WtResult>> DeleteRecover(int[] ids);

    }
}
