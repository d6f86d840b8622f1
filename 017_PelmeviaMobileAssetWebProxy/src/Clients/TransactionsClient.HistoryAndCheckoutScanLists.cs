/*
 * Sends requests to the api/transactions routes for recover and dispose reasons, transaction
 * history and its archive, CSV grid exports and checkout scan searches. An endpoint comes in up to
 * five forms: a generic async As<TT> method, its blocking wrapper, a typed async method, a Raw
 * method returning the HttpResponseMessage as received, and a blocking wrapper for the typed one.
 * Decoded forms pass the pending Client task to DecodePelmeviaResult, or to DecodeResult for CSV
 * exports, with a label equal to the method's own name. Every method reads only the shared Client
 * and its arguments, so nothing is kept between calls.
 */
using System;   
using System.Collections.Generic;   
using System.Net.Http;   
using System.Threading.Tasks;   
using Pelmevia.Common.Class;   
using Pelmevia.MobileAsset.DTO;   
using Pelmevia.MobileAsset.DTO.IC;   
using Pelmevia.MobileAsset.DTO.Transactions;   
using Pelmevia.MobileAsset.Web.Common;   
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
namespace Pelmevia.MobileAsset.Web.Proxy.Clients   
{   
    public partial class TransactionsClient : ClientExtensions,  ITransactionsClient   
    {   
        /// <summary>
        /// Generic form. DecodePelmeviaResult is given List&lt;TT&gt; rather than
        /// List&lt;RecoverReason&gt;, so a caller can have the same reply read into a subclass of
        /// RecoverReason. The constraint rejects any type not derived from it.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetGetRecoverReasonsAsyncAs<TT>() where TT : RecoverReason   
        {   
            // The Client request is passed before it completes, so DecodePelmeviaResult receives
            // the Task rather than a finished response. The label string tracks the method name,
            // so keep the two in step when renaming.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/transactions/recoverreasons"), "AssetGetRecoverReasonsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91245);   
            return result;   
        }   
        /// <summary>
        /// Blocking twin of the generic form. AsyncPump.Run holds the calling thread until
        /// AssetGetRecoverReasonsAsyncAs&lt;TT&gt; completes, then returns its PelmeviaResult.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> AssetGetRecoverReasonsAs<TT>() where TT : RecoverReason   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => AssetGetRecoverReasonsAsyncAs<TT>());   
        }   
        /// <summary>
        /// Same GET as the generic form, with the element type fixed at RecoverReason.
        /// AssetSaveRecoverReasonAsync posts to this same path, so only the HTTP verb separates
        /// reading from saving.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<RecoverReason>>> AssetGetRecoverReasonsAsync()   
        {   
            var result = await DecodePelmeviaResult<List<RecoverReason>>(Client.GetAsync("api/transactions/recoverreasons"), "AssetGetRecoverReasonsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91263);   
            return result;   
        }   
        public virtual async Task<HttpResponseMessage> RawAssetGetRecoverReasonsAsync()   
        {   
            // Raw forms skip DecodePelmeviaResult. The caller gets the response whatever its
            // status code, must check that status itself, and owns disposal of the response.
            var result = await Client.GetAsync("api/transactions/recoverreasons");   
            return result;   
        }   
        /// <summary>
        /// Synchronous form of AssetGetRecoverReasonsAsync. Prefer the async form where the caller
        /// can await, since this one occupies the thread until the reply is decoded.
        /// </summary>
        public virtual PelmeviaResult<List<RecoverReason>> AssetGetRecoverReasons()   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => AssetGetRecoverReasonsAsync());   
        }   
        /// <summary>
        /// Posts disposeReason to api/transactions/disposereasons and decodes the reply as
        /// PelmeviaResult&lt;int&gt;. This proxy neither reads nor checks that int; it only hands
        /// it up.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> AssetSaveDisposeReasonAsync(DisposeReason disposeReason)   
        {   
            var result = await DecodePelmeviaResult<int>(Client.PostAsync("api/transactions/disposereasons", disposeReason), "AssetSaveDisposeReasonAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91293);   
            return result;   
        }   
        /// <summary>
        /// Posts the same body to the same route as AssetSaveDisposeReasonAsync, but returns the
        /// reply with no decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetSaveDisposeReasonAsync(DisposeReason disposeReason)   
        {   
            var result = await Client.PostAsync("api/transactions/disposereasons", disposeReason);   
            return result;   
        }   
        /// <summary>
        /// Blocks until AssetSaveDisposeReasonAsync finishes. The lambda captures disposeReason, so
        /// the object the caller passed is the one that is posted.
        /// </summary>
        public virtual PelmeviaResult<int> AssetSaveDisposeReason(DisposeReason disposeReason)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => AssetSaveDisposeReasonAsync(disposeReason));   
        }   
        /// <summary>
        /// Save counterpart of the recover-reason reads. It sends a POST to the path the GET forms
        /// read from, and decodes the reply as PelmeviaResult&lt;int&gt;, which is passed up
        /// without inspection.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> AssetSaveRecoverReasonAsync(RecoverReason recoverReason)   
        {   
            var result = await DecodePelmeviaResult<int>(Client.PostAsync("api/transactions/recoverreasons", recoverReason), "AssetSaveRecoverReasonAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91323);   
            return result;   
        }   
        /// <summary>
        /// Undecoded POST of recoverReason to api/transactions/recoverreasons.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetSaveRecoverReasonAsync(RecoverReason recoverReason)   
        {   
            var result = await Client.PostAsync("api/transactions/recoverreasons", recoverReason);   
            return result;   
        }   
        /// <summary>
        /// Synchronous wrapper that waits for AssetSaveRecoverReasonAsync and returns its result
        /// unchanged.
        /// </summary>
        public virtual PelmeviaResult<int> AssetSaveRecoverReason(RecoverReason recoverReason)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => AssetSaveRecoverReasonAsync(recoverReason));   
        }   
        /// <summary>
        /// Sends the whole list of transaction ids in one POST body and decodes the reply as
        /// List&lt;TT&gt;. Nothing here checks the list's length or content before sending, so one
        /// call covers any number of ids.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> TransactionHistoryAttachmentDataAndNotesAsyncAs<TT>(List<int> transactionIdList) where TT : TransactionHistoryExtraDataResponseModel   
        {   
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/transactions/transaction-history-attachments-notes", transactionIdList), "TransactionHistoryAttachmentDataAndNotesAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91352);   
            return result;   
        }   
        /// <summary>
        /// Blocking form of the generic attachments-and-notes call. The id list passes through the
        /// lambda unchanged.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> TransactionHistoryAttachmentDataAndNotesAs<TT>(List<int> transactionIdList) where TT : TransactionHistoryExtraDataResponseModel   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => TransactionHistoryAttachmentDataAndNotesAsyncAs<TT>(transactionIdList));   
        }   
        /// <summary>
        /// Non-generic form. It decodes into TransactionHistoryExtraDataResponseModel, the base
        /// type that the As&lt;TT&gt; form is constrained to.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TransactionHistoryExtraDataResponseModel>>> TransactionHistoryAttachmentDataAndNotesAsync(List<int> transactionIdList)   
        {   
            var result = await DecodePelmeviaResult<List<TransactionHistoryExtraDataResponseModel>>(Client.PostAsync("api/transactions/transaction-history-attachments-notes", transactionIdList), "TransactionHistoryAttachmentDataAndNotesAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91370);   
            return result;   
        }   
        /// <summary>
        /// Raw reply from the attachments-and-notes route. The ids go in the body exactly as in the
        /// decoded forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawTransactionHistoryAttachmentDataAndNotesAsync(List<int> transactionIdList)   
        {   
            var result = await Client.PostAsync("api/transactions/transaction-history-attachments-notes", transactionIdList);   
            return result;   
        }   
        /// <summary>
        /// Waits on the calling thread for TransactionHistoryAttachmentDataAndNotesAsync.
        /// </summary>
        public virtual PelmeviaResult<List<TransactionHistoryExtraDataResponseModel>> TransactionHistoryAttachmentDataAndNotes(List<int> transactionIdList)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => TransactionHistoryAttachmentDataAndNotesAsync(transactionIdList));   
        }   
        /// <summary>
        /// Posts a GridRequestModel to api/transactions/newhistory and reads the rows as
        /// List&lt;TT&gt;, where TT derives from TransactionHistoryResponseModel. The whole grid
        /// request travels in the body, and nothing in the proxy shapes the query.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> NewTransactionHistoryAsyncAs<TT>(GridRequestModel gridRequest) where TT : TransactionHistoryResponseModel   
        {   
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/transactions/newhistory", gridRequest), "NewTransactionHistoryAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91399);   
            return result;   
        }   
        /// <summary>
        /// Blocking form of NewTransactionHistoryAsyncAs&lt;TT&gt;.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> NewTransactionHistoryAs<TT>(GridRequestModel gridRequest) where TT : TransactionHistoryResponseModel   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => NewTransactionHistoryAsyncAs<TT>(gridRequest));   
        }   
        /// <summary>
        /// Same request as the generic form, decoded into the base TransactionHistoryResponseModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TransactionHistoryResponseModel>>> NewTransactionHistoryAsync(GridRequestModel gridRequest)   
        {   
            var result = await DecodePelmeviaResult<List<TransactionHistoryResponseModel>>(Client.PostAsync("api/transactions/newhistory", gridRequest), "NewTransactionHistoryAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91417);   
            return result;   
        }   
        /// <summary>
        /// Undecoded POST of the grid request to api/transactions/newhistory.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawNewTransactionHistoryAsync(GridRequestModel gridRequest)   
        {   
            var result = await Client.PostAsync("api/transactions/newhistory", gridRequest);   
            return result;   
        }   
        /// <summary>
        /// Synchronous wrapper over NewTransactionHistoryAsync.
        /// </summary>
        public virtual PelmeviaResult<List<TransactionHistoryResponseModel>> NewTransactionHistory(GridRequestModel gridRequest)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => NewTransactionHistoryAsync(gridRequest));   
        }   
        /// <summary>
        /// Archive counterpart of the newhistory query. It sends the same GridRequestModel body to
        /// api/transactions/archived-trans-hist-grid-query. The rows decode as
        /// TransactionHistoryArchiveGridResponseModel or a subclass, a different type from the live
        /// history rows.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> ArchivedTransHistUsingServerSideGridQueryAsyncAs<TT>(GridRequestModel gridRequest) where TT : TransactionHistoryArchiveGridResponseModel   
        {   
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/transactions/archived-trans-hist-grid-query", gridRequest), "ArchivedTransHistUsingServerSideGridQueryAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91446);   
            return result;   
        }   
        /// <summary>
        /// Blocks until the generic archive query returns.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> ArchivedTransHistUsingServerSideGridQueryAs<TT>(GridRequestModel gridRequest) where TT : TransactionHistoryArchiveGridResponseModel   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => ArchivedTransHistUsingServerSideGridQueryAsyncAs<TT>(gridRequest));   
        }   
        /// <summary>
        /// Non-generic archive query, with the element type fixed at
        /// TransactionHistoryArchiveGridResponseModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TransactionHistoryArchiveGridResponseModel>>> ArchivedTransHistUsingServerSideGridQueryAsync(GridRequestModel gridRequest)   
        {   
            var result = await DecodePelmeviaResult<List<TransactionHistoryArchiveGridResponseModel>>(Client.PostAsync("api/transactions/archived-trans-hist-grid-query", gridRequest), "ArchivedTransHistUsingServerSideGridQueryAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91464);   
            return result;   
        }   
        /// <summary>
        /// Returns the archive grid reply without decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawArchivedTransHistUsingServerSideGridQueryAsync(GridRequestModel gridRequest)   
        {   
            var result = await Client.PostAsync("api/transactions/archived-trans-hist-grid-query", gridRequest);   
            return result;   
        }   
        /// <summary>
        /// Synchronous wrapper over ArchivedTransHistUsingServerSideGridQueryAsync.
        /// </summary>
        public virtual PelmeviaResult<List<TransactionHistoryArchiveGridResponseModel>> ArchivedTransHistUsingServerSideGridQuery(GridRequestModel gridRequest)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => ArchivedTransHistUsingServerSideGridQueryAsync(gridRequest));   
        }   
        /// <summary>
        /// Takes a GridStreamRequestModel, not the GridRequestModel used by the history queries,
        /// and posts it to api/transactions/streamgridrequestcsv.
        /// </summary>
        public virtual async Task<HttpResponseMessage> StreamGridRequestCSVAsync(GridStreamRequestModel request)   
        {   
            // Unlike the other calls, this one goes through DecodeResult and yields the
            // HttpResponseMessage itself, not a PelmeviaResult. The CSV arrives in the response
            // content, so the caller must read the stream and dispose of the message.
            var result = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/transactions/streamgridrequestcsv", request), "StreamGridRequestCSVAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91501);   
            return result;   
        }   
        /// <summary>
        /// Raw form of the CSV export. It calls Client.PostAsync directly, so DecodeResult plays no
        /// part in its reply.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawStreamGridRequestCSVAsync(GridStreamRequestModel request)   
        {   
            var result = await Client.PostAsync("api/transactions/streamgridrequestcsv", request);   
            return result;   
        }   
        /// <summary>
        /// Returns the same HttpResponseMessage that StreamGridRequestCSVAsync yields, once
        /// AsyncPump.Run has waited for it on the calling thread.
        /// </summary>
        public virtual HttpResponseMessage StreamGridRequestCSV(GridStreamRequestModel request)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => StreamGridRequestCSVAsync(request));   
        }   
        /// <summary>
        /// Archive version of the CSV export. It uses the same request model and the same
        /// DecodeResult handling, with the route api/transactions/streamgridrequestarchivecsv.
        /// </summary>
        public virtual async Task<HttpResponseMessage> StreamGridRequestArchiveCSVAsync(GridStreamRequestModel request)   
        {   
            // The label "StreamGridRequestArchiveCSVAsync" follows the method name, as in every
            // other decoded call here.
            var result = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/transactions/streamgridrequestarchivecsv", request), "StreamGridRequestArchiveCSVAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91552);   
            return result;   
        }   
        /// <summary>
        /// Posts the archive export request and returns the reply undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawStreamGridRequestArchiveCSVAsync(GridStreamRequestModel request)   
        {   
            var result = await Client.PostAsync("api/transactions/streamgridrequestarchivecsv", request);   
            return result;   
        }   
        /// <summary>
        /// Waits for StreamGridRequestArchiveCSVAsync. As with the live export, the caller reads
        /// and disposes of the returned message.
        /// </summary>
        public virtual HttpResponseMessage StreamGridRequestArchiveCSV(GridStreamRequestModel request)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => StreamGridRequestArchiveCSVAsync(request));   
        }   
        /// <summary>
        /// GETs checkout scan rows with the count in the path: take 25 gives
        /// api/transactions/getcheckoutscansearchlist/25. The int is appended with no range check,
        /// so the meaning of 0 or a negative count is left to the server.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetCheckoutScanListWithTakeCountAsyncAs<TT>(int take) where TT : AssetCheckoutSearchModel   
        {   
            // Only one segment follows the shared prefix here. The search forms add a search
            // segment before take, and that extra segment is what tells the two paths apart.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/transactions/getcheckoutscansearchlist/" + take), "GetCheckoutScanListWithTakeCountAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91596);   
            return result;   
        }   
        /// <summary>
        /// Blocking form of the generic take-count list.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetCheckoutScanListWithTakeCountAs<TT>(int take) where TT : AssetCheckoutSearchModel   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => GetCheckoutScanListWithTakeCountAsyncAs<TT>(take));   
        }   
        /// <summary>
        /// Non-generic take-count list, with rows typed as AssetCheckoutSearchModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetCheckoutSearchModel>>> GetCheckoutScanListWithTakeCountAsync(int take)   
        {   
            var result = await DecodePelmeviaResult<List<AssetCheckoutSearchModel>>(Client.GetAsync("api/transactions/getcheckoutscansearchlist/" + take), "GetCheckoutScanListWithTakeCountAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91616);   
            return result;   
        }   
        /// <summary>
        /// Undecoded GET of the take-count path.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetCheckoutScanListWithTakeCountAsync(int take)   
        {   
            var result = await Client.GetAsync("api/transactions/getcheckoutscansearchlist/" + take);   
            return result;   
        }   
        /// <summary>
        /// Synchronous wrapper over GetCheckoutScanListWithTakeCountAsync.
        /// </summary>
        public virtual PelmeviaResult<List<AssetCheckoutSearchModel>> GetCheckoutScanListWithTakeCount(int take)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => GetCheckoutScanListWithTakeCountAsync(take));   
        }   
        /// <summary>
        /// Unlike the take-count forms, this one sends the search criteria in a POST body as a
        /// CheckOutSearchStringWorkingIdCsvListModel. The rows decode as List&lt;TT&gt;.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetCheckoutScanSearchListWithWorkingSitesAsyncAs<TT>(CheckOutSearchStringWorkingIdCsvListModel searchModel) where TT : AssetCheckoutSearchModel   
        {   
            // The path is sent with this mixed casing, unlike the lowercase paths of the other
            // calls here.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/transactions/GetCheckoutScanSearchListWithWorkingSites", searchModel), "GetCheckoutScanSearchListWithWorkingSitesAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91647);   
            return result;   
        }   
        public virtual PelmeviaResult<List<TT>> GetCheckoutScanSearchListWithWorkingSitesAs<TT>(CheckOutSearchStringWorkingIdCsvListModel searchModel) where TT : AssetCheckoutSearchModel   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => GetCheckoutScanSearchListWithWorkingSitesAsyncAs<TT>(searchModel));   
        }   
        /// <summary>
        /// Non-generic working-sites search, with rows typed as AssetCheckoutSearchModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetCheckoutSearchModel>>> GetCheckoutScanSearchListWithWorkingSitesAsync(CheckOutSearchStringWorkingIdCsvListModel searchModel)   
        {   
            var result = await DecodePelmeviaResult<List<AssetCheckoutSearchModel>>(Client.PostAsync("api/transactions/GetCheckoutScanSearchListWithWorkingSites", searchModel), "GetCheckoutScanSearchListWithWorkingSitesAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91665);   
            return result;   
        }   
        /// <summary>
        /// Undecoded POST of the working-sites search.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetCheckoutScanSearchListWithWorkingSitesAsync(CheckOutSearchStringWorkingIdCsvListModel searchModel)   
        {   
            var result = await Client.PostAsync("api/transactions/GetCheckoutScanSearchListWithWorkingSites", searchModel);   
            return result;   
        }   
        /// <summary>
        /// Synchronous wrapper over GetCheckoutScanSearchListWithWorkingSitesAsync.
        /// </summary>
        public virtual PelmeviaResult<List<AssetCheckoutSearchModel>> GetCheckoutScanSearchListWithWorkingSites(CheckOutSearchStringWorkingIdCsvListModel searchModel)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => GetCheckoutScanSearchListWithWorkingSitesAsync(searchModel));   
        }   
        /// <summary>
        /// Builds a two-segment path: the prefix, then whatever Client.In("search", search)
        /// returns, then "/" and take. With take 10, the path ends in "/10" after the search
        /// segment.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetCheckoutScanSearchListWithTakeCountAsyncAs<TT>(string search, int take) where TT : AssetCheckoutSearchModel   
        {   
            // search goes through Client.In before joining the path, while take is appended
            // directly. Keep search before take so that this path keeps one segment more than the
            // take-count path.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/transactions/getcheckoutscansearchlist/" + Client.In("search", search) + "/" + take), "GetCheckoutScanSearchListWithTakeCountAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91696);   
            return result;   
        }   
        /// <summary>
        /// Blocking form of the generic search-with-count call.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetCheckoutScanSearchListWithTakeCountAs<TT>(string search, int take) where TT : AssetCheckoutSearchModel   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => GetCheckoutScanSearchListWithTakeCountAsyncAs<TT>(search, take));   
        }   
        /// <summary>
        /// Non-generic search-with-count. It builds the same path as the generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetCheckoutSearchModel>>> GetCheckoutScanSearchListWithTakeCountAsync(string search, int take)   
        {   
            var result = await DecodePelmeviaResult<List<AssetCheckoutSearchModel>>(Client.GetAsync("api/transactions/getcheckoutscansearchlist/" + Client.In("search", search) + "/" + take), "GetCheckoutScanSearchListWithTakeCountAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91718);   
            return result;   
        }   
        /// <summary>
        /// Builds the path the same way as the decoded forms, but returns the reply undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetCheckoutScanSearchListWithTakeCountAsync(string search, int take)   
        {   
            var result = await Client.GetAsync("api/transactions/getcheckoutscansearchlist/" + Client.In("search", search) + "/" + take);   
            return result;   
        }   
        /// <summary>
        /// Synchronous wrapper over GetCheckoutScanSearchListWithTakeCountAsync.
        /// </summary>
        public virtual PelmeviaResult<List<AssetCheckoutSearchModel>> GetCheckoutScanSearchListWithTakeCount(string search, int take)   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => GetCheckoutScanSearchListWithTakeCountAsync(search, take));   
        }   
   
        /// <summary>
        /// Posts an ItemSearchExtendedRequest to api/transactions/getitemcheckoutscansearchlist and
        /// decodes the reply as a single TT. The asset scan searches decode a List&lt;TT&gt;
        /// instead. TT must be ItemCheckoutSearchModel or a type derived from it.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetItemCheckoutScanSearchListAsyncAs<TT>(ItemSearchExtendedRequest request) where TT : ItemCheckoutSearchModel   
        {   
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/transactions/getitemcheckoutscansearchlist", request), "GetItemCheckoutScanSearchListAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 91751);   
            return result;   
        }   
        /// <summary>
        /// Blocking form of GetItemCheckoutScanSearchListAsyncAs&lt;TT&gt;, with the type argument
        /// passed through to the async form.
        /// </summary>
        public virtual PelmeviaResult<TT> GetItemCheckoutScanSearchListAs<TT>(ItemSearchExtendedRequest request) where TT : ItemCheckoutSearchModel   
        {   
            return Microsoft.Threading.AsyncPump.Run(() => GetItemCheckoutScanSearchListAsyncAs<TT>(request));   
        }   
    }   
}   
