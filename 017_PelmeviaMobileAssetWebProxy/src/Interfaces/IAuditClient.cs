/*
 * Declares the client contract for audit work in the mobile asset web proxy. It covers editing,
 * listing, fetching and deleting audit windows, site grid queries, reconciliation and count
 * queries, scanned-value and audit trail lookups, start, count and reconcile rules, transaction
 * review and progress queries. Almost every operation comes as four members: an awaitable and a
 * blocking form, each in a generic As<TT> variant and a non-generic variant fixed to the base
 * model type. Results come wrapped in PelmeviaResult, except for the two asset need checks, which
 * hand back a raw HttpResponseMessage.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Extends IDisposable, so whoever creates an implementation owns it and must dispose it,
    /// through a using block or directly, after the last call.
    /// </summary>
    public interface IAuditClient : IClientBase, IDisposable { 

        /// <summary>
        /// The edit input is always the base AuditWindowModel whatever TT is. TT only picks the
        /// type of the returned value, so a caller can send a base model and ask for a subclass
        /// back; instantiating with a subclass S yields PelmeviaResult&lt;S&gt;.
        /// </summary>
        Task<PelmeviaResult<TT>> EditAuditWindowForAutoFixedAssetAuditAsyncAs<TT>(AuditWindowModel model) where TT : AuditWindowModel;
		PelmeviaResult<TT> EditAuditWindowForAutoFixedAssetAuditAs<TT>(AuditWindowModel model) where TT : AuditWindowModel;
        /// <summary>
        /// The non-generic pair has the same shape as the generic form with TT set to
        /// AuditWindowModel.
        /// </summary>
        Task<PelmeviaResult<AuditWindowModel>> EditAuditWindowForAutoFixedAssetAuditAsync(AuditWindowModel model);
		PelmeviaResult<AuditWindowModel> EditAuditWindowForAutoFixedAssetAudit(AuditWindowModel model);

		/// <summary>
		/// This site grid query is scoped by parentAuditWindowId. Unlike the list operations, it
		/// returns a single GridFilterResultModel or subclass rather than a List, so the rows and
		/// any grid data come back in one object.
		/// </summary>
		Task<PelmeviaResult<TT>> ServerSideSitesAsyncAs<TT>(int parentAuditWindowId,GridRequestModel request) where TT : GridFilterResultModel;
		PelmeviaResult<TT> ServerSideSitesAs<TT>(int parentAuditWindowId,GridRequestModel request) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> ServerSideSitesAsync(int parentAuditWindowId,GridRequestModel request);
		PelmeviaResult<GridFilterResultModel> ServerSideSites(int parentAuditWindowId,GridRequestModel request);

		/// <summary>
		/// Search-filtered list of audit windows. The parameterless overloads below form a separate
		/// group of four, and this contract does not fix what a null or empty search does.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> AuditWindowListAsyncAs<TT>(string search) where TT : AuditWindowModel;
		PelmeviaResult<List<TT>> AuditWindowListAs<TT>(string search) where TT : AuditWindowModel;
        Task<PelmeviaResult<List<AuditWindowModel>>> AuditWindowListAsync(string search);
		PelmeviaResult<List<AuditWindowModel>> AuditWindowList(string search);
		Task<PelmeviaResult<List<TT>>> AuditWindowListAsyncAs<TT>() where TT : AuditWindowModel;
		PelmeviaResult<List<TT>> AuditWindowListAs<TT>() where TT : AuditWindowModel;
        Task<PelmeviaResult<List<AuditWindowModel>>> AuditWindowListAsync();
		PelmeviaResult<List<AuditWindowModel>> AuditWindowList();
		/// <summary>
		/// The site-scoped and fund-scoped lists return the same element type as the unscoped list,
		/// so one result handler serves all three. The ids are plain ints, and no range is fixed
		/// here.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> AuditWindowListForSiteIDAsyncAs<TT>(int siteid) where TT : AuditWindowModel;
		PelmeviaResult<List<TT>> AuditWindowListForSiteIDAs<TT>(int siteid) where TT : AuditWindowModel;
        Task<PelmeviaResult<List<AuditWindowModel>>> AuditWindowListForSiteIDAsync(int siteid);
		PelmeviaResult<List<AuditWindowModel>> AuditWindowListForSiteID(int siteid);
		Task<PelmeviaResult<List<TT>>> AuditWindowListForFundIDAsyncAs<TT>(int fundid) where TT : AuditWindowModel;
		PelmeviaResult<List<TT>> AuditWindowListForFundIDAs<TT>(int fundid) where TT : AuditWindowModel;
        Task<PelmeviaResult<List<AuditWindowModel>>> AuditWindowListForFundIDAsync(int fundid);
		PelmeviaResult<List<AuditWindowModel>> AuditWindowListForFundID(int fundid);
		/// <summary>
		/// Deletes every id in the array in one call and returns one WtResult per item in a list,
		/// so callers should check each entry rather than rely only on the outer PelmeviaResult.
		/// </summary>
		Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
		/// <summary>
		/// Blocking counterpart of DeleteAsyncAs. The same per-item checking of the returned list
		/// applies to it and to the two non-generic forms below.
		/// </summary>
		PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
		PelmeviaResult<List<WtResult>> Delete(int[] ids);
		/// <summary>
		/// Lookup by a single id returns one model, not a list. The contract itself does not say
		/// how an unknown id is reported.
		/// </summary>
		Task<PelmeviaResult<TT>> AuditWindowbyIdAsyncAs<TT>(int id) where TT : AuditWindowModel;
		PelmeviaResult<TT> AuditWindowbyIdAs<TT>(int id) where TT : AuditWindowModel;
        Task<PelmeviaResult<AuditWindowModel>> AuditWindowbyIdAsync(int id);
		PelmeviaResult<AuditWindowModel> AuditWindowbyId(int id);

        
        /// <summary>
        /// The reconciliation lists below share AuditTransactionsQueryRequestModel as input. The
        /// first two return flat rows, while GetAuditAssets returns nested rows, so one query
        /// object can drive either shape.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetListOfAssetsAtLocationForReconciliationAsyncAs<TT>(AuditTransactionsQueryRequestModel request) where TT : AuditTransactionResponseFlatModel;
        PelmeviaResult<List<TT>> GetListOfAssetsAtLocationForReconciliationAs<TT>(AuditTransactionsQueryRequestModel request) where TT : AuditTransactionResponseFlatModel;
        Task<PelmeviaResult<List<AuditTransactionResponseFlatModel>>> GetListOfAssetsAtLocationForReconciliationAsync(AuditTransactionsQueryRequestModel request);
        PelmeviaResult<List<AuditTransactionResponseFlatModel>> GetListOfAssetsAtLocationForReconciliation(AuditTransactionsQueryRequestModel request);
        /// <summary>
        /// The exploded variant has the same input and row type as the location list above, so a
        /// caller can switch between them without changing the request or the result handling.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetListOfExplodedTrackbyValuesForReconciliationAsyncAs<TT>(AuditTransactionsQueryRequestModel request) where TT : AuditTransactionResponseFlatModel;
        PelmeviaResult<List<TT>> GetListOfExplodedTrackbyValuesForReconciliationAs<TT>(AuditTransactionsQueryRequestModel request) where TT : AuditTransactionResponseFlatModel;
        Task<PelmeviaResult<List<AuditTransactionResponseFlatModel>>> GetListOfExplodedTrackbyValuesForReconciliationAsync(AuditTransactionsQueryRequestModel request);
        PelmeviaResult<List<AuditTransactionResponseFlatModel>> GetListOfExplodedTrackbyValuesForReconciliation(AuditTransactionsQueryRequestModel request);
        Task<PelmeviaResult<List<TT>>> GetAuditAssetsAsyncAs<TT>(AuditTransactionsQueryRequestModel queryRequest) where TT : AuditTransactionNestedResponseModel;
        PelmeviaResult<List<TT>> GetAuditAssetsAs<TT>(AuditTransactionsQueryRequestModel queryRequest) where TT : AuditTransactionNestedResponseModel;
        Task<PelmeviaResult<List<AuditTransactionNestedResponseModel>>> GetAuditAssetsAsync(AuditTransactionsQueryRequestModel queryRequest);
        PelmeviaResult<List<AuditTransactionNestedResponseModel>> GetAuditAssets(AuditTransactionsQueryRequestModel queryRequest);
        /// <summary>
        /// Takes its own history request model and returns AuditTransactionHistoryResponseModel
        /// rows, which are separate from the flat and nested transaction types above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTransactionHistoryForAuditReconciliationAsyncAs<TT>(AuditTransactionHistoryRequestModel model) where TT : AuditTransactionHistoryResponseModel;
        PelmeviaResult<List<TT>> GetTransactionHistoryForAuditReconciliationAs<TT>(AuditTransactionHistoryRequestModel model) where TT : AuditTransactionHistoryResponseModel;
        Task<PelmeviaResult<List<AuditTransactionHistoryResponseModel>>> GetTransactionHistoryForAuditReconciliationAsync(AuditTransactionHistoryRequestModel model);
        PelmeviaResult<List<AuditTransactionHistoryResponseModel>> GetTransactionHistoryForAuditReconciliation(AuditTransactionHistoryRequestModel model);

        /// <summary>
        /// Autocomplete lookup with dedicated request and result models. As with the other generic
        /// list forms, TT lets the caller choose a subclass of the row type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetListForAuditAutoCompleteApiAsyncAs<TT>(AuditAutoCompleteSearchRequestModel model) where TT : AuditAutoCompleteSearchResultResponseModel;
        PelmeviaResult<List<TT>> GetListForAuditAutoCompleteApiAs<TT>(AuditAutoCompleteSearchRequestModel model) where TT : AuditAutoCompleteSearchResultResponseModel;
        Task<PelmeviaResult<List<AuditAutoCompleteSearchResultResponseModel>>> GetListForAuditAutoCompleteApiAsync(AuditAutoCompleteSearchRequestModel model);
        PelmeviaResult<List<AuditAutoCompleteSearchResultResponseModel>> GetListForAuditAutoCompleteApi(AuditAutoCompleteSearchRequestModel model);


        /// <summary>
        /// The four server-grid operations below take the same AuditQueryServerGridRequest and
        /// return AuditQueryServerResponse lists. One request object and one response handler can
        /// therefore serve the reconcile, exploded reconcile, count and exploded count queries.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AuditReconcileInfoFromServerGridAsyncAs<TT>(AuditQueryServerGridRequest model) where TT : AuditQueryServerResponse;
        PelmeviaResult<List<TT>> AuditReconcileInfoFromServerGridAs<TT>(AuditQueryServerGridRequest model) where TT : AuditQueryServerResponse;
        Task<PelmeviaResult<List<AuditQueryServerResponse>>> AuditReconcileInfoFromServerGridAsync(AuditQueryServerGridRequest model);
        PelmeviaResult<List<AuditQueryServerResponse>> AuditReconcileInfoFromServerGrid(AuditQueryServerGridRequest model);
        Task<PelmeviaResult<List<TT>>> AuditReconcileExplodeTrackbyFromServerGridAsyncAs<TT>(AuditQueryServerGridRequest model) where TT : AuditQueryServerResponse;
        PelmeviaResult<List<TT>> AuditReconcileExplodeTrackbyFromServerGridAs<TT>(AuditQueryServerGridRequest model) where TT : AuditQueryServerResponse;
        Task<PelmeviaResult<List<AuditQueryServerResponse>>> AuditReconcileExplodeTrackbyFromServerGridAsync(AuditQueryServerGridRequest model);
        PelmeviaResult<List<AuditQueryServerResponse>> AuditReconcileExplodeTrackbyFromServerGrid(AuditQueryServerGridRequest model);
        Task<PelmeviaResult<List<TT>>> AuditCountInfoFromServerGridAsyncAs<TT>(AuditQueryServerGridRequest model) where TT : AuditQueryServerResponse;
        PelmeviaResult<List<TT>>AuditCountInfoFromServerGridAs<TT>(AuditQueryServerGridRequest model) where TT : AuditQueryServerResponse;
        Task<PelmeviaResult<List<AuditQueryServerResponse>>> AuditCountInfoFromServerGridAsync(AuditQueryServerGridRequest model);
        PelmeviaResult<List<AuditQueryServerResponse>>AuditCountInfoFromServerGrid(AuditQueryServerGridRequest model);
        Task<PelmeviaResult<List<TT>>> AuditCountInfoWithExplodedTrackbyFromServerGridAsyncAs<TT>(AuditQueryServerGridRequest model) where TT : AuditQueryServerResponse;
        PelmeviaResult<List<TT>> AuditCountInfoWithExplodedTrackbyFromServerGridAs<TT>(AuditQueryServerGridRequest model) where TT : AuditQueryServerResponse;
        Task<PelmeviaResult<List<AuditQueryServerResponse>>> AuditCountInfoWithExplodedTrackbyFromServerGridAsync(AuditQueryServerGridRequest model);
        PelmeviaResult<List<AuditQueryServerResponse>> AuditCountInfoWithExplodedTrackbyFromServerGrid(AuditQueryServerGridRequest model);
        /// <summary>
        /// The scanned string, the enter-key flag, the location id and the exact-match flag are
        /// separate arguments rather than a request model. Adding a criterion therefore changes all
        /// four signatures of this group.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAuditInfoForScannedValueAsyncAs<TT>(string scannedValue, bool isEnterKey, int idLocation, bool bExactMatch) where TT : AuditTransactionNestedResponseModel;
        PelmeviaResult<List<TT>> GetAuditInfoForScannedValueAs<TT>(string scannedValue, bool isEnterKey, int idLocation, bool bExactMatch) where TT : AuditTransactionNestedResponseModel;
        Task<PelmeviaResult<List<AuditTransactionNestedResponseModel>>> GetAuditInfoForScannedValueAsync(string scannedValue, bool isEnterKey, int idLocation, bool bExactMatch);
        PelmeviaResult<List<AuditTransactionNestedResponseModel>> GetAuditInfoForScannedValue(string scannedValue, bool isEnterKey, int idLocation, bool bExactMatch);
        /// <summary>
        /// Parameterless overloads with the same name and result type as the group above. Because
        /// they take no scan data, which rows they return is defined by the implementation alone.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAuditInfoForScannedValueAsyncAs<TT>() where TT : AuditTransactionNestedResponseModel;
        PelmeviaResult<List<TT>> GetAuditInfoForScannedValueAs<TT>() where TT : AuditTransactionNestedResponseModel;
        Task<PelmeviaResult<List<AuditTransactionNestedResponseModel>>> GetAuditInfoForScannedValueAsync();
        PelmeviaResult<List<AuditTransactionNestedResponseModel>> GetAuditInfoForScannedValue();        
        /// <summary>
        /// Audit trail reads keyed by one int id. The site and funding forms differ only by name,
        /// so passing a site id to the funding form still compiles and the compiler cannot catch
        /// the mix-up.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAuditTrailInfoForSiteIdAsyncAs<TT>(int id) where TT : AuditTransactionNestedResponseModel;
        PelmeviaResult<List<TT>> GetAuditTrailInfoForSiteIdAs<TT>(int id) where TT : AuditTransactionNestedResponseModel;
        Task<PelmeviaResult<List<AuditTransactionNestedResponseModel>>> GetAuditTrailInfoForSiteIdAsync(int id);
        PelmeviaResult<List<AuditTransactionNestedResponseModel>> GetAuditTrailInfoForSiteId(int id);
        Task<PelmeviaResult<List<TT>>> GetAuditTrailInfoForFundingIdAsyncAs<TT>(int id) where TT : AuditTransactionNestedResponseModel;
        PelmeviaResult<List<TT>> GetAuditTrailInfoForFundingIdAs<TT>(int id) where TT : AuditTransactionNestedResponseModel;
        Task<PelmeviaResult<List<AuditTransactionNestedResponseModel>>> GetAuditTrailInfoForFundingIdAsync(int id);
        PelmeviaResult<List<AuditTransactionNestedResponseModel>> GetAuditTrailInfoForFundingId(int id);

        /// <summary>
        /// Unlike the rest of the contract, these return the raw HttpResponseMessage. Callers check
        /// the status and read the content themselves, and they own the response, which is
        /// IDisposable and should be disposed after reading.
        /// </summary>
        Task<HttpResponseMessage> AssetGetNeedAuditAsync(int assetId);
        HttpResponseMessage AssetGetNeedAudit(int assetId);
        Task<HttpResponseMessage> AssetGetNeedReconcileAsync(int assetId);
        HttpResponseMessage AssetGetNeedReconcile(int assetId);

        /// <summary>
        /// The start rule takes grid items wrapping AuditDeclareStartModel, while the count and
        /// reconcile rules below take plain AuditCountRequestModel lists. All three return
        /// AuditDeclarationResponseModel lists, so one handler can process the results of any
        /// stage.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PerformTransactionAuditStartRuleAsyncAs<TT>(List<WtGridItem<AuditDeclareStartModel>> models) where TT : AuditDeclarationResponseModel;
        PelmeviaResult<List<TT>> PerformTransactionAuditStartRuleAs<TT>(List<WtGridItem<AuditDeclareStartModel>> models) where TT : AuditDeclarationResponseModel;
        Task<PelmeviaResult<List<AuditDeclarationResponseModel>>> PerformTransactionAuditStartRuleAsync(List<WtGridItem<AuditDeclareStartModel>> models);
        PelmeviaResult<List<AuditDeclarationResponseModel>> PerformTransactionAuditStartRule(List<WtGridItem<AuditDeclareStartModel>> models);
		
        /// <summary>
        /// The count rule shares its input list type with the reconcile rule. The same list of
        /// count requests can be passed to either, and only the method name chooses which rule is
        /// applied.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PerformTransactionAuditCountRuleAsyncAs<TT>(List<AuditCountRequestModel> models) where TT : AuditDeclarationResponseModel;
        PelmeviaResult<List<TT>> PerformTransactionAuditCountRuleAs<TT>(List<AuditCountRequestModel> models) where TT : AuditDeclarationResponseModel;
        Task<PelmeviaResult<List<AuditDeclarationResponseModel>>> PerformTransactionAuditCountRuleAsync(List<AuditCountRequestModel> models);
        PelmeviaResult<List<AuditDeclarationResponseModel>> PerformTransactionAuditCountRule(List<AuditCountRequestModel> models);

        /// <summary>
        /// Transaction review returns one TransactionReviewModel per request, not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> TransactionReviewAsyncAs<TT>(TransactionReviewRequestModel request) where TT : TransactionReviewModel;
        PelmeviaResult<TT> TransactionReviewAs<TT>(TransactionReviewRequestModel request) where TT : TransactionReviewModel;
        Task<PelmeviaResult<TransactionReviewModel>> TransactionReviewAsync(TransactionReviewRequestModel request);
        PelmeviaResult<TransactionReviewModel> TransactionReview(TransactionReviewRequestModel request);

        Task<PelmeviaResult<List<TT>>> PerformTransactionAuditReconcileRuleAsyncAs<TT>(List<AuditCountRequestModel> models) where TT : AuditDeclarationResponseModel;
        PelmeviaResult<List<TT>> PerformTransactionAuditReconcileRuleAs<TT>(List<AuditCountRequestModel> models) where TT : AuditDeclarationResponseModel;
        Task<PelmeviaResult<List<AuditDeclarationResponseModel>>> PerformTransactionAuditReconcileRuleAsync(List<AuditCountRequestModel> models);
        PelmeviaResult<List<AuditDeclarationResponseModel>> PerformTransactionAuditReconcileRule(List<AuditCountRequestModel> models);
        
        /// <summary>
        /// Returns one TransactionEnMasseGetResponseModel per request, so all history records for
        /// the request arrive inside a single model rather than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> RequestRawTransactionHistoryForValidationAsyncAs<TT>(TransactionEnMasseGetRequestModel request) where TT : TransactionEnMasseGetResponseModel;
        PelmeviaResult<TT> RequestRawTransactionHistoryForValidationAs<TT>(TransactionEnMasseGetRequestModel request) where TT : TransactionEnMasseGetResponseModel;
        Task<PelmeviaResult<TransactionEnMasseGetResponseModel>> RequestRawTransactionHistoryForValidationAsync(TransactionEnMasseGetRequestModel request);
        PelmeviaResult<TransactionEnMasseGetResponseModel> RequestRawTransactionHistoryForValidation(TransactionEnMasseGetRequestModel request);
        
        /// <summary>
        /// The progress query takes grid items wrapping AuditProgressQueryModel, following the same
        /// wrapper pattern as the start rule. It returns one AuditProgressResponseModel list for
        /// the whole batch.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAuditProgressAsyncAs<TT>(List<WtGridItem<AuditProgressQueryModel>> models) where TT : AuditProgressResponseModel;
        PelmeviaResult<List<TT>> GetAuditProgressAs<TT>(List<WtGridItem<AuditProgressQueryModel>> models) where TT : AuditProgressResponseModel;
        Task<PelmeviaResult<List<AuditProgressResponseModel>>> GetAuditProgressAsync(List<WtGridItem<AuditProgressQueryModel>> models);
        PelmeviaResult<List<AuditProgressResponseModel>> GetAuditProgress(List<WtGridItem<AuditProgressQueryModel>> models);

	}
}
