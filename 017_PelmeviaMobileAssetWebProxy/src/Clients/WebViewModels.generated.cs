namespace Pelmevia.MobileAsset.Web.Proxy.Clients{
	using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

    using System;

    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;

    using Pelmevia.Authentication.Proxy;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.DTO;


    /// <summary>
    /// Each endpoint is exposed five ways: AsyncAs&lt;TT&gt;, As&lt;TT&gt;, Async, Raw...Async and
    /// a blocking form. All five variants of an endpoint build the same route string separately, so
    /// a route or query change has to be repeated in every one of them.
    /// </summary>
    public class ReasonsClient : ClientExtensions, IReasonsClient {

        /// <summary>
            /// Constructor with a pelmeviaStandardHttpClient as parameter
            /// </summary>
            /// <param name="httpClient"></param>
        public ReasonsClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging()) { }

        /// <summary>
        /// Constructor with parameters pelmeviaStandardHttpClient and logging as parameters
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="log"></param>
        /// <param name="timezoneInfoId"></param>
        public ReasonsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) {}


        /// <summary>
        /// Returns a PelmeviaResult(list of TT): to specify the return values in the 'as'; overload: noes not need to specify type as the first overload 
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="reasonForm"> for query string</param>
        /// <returns></returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>(WtFormId reasonForm) where TT: ReasonModel{
            // TT only selects the type the list is decoded into; the request is identical to
            // GetAsync. The query value is whatever WtFormId.ToString() returns, appended without
            // further processing.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/reasons" + "?reasonForm=" + reasonForm.ToString()));
            return result;
        }

        /// <summary>
        /// Returns PelmeviaResult(List of type TT): to specify the return value in the <-TT->; overload: needs to specify type as in C#, can't differentiate based on return type
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="reasonForm"> for query string</param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetAs<TT>(WtFormId reasonForm) where TT: ReasonModel{
            // AsyncPump.Run blocks the calling thread until the async call completes, so this call
            // does not return before the HTTP round trip and decoding have finished.
            return Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>(reasonForm));
        }

        /// <summary>
        /// Asyncronous call: returns a PelmeviaResult(list of type 'generated return type')
        /// </summary>
        /// <param name="reasonForm"> for query string</param>
        /// <returns></returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<ReasonModel>>> GetAsync(WtFormId reasonForm) {
            var result = await DecodePelmeviaResult<List<ReasonModel>>(Client.GetAsync("api/reasons" + "?reasonForm=" + reasonForm.ToString()));
            return result;
        }

        /// <summary>
        /// Returns raw httpResponseMessage as an option
        /// </summary>
        /// <param name="reasonForm"> for query string</param>
        /// <returns></returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetAsync(WtFormId reasonForm) {
            // The response is returned undecoded and its status is not checked. The caller owns
            // the HttpResponseMessage and should dispose it.
            var result = await Client.GetAsync("api/reasons" + "?reasonForm=" + reasonForm.ToString());
            return result;
        }

        /// <summary>
        /// Returns list of the 'return type'
        /// </summary>
        /// <param name="reasonForm"> for query string</param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ReasonModel>> Get(WtFormId reasonForm) {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsync(reasonForm));
        }

        /// <summary>
        /// Get reasons by form async as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="searchFormId">Search form id</param>
        /// <param name="searchText">Search text</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetReasonsByFormAsyncAs<TT>(int searchFormId, System.String searchText) where TT: ReasonModel{
            // searchText is passed through Client.In before being appended, while searchFormId is
            // appended as a plain integer. For example, searchFormId 12 gives
            // "api/reasons/searchbyform?searchFormId=12&searchText=" followed by whatever
            // Client.In returns.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/reasons/searchbyform" + "?searchFormId=" + searchFormId.ToString() + "&searchText=" + Client.In("searchText", searchText)));
            return result;
        }

        /// <summary>
        /// Get reasons by form as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="searchFormId">Search form id</param>
        /// <param name="searchText">Search text</param>
        public virtual PelmeviaResult<List<TT>> GetReasonsByFormAs<TT>(int searchFormId, System.String searchText) where TT: ReasonModel{
            return Microsoft.Threading.AsyncPump.Run(() => GetReasonsByFormAsyncAs<TT>(searchFormId, searchText));
        }

        /// <summary>
        /// Get reasons by form async
        /// </summary>
        /// <param name="searchFormId">Search form id</param>
        /// <param name="searchText">Search text</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<ReasonModel>>> GetReasonsByFormAsync(int searchFormId, System.String searchText) {
            var result = await DecodePelmeviaResult<List<ReasonModel>>(Client.GetAsync("api/reasons/searchbyform" + "?searchFormId=" + searchFormId.ToString() + "&searchText=" + Client.In("searchText", searchText)));
            return result;
        }

        /// <summary>
        /// Get reasons by form as raw
        /// </summary>
        /// <param name="searchFormId">Search form id</param>
        /// <param name="searchText">Search text</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetReasonsByFormAsync(int searchFormId, System.String searchText) {
            // Raw variant: the caller reads the status and body and disposes the response.
            var result = await Client.GetAsync("api/reasons/searchbyform" + "?searchFormId=" + searchFormId.ToString() + "&searchText=" + Client.In("searchText", searchText));
            return result;
        }

        /// <summary>
        /// Get reasons by form
        /// </summary>
        /// <param name="searchFormId">Search form id</param>
        /// <param name="searchText">Search text</param>
        public virtual PelmeviaResult<List<ReasonModel>> GetReasonsByForm(int searchFormId, System.String searchText) {
            return Microsoft.Threading.AsyncPump.Run(() => GetReasonsByFormAsync(searchFormId, searchText));
        }

        /// <summary>
        /// Get reasons async as
        /// </summary>
        /// <typeparam name="TT">Generic</typeparam>
        /// <param name="search">Search model</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetReasonsAsyncAs<TT>(ReasonModelSearch search) where TT: ReasonModel{
            // This search uses POST rather than GET. The whole ReasonModelSearch is handed to
            // Client.PostAsync as the request content instead of being put in the query string.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/reasons/search", search));
            return result;
        }

        /// <summary>
        /// Get reasons as
        /// </summary>
        /// <typeparam name="TT">Generic</typeparam>
        /// <param name="search">Search model</param>
        public virtual PelmeviaResult<List<TT>> GetReasonsAs<TT>(ReasonModelSearch search) where TT: ReasonModel{
            return Microsoft.Threading.AsyncPump.Run(() => GetReasonsAsyncAs<TT>(search));
        }

        /// <summary>
        /// Get reasons async
        /// </summary>
        /// <param name="search">Search model</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<ReasonModel>>> GetReasonsAsync(ReasonModelSearch search) {
            var result = await DecodePelmeviaResult<List<ReasonModel>>(Client.PostAsync("api/reasons/search", search));
            return result;
        }

        /// <summary>
        /// Get reasons raw
        /// </summary>
        /// <param name="search">Search model</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetReasonsAsync(ReasonModelSearch search) {
            // Raw variant of the POST search; the returned response belongs to the caller.
            var result = await Client.PostAsync("api/reasons/search", search);
            return result;
        }

        /// <summary>
        /// Get reasons
        /// </summary>
        /// <param name="search">Search model</param>
        public virtual PelmeviaResult<List<ReasonModel>> GetReasons(ReasonModelSearch search) {
            return Microsoft.Threading.AsyncPump.Run(() => GetReasonsAsync(search));
        }

        /// <summary>
        /// Get reason by id async as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="id">Reason id</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetReasonByIdAsyncAs<TT>(int id) where TT: ReasonModel{
            // The id becomes a path segment, not a query parameter. For example, id 42 gives
            // "api/reasons/42".
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/reasons" + "/" +id.ToString()));
            return result;
        }

        /// <summary>
        /// Get reason by id as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="id">Reason id</param>
        public virtual PelmeviaResult<TT> GetReasonByIdAs<TT>(int id) where TT: ReasonModel{
            return Microsoft.Threading.AsyncPump.Run(() => GetReasonByIdAsyncAs<TT>(id));
        }

        /// <summary>
        /// Get reason by id async
        /// </summary>
        /// <param name="id">Reason id</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<ReasonModel>> GetReasonByIdAsync(int id) {
            var result = await DecodePelmeviaResult<ReasonModel>(Client.GetAsync("api/reasons" + "/" +id.ToString()));
            return result;
        }

        /// <summary>
        /// Get reason by id async raw
        /// </summary>
        /// <param name="id">Reason id</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetReasonByIdAsync(int id) {
            // Raw variant; a missing id shows up only in the returned status code, which this
            // method does not inspect.
            var result = await Client.GetAsync("api/reasons" + "/" +id.ToString());
            return result;
        }

        /// <summary>
        /// Get reason by id
        /// </summary>
        /// <param name="id">Reason id</param>
        public virtual PelmeviaResult<ReasonModel> GetReasonById(int id) {
            return Microsoft.Threading.AsyncPump.Run(() => GetReasonByIdAsync(id));
        }

        /// <summary>
        /// Post async as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="condition">Reasons Controller</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> PostAsyncAs<TT>(ReasonModel condition) where TT: ReasonModel{
            // Create and update share the route "api/reasons" and differ only in the HTTP verb, so
            // Post here and Put below must keep the same route.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/reasons", condition));
            return result;
        }

        /// <summary>
        /// Post as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="condition">Reasons Controller</param>
        public virtual PelmeviaResult<TT> PostAs<TT>(ReasonModel condition) where TT: ReasonModel{
            return Microsoft.Threading.AsyncPump.Run(() => PostAsyncAs<TT>(condition));
        }

        /// <summary>
        /// Post async
        /// </summary>
        /// <param name="condition">Reasons Controller</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<ReasonModel>> PostAsync(ReasonModel condition) {
            var result = await DecodePelmeviaResult<ReasonModel>(Client.PostAsync("api/reasons", condition));
            return result;
        }

        /// <summary>
        /// Post async raw
        /// </summary>
        /// <param name="condition">Reasons Controller</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawPostAsync(ReasonModel condition) {
            // Raw variant of the create call; the caller owns and disposes the response.
            var result = await Client.PostAsync("api/reasons", condition);
            return result;
        }

        /// <summary>
        /// Post
        /// </summary>
        /// <param name="condition">Reasons Controller</param>
        public virtual PelmeviaResult<ReasonModel> Post(ReasonModel condition) {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsync(condition));
        }

        /// <summary>
        /// Put async as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="condition">Reasons controller</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> PutAsyncAs<TT>(ReasonModel condition) where TT: ReasonModel{
            // Same route as Post; PUT is the only thing that marks this request as an update.
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/reasons", condition));
            return result;
        }

        /// <summary>
        /// Put as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="condition">Reasons controller</param>
        public virtual PelmeviaResult<TT> PutAs<TT>(ReasonModel condition) where TT: ReasonModel{
            return Microsoft.Threading.AsyncPump.Run(() => PutAsyncAs<TT>(condition));
        }

        /// <summary>
        /// Put async
        /// </summary>
        /// <param name="condition">Reasons controller</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<ReasonModel>> PutAsync(ReasonModel condition) {
            var result = await DecodePelmeviaResult<ReasonModel>(Client.PutAsync("api/reasons", condition));
            return result;
        }

        /// <summary>
        /// Put async raw
        /// </summary>
        /// <param name="condition">Reasons controller</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawPutAsync(ReasonModel condition) {
            // Raw variant of the update call; the caller owns and disposes the response.
            var result = await Client.PutAsync("api/reasons", condition);
            return result;
        }

        /// <summary>
        /// Put
        /// </summary>
        /// <param name="condition">Reasons controller</param>
        public virtual PelmeviaResult<ReasonModel> Put(ReasonModel condition) {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsync(condition));
        }

        /// <summary>
        /// Delete disposal async as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="ids">An array of Ids for the reasons to be marked for disposal</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> DeleteDisposalAsyncAs<TT>(Int32[] ids) where TT: WtResult{
            // DELETE carries no body here, so the ids travel as a repeated query key. For example,
            // {3, 7} gives "api/reasons/disposal?ids=3&ids=7". An empty array sends
            // "api/reasons/disposal?" with no ids. A null array makes Select throw
            // ArgumentNullException before any request is sent. Per the parameter description,
            // this marks reasons for disposal.
            var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/reasons/disposal?" + string.Join<string>("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())));
            return result;
        }

        /// <summary>
        /// Delete disposal as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="ids">An array of Ids for the reasons to be marked for disposal</param>
        public virtual PelmeviaResult<List<TT>> DeleteDisposalAs<TT>(Int32[] ids) where TT: WtResult{
            return Microsoft.Threading.AsyncPump.Run(() => DeleteDisposalAsyncAs<TT>(ids));
        }

        /// <summary>
        /// Delete disposal async
        /// </summary>
        /// <param name="ids">An array of Ids for the reasons to be marked for disposal</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<WtResult>>> DeleteDisposalAsync(Int32[] ids) {
            // The id list is built exactly as in DeleteDisposalAsyncAs; the two must stay
            // identical so that every variant hits the same server action.
            var result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/reasons/disposal?" + string.Join<string>("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())));
            return result;
        }

        /// <summary>
        /// Delete disposal async raw
        /// </summary>
        /// <param name="ids">An array of Ids for the reasons to be marked for disposal</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawDeleteDisposalAsync(Int32[] ids) {
            // Raw variant; the per-id WtResult list is left undecoded in the response body.
            var result = await Client.DeleteAsync("api/reasons/disposal?" + string.Join<string>("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()));
            return result;
        }

        /// <summary>
        /// Delete disposal
        /// </summary>
        /// <param name="ids">An array of Ids for the reasons to be marked for disposal</param>
        public virtual PelmeviaResult<List<WtResult>> DeleteDisposal(Int32[] ids) {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteDisposalAsync(ids));
        }

        /// <summary>
        /// Delete recover async as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="ids">An array of Reason Ids</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> DeleteRecoverAsyncAs<TT>(Int32[] ids) where TT: WtResult{
            // Recovery also uses the DELETE verb, with the same repeated "ids=" query format as
            // disposal. Only the "recover" path segment separates it from disposal. For example,
            // {5} gives "api/reasons/recover?ids=5".
            var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/reasons/recover?" + string.Join<string>("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())));
            return result;
        }

        /// <summary>
        /// Delete recover as
        /// </summary>
        /// <typeparam name="TT">Generics</typeparam>
        /// <param name="ids">An array of Reason Ids</param>
        public virtual PelmeviaResult<List<TT>> DeleteRecoverAs<TT>(Int32[] ids) where TT: WtResult{
            return Microsoft.Threading.AsyncPump.Run(() => DeleteRecoverAsyncAs<TT>(ids));
        }

        /// <summary>
        /// Delete recover async
        /// </summary>
        /// <param name="ids">An array of Reason Ids</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<WtResult>>> DeleteRecoverAsync(Int32[] ids) {
            // An empty ids array still sends a request with a bare "?", and a null array throws
            // before sending.
            var result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/reasons/recover?" + string.Join<string>("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())));
            return result;
        }

        /// <summary>
        /// Delete recover async raw
        /// </summary>
        /// <param name="ids">An array of Reason Ids</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawDeleteRecoverAsync(Int32[] ids) {
            // Raw variant of recovery; the caller disposes the response and parses the result list
            // itself.
            var result = await Client.DeleteAsync("api/reasons/recover?" + string.Join<string>("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()));
            return result;
        }

        /// <summary>
        /// Delete recover
        /// </summary>
        /// <param name="ids">An array of Reason Ids</param>
        public virtual PelmeviaResult<List<WtResult>> DeleteRecover(Int32[] ids) {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteRecoverAsync(ids));
        }
    }

}
