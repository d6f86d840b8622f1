/*
 * Wraps a set of asset HTTP endpoints (tag lookups, text and advanced searches, check-out status,
 * serial-number saves and grid listings) as methods on a partial client class. Most endpoints come
 * as a family of five methods. The async method starts a request on Client and hands the pending
 * response to the shared decode helper. A generic "As" variant decodes into a caller-chosen
 * subtype, a Raw variant returns the undecoded HttpResponseMessage, and synchronous twins block on
 * the async methods through AsyncPump.Run. The methods share the Client instance, and the
 * serial-number saves also depend on the TimeZoneDifference check made before sending.
 */
using Pelmevia.Common.Class;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Threading;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO;
using Kendo.Mvc.UI;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class AssetsClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IAssetsClient
    {
        /// <summary>
        /// TT must derive from AssetInfo. The request is the same as in GetAssetsByTagsAsync, and
        /// only the type the response is decoded into differs. Each list element carries its own
        /// PelmeviaResult inside the outer one, so a single tag can have an outcome apart from the
        /// call as a whole.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetAssetsByTagsAsyncAs<TT>(List<string> listAssetTags) where TT : AssetInfo
        {
            // The POST task is passed to the decode helper without being awaited here; the helper
            // awaits it and produces the wrapped result. The method-name string goes along as the
            // marker, and the decoded value is returned with no further checks in this method.
            var _result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/assets/getAssetsByTags", listAssetTags), middlewareMarker: "GetAssetsByTagsAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22218);
            return _result;
        }

        /// <summary>
        /// AsyncPump.Run blocks the calling thread until GetAssetsByTagsAsyncAs finishes and then
        /// returns its result, so the request and decoding are exactly those of the async generic
        /// variant.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetAssetsByTagsAs<TT>(List<string> listAssetTags) where TT : AssetInfo
        {
            return AsyncPump.Run(() => GetAssetsByTagsAsyncAs<TT>(listAssetTags));
        }

        /// <summary>
        /// Uses the same route and body as the generic variant, but the list elements decode as
        /// AssetInfo itself. The route string is repeated in three methods here, so a route change
        /// must touch each copy.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<AssetInfo>>>> GetAssetsByTagsAsync(List<string> listAssetTags)
        {
            var _result = await DecodePelmeviaResult<List<PelmeviaResult<AssetInfo>>>(Client.PostAsync("api/assets/getAssetsByTags", listAssetTags), middlewareMarker: "GetAssetsByTagsAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22240);
            return _result;
        }

        /// <summary>
        /// Sends the identical POST but skips decoding, so no status or body check happens in this
        /// method; the caller has to read the HttpResponseMessage itself.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAssetsByTagsAsync(List<string> listAssetTags)
        {
            var _result = await Client.PostAsync("api/assets/getAssetsByTags", listAssetTags);
            return _result;
        }

        /// <summary>
        /// Blocks on GetAssetsByTagsAsync, so it shares that method's request, marker and result
        /// shape.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<AssetInfo>>> GetAssetsByTags(List<string> listAssetTags)
        {
            return AsyncPump.Run(() => GetAssetsByTagsAsync(listAssetTags));
        }

        /// <summary>
        /// The light variant posts an AssetSearchByAssetTags object instead of a bare tag list, to
        /// its own route. It still decodes into the nested per-tag result shape used by the
        /// non-light tag lookups.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetAssetsByTagsLightAsyncAs<TT>(AssetSearchByAssetTags search) where TT : AssetInfo
        {
            var _result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/assets/getAssetsByTagsLight", search), middlewareMarker: "GetAssetsByTagsLightAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22275);
            return _result;
        }

        /// <summary>
        /// Blocks through AsyncPump.Run on the generic light method; TT is still bound to
        /// AssetInfo.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetAssetsByTagsLightAs<TT>(AssetSearchByAssetTags search) where TT : AssetInfo
        {
            return AsyncPump.Run(() => GetAssetsByTagsLightAsyncAs<TT>(search));
        }

        /// <summary>
        /// Non-generic light lookup: the elements decode as AssetInfo. The marker string differs
        /// from the generic variant, so the two calls can be told apart downstream.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<AssetInfo>>>> GetAssetsByTagsLightAsync(AssetSearchByAssetTags search)
        {
            var _result = await DecodePelmeviaResult<List<PelmeviaResult<AssetInfo>>>(Client.PostAsync("api/assets/getAssetsByTagsLight", search), middlewareMarker: "GetAssetsByTagsLightAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22297);
            return _result;
        }

        /// <summary>
        /// Posts the same search object to the light route and returns the response undecoded,
        /// leaving status handling to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAssetsByTagsLightAsync(AssetSearchByAssetTags search)
        {
            var _result = await Client.PostAsync("api/assets/getAssetsByTagsLight", search);
            return _result;
        }

        /// <summary>
        /// Synchronous form of GetAssetsByTagsLightAsync.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<AssetInfo>>> GetAssetsByTagsLight(AssetSearchByAssetTags search)
        {
            return AsyncPump.Run(() => GetAssetsByTagsLightAsync(search));
        }

        /// <summary>
        /// Posts the contains-search parameters and decodes a flat list of matches. Unlike the tag
        /// lookups there is no inner result per element, so the outer result alone reports the
        /// outcome.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetInfoSearchAsyncAs<TT>(AssetContainsSearchParameters param) where TT : AssetInfo
        {
            var _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/assets/assetinfosearch", param), middlewareMarker: "AssetInfoSearchAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22334);
            return _result;
        }

        /// <summary>
        /// Blocks until AssetInfoSearchAsyncAs completes and returns its decoded list of TT.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> AssetInfoSearchAs<TT>(AssetContainsSearchParameters param) where TT : AssetInfo
        {
            return AsyncPump.Run(() => AssetInfoSearchAsyncAs<TT>(param));
        }

        /// <summary>
        /// Non-generic search: the matches decode as AssetInfo, on the same route as the generic
        /// variant.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetInfo>>> AssetInfoSearchAsync(AssetContainsSearchParameters param)
        {
            var _result = await DecodePelmeviaResult<List<AssetInfo>>(Client.PostAsync("api/assets/assetinfosearch", param), middlewareMarker: "AssetInfoSearchAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22360);
            return _result;
        }

        /// <summary>
        /// Raw form of the contains-search; no decoding, so the caller checks the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetInfoSearchAsync(AssetContainsSearchParameters param)
        {
            var _result = await Client.PostAsync("api/assets/assetinfosearch", param);
            return _result;
        }

        /// <summary>
        /// Synchronous twin of AssetInfoSearchAsync.
        /// </summary>
        public virtual PelmeviaResult<List<AssetInfo>> AssetInfoSearch(AssetContainsSearchParameters param)
        {
            return AsyncPump.Run(() => AssetInfoSearchAsync(param));
        }

        /// <summary>
        /// The advanced search takes an AdvancedSearchParameters body on a separate route, but
        /// returns the same flat list shape as the contains-search.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : AssetInfo
        {
            var _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/assets/assetadvancedinfosearch", model), middlewareMarker: "AssetInfoAdvancedSearchAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22400);
            return _result;
        }

        /// <summary>
        /// Runs the generic advanced search synchronously through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> AssetInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : AssetInfo
        {
            return AsyncPump.Run(() => AssetInfoAdvancedSearchAsyncAs<TT>(model));
        }

        /// <summary>
        /// Decodes the advanced-search matches as AssetInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetInfo>>> AssetInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var _result = await DecodePelmeviaResult<List<AssetInfo>>(Client.PostAsync("api/assets/assetadvancedinfosearch", model), middlewareMarker: "AssetInfoAdvancedSearchAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22424);
            return _result;
        }

        /// <summary>
        /// Returns the advanced-search response as received, with no decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var _result = await Client.PostAsync("api/assets/assetadvancedinfosearch", model);
            return _result;
        }

        /// <summary>
        /// Synchronous twin of AssetInfoAdvancedSearchAsync.
        /// </summary>
        public virtual PelmeviaResult<List<AssetInfo>> AssetInfoAdvancedSearch(AdvancedSearchParameters model)
        {
            return AsyncPump.Run(() => AssetInfoAdvancedSearchAsync(model));
        }

        /// <summary>
        /// This is the only GET endpoint in this file, and it has no body. The tag is placed in the
        /// URL path by appending what Client.In returns for the AssetTag name and value. TT is
        /// bound to AssetCheckOutInfo rather than AssetInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetCheckOutStatusAsyncAs<TT>(string AssetTag) where TT : AssetCheckOutInfo
        {
            var _result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/assets/checkout-status/" + Client.In("AssetTag", AssetTag)), middlewareMarker: "AssetCheckOutStatusAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22461);
            return _result;
        }

        /// <summary>
        /// Blocks on the generic check-out status call and returns its list of TT.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> AssetCheckOutStatusAs<TT>(string AssetTag) where TT : AssetCheckOutInfo
        {
            return AsyncPump.Run(() => AssetCheckOutStatusAsyncAs<TT>(AssetTag));
        }

        /// <summary>
        /// Builds the same GET path as the generic variant and decodes the rows as
        /// AssetCheckOutInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetCheckOutInfo>>> AssetCheckOutStatusAsync(string AssetTag)
        {
            var _result = await DecodePelmeviaResult<List<AssetCheckOutInfo>>(Client.GetAsync("api/assets/checkout-status/" + Client.In("AssetTag", AssetTag)), middlewareMarker: "AssetCheckOutStatusAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22483);
            return _result;
        }

        /// <summary>
        /// Sends the same GET and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetCheckOutStatusAsync(string AssetTag)
        {
            var _result = await Client.GetAsync("api/assets/checkout-status/" + Client.In("AssetTag", AssetTag));
            return _result;
        }

        /// <summary>
        /// Synchronous twin of AssetCheckOutStatusAsync.
        /// </summary>
        public virtual PelmeviaResult<List<AssetCheckOutInfo>> AssetCheckOutStatus(string AssetTag)
        {
            return AsyncPump.Run(() => AssetCheckOutStatusAsync(AssetTag));
        }

        /// <summary>
        /// TT must derive from InvariantCultureIgnoreCaseDictionary, so both the models sent and
        /// the rows decoded are dictionary records.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> SaveLdapModelsByAssetSerialNumberAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary
        {
            // The caller's list is replaced by the value In returns only when the check on
            // TimeZoneDifference passes; otherwise it is posted unchanged. This guard has to stay
            // ahead of the POST, because the body is serialized from whichever list the variable
            // holds at that point.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                models = In(models);
            }

            var _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/assets/saveLdapModelsByAssetSerialNumber", models), middlewareMarker: "SaveLdapModelsByAssetSerialNumberAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22522);
            return _result;
        }

        /// <summary>
        /// Goes through the generic async method, so the same In step applies before sending.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> SaveLdapModelsByAssetSerialNumberAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary
        {
            return AsyncPump.Run(() => SaveLdapModelsByAssetSerialNumberAsyncAs<TT>(models));
        }

        /// <summary>
        /// Non-generic save: the rows decode as InvariantCultureIgnoreCaseDictionary.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveLdapModelsByAssetSerialNumberAsync(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            // This is the same guard as in the generic variant, and the two must stay identical so
            // that both send the same body for the same input.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                models = In(models);
            }

            var _result = await DecodePelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>(Client.PostAsync("api/assets/saveLdapModelsByAssetSerialNumber", models), middlewareMarker: "SaveLdapModelsByAssetSerialNumberAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22548);
            return _result;
        }

        /// <summary>
        /// Unlike the other Raw methods in this file, this one does not post its argument as given.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveLdapModelsByAssetSerialNumberAsync(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            // The Raw variant also applies In before posting, so a raw call and a decoded call
            // send the same body.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                models = In(models);
            }

            var _result = await Client.PostAsync("api/assets/saveLdapModelsByAssetSerialNumber", models);
            return _result;
        }

        /// <summary>
        /// The synchronous save runs the async method, so it also gets the In step.
        /// </summary>
        public virtual PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveLdapModelsByAssetSerialNumber(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            return AsyncPump.Run(() => SaveLdapModelsByAssetSerialNumberAsync(models));
        }

        /// <summary>
        /// Posts a Kendo DataSourceRequest as the body, so paging, sorting and filtering travel
        /// inside that object. The rows decode as WtVAssetList or a subtype of it.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> ListAsyncAs<TT>(DataSourceRequest dsRequest) where TT : WtVAssetList
        {
            var _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/assets/list", dsRequest), middlewareMarker: "ListAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22585);
            return _result;
        }

        /// <summary>
        /// Blocks on ListAsyncAs and returns its decoded list.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> ListAs<TT>(DataSourceRequest dsRequest) where TT : WtVAssetList
        {
            return AsyncPump.Run(() => ListAsyncAs<TT>(dsRequest));
        }

        /// <summary>
        /// Same route and body as the generic list call; the rows decode as WtVAssetList.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<WtVAssetList>>> ListAsync(DataSourceRequest dsRequest)
        {
            var _result = await DecodePelmeviaResult<List<WtVAssetList>>(Client.PostAsync("api/assets/list", dsRequest), middlewareMarker: "ListAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22603);
            return _result;
        }

        /// <summary>
        /// Raw list call that returns the response without decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawListAsync(DataSourceRequest dsRequest)
        {
            var _result = await Client.PostAsync("api/assets/list", dsRequest);
            return _result;
        }

        /// <summary>
        /// Synchronous twin of ListAsync.
        /// </summary>
        public virtual PelmeviaResult<List<WtVAssetList>> List(DataSourceRequest dsRequest)
        {
            return AsyncPump.Run(() => ListAsync(dsRequest));
        }

        /// <summary>
        /// Returns one GridFilterResultModel, or a subtype, instead of a list, so the grid data
        /// arrives as a single object. The body is a GridRequestModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> AssetListForFundingDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
        {
            var _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/listassetdynamic", request), middlewareMarker: "AssetListForFundingDynamicAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22632);
            return _result;
        }

        /// <summary>
        /// Blocks until the generic funding list call completes.
        /// </summary>
        public virtual PelmeviaResult<TT> AssetListForFundingDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
        {
            return AsyncPump.Run(() => AssetListForFundingDynamicAsyncAs<TT>(request));
        }

        /// <summary>
        /// Decodes the funding list response as GridFilterResultModel itself.
        /// </summary>
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> AssetListForFundingDynamicAsync(GridRequestModel request)
        {
            var _result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/assets/listassetdynamic", request), middlewareMarker: "AssetListForFundingDynamicAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22650);
            return _result;
        }

        /// <summary>
        /// Posts the grid request to the funding list route and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetListForFundingDynamicAsync(GridRequestModel request)
        {
            var _result = await Client.PostAsync("api/assets/listassetdynamic", request);
            return _result;
        }

        /// <summary>
        /// Synchronous twin of AssetListForFundingDynamicAsync.
        /// </summary>
        public virtual PelmeviaResult<GridFilterResultModel> AssetListForFundingDynamic(GridRequestModel request)
        {
            return AsyncPump.Run(() => AssetListForFundingDynamicAsync(request));
        }

        /// <summary>
        /// The route varies with serverView: the value Client.In returns for it is appended to the
        /// path. The grid request still goes in the POST body, so one call carries both parts.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetFromServerSourceAsyncAs<TT>(string serverView, GridRequestModel request) where TT : GridFilterResultModel
        {
            var _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/get-from-server-source/" + Client.In("serverView", serverView), request), middlewareMarker: "GetFromServerSourceAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22680);
            return _result;
        }

        /// <summary>
        /// Blocks on the generic server-source call, passing both the view and the request.
        /// </summary>
        public virtual PelmeviaResult<TT> GetFromServerSourceAs<TT>(string serverView, GridRequestModel request) where TT : GridFilterResultModel
        {
            return AsyncPump.Run(() => GetFromServerSourceAsyncAs<TT>(serverView, request));
        }

        /// <summary>
        /// Same path building as the generic variant; the result decodes as GridFilterResultModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetFromServerSourceAsync(string serverView, GridRequestModel request)
        {
            var _result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/assets/get-from-server-source/" + Client.In("serverView", serverView), request), middlewareMarker: "GetFromServerSourceAsync", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22700);
            return _result;
        }

        /// <summary>
        /// Builds the same view-specific path and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetFromServerSourceAsync(string serverView, GridRequestModel request)
        {
            var _result = await Client.PostAsync("api/assets/get-from-server-source/" + Client.In("serverView", serverView), request);
            return _result;
        }

        /// <summary>
        /// Synchronous twin of GetFromServerSourceAsync.
        /// </summary>
        public virtual PelmeviaResult<GridFilterResultModel> GetFromServerSource(string serverView, GridRequestModel request)
        {
            return AsyncPump.Run(() => GetFromServerSourceAsync(serverView, request));
        }

        /// <summary>
        /// Takes the same GridRequestModel body and returns the same single-model result shape as
        /// the funding list, but posts to its own listdynamic route.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
        {
            var _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/listdynamic", request), middlewareMarker: "ListDynamicAsyncAs", sourcePath: "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", sourceLine: 22731);
            return _result;
        }

        /// <summary>
        /// Blocks through AsyncPump.Run on ListDynamicAsyncAs and returns its decoded result.
        /// </summary>
        public virtual PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
        {
            return AsyncPump.Run(() => ListDynamicAsyncAs<TT>(request));
        }
    }
}
