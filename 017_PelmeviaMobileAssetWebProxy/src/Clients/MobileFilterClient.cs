/*
 * Wraps the server's mobile filter HTTP endpoints in typed client calls that share the inherited
 * Client, Log and TimeZoneDifference state. Most operations come as a decoding async method, a
 * generic As<TT> variant, a Raw variant returning the unread HttpResponseMessage, and a blocking
 * wrapper that runs the async method through AsyncPump. Calls that send a MobileFilterModel or
 * MobileFilterDetailsModel first pass it through an In overload, but only when TimeZoneDifference
 * is not null. Responses are decoded with DecodePelmeviaResult into a PelmeviaResult wrapper,
 * except the two location lookups, which use DecodeResult and return a bare list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    /// <summary>
    /// Holds no fields of its own; the HTTP client, logger and time zone setting all come from
    /// ClientExtensions through the constructors, so one instance can be reused across calls.
    /// </summary>
    public class MobileFilterClient : ClientExtensions, IMobileFilterClient {
        #region Time Zone Conversion Functions

        /// <summary>
        /// Rewrites LastUpdated through the base class In overload for that field's type and
        /// returns the same reference, so the caller's model is changed in place rather than
        /// copied. A null model is returned as null without touching anything.
        /// </summary>
        protected MobileFilterModel In( MobileFilterModel dto ) {
            if (dto != null) {
                dto.LastUpdated = this.In( dto.LastUpdated );
            }
            return dto;
        }

        /// <summary>
        /// Same in-place LastUpdated rewrite as the MobileFilterModel overload, used before details
        /// models are posted to the GetFilters endpoint; null passes through unchanged.
        /// </summary>
        protected MobileFilterDetailsModel In( MobileFilterDetailsModel dto ) {
            if (dto != null) {
                dto.LastUpdated = this.In( dto.LastUpdated );
            }
            return dto;
        }

        #endregion
        
        #region Constructors

		/// <summary>
		/// Creates a new PelmeviaTraceLogging for the logger and passes no time zone argument, so
		/// the time zone behaviour depends on the base constructor's defaults.
		/// </summary>
		public MobileFilterClient( IPelmeviaHttpClient httpClient )
            : base( httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging() ) {
		}

        /// <summary>
        /// Leaving timezoneInfoId null passes null to the base class; the model rewrites in the
        /// send methods run only when TimeZoneDifference is not null.
        /// </summary>
        public MobileFilterClient( IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base( httpClient, log, timezoneInfoId ) {
        }

        #endregion

            #region PostMobileFilter

        /// <summary>
        /// Sends the filter as the POST body and decodes the reply into a PelmeviaResult holding an
        /// int.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> PostMobileFilterAsync(MobileFilterModel filter) {
            // Skipping this check would send LastUpdated without the In rewrite; when it runs, the
            // filter object the caller passed in is altered as well.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                filter = this.In(filter);
            }
            // The PostAsync task is passed to the decoder without being awaited here, so the
            // decoder awaits the send and reads the response itself.
            var result = await DecodePelmeviaResult<int>(this.Client.PostAsync("api/mobilefilter/post", filter));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostMobileFilterAsync(MobileFilterModel filter) {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                filter = this.In(filter);
            }
            // No decoding happens here, so the caller owns the HttpResponseMessage, must check its
            // status and content, and is responsible for disposing it.
            var result = await this.Client.PostAsync("api/mobilefilter/post", filter);
            return result;
        }

        /// <summary>
        /// Blocks the calling thread until PostMobileFilterAsync completes, returning its decoded
        /// result.
        /// </summary>
        public virtual PelmeviaResult<int> PostMobileFilter(MobileFilterModel filter) {
            return Microsoft.Threading.AsyncPump.Run((()=>PostMobileFilterAsync(filter)));
        }
        #endregion

        #region PutMobileFilter

        /// <summary>
        /// Mirrors the post path, including the in-place LastUpdated rewrite, but issues a PUT to
        /// the edit endpoint.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> PutMobileFilterAsync(MobileFilterModel filter) {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                filter = this.In(filter);
            }
            // The int inside the PelmeviaResult is decoded the same way as for the post call.
            var result = await DecodePelmeviaResult<int>(this.Client.PutAsync("api/mobilefilter/edit", filter));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPutMobileFilterAsync(MobileFilterModel filter) {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                filter = this.In(filter);
            }
            var result = await this.Client.PutAsync("api/mobilefilter/edit", filter);
            return result;
        }

        public virtual PelmeviaResult<int> PutMobileFilter(MobileFilterModel filter) {
            return Microsoft.Threading.AsyncPump.Run((()=>PutMobileFilterAsync(filter)));
        }
        #endregion

        #region DeleteMobileFilter

        /// <summary>
        /// The generic variant lets callers decode the delete results into a subtype of WtResult;
        /// the URL is built exactly as in the non-generic version.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteMobileFilterAsyncAs<TT>(int[] ids) where TT : WtResult {
            // Each id becomes an "ids=" pair, and the pairs are joined with "&". For ids {3, 7}
            // the format string becomes "{0}=3", filled with "ids", giving
            // "api/mobilefilter/Delete?ids=3&ids=7". An empty array leaves nothing after the "?",
            // and a null array makes Select throw ArgumentNullException before any request is
            // sent.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.DeleteAsync("api/mobilefilter/Delete?" + string.Join("&", ids.Select(id => string.Format("{0}=" + id.ToString(), "ids")).ToArray())));
            return result;
        }

        /// <summary>
        /// Blocking wrapper over DeleteMobileFilterAsyncAs; TT must be supplied explicitly because
        /// it cannot be inferred from the ids.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> DeleteMobileFilterAs<TT>(int[] ids) where TT : WtResult {
            return Microsoft.Threading.AsyncPump.Run((()=>DeleteMobileFilterAsyncAs<TT>(ids)));
        }
        /// <summary>
        /// Builds the query string the same way as DeleteMobileFilterAsyncAs but decodes into plain
        /// WtResult items. A change to the URL scheme must be made in every delete method.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteMobileFilterAsync(int[] ids) {
            var result = await DecodePelmeviaResult<List<WtResult>>(this.Client.DeleteAsync("api/mobilefilter/Delete?" + string.Join("&", ids.Select(id => string.Format("{0}=" + id.ToString(), "ids")).ToArray())));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteMobileFilterAsync(int[] ids) {
            // Uses the same repeated "ids=" query as the decoding variants, so a change to the
            // parameter name must be made in all three.
            var result = await this.Client.DeleteAsync("api/mobilefilter/Delete?" + string.Join("&", ids.Select(id => string.Format("{0}=" + id.ToString(), "ids")).ToArray()));
            return result;
        }

        public virtual PelmeviaResult<List<WtResult>> DeleteMobileFilter(int[] ids) {
            return Microsoft.Threading.AsyncPump.Run((()=>DeleteMobileFilterAsync(ids)));
        }
        #endregion

        #region GetFilterById

        /// <summary>
        /// The id is appended as a path segment, so 42 requests "api/mobilefilter/42". TT must
        /// derive from MobileFilterModel. No time zone step runs on the returned model.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetFilterByIdAsyncAs<TT>(int filterId) where TT : MobileFilterModel {
            // Only the outgoing models get the In rewrite; LastUpdated values decoded here come
            // back exactly as the decoder produces them.
            var result = await DecodePelmeviaResult<TT>(this.Client.GetAsync("api/mobilefilter/" + filterId.ToString()));
            return result;
        }

        public virtual PelmeviaResult<TT> GetFilterByIdAs<TT>(int filterId) where TT : MobileFilterModel {
            return Microsoft.Threading.AsyncPump.Run((()=>GetFilterByIdAsyncAs<TT>(filterId)));
        }
        public virtual async Task<PelmeviaResult<MobileFilterModel>> GetFilterByIdAsync(int filterId) {
            var result = await DecodePelmeviaResult<MobileFilterModel>(this.Client.GetAsync("api/mobilefilter/" + filterId.ToString()));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetFilterByIdAsync(int filterId) {
            var result = await this.Client.GetAsync("api/mobilefilter/" + filterId.ToString());
            return result;
        }

        /// <summary>
        /// Blocking wrapper over GetFilterByIdAsync; it returns the decoded PelmeviaResult rather
        /// than the raw response.
        /// </summary>
        public virtual PelmeviaResult<MobileFilterModel> GetFilterById(int filterId) {
            return Microsoft.Threading.AsyncPump.Run((()=>GetFilterByIdAsync(filterId)));
        }
        #endregion

        #region GetAllLocationsBysiteId

        /// <summary>
        /// The site ids array goes out as the POST body of GetLocation, so an empty array is still
        /// sent as a request rather than short-circuited.
        /// </summary>
        public virtual async Task<List<TT>> GetAllLocationsBysiteIdAsyncAs<TT>(int[] siteIds) where TT : MobileFilterDetailsModel {
            // Decoded with DecodeResult, not DecodePelmeviaResult, so callers get the bare list
            // rather than a PelmeviaResult wrapper. Site ids travel as the POST body, not the URL.
            var result = await DecodeResult<List<TT>>(this.Client.PostAsync("api/mobilefilter/GetLocation", siteIds));
            return result;
        }

        /// <summary>
        /// Returns the bare list straight from the blocking run, with no PelmeviaResult wrapper
        /// around it.
        /// </summary>
        public virtual List<TT> GetAllLocationsBysiteIdAs<TT>(int[] siteIds) where TT : MobileFilterDetailsModel {
            return Microsoft.Threading.AsyncPump.Run((()=>GetAllLocationsBysiteIdAsyncAs<TT>(siteIds)));
        }
        public virtual async Task<List<MobileFilterDetailsModel>> GetAllLocationsBysiteIdAsync(int[] siteIds) {
            var result = await DecodeResult<List<MobileFilterDetailsModel>>(this.Client.PostAsync("api/mobilefilter/GetLocation", siteIds));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAllLocationsBysiteIdAsync(int[] siteIds) {
            var result = await this.Client.PostAsync("api/mobilefilter/GetLocation", siteIds);
            return result;
        }

        public virtual List<MobileFilterDetailsModel> GetAllLocationsBysiteId(int[] siteIds) {
            return Microsoft.Threading.AsyncPump.Run((()=>GetAllLocationsBysiteIdAsync(siteIds)));
        }
        #endregion

        #region GetAllLookupLocationsBySiteId

        /// <summary>
        /// Uses the same bare-list DecodeResult path as the location calls but targets the
        /// GetLookupLocations endpoint, so the two families must be kept apart when routes change.
        /// </summary>
        public virtual async Task<List<TT>> GetAllLookupLocationsBySiteIdAsyncAs<TT>(int[] siteIds) where TT : MobileFilterDetailsModel {
            var result = await DecodeResult<List<TT>>(this.Client.PostAsync("api/mobilefilter/GetLookupLocations", siteIds));
            return result;
        }

        public virtual List<TT> GetAllLookupLocationsBySiteIdAs<TT>(int[] siteIds) where TT : MobileFilterDetailsModel {
            return Microsoft.Threading.AsyncPump.Run((()=>GetAllLookupLocationsBySiteIdAsyncAs<TT>(siteIds)));
        }
        public virtual async Task<List<MobileFilterDetailsModel>> GetAllLookupLocationsBySiteIdAsync(int[] siteIds) {
            var result = await DecodeResult<List<MobileFilterDetailsModel>>(this.Client.PostAsync("api/mobilefilter/GetLookupLocations", siteIds));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAllLookupLocationsBySiteIdAsync(int[] siteIds) {
            var result = await this.Client.PostAsync("api/mobilefilter/GetLookupLocations", siteIds);
            return result;
        }

        public virtual List<MobileFilterDetailsModel> GetAllLookupLocationsBySiteId(int[] siteIds) {
            return Microsoft.Threading.AsyncPump.Run((()=>GetAllLookupLocationsBySiteIdAsync(siteIds)));
        }
        #endregion

        #region GetFiltersDetailsForGrid

        /// <summary>
        /// Takes no arguments and GETs the Getgrid endpoint; TT lets callers decode the rows into a
        /// subtype of MobileFilterGridModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFiltersDetailsForGridAsyncAs<TT>() where TT : MobileFilterGridModel {
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/mobilefilter/Getgrid"));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetFiltersDetailsForGridAs<TT>() where TT : MobileFilterGridModel {
            return Microsoft.Threading.AsyncPump.Run((()=>GetFiltersDetailsForGridAsyncAs<TT>()));
        }
        public virtual async Task<PelmeviaResult<List<MobileFilterGridModel>>> GetFiltersDetailsForGridAsync() {
            var result = await DecodePelmeviaResult<List<MobileFilterGridModel>>(this.Client.GetAsync("api/mobilefilter/Getgrid"));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetFiltersDetailsForGridAsync() {
            var result = await this.Client.GetAsync("api/mobilefilter/Getgrid");
            return result;
        }

        public virtual PelmeviaResult<List<MobileFilterGridModel>> GetFiltersDetailsForGrid() {
            return Microsoft.Threading.AsyncPump.Run((()=>GetFiltersDetailsForGridAsync()));
        }
        #endregion

        #region GetAllFilterDetailsForTemplate

        /// <summary>
        /// When TimeZoneDifference is set, details is rewritten in place before it is posted, so
        /// the caller sees the changed LastUpdated afterwards. The URL segment is whatever
        /// sectionId.ToString() returns.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllFilterDetailsForTemplateAsyncAs<TT>(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details) where TT : MobileFilterDetailsModel {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                details = this.In(details);
            }
            // The section id travels in the path while the details model is the JSON-bound body,
            // so both must be supplied for the GetFilters route.
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/mobilefilter/GetFilters/" + sectionId.ToString(), details));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetAllFilterDetailsForTemplateAs<TT>(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details) where TT : MobileFilterDetailsModel {
            return Microsoft.Threading.AsyncPump.Run((()=>GetAllFilterDetailsForTemplateAsyncAs<TT>(sectionId,details)));
        }
        public virtual async Task<PelmeviaResult<List<MobileFilterDetailsModel>>> GetAllFilterDetailsForTemplateAsync(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details) {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                details = this.In(details);
            }
            var result = await DecodePelmeviaResult<List<MobileFilterDetailsModel>>(this.Client.PostAsync("api/mobilefilter/GetFilters/" + sectionId.ToString(), details));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAllFilterDetailsForTemplateAsync(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details) {
            // The Raw variant still applies the In rewrite before sending; only the response
            // handling is skipped.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                details = this.In(details);
            }
            var result = await this.Client.PostAsync("api/mobilefilter/GetFilters/" + sectionId.ToString(), details);
            return result;
        }

        public virtual PelmeviaResult<List<MobileFilterDetailsModel>> GetAllFilterDetailsForTemplate(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details) {
            return Microsoft.Threading.AsyncPump.Run((()=>GetAllFilterDetailsForTemplateAsync(sectionId,details)));
        }
        #endregion

        #region GetAllAssetMatchingForTemplate

        /// <summary>
        /// The dictionary is posted as the body with no time zone step, since it carries no model
        /// dates; TT lets the matching rows decode into a subtype of MobileFilterDetailsModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllAssetMatchingForTemplateAsyncAs<TT>(Dictionary<int, List<int>> selectedItem) where TT : MobileFilterDetailsModel {
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/mobilefilter/MatchingAsset", selectedItem));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetAllAssetMatchingForTemplateAs<TT>(Dictionary<int, List<int>> selectedItem) where TT : MobileFilterDetailsModel {
            return Microsoft.Threading.AsyncPump.Run((()=>GetAllAssetMatchingForTemplateAsyncAs<TT>(selectedItem)));
        }
        public virtual async Task<PelmeviaResult<List<MobileFilterDetailsModel>>> GetAllAssetMatchingForTemplateAsync(Dictionary<int, List<int>> selectedItem) {
            var result = await DecodePelmeviaResult<List<MobileFilterDetailsModel>>(this.Client.PostAsync("api/mobilefilter/MatchingAsset", selectedItem));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAllAssetMatchingForTemplateAsync(Dictionary<int, List<int>> selectedItem) {
            var result = await this.Client.PostAsync("api/mobilefilter/MatchingAsset", selectedItem);
            return result;
        }

        public virtual PelmeviaResult<List<MobileFilterDetailsModel>> GetAllAssetMatchingForTemplate(Dictionary<int, List<int>> selectedItem) {
            return Microsoft.Threading.AsyncPump.Run((()=>GetAllAssetMatchingForTemplateAsync(selectedItem)));
        }
        #endregion

        #region GetMobileFilterNames

        /// <summary>
        /// Fetches filter names as WtDualObject items, or as a caller-chosen subtype through TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetMobileFilterNamesAsyncAs<TT>() where TT : WtDualObject {
            var result = await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/mobilefilter/names"));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetMobileFilterNamesAs<TT>() where TT : WtDualObject {
            return Microsoft.Threading.AsyncPump.Run((()=>GetMobileFilterNamesAsyncAs<TT>()));
        }
        public virtual async Task<PelmeviaResult<List<WtDualObject>>> GetMobileFilterNamesAsync() {
            var result = await DecodePelmeviaResult<List<WtDualObject>>(this.Client.GetAsync("api/mobilefilter/names"));
            return result;
        }

        /// <summary>
        /// Returns a the full HttpResponseMessage to allow more fine control over response handling
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetMobileFilterNamesAsync() {
            var result = await this.Client.GetAsync("api/mobilefilter/names");
            return result;
        }

        public virtual PelmeviaResult<List<WtDualObject>> GetMobileFilterNames() {
            return Microsoft.Threading.AsyncPump.Run((()=>GetMobileFilterNamesAsync()));
        }
        #endregion

    

        #region IClientBase
        /// <summary>
        /// Explicit interface members make the inherited Client, Log and Response reachable through
        /// IClientBase, but only when the instance is referenced as that interface.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client { get { return base.Client; } }
        IPelmeviaLogging IClientBase.Log { get { return base.Log; } }
        HttpResponseMessage IClientBase.Response { get { return base.Response; } }
        /// <summary>
        /// Delegates unchanged to the base ExtractMessages, so callers holding only IClientBase get
        /// the same message text as the base class.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) { return base.ExtractMessages(Messages); }
        #endregion
    
    }
}
