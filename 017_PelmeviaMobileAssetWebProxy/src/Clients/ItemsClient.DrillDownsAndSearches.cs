/*
 * Wraps calls to the item drill-down, grid, CSV export, lookup, search and supplier routes under
 * api/ic/item, relative to the inherited Client's base address. Most routes get a typed async
 * method that hands the pending request task to DecodePelmeviaResult, a Raw method that returns
 * the undecoded HttpResponseMessage, a blocking wrapper through AsyncPump.Run, and generic As
 * variants that decode into a subtype TT. The CSV exports go through DecodeResult instead. Routes
 * are built only from their arguments, so the calls need no particular order. Each blocking
 * wrapper calls its virtual async counterpart, so overriding the async method changes both, while
 * the Raw methods stay separate.
 */
using Microsoft.Threading;
using System;
using System.Net.Http.Headers;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.DTO;
using System.Net.Http;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class ItemsClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IItemsClient
    {
        
        /// <summary>
        /// Builds the route by concatenating both ids into the path. For example, assetId 12 and
        /// locationId 7 give "api/ic/item/listdynamiclevel3locationdrilldown/12/7". A negative id
        /// is written with its minus sign, as in "/-3". The path is relative, so the client's base
        /// address decides the host. The method name and the path string with its number go to
        /// DecodePelmeviaResult unchanged. Renaming this method does not update that name string.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby>>> ListDynamicLevel3LocationDrillDownAsync(int assetId, int locationId)
        {
            // GetAsync starts the request at once, and its unawaited task is what
            // DecodePelmeviaResult receives. That method awaits it and produces the typed result.
            // The name, path literal and number are constants for this call site only.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby>>(this.Client.GetAsync(string.Concat("api/ic/item/listdynamiclevel3locationdrilldown/" , assetId , "/" , locationId)), "ListDynamicLevel3LocationDrillDownAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52724);
            return result;
        }

        /// <summary>
        /// Uses the same route as ListDynamicLevel3LocationDrillDownAsync but skips
        /// DecodePelmeviaResult, so status handling and reading the body are left to the caller.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawListDynamicLevel3LocationDrillDownAsync(int assetId, int locationId)
        {
            // This route string must stay identical to the one in the decoded method, or raw and
            // typed calls will reach different endpoints.
            System.Net.Http.HttpResponseMessage result = await this.Client.GetAsync(string.Concat("api/ic/item/listdynamiclevel3locationdrilldown/" , assetId , "/" , locationId));
            return result;
        }

        /// <summary>
        /// AsyncPump.Run waits for the async task and returns its PelmeviaResult, so the calling
        /// thread is held for the whole HTTP round trip.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby>> ListDynamicLevel3LocationDrillDown(int assetId, int locationId)
        {
            // The lambda goes through the virtual async method, so an override of
            // ListDynamicLevel3LocationDrillDownAsync also changes what this returns.
            return AsyncPump.Run(() => ListDynamicLevel3LocationDrillDownAsync(assetId, locationId));
        }
        
        /// <summary>
        /// TT must be ItemListQuantityCustomTrackby or a subclass, and the response is decoded as
        /// List&lt;TT&gt; instead of the base list. With TT = ItemListQuantityCustomTrackby the
        /// request and route are the same as in ListDynamicLevel3ContainerDrillDownAsync.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> ListDynamicLevel3ContainerDrillDownAsyncAs<TT>(int assetId, int containerId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby
        {
            // The name passed ends in AsyncAs, so this call and the non-generic one reach
            // DecodePelmeviaResult under different names even though they share a route.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.GetAsync(string.Concat("api/ic/item/listdynamiclevel3containerdrilldown/" , assetId , "/" , containerId)), "ListDynamicLevel3ContainerDrillDownAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52759);
            return result;
        }

        /// <summary>
        /// Blocking form of the generic container drill-down. It waits on
        /// ListDynamicLevel3ContainerDrillDownAsyncAs and returns its result.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> ListDynamicLevel3ContainerDrillDownAs<TT>(int assetId, int containerId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby
        {
            // The explicit <TT> is required because TT appears only in the return type, and C#
            // cannot infer it from assetId and containerId.
            return AsyncPump.Run(() => this.ListDynamicLevel3ContainerDrillDownAsyncAs<TT>(assetId, containerId));
        }
        
        /// <summary>
        /// The route has the same shape as the location drill-down but carries a container id. For
        /// example, assetId 12 and containerId 4 give
        /// api/ic/item/listdynamiclevel3containerdrilldown/12/4.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby>>> ListDynamicLevel3ContainerDrillDownAsync(int assetId, int containerId)
        {
            // The list element type here is fixed to the base DTO. Callers needing a derived
            // element type use ListDynamicLevel3ContainerDrillDownAsyncAs instead.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby>>(this.Client.GetAsync(string.Concat("api/ic/item/listdynamiclevel3containerdrilldown/" , assetId , "/" , containerId)), "ListDynamicLevel3ContainerDrillDownAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52781);
            return result;
        }

        /// <summary>
        /// Undecoded twin of ListDynamicLevel3ContainerDrillDownAsync. The caller gets the
        /// HttpResponseMessage and interprets it directly.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawListDynamicLevel3ContainerDrillDownAsync(int assetId, int containerId)
        {
            // This route must match the one in the decoded container method.
            System.Net.Http.HttpResponseMessage result = await this.Client.GetAsync(string.Concat("api/ic/item/listdynamiclevel3containerdrilldown/" , assetId , "/" , containerId));
            return result;
        }

        /// <summary>
        /// Synchronous wrapper. It blocks until ListDynamicLevel3ContainerDrillDownAsync finishes.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemListQuantityCustomTrackby>> ListDynamicLevel3ContainerDrillDown(int assetId, int containerId)
        {
            // Calls through the virtual async method, so overrides of it apply here too.
            return AsyncPump.Run(() => ListDynamicLevel3ContainerDrillDownAsync(assetId, containerId));
        }
        
        /// <summary>
        /// Posts the GridRequestModel to listdynamicforassembly and decodes the single response
        /// object as TT, which must be GridFilterResultModel or a subclass. The request object goes
        /// to Client.PostAsync unchanged, and that call decides how it becomes the body.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> ListDynamicForAssemblyAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // The route has no ids, so everything the server needs must be carried inside request.
            Pelmevia.Common.Class.PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/item/listdynamicforassembly", request), "ListDynamicForAssemblyAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52814);
            return result;
        }

        /// <summary>
        /// Blocking form of the generic assembly grid call.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<TT> ListDynamicForAssemblyAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // TT is passed explicitly because it cannot be inferred from request alone.
            return AsyncPump.Run(() => this.ListDynamicForAssemblyAsyncAs<TT>(request));
        }
        
        /// <summary>
        /// Unlike the drill-downs, the decoded value is one GridFilterResultModel and not a list.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> ListDynamicForAssemblyAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // Same route and body as ListDynamicForAssemblyAsyncAs, decoded into the base type
            // under its own name string.
            Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(this.Client.PostAsync("api/ic/item/listdynamicforassembly", request), "ListDynamicForAssemblyAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52832);
            return result;
        }

        /// <summary>
        /// Sends the same POST as ListDynamicForAssemblyAsync but returns the raw response without
        /// decoding.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawListDynamicForAssemblyAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // The route literal is repeated here and must be kept in step with the decoded
            // variants.
            System.Net.Http.HttpResponseMessage result = await this.Client.PostAsync("api/ic/item/listdynamicforassembly", request);
            return result;
        }

        /// <summary>
        /// Synchronous grid call. It waits on ListDynamicForAssemblyAsync through AsyncPump.Run.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> ListDynamicForAssembly(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            return AsyncPump.Run(() => ListDynamicForAssemblyAsync(request));
        }
        
        /// <summary>
        /// Takes the same GridRequestModel shape as the assembly grid but posts it to
        /// listdynamicunique. This client treats the two identically apart from the route, so any
        /// difference in results comes from the server.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> ListDynamicUniqueAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // The awaited task is the POST itself. DecodePelmeviaResult then turns the response
            // into a PelmeviaResult<TT>.
            Pelmevia.Common.Class.PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/item/listdynamicunique", request), "ListDynamicUniqueAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52864);
            return result;
        }

        /// <summary>
        /// Blocking generic form of the unique grid call.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<TT> ListDynamicUniqueAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // TT must be given explicitly here, as in the other As wrappers.
            return AsyncPump.Run(() => this.ListDynamicUniqueAsyncAs<TT>(request));
        }
        
        /// <summary>
        /// Non-generic unique grid call. It decodes into the base GridFilterResultModel.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> ListDynamicUniqueAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // Same route as ListDynamicUniqueAsyncAs, but with a different name string passed to
            // DecodePelmeviaResult.
            Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(this.Client.PostAsync("api/ic/item/listdynamicunique", request), "ListDynamicUniqueAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52888);
            return result;
        }

        /// <summary>
        /// Raw unique grid POST. No decoding takes place, and the HttpResponseMessage is returned
        /// as is.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawListDynamicUniqueAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // Must use the same route literal as the decoded unique grid methods.
            System.Net.Http.HttpResponseMessage result = await this.Client.PostAsync("api/ic/item/listdynamicunique", request);
            return result;
        }

        /// <summary>
        /// Blocks the caller until ListDynamicUniqueAsync completes.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> ListDynamicUnique(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            return AsyncPump.Run(() => ListDynamicUniqueAsync(request));
        }
        
        /// <summary>
        /// Returns an HttpResponseMessage rather than a PelmeviaResult, because the body is the
        /// exported CSV. It goes through DecodeResult, not DecodePelmeviaResult. The caller owns
        /// the response and must dispose it after streaming the content.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> StreamGridRequestCSVFlatAsync(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            // DecodeResult is given HttpResponseMessage as its type argument, so the value
            // returned is a response object rather than a deserialized body.
            System.Net.Http.HttpResponseMessage result = await this.DecodeResult<System.Net.Http.HttpResponseMessage>(this.Client.PostAsync("api/ic/item/streamgridrequestcsvflat", request), "StreamGridRequestCSVFlatAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52931);
            return result;
        }

        /// <summary>
        /// Sends the same CSV POST as StreamGridRequestCSVFlatAsync but bypasses DecodeResult
        /// entirely.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawStreamGridRequestCSVFlatAsync(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            System.Net.Http.HttpResponseMessage result = await this.Client.PostAsync("api/ic/item/streamgridrequestcsvflat", request);
            return result;
        }

        /// <summary>
        /// Returns once the response task completes. Reading the CSV from the returned message
        /// still happens after this call has returned.
        /// </summary>
        virtual public System.Net.Http.HttpResponseMessage StreamGridRequestCSVFlat(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            // Runs the virtual async export, so overriding StreamGridRequestCSVFlatAsync changes
            // this as well.
            return AsyncPump.Run(() => StreamGridRequestCSVFlatAsync(request));
        }
        
        /// <summary>
        /// Unique-rows counterpart of the flat CSV export. It takes the same GridStreamRequestModel
        /// and goes through DecodeResult the same way, and only the route differs.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> StreamGridRequestCSVUniqueAsync(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            // The route ends in streamgridrequestcsvunique, and the name string identifies this
            // method to DecodeResult.
            System.Net.Http.HttpResponseMessage result = await this.DecodeResult<System.Net.Http.HttpResponseMessage>(this.Client.PostAsync("api/ic/item/streamgridrequestcsvunique", request), "StreamGridRequestCSVUniqueAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52982);
            return result;
        }

        /// <summary>
        /// Undecoded version of the unique CSV export. The HttpResponseMessage comes straight from
        /// the POST.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawStreamGridRequestCSVUniqueAsync(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            // This route must stay equal to the one in StreamGridRequestCSVUniqueAsync.
            System.Net.Http.HttpResponseMessage result = await this.Client.PostAsync("api/ic/item/streamgridrequestcsvunique", request);
            return result;
        }

        /// <summary>
        /// Synchronous unique CSV export. It blocks through AsyncPump.Run and hands back the
        /// response for the caller to read.
        /// </summary>
        virtual public System.Net.Http.HttpResponseMessage StreamGridRequestCSVUnique(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            return AsyncPump.Run(() => StreamGridRequestCSVUniqueAsync(request));
        }
        
        /// <summary>
        /// The tab id travels in the query string rather than the path. For example, tabId 3 gives
        /// api/ic/item/lookups?tabId=3. The decoded value is one object of type TT, which must
        /// derive from ItemLookupModel, and not a list.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetLookupsForTabAsyncAs<TT>(int tabId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemLookupModel
        {
            // An int needs no escaping in the query, since its text is only digits and possibly a
            // sign.
            Pelmevia.Common.Class.PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync(string.Concat("api/ic/item/lookups?tabId=" , tabId)), "GetLookupsForTabAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53026);
            return result;
        }

        /// <summary>
        /// Blocking generic lookup call.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<TT> GetLookupsForTabAs<TT>(int tabId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemLookupModel
        {
            // The explicit <TT> is needed because tabId gives no clue to TT.
            return AsyncPump.Run(() => this.GetLookupsForTabAsyncAs<TT>(tabId));
        }
        
        /// <summary>
        /// Non-generic lookup. It decodes one ItemLookupModel for the given tab.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemLookupModel>> GetLookupsForTabAsync(int tabId)
        {
            // Same query-string route as the generic lookup, with a separate name string.
            Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemLookupModel> result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemLookupModel>(this.Client.GetAsync(string.Concat("api/ic/item/lookups?tabId=" , tabId)), "GetLookupsForTabAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53046);
            return result;
        }

        /// <summary>
        /// Raw lookup GET. It returns the response without DecodePelmeviaResult.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetLookupsForTabAsync(int tabId)
        {
            // The query string here must match the decoded lookup methods.
            System.Net.Http.HttpResponseMessage result = await this.Client.GetAsync(string.Concat("api/ic/item/lookups?tabId=" , tabId));
            return result;
        }

        /// <summary>
        /// Synchronous lookup. It waits on GetLookupsForTabAsync.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemLookupModel> GetLookupsForTab(int tabId)
        {
            return AsyncPump.Run(() => GetLookupsForTabAsync(tabId));
        }
        
        /// <summary>
        /// Posts the whole ItemSearchRequest as the body to api/ic/item/search and decodes a list
        /// of TT, which must be ItemSearchModel or a subclass.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> SearchForItemsAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val) where TT : Pelmevia.MobileAsset.DTO.IC.ItemSearchModel
        {
            // No ids go into the route, so all search criteria come from val.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.PostAsync("api/ic/item/search", val), "SearchForItemsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53077);
            return result;
        }

        /// <summary>
        /// Blocking generic search.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> SearchForItemsAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val) where TT : Pelmevia.MobileAsset.DTO.IC.ItemSearchModel
        {
            // TT is named explicitly because it cannot be inferred from val.
            return AsyncPump.Run(() => this.SearchForItemsAsyncAs<TT>(val));
        }
        
        /// <summary>
        /// Non-generic search. The list elements are decoded as the base ItemSearchModel.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>>> SearchForItemsAsync(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val)
        {
            // Same POST as SearchForItemsAsyncAs, with its own name string for
            // DecodePelmeviaResult.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>>(this.Client.PostAsync("api/ic/item/search", val), "SearchForItemsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53095);
            return result;
        }

        /// <summary>
        /// Raw search POST with no decoding.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSearchForItemsAsync(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val)
        {
            // The route must match the decoded search methods.
            System.Net.Http.HttpResponseMessage result = await this.Client.PostAsync("api/ic/item/search", val);
            return result;
        }

        /// <summary>
        /// Synchronous search. It blocks until SearchForItemsAsync completes.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>> SearchForItems(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val)
        {
            return AsyncPump.Run(() => SearchForItemsAsync(val));
        }
        
        /// <summary>
        /// Extended search takes an ItemSearchExtendedRequest but decodes the same ItemSearchModel
        /// list as the plain search. Only the request type and route differ.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> SearchForItemsExtendedAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemSearchExtendedRequest val) where TT : Pelmevia.MobileAsset.DTO.IC.ItemSearchModel
        {
            // Posts val as the body to searchextended.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.PostAsync("api/ic/item/searchextended", val), "SearchForItemsExtendedAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53127);
            return result;
        }

        /// <summary>
        /// Blocking generic form of the POST extended search.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> SearchForItemsExtendedAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemSearchExtendedRequest val) where TT : Pelmevia.MobileAsset.DTO.IC.ItemSearchModel
        {
            // Overload resolution picks the ItemSearchExtendedRequest overload here because val
            // has that static type.
            return AsyncPump.Run(() => this.SearchForItemsExtendedAsyncAs<TT>(val));
        }
        
        /// <summary>
        /// Non-generic POST extended search that decodes into the base ItemSearchModel list.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>>> SearchForItemsExtendedAsync(Pelmevia.MobileAsset.DTO.IC.ItemSearchExtendedRequest val)
        {
            // The name string here is also used by the string overload below, so it does not tell
            // POST and GET apart. Only the number differs.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>>(this.Client.PostAsync("api/ic/item/searchextended", val), "SearchForItemsExtendedAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53151);
            return result;
        }

        /// <summary>
        /// Raw POST extended search with no decoding.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSearchForItemsExtendedAsync(Pelmevia.MobileAsset.DTO.IC.ItemSearchExtendedRequest val)
        {
            // The POST route must match the decoded extended search methods.
            System.Net.Http.HttpResponseMessage result = await this.Client.PostAsync("api/ic/item/searchextended", val);
            return result;
        }

        /// <summary>
        /// Synchronous POST extended search.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>> SearchForItemsExtended(Pelmevia.MobileAsset.DTO.IC.ItemSearchExtendedRequest val)
        {
            return AsyncPump.Run(() => SearchForItemsExtendedAsync(val));
        }
        
        /// <summary>
        /// This overload issues a GET instead of posting a body. The path is searchextended/
        /// followed by whatever Client.In returns for the name "val" and this value. C# chooses
        /// between this and the request overload from the argument's static type, so a bare null
        /// literal is ambiguous and needs a cast.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> SearchForItemsExtendedAsyncAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.IC.ItemSearchModel
        {
            // The name passed matches the generic POST overload's, so only the number separates
            // the two at DecodePelmeviaResult.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.GetAsync(string.Concat("api/ic/item/searchextended/" , this.Client.In("val", val))), "SearchForItemsExtendedAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53187);
            return result;
        }

        /// <summary>
        /// Blocking generic form of the GET extended search.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> SearchForItemsExtendedAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.IC.ItemSearchModel
        {
            // val is a string here, so the string overload is the one that runs.
            return AsyncPump.Run(() => this.SearchForItemsExtendedAsyncAs<TT>(val));
        }
        
        /// <summary>
        /// Non-generic GET extended search that decodes into the base ItemSearchModel list.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>>> SearchForItemsExtendedAsync(string val)
        {
            // The path suffix comes from Client.In, so changing how that builds its output changes
            // this route too.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>>(this.Client.GetAsync(string.Concat("api/ic/item/searchextended/" , this.Client.In("val", val))), "SearchForItemsExtendedAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53207);
            return result;
        }

        /// <summary>
        /// Raw GET extended search that returns the undecoded response.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSearchForItemsExtendedAsync(string val)
        {
            // Must build the same path as the decoded string overloads.
            System.Net.Http.HttpResponseMessage result = await this.Client.GetAsync(string.Concat("api/ic/item/searchextended/" , this.Client.In("val", val)));
            return result;
        }

        /// <summary>
        /// Synchronous GET extended search. The string argument selects the GET overload.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemSearchModel>> SearchForItemsExtended(string val)
        {
            return AsyncPump.Run(() => SearchForItemsExtendedAsync(val));
        }
        
        /// <summary>
        /// Posts the same ItemSearchRequest as SearchForItems but to search/mobile. The list is
        /// decoded as TT, which must derive from ItemMobileSearchModel rather than ItemSearchModel.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> SearchForItemsFromMobileAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val) where TT : Pelmevia.MobileAsset.DTO.IC.ItemMobileSearchModel
        {
            // The route differs from the plain search only by the mobile suffix.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.PostAsync("api/ic/item/search/mobile", val), "SearchForItemsFromMobileAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53238);
            return result;
        }

        /// <summary>
        /// Blocking generic mobile search.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> SearchForItemsFromMobileAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val) where TT : Pelmevia.MobileAsset.DTO.IC.ItemMobileSearchModel
        {
            // TT is passed explicitly, as it cannot come from val.
            return AsyncPump.Run(() => this.SearchForItemsFromMobileAsyncAs<TT>(val));
        }
        
        /// <summary>
        /// Non-generic mobile search that decodes into the base ItemMobileSearchModel list.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemMobileSearchModel>>> SearchForItemsFromMobileAsync(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val)
        {
            // Same POST as the generic mobile search, with its own name string.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemMobileSearchModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemMobileSearchModel>>(this.Client.PostAsync("api/ic/item/search/mobile", val), "SearchForItemsFromMobileAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53256);
            return result;
        }

        /// <summary>
        /// Raw mobile search POST with no decoding.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSearchForItemsFromMobileAsync(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val)
        {
            // Must keep the search/mobile route in step with the decoded methods.
            System.Net.Http.HttpResponseMessage result = await this.Client.PostAsync("api/ic/item/search/mobile", val);
            return result;
        }

        /// <summary>
        /// Synchronous mobile search. It waits on SearchForItemsFromMobileAsync.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemMobileSearchModel>> SearchForItemsFromMobile(Pelmevia.MobileAsset.DTO.IC.ItemSearchRequest val)
        {
            return AsyncPump.Run(() => SearchForItemsFromMobileAsync(val));
        }
        
        /// <summary>
        /// The id goes into the path, so id 42 gives api/ic/item/suppliers/42. Only this generic
        /// pair exists, so callers must always name TT and can pass ItemSupplierListModel itself to
        /// get the base list.
        /// </summary>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemSuppliersAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.ItemSupplierListModel
        {
            // DecodePelmeviaResult gets the pending GET task, the name string and the number for
            // this call site.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.GetAsync(string.Concat("api/ic/item/suppliers/" , id)), "GetItemSuppliersAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 53286);
            return result;
        }

        /// <summary>
        /// Blocking form of the supplier list call.
        /// </summary>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetItemSuppliersAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.ItemSupplierListModel
        {
            // The explicit <TT> is needed because id gives no way to infer it.
            return AsyncPump.Run(() => this.GetItemSuppliersAsyncAs<TT>(id));
        }
    }
}
