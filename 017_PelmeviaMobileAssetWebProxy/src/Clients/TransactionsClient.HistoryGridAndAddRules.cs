/*
 * Wraps the transaction endpoints of a web API. These cover history grid queries, history notes,
 * audit-count and reconcile batches, asset disposal and its reasons, an experimental route, adding
 * transactions singly or in bulk, and converting items to tracked containers. Most endpoints come
 * as an async call that decodes the reply through DecodePelmeviaResult, a Raw async call that
 * returns the HttpResponseMessage undecoded, and a blocking call that runs the async one through
 * AsyncPump.Run. Many endpoints also have generic As variants that decode into a caller-chosen
 * subtype. Every method sends through the shared Client. The write-style calls first replace their
 * request with In(...) whenever TimeZoneInfoId.IsNull(TimeZoneDifference) is false, while the
 * history, notes and reasons calls send their input unchanged.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Transactions;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    public partial class TransactionsClient : ClientExtensions, ITransactionsClient {
        /// <summary>
        /// Blocking form of the generic notes query: AsyncPump.Run waits on
        /// TransactionHistoryNotesAsyncAs&lt;T&gt; until it finishes and returns its result, so the
        /// caller's thread is held for the whole round trip.
        /// </summary>
        public virtual PelmeviaResult<List<T>> TransactionHistoryNotesAs<T>(List<string> transactionUniqueIdentifiers) where T : TransactionHistoryNotesBaseResponseModel {
            return AsyncPump.Run(() => TransactionHistoryNotesAsyncAs<T>(transactionUniqueIdentifiers));
        }

        public virtual async Task<PelmeviaResult<List<TransactionHistoryNotesBaseResponseModel>>> TransactionHistoryNotesAsync(List<string> transactionUniqueIdentifiers)  {
            // The identifier list is posted as is, with no time-zone step, and the still-pending
            // PostAsync task is handed to DecodePelmeviaResult, whose awaited value is returned
            // without further checks.
            var result = await DecodePelmeviaResult<List<TransactionHistoryNotesBaseResponseModel>>(Client.PostAsync("api/transactions/grid-query/history-notes-public-api", transactionUniqueIdentifiers));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawTransactionHistoryNotesAsync(List<string> transactionUniqueIdentifiers)  {
            // Raw counterpart on the same route; the response comes back unread, so the caller
            // owns the HttpResponseMessage, must check its status itself and should dispose it.
            var result = await Client.PostAsync("api/transactions/grid-query/history-notes-public-api", transactionUniqueIdentifiers);
            return result;
        }

        public virtual PelmeviaResult<List<TransactionHistoryNotesBaseResponseModel>> TransactionHistoryNotes(List<string> transactionUniqueIdentifiers) {
            // Lets synchronous callers get the same decoded result as
            // TransactionHistoryNotesAsync; AsyncPump.Run blocks until that task completes.
            return AsyncPump.Run(() => TransactionHistoryNotesAsync(transactionUniqueIdentifiers));
        }

        /// <summary>
        /// Generic history grid query: the GridRequestModel is posted unchanged and the body
        /// decoded as List&lt;T&gt;, so callers can ask for a subtype of
        /// TransactionHistoryResponseModel from the same route.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<T>>> TransactionHistoryGridQueryAsyncAs<T>(GridRequestModel gridRequest) where T : TransactionHistoryResponseModel {
            var result = await DecodePelmeviaResult<List<T>>(Client.PostAsync("api/transactions/grid-query/transaction-history", gridRequest));
            return result;
        }

        public virtual PelmeviaResult<List<T>> TransactionHistoryGridQueryAs<T>(GridRequestModel gridRequest) where T : TransactionHistoryResponseModel {
            return AsyncPump.Run(() => TransactionHistoryGridQueryAsyncAs<T>(gridRequest));
        }

        public virtual async Task<PelmeviaResult<List<TransactionHistoryResponseModel>>> TransactionHistoryGridQueryAsync(GridRequestModel gridRequest)  {
            // Same route and body as the generic form, decoded into the base response model.
            var result = await DecodePelmeviaResult<List<TransactionHistoryResponseModel>>(Client.PostAsync("api/transactions/grid-query/transaction-history", gridRequest));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawTransactionHistoryGridQueryAsync(GridRequestModel gridRequest)  {
            // Returns the unread grid-query response; the caller disposes it and handles a
            // non-success status itself.
            var result = await Client.PostAsync("api/transactions/grid-query/transaction-history", gridRequest);
            return result;
        }

        public virtual PelmeviaResult<List<TransactionHistoryResponseModel>> TransactionHistoryGridQuery(GridRequestModel gridRequest) {
            return AsyncPump.Run(() => TransactionHistoryGridQueryAsync(gridRequest));
        }

        /// <summary>
        /// The V2 history query takes the same GridRequestModel but posts to a separate route and
        /// decodes into AssetTransactionHistoryModel, so moving between versions means changing
        /// both the route and the result type together.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<T>>> TransactionHistoryGridQueryV2AsyncAs<T>(GridRequestModel gridRequest) where T : AssetTransactionHistoryModel {
            var result = await DecodePelmeviaResult<List<T>>(Client.PostAsync("api/transactions/grid-query/transaction-history-v2", gridRequest));
            return result;
        }

        public virtual PelmeviaResult<List<T>> TransactionHistoryGridQueryV2As<T>(GridRequestModel gridRequest) where T : AssetTransactionHistoryModel {
            return AsyncPump.Run(() => TransactionHistoryGridQueryV2AsyncAs<T>(gridRequest));
        }

        public virtual async Task<PelmeviaResult<List<AssetTransactionHistoryModel>>> TransactionHistoryGridQueryV2Async(GridRequestModel gridRequest)  {
            // Non-generic V2 form posting the same body to the same route as the generic one,
            // decoded into the base model.
            var result = await DecodePelmeviaResult<List<AssetTransactionHistoryModel>>(Client.PostAsync("api/transactions/grid-query/transaction-history-v2", gridRequest));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawTransactionHistoryGridQueryV2Async(GridRequestModel gridRequest)  {
            var result = await Client.PostAsync("api/transactions/grid-query/transaction-history-v2", gridRequest);
            return result;
        }

        public virtual PelmeviaResult<List<AssetTransactionHistoryModel>> TransactionHistoryGridQueryV2(GridRequestModel gridRequest) {
            return AsyncPump.Run(() => TransactionHistoryGridQueryV2Async(gridRequest));
        }

        public virtual async Task<PelmeviaResult<T>> PublicApiAuditCountAsyncAs<T>(TransactionBatchRequestModel batch) where T : Results {
            // When TimeZoneInfoId.IsNull(TimeZoneDifference) is false the local batch variable is
            // replaced by whatever In returns before posting; when it is true the caller's batch
            // goes out as passed. The check runs before the post, so the request body always
            // reflects it.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) batch = In(batch);
            var result = await DecodePelmeviaResult<T>(Client.PostAsync("api/transactions/public-api/audit-count", batch));
            return result;
        }

        public virtual PelmeviaResult<T> PublicApiAuditCountAs<T>(TransactionBatchRequestModel batch) where T : Results {
            return AsyncPump.Run(() => PublicApiAuditCountAsyncAs<T>(batch));
        }

        public virtual async Task<PelmeviaResult<Results>> PublicApiAuditCountAsync(TransactionBatchRequestModel batch)  {
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) batch = In(batch);
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/transactions/public-api/audit-count", batch));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawPublicApiAuditCountAsync(TransactionBatchRequestModel batch)  {
            // The Raw form applies the same In step as the decoded forms, so both send the same
            // body for the same input and differ only in how the reply is handled.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) batch = In(batch);
            var result = await Client.PostAsync("api/transactions/public-api/audit-count", batch);
            return result;
        }

        /// <summary>
        /// Blocking audit count: AsyncPump.Run holds the calling thread until
        /// PublicApiAuditCountAsync completes and hands back its decoded Results.
        /// </summary>
        public virtual PelmeviaResult<Results> PublicApiAuditCount(TransactionBatchRequestModel batch) {
            return AsyncPump.Run(() => PublicApiAuditCountAsync(batch));
        }

        public virtual async Task<PelmeviaResult<T>> PublicApiReconcileAsyncAs<T>(TransactionBatchRequestModel batch) where T : Results {
            // Reconcile mirrors the audit-count pattern: same batch model, same In step, same
            // Results-based decoding; only the route differs.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) batch = In(batch);
            var result = await DecodePelmeviaResult<T>(Client.PostAsync("api/transactions/public-api/reconcile", batch));
            return result;
        }

        public virtual PelmeviaResult<T> PublicApiReconcileAs<T>(TransactionBatchRequestModel batch) where T : Results {
            return AsyncPump.Run(() => PublicApiReconcileAsyncAs<T>(batch));
        }

        public virtual async Task<PelmeviaResult<Results>> PublicApiReconcileAsync(TransactionBatchRequestModel batch)
        {
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) batch = In(batch);
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/transactions/public-api/reconcile", batch));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawPublicApiReconcileAsync(TransactionBatchRequestModel batch)
        {
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) batch = In(batch);
            var result = await Client.PostAsync("api/transactions/public-api/reconcile", batch);
            return result;
        }

        public virtual PelmeviaResult<Results> PublicApiReconcile(TransactionBatchRequestModel batch) {
            return AsyncPump.Run(() => PublicApiReconcileAsync(batch));
        }

        public virtual async Task<PelmeviaResult<int>> PublicAssetDisposeAsync(AssetDisposeModel assetDispose) {
            // Disposal passes the AssetDisposeModel through In under the same condition and
            // decodes the reply as a single int.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) assetDispose = In(assetDispose);
            var result = await DecodePelmeviaResult<int>(Client.PostAsync("api/transactions/dispose", assetDispose));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawPublicAssetDisposeAsync(AssetDisposeModel assetDispose) {
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) assetDispose = In(assetDispose);
            var result = await Client.PostAsync("api/transactions/dispose", assetDispose);
            return result;
        }

        /// <summary>
        /// Blocking disposal: AsyncPump.Run holds the calling thread until PublicAssetDisposeAsync
        /// finishes.
        /// </summary>
        public virtual PelmeviaResult<int> PublicAssetDispose(AssetDisposeModel assetDispose) {
            return AsyncPump.Run(() => PublicAssetDisposeAsync(assetDispose));
        }

        public virtual async Task<PelmeviaResult<List<string>>> GetDisposeReasonsAsync() {
            // A GET with no body, so nothing passes through In; the reply is decoded as a list of
            // strings.
            var result = await DecodePelmeviaResult<List<string>>(Client.GetAsync("api/transactions/dispose/reasons"));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetDisposeReasonsAsync() {
            var result = await Client.GetAsync("api/transactions/dispose/reasons");
            return result;
        }

        public virtual PelmeviaResult<List<string>> GetDisposeReasons() {
            return AsyncPump.Run(() => GetDisposeReasonsAsync());
        }

        public virtual async Task<PelmeviaResult<List<int>>> DoSomethingSillyAndExperimentalAsync(RemoveTransactionRequestModel model) {
            // Posts a RemoveTransactionRequestModel to a route under the UnitTest path and decodes
            // a list of ints; like the other write calls it applies In first when the condition
            // holds.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) model = In(model);
            var result = await DecodePelmeviaResult<List<int>>(Client.PostAsync("api/transactions/UnitTest/DoSomethingSillyAndExperimental", model));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawDoSomethingSillyAndExperimentalAsync(RemoveTransactionRequestModel model) {
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) model = In(model);
            var result = await Client.PostAsync("api/transactions/UnitTest/DoSomethingSillyAndExperimental", model);
            return result;
        }

        public virtual PelmeviaResult<List<int>> DoSomethingSillyAndExperimental(RemoveTransactionRequestModel model) {
            return AsyncPump.Run(() => DoSomethingSillyAndExperimentalAsync(model));
        }

        public virtual async Task<PelmeviaResult<T>> PerformTransactionAddRuleAsyncAs<T>(AddTransactionRequestModel transaction) where T : AddTransactionResponseModel {
            // Single-transaction add: the request goes through In when
            // TimeZoneInfoId.IsNull(TimeZoneDifference) is false, then is posted and the reply
            // decoded as T, which must derive from AddTransactionResponseModel.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) transaction = In(transaction);
            var result = await DecodePelmeviaResult<T>(Client.PostAsync("api/transactions/addtrans", transaction));
            return result;
        }

        public virtual PelmeviaResult<T> PerformTransactionAddRuleAs<T>(AddTransactionRequestModel transaction) where T : AddTransactionResponseModel {
            return AsyncPump.Run(() => PerformTransactionAddRuleAsyncAs<T>(transaction));
        }

        public virtual async Task<PelmeviaResult<AddTransactionResponseModel>> PerformTransactionAddRuleAsync(AddTransactionRequestModel transaction)  {
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) transaction = In(transaction);
            var result = await DecodePelmeviaResult<AddTransactionResponseModel>(Client.PostAsync("api/transactions/addtrans", transaction));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawPerformTransactionAddRuleAsync(AddTransactionRequestModel transaction)  {
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) transaction = In(transaction);
            var result = await Client.PostAsync("api/transactions/addtrans", transaction);
            return result;
        }

        public virtual PelmeviaResult<AddTransactionResponseModel> PerformTransactionAddRule(AddTransactionRequestModel transaction) {
            return AsyncPump.Run(() => PerformTransactionAddRuleAsync(transaction));
        }

        public virtual async Task<PelmeviaResult<List<T>>> PerformTransactionAddMultipleAsyncAs<T>(List<AddTransactionRequestModel> transactions) where T : AddTransactionResponseModel {
            // For the bulk add, In is called once on the whole list rather than per item, and the
            // list travels in one request, so the decoded reply is a single PelmeviaResult
            // wrapping one list for the entire batch.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) transactions = In(transactions);
            var result = await DecodePelmeviaResult<List<T>>(Client.PostAsync("api/transactions/addtransmultiple", transactions));
            return result;
        }

        public virtual PelmeviaResult<List<T>> PerformTransactionAddMultipleAs<T>(List<AddTransactionRequestModel> transactions) where T : AddTransactionResponseModel {
            return AsyncPump.Run(() => PerformTransactionAddMultipleAsyncAs<T>(transactions));
        }

        public virtual async Task<PelmeviaResult<List<AddTransactionResponseModel>>> PerformTransactionAddMultipleAsync(List<AddTransactionRequestModel> transactions)  {
            // Same list-level In step as the generic bulk form, decoded into the base
            // AddTransactionResponseModel.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) transactions = In(transactions);
            var result = await DecodePelmeviaResult<List<AddTransactionResponseModel>>(Client.PostAsync("api/transactions/addtransmultiple", transactions));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawPerformTransactionAddMultipleAsync(List<AddTransactionRequestModel> transactions)  {
            // Raw bulk add: the same converted list is posted, and the caller reads and disposes
            // the returned HttpResponseMessage.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) transactions = In(transactions);
            var result = await Client.PostAsync("api/transactions/addtransmultiple", transactions);
            return result;
        }

        public virtual PelmeviaResult<List<AddTransactionResponseModel>> PerformTransactionAddMultiple(List<AddTransactionRequestModel> transactions) {
            return AsyncPump.Run(() => PerformTransactionAddMultipleAsync(transactions));
        }

        public virtual async Task<PelmeviaResult<List<T>>> ConvertItemsToTrackedContainersAsyncAs<T>(ItemContainerConversionRequestModel model) where T : ItemContainerConversionResponseModel {
            // Conversion to tracked containers applies In to the request model, posts it once and
            // decodes a list of T, where T derives from ItemContainerConversionResponseModel.
            if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) model = In(model);
            var result = await DecodePelmeviaResult<List<T>>(Client.PostAsync("api/transactions/convertitemstotrackedcontainers", model));
            return result;
        }

        public virtual PelmeviaResult<List<T>> ConvertItemsToTrackedContainersAs<T>(ItemContainerConversionRequestModel model) where T : ItemContainerConversionResponseModel {
            // Blocking form of the conversion: AsyncPump.Run waits for
            // ConvertItemsToTrackedContainersAsyncAs<T> and returns its result unchanged.
            return AsyncPump.Run(() => ConvertItemsToTrackedContainersAsyncAs<T>(model));
        }
    }
}
