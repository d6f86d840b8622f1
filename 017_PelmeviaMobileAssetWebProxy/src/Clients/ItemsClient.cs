/*
 * Sends item requests to the server's item routes and turns the replies into PelmeviaResult
 * values. Every method here POSTs through this.Client. Most endpoints come in up to five forms
 * that share one route string: a generic async method that decodes into a caller-chosen TT, an
 * async method fixed to the default DTO, a Raw method that returns the HttpResponseMessage
 * undecoded, and blocking versions of the decoded forms. Data goes from the caller's list or
 * parameter object into Client.PostAsync, and the pending task is handed to DecodePelmeviaResult.
 * The blocking versions reach the same path by running the async version through AsyncPump.Run.
 * Each route literal is repeated in every method of its endpoint, so a route change must be made
 * in every copy.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class ItemsClient : ClientExtensions, IItemsClient
    {

        /// <summary>
        /// Blocking form of the typed inventory create: AsyncPump.Run runs
        /// CreateInventoryItemAsyncAs and holds the calling thread until the POST and the decoding
        /// have both finished, then returns the decoded result.
        /// </summary>
        public virtual PelmeviaResult<TT> CreateInventoryItemAs<TT>(List<ItemInventoryInfo> listItems) where TT : DTO.Results
        {
            return AsyncPump.Run(() => CreateInventoryItemAsyncAs<TT>(listItems));
        }

        /// <summary>
        /// Creates all given inventory items in one POST. DecodePelmeviaResult receives the pending
        /// task and awaits it itself, so any failure in sending or decoding shows up when that call
        /// is awaited.
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> CreateInventoryItemAsync(List<ItemInventoryInfo> listItems)
        {
            // The whole list travels in one request, so three items mean one POST, not three.
            // Nothing here checks for an empty or null list; it is handed to PostAsync as given.
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(this.Client.PostAsync("api/ic/item/createInventoryItems", listItems));
            return result;
        }

        /// <summary>
        /// Same POST as CreateInventoryItemAsync, but the reply is not decoded. Checking the
        /// status, reading the body and disposing the message are left to the caller, because
        /// nothing in this method disposes it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateInventoryItemAsync(List<ItemInventoryInfo> listItems)
        {
            var result = await this.Client.PostAsync("api/ic/item/createInventoryItems", listItems);
            return result;
        }

        /// <summary>
        /// Blocking counterpart of CreateInventoryItemAsync; the thread waits for the full round
        /// trip, so a slow server stalls the caller for as long as the request takes.
        /// </summary>
        public virtual PelmeviaResult<Results> CreateInventoryItem(List<ItemInventoryInfo> listItems)
        {
            return AsyncPump.Run(() => CreateInventoryItemAsync(listItems));
        }

        /// <summary>
        /// TT lets a caller decode the reply into a subclass of DTO.Results rather than Results
        /// itself. The request sent is the same as in UpdateInventoryItemAsync; only the decode
        /// target differs.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateInventoryItemAsyncAs<TT>(List<ItemInventoryInfo> listItems) where TT : DTO.Results
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/item/updateInventoryItems", listItems));
            return result;
        }

        /// <summary>
        /// Runs UpdateInventoryItemAsyncAs to completion on the calling thread and returns its
        /// decoded result.
        /// </summary>
        public virtual PelmeviaResult<TT> UpdateInventoryItemAs<TT>(List<ItemInventoryInfo> listItems) where TT : DTO.Results
        {
            return AsyncPump.Run(() => UpdateInventoryItemAsyncAs<TT>(listItems));
        }

        /// <summary>
        /// Default-typed update: posts the list to the inventory update route and decodes the reply
        /// as Results.
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> UpdateInventoryItemAsync(List<ItemInventoryInfo> listItems)
        {
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(this.Client.PostAsync("api/ic/item/updateInventoryItems", listItems));
            return result;
        }

        /// <summary>
        /// Undecoded form of the inventory update; the caller owns the returned response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateInventoryItemAsync(List<ItemInventoryInfo> listItems)
        {
            var result = await this.Client.PostAsync("api/ic/item/updateInventoryItems", listItems);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over UpdateInventoryItemAsync.
        /// </summary>
        public virtual PelmeviaResult<Results> UpdateInventoryItem(List<ItemInventoryInfo> listItems)
        {
            return AsyncPump.Run(() => UpdateInventoryItemAsync(listItems));
        }

        /// <summary>
        /// Non-inventory items follow the inventory pattern on their own routes and take
        /// ItemNonInventoryInfo lists; TT again picks the Results subclass to decode into.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> CreateNonInventoryItemAsyncAs<TT>(List<ItemNonInventoryInfo> listItems) where TT : DTO.Results
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/item/createNonInventoryItems", listItems));
            return result;
        }

        /// <summary>
        /// Blocks on CreateNonInventoryItemAsyncAs until its task completes.
        /// </summary>
        public virtual PelmeviaResult<TT> CreateNonInventoryItemAs<TT>(List<ItemNonInventoryInfo> listItems) where TT : DTO.Results
        {
            return AsyncPump.Run(() => CreateNonInventoryItemAsyncAs<TT>(listItems));
        }

        public virtual async Task<PelmeviaResult<Results>> CreateNonInventoryItemAsync(List<ItemNonInventoryInfo> listItems)
        {
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(this.Client.PostAsync("api/ic/item/createNonInventoryItems", listItems));
            return result;
        }

        /// <summary>
        /// Returns the raw reply of the non-inventory create, so a caller can inspect the status or
        /// headers that the decoded forms do not expose.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateNonInventoryItemAsync(List<ItemNonInventoryInfo> listItems)
        {
            var result = await this.Client.PostAsync("api/ic/item/createNonInventoryItems", listItems);
            return result;
        }

        public virtual PelmeviaResult<Results> CreateNonInventoryItem(List<ItemNonInventoryInfo> listItems)
        {
            return AsyncPump.Run(() => CreateNonInventoryItemAsync(listItems));
        }

        /// <summary>
        /// Typed update of non-inventory items; it shares its route with the two untyped methods
        /// below.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateNonInventoryItemAsyncAs<TT>(List<ItemNonInventoryInfo> listItems) where TT : DTO.Results
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/item/updateNonInventoryItems", listItems));
            return result;
        }

        public virtual PelmeviaResult<TT> UpdateNonInventoryItemAs<TT>(List<ItemNonInventoryInfo> listItems) where TT : DTO.Results
        {
            return AsyncPump.Run(() => UpdateNonInventoryItemAsyncAs<TT>(listItems));
        }

        public virtual async Task<PelmeviaResult<Results>> UpdateNonInventoryItemAsync(List<ItemNonInventoryInfo> listItems)
        {
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(this.Client.PostAsync("api/ic/item/updateNonInventoryItems", listItems));
            return result;
        }

        /// <summary>
        /// Raw form of the non-inventory update; no decoding, and the caller disposes the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateNonInventoryItemAsync(List<ItemNonInventoryInfo> listItems)
        {
            var result = await this.Client.PostAsync("api/ic/item/updateNonInventoryItems", listItems);
            return result;
        }

        public virtual PelmeviaResult<Results> UpdateNonInventoryItem(List<ItemNonInventoryInfo> listItems)
        {
            return AsyncPump.Run(() => UpdateNonInventoryItemAsync(listItems));
        }

        /// <summary>
        /// Service items use the same five-form layout with ItemServiceInfo lists and their own
        /// create and update routes.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> CreateServiceItemAsyncAs<TT>(List<ItemServiceInfo> listItems) where TT : DTO.Results
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/item/createServiceItems", listItems));
            return result;
        }

        public virtual PelmeviaResult<TT> CreateServiceItemAs<TT>(List<ItemServiceInfo> listItems) where TT : DTO.Results
        {
            return AsyncPump.Run(() => CreateServiceItemAsyncAs<TT>(listItems));
        }

        public virtual async Task<PelmeviaResult<Results>> CreateServiceItemAsync(List<ItemServiceInfo> listItems)
        {
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(this.Client.PostAsync("api/ic/item/createServiceItems", listItems));
            return result;
        }

        /// <summary>
        /// Undecoded service-item create.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateServiceItemAsync(List<ItemServiceInfo> listItems)
        {
            var result = await this.Client.PostAsync("api/ic/item/createServiceItems", listItems);
            return result;
        }

        public virtual PelmeviaResult<Results> CreateServiceItem(List<ItemServiceInfo> listItems)
        {
            return AsyncPump.Run(() => CreateServiceItemAsync(listItems));
        }

        /// <summary>
        /// Typed service-item update; the decode target is TT instead of Results.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateServiceItemAsyncAs<TT>(List<ItemServiceInfo> listItems) where TT : DTO.Results
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/item/updateServiceItems", listItems));
            return result;
        }

        public virtual PelmeviaResult<TT> UpdateServiceItemAs<TT>(List<ItemServiceInfo> listItems) where TT : DTO.Results
        {
            return AsyncPump.Run(() => UpdateServiceItemAsyncAs<TT>(listItems));
        }

        public virtual async Task<PelmeviaResult<Results>> UpdateServiceItemAsync(List<ItemServiceInfo> listItems)
        {
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(this.Client.PostAsync("api/ic/item/updateServiceItems", listItems));
            return result;
        }

        /// <summary>
        /// Raw service-item update; the response goes back to the caller as received.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateServiceItemAsync(List<ItemServiceInfo> listItems)
        {
            var result = await this.Client.PostAsync("api/ic/item/updateServiceItems", listItems);
            return result;
        }

        public virtual PelmeviaResult<Results> UpdateServiceItem(List<ItemServiceInfo> listItems)
        {
            return AsyncPump.Run(() => UpdateServiceItemAsync(listItems));
        }

        /// <summary>
        /// The reply type nests PelmeviaResult twice. The outer one covers the call as a whole, and
        /// each list entry carries its own result wrapper around a TT, so callers have to read both
        /// levels.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetItemsByNumberAsyncAs<TT>(List<string> listItemNumbers) where TT : DTO.ItemInfo
        {
            // This is a lookup, but it is sent as a POST, with the list of item numbers in the
            // request body rather than in the route.
            PelmeviaResult<List<PelmeviaResult<TT>>> result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(this.Client.PostAsync("api/ic/item/getitemsbynumber", listItemNumbers));
            return result;
        }

        /// <summary>
        /// Blocking form of GetItemsByNumberAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetItemsByNumberAs<TT>(List<string> listItemNumbers) where TT : DTO.ItemInfo
        {
            return AsyncPump.Run(() => GetItemsByNumberAsyncAs<TT>(listItemNumbers));
        }

        /// <summary>
        /// Same lookup decoded with ItemInfo as the entry type.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<ItemInfo>>>> GetItemsByNumberAsync(List<string> listItemNumbers)
        {
            PelmeviaResult<List<PelmeviaResult<ItemInfo>>> result = await DecodePelmeviaResult<List<PelmeviaResult<ItemInfo>>>(this.Client.PostAsync("api/ic/item/getitemsbynumber", listItemNumbers));
            return result;
        }

        /// <summary>
        /// Raw lookup reply; the nested result structure is not decoded here.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetItemsByNumberAsync(List<string> listItemNumbers)
        {
            var result = await this.Client.PostAsync("api/ic/item/getitemsbynumber", listItemNumbers);
            return result;
        }

        public virtual PelmeviaResult<List<PelmeviaResult<ItemInfo>>> GetItemsByNumber(List<string> listItemNumbers)
        {
            return AsyncPump.Run(() => GetItemsByNumberAsync(listItemNumbers));
        }

        /// <summary>
        /// Unlike GetItemsByNumber, the reply here is a flat list of TT with a single outer result
        /// and no per-entry wrapper.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemLocationByNumberAsyncAs<TT>(List<string> listItemNumbers) where TT : DTO.ItemLocationModel
        {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/item/getitemlocationbynumber", listItemNumbers));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetItemLocationByNumberAs<TT>(List<string> listItemNumbers) where TT : DTO.ItemLocationModel
        {
            return AsyncPump.Run(() => GetItemLocationByNumberAsyncAs<TT>(listItemNumbers));
        }

        /// <summary>
        /// Default form of the location lookup, decoding entries as ItemLocationModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<ItemLocationModel>>> GetItemLocationByNumberAsync(List<string> listItemNumbers)
        {
            PelmeviaResult<List<ItemLocationModel>> result = await DecodePelmeviaResult<List<ItemLocationModel>>(this.Client.PostAsync("api/ic/item/getitemlocationbynumber", listItemNumbers));
            return result;
        }

        /// <summary>
        /// Undecoded location lookup.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetItemLocationByNumberAsync(List<string> listItemNumbers)
        {
            var result = await this.Client.PostAsync("api/ic/item/getitemlocationbynumber", listItemNumbers);
            return result;
        }

        /// <summary>
        /// Blocking form of GetItemLocationByNumberAsync.
        /// </summary>
        public virtual PelmeviaResult<List<ItemLocationModel>> GetItemLocationByNumber(List<string> listItemNumbers)
        {
            return AsyncPump.Run(() => GetItemLocationByNumberAsync(listItemNumbers));
        }

        /// <summary>
        /// A single ItemContainsSearchParameters object is the request body instead of a list; the
        /// matches come back as a flat list of TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> ItemInfoSearchAsyncAs<TT>(ItemContainsSearchParameters param) where TT : DTO.ItemInfo
        {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/item/infosearch", param));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> ItemInfoSearchAs<TT>(ItemContainsSearchParameters param) where TT : DTO.ItemInfo
        {
            return AsyncPump.Run(() => ItemInfoSearchAsyncAs<TT>(param));
        }

        /// <summary>
        /// Search decoded with ItemInfo entries.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<ItemInfo>>> ItemInfoSearchAsync(ItemContainsSearchParameters param)
        {
            PelmeviaResult<List<ItemInfo>> result = await DecodePelmeviaResult<List<ItemInfo>>(this.Client.PostAsync("api/ic/item/infosearch", param));
            return result;
        }

        /// <summary>
        /// Raw reply of the contains search.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawItemInfoSearchAsync(ItemContainsSearchParameters param)
        {
            var result = await this.Client.PostAsync("api/ic/item/infosearch", param);
            return result;
        }

        /// <summary>
        /// Blocks on ItemInfoSearchAsync.
        /// </summary>
        public virtual PelmeviaResult<List<ItemInfo>> ItemInfoSearch(ItemContainsSearchParameters param)
        {
            return AsyncPump.Run(() => ItemInfoSearchAsync(param));
        }

        /// <summary>
        /// Advanced search takes an AdvancedSearchParameters object on its own route; decoding
        /// follows the contains search.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> ItemInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : DTO.ItemInfo
        {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/item/advancedinfosearch", model));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> ItemInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : DTO.ItemInfo
        {
            return AsyncPump.Run(() => ItemInfoAdvancedSearchAsyncAs<TT>(model));
        }

        /// <summary>
        /// Default-typed advanced search.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<ItemInfo>>> ItemInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            PelmeviaResult<List<ItemInfo>> result = await DecodePelmeviaResult<List<ItemInfo>>(this.Client.PostAsync("api/ic/item/advancedinfosearch", model));
            return result;
        }

        /// <summary>
        /// Undecoded advanced search reply.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawItemInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var result = await this.Client.PostAsync("api/ic/item/advancedinfosearch", model);
            return result;
        }

        /// <summary>
        /// Blocking form of ItemInfoAdvancedSearchAsync.
        /// </summary>
        public virtual PelmeviaResult<List<ItemInfo>> ItemInfoAdvancedSearch(AdvancedSearchParameters model)
        {
            return AsyncPump.Run(() => ItemInfoAdvancedSearchAsync(model));
        }

        /// <summary>
        /// Fetches one inventory item, decoded as TT, which must derive from ItemInventoryInfo.
        /// Unlike the methods above, the key is carried in the route rather than in a body.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetInventoryItemAsyncAs<TT>(string itemNumber) where TT : DTO.ItemInventoryInfo
        {
            // Client.In("itemNumber", itemNumber) builds the route segment from the item number.
            // The (object)null cast gives the missing body a type for overload resolution, so no
            // body object is supplied.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/item/getinventoryitem/" + this.Client.In("itemNumber", itemNumber), (object)null));
            return result;
        }
    }
}
