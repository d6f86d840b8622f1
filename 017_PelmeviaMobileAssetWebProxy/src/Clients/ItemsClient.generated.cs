/*
 * Wraps the item endpoints under api/ic/item as HTTP calls through the inherited Client, and
 * returns either a PelmeviaResult decoded by DecodePelmeviaResult or the bare HttpResponseMessage.
 * Most operations come in up to five forms: an async call decoded to a fixed model, a generic "As"
 * variant decoded to a caller-chosen subtype TT, a Raw async call that skips decoding, and
 * blocking versions of the decoded calls built on AsyncPump.Run. The create, update and
 * mobile-update calls first pass the ItemModel through In whenever TimeZoneInfoId.IsNull reports
 * that TimeZoneDifference is set; every other request goes out unchanged. The only shared state
 * read here is the inherited Client and TimeZoneDifference.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Net.Http;
using System.Linq;
using System;
using Microsoft.Threading;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model.IC;
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    ///<summary>
    ///Items Client
    ///</summary>
    public partial class ItemsClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IItemsClient
    {
        ///<summary>
        ///handles GetItemStatistics from ItemsController
        ///</summary>
        public virtual PelmeviaResult<ItemStatisticsModel> GetItemStatistics(int id)
        {
            // Blocks the calling thread until GetItemStatisticsAsync finishes, then returns its
            // decoded result, so any exception from the async call surfaces here instead of in a
            // task.
            return AsyncPump.Run(() => GetItemStatisticsAsync(id));
        }
        ///<summary>
        ///handles CreateItem from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<TT>> CreateItemAsyncAs<TT>(ItemModel data) where TT :  ItemModel
        {
            // The data goes through In only when IsNull reports false for TimeZoneDifference;
            // otherwise the caller's object is posted as is.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // data is reassigned to what In returns, so the object that gets posted may not be
                // the instance the caller passed in.
                data = In(data);
            }
            // The task from PostAsync is passed to DecodePelmeviaResult without being awaited
            // first. DecodePelmeviaResult awaits it and turns the response into a PelmeviaResult
            // of TT.
            var __result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/item", data));
            return __result;
        }
        ///<summary>
        ///handles CreateItem from ItemsController
        ///</summary>
        public virtual PelmeviaResult<TT> CreateItemAs<TT>(ItemModel data) where TT :  ItemModel
        {
            // Blocking form of CreateItemAsyncAs; TT only chooses the model the response body is
            // decoded into, and the posted body is still typed as ItemModel.
            return AsyncPump.Run(() => CreateItemAsyncAs<TT>(data));
        }
        ///<summary>
        ///handles CreateItem from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<ItemModel>> CreateItemAsync(ItemModel data)
        {
            // Same time zone step as CreateItemAsyncAs, and it must come before the post because
            // data is sent exactly as it stands once PostAsync is called.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = In(data);
            }
            // Same route and verb as CreateItemAsyncAs, but the body is always decoded as
            // ItemModel itself.
            var __result = await DecodePelmeviaResult<ItemModel>(Client.PostAsync("api/ic/item", data));
            return __result;
        }
        ///<summary>
        ///handles CreateItem from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCreateItemAsync(ItemModel data)
        {
            // Runs the same conversion as the decoded create calls, so the raw and decoded forms
            // send identical bodies for the same input.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = In(data);
            }
            // The HttpResponseMessage comes back undecoded. A failing status is not turned into a
            // PelmeviaResult here, so the caller has to check it.
            var __result = await Client.PostAsync("api/ic/item", data);
            return __result;
        }
        ///<summary>
        ///handles CreateItem from ItemsController
        ///</summary>
        public virtual PelmeviaResult<ItemModel> CreateItem(ItemModel data)
        {
            // Blocking wrapper over CreateItemAsync that waits on it through AsyncPump.Run.
            return AsyncPump.Run(() => CreateItemAsync(data));
        }
        ///<summary>
        ///handles DeleteItem from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteItemAsyncAs<TT>(int[] itemIds) where TT :  Pelmevia.Common.Class.WtResult
        {
            // Builds one itemIds pair per id, joined with "&": for ids {3, 7} this yields
            // "itemIds=3&itemIds=7". An empty array gives an empty string, and a null array makes
            // Select throw ArgumentNullException before any request is sent.
            var qVariables = string.Join("&", itemIds.Select(id => $"itemIds={id}").ToArray());
            // With ids {3, 7} the request is DELETE "api/ic/item?itemIds=3&itemIds=7", and the
            // decoded body is a list, presumably one WtResult-derived entry per outcome the server
            // reports.
            var __result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/ic/item?{qVariables}"));
            return __result;
        }
        ///<summary>
        ///handles DeleteItem from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<TT>> DeleteItemAs<TT>(int[] itemIds) where TT :  Pelmevia.Common.Class.WtResult
        {
            // Blocking form of DeleteItemAsyncAs; TT must derive from WtResult and sets the
            // element type of the decoded list.
            return AsyncPump.Run(() => DeleteItemAsyncAs<TT>(itemIds));
        }
        ///<summary>
        ///handles DeleteItem from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteItemAsync(int[] itemIds)
        {
            // Same query string as DeleteItemAsyncAs: the ids keep their array order and
            // duplicates are repeated, so {5, 5} gives "itemIds=5&itemIds=5".
            var qVariables = string.Join("&", itemIds.Select(id => $"itemIds={id}").ToArray());
            var __result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync($"api/ic/item?{qVariables}"));
            return __result;
        }
        ///<summary>
        ///handles DeleteItem from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteItemAsync(int[] itemIds)
        {
            // Builds the query string the same way as the decoded delete calls, so an empty array
            // still sends DELETE to "api/ic/item?".
            var qVariables = string.Join("&", itemIds.Select(id => $"itemIds={id}").ToArray());
            // Returns the response message itself; nothing here checks its status code or reads
            // its body.
            var __result = await Client.DeleteAsync($"api/ic/item?{qVariables}");
            return __result;
        }
        ///<summary>
        ///handles DeleteItem from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<WtResult>> DeleteItem(int[] itemIds)
        {
            // Blocking wrapper over DeleteItemAsync that returns the decoded WtResult list.
            return AsyncPump.Run(() => DeleteItemAsync(itemIds));
        }
        ///<summary>
        ///handles DeleteSingleItem from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteSingleItemAsyncAs<TT>(int itemId) where TT :  Pelmevia.Common.Class.WtResult
        {
            // The single id goes in the path, not the query: id 42 gives DELETE "api/ic/item/42".
            // The result is still decoded as a list, like the multi-id delete.
            var __result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/ic/item/{itemId}"));
            return __result;
        }
        ///<summary>
        ///handles DeleteSingleItem from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<TT>> DeleteSingleItemAs<TT>(int itemId) where TT :  Pelmevia.Common.Class.WtResult
        {
            // Blocking form of DeleteSingleItemAsyncAs, waiting on it through AsyncPump.Run.
            return AsyncPump.Run(() => DeleteSingleItemAsyncAs<TT>(itemId));
        }
        ///<summary>
        ///handles DeleteSingleItem from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteSingleItemAsync(int itemId)
        {
            // Same DELETE route as DeleteSingleItemAsyncAs, decoded as a plain list of WtResult.
            var __result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync($"api/ic/item/{itemId}"));
            return __result;
        }
        ///<summary>
        ///handles DeleteSingleItem from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteSingleItemAsync(int itemId)
        {
            // Undecoded single-item delete; a negative id is formatted with its sign, so -1 gives
            // "api/ic/item/-1".
            var __result = await Client.DeleteAsync($"api/ic/item/{itemId}");
            return __result;
        }
        ///<summary>
        ///handles DeleteSingleItem from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<WtResult>> DeleteSingleItem(int itemId)
        {
            // Blocking wrapper over DeleteSingleItemAsync.
            return AsyncPump.Run(() => DeleteSingleItemAsync(itemId));
        }
        ///<summary>
        ///handles UpdateItem from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateItemAsyncAs<TT>(ItemModel data) where TT :  ItemModel
        {
            // Update uses the same time zone step as create, so item values go out in the same
            // form on both calls.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = In(data);
            }
            // Update goes to the same "api/ic/item" route as create, but with PUT rather than
            // POST; changing the verb changes which server action is reached.
            var __result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/ic/item", data));
            return __result;
        }
        ///<summary>
        ///handles UpdateItem from ItemsController
        ///</summary>
        public virtual PelmeviaResult<TT> UpdateItemAs<TT>(ItemModel data) where TT :  ItemModel
        {
            // Blocking form of UpdateItemAsyncAs, decoding the response as TT.
            return AsyncPump.Run(() => UpdateItemAsyncAs<TT>(data));
        }
        ///<summary>
        ///handles UpdateItem from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<ItemModel>> UpdateItemAsync(ItemModel data)
        {
            // Converts through In before the PUT, as the other update forms do.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = In(data);
            }
            // PUT to "api/ic/item", decoded as ItemModel.
            var __result = await DecodePelmeviaResult<ItemModel>(Client.PutAsync("api/ic/item", data));
            return __result;
        }
        ///<summary>
        ///handles UpdateItem from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawUpdateItemAsync(ItemModel data)
        {
            // The raw update still converts the data first, so only the handling of the response
            // differs from UpdateItemAsync.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = In(data);
            }
            // Returns the PUT response without decoding it or checking its status.
            var __result = await Client.PutAsync("api/ic/item", data);
            return __result;
        }
        ///<summary>
        ///handles UpdateItem from ItemsController
        ///</summary>
        public virtual PelmeviaResult<ItemModel> UpdateItem(ItemModel data)
        {
            // Blocking wrapper over UpdateItemAsync.
            return AsyncPump.Run(() => UpdateItemAsync(data));
        }
        ///<summary>
        ///handles UpdateItemMobile from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateItemMobileAsyncAs<TT>(ItemModel data) where TT :  ItemModel
        {
            // The mobile update converts the body the same way as the regular update before
            // sending it.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = In(data);
            }
            // The mobile update is a POST to "api/ic/item/mobile-update", not a PUT to
            // "api/ic/item", so it reaches a separate server action from UpdateItem.
            var __result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/item/mobile-update", data));
            return __result;
        }
        ///<summary>
        ///handles UpdateItemMobile from ItemsController
        ///</summary>
        public virtual PelmeviaResult<TT> UpdateItemMobileAs<TT>(ItemModel data) where TT :  ItemModel
        {
            // Blocking form of UpdateItemMobileAsyncAs.
            return AsyncPump.Run(() => UpdateItemMobileAsyncAs<TT>(data));
        }
        ///<summary>
        ///handles UpdateItemMobile from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<ItemModel>> UpdateItemMobileAsync(ItemModel data)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = In(data);
            }
            // Same POST route as UpdateItemMobileAsyncAs, decoded as ItemModel.
            var __result = await DecodePelmeviaResult<ItemModel>(Client.PostAsync("api/ic/item/mobile-update", data));
            return __result;
        }
        ///<summary>
        ///handles UpdateItemMobile from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawUpdateItemMobileAsync(ItemModel data)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = In(data);
            }
            // Returns the mobile-update response undecoded, after the same In step as the decoded
            // forms.
            var __result = await Client.PostAsync("api/ic/item/mobile-update", data);
            return __result;
        }
        ///<summary>
        ///handles UpdateItemMobile from ItemsController
        ///</summary>
        public virtual PelmeviaResult<ItemModel> UpdateItemMobile(ItemModel data)
        {
            // Blocking wrapper over UpdateItemMobileAsync.
            return AsyncPump.Run(() => UpdateItemMobileAsync(data));
        }
        ///<summary>
        ///handles GetItemsById from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemsByIdAsyncAs<TT>(ItemQueryListRequestModel request) where TT :  ItemQueryListResponseModel
        {
            // The lookup sends its request model in a POST body and applies no time zone step; the
            // reply is decoded as a list of TT.
            var __result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/item/getitemsbyid", request));
            return __result;
        }
        ///<summary>
        ///handles GetItemsById from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<TT>> GetItemsByIdAs<TT>(ItemQueryListRequestModel request) where TT :  ItemQueryListResponseModel
        {
            // Blocking form of GetItemsByIdAsyncAs.
            return AsyncPump.Run(() => GetItemsByIdAsyncAs<TT>(request));
        }
        ///<summary>
        ///handles GetItemsById from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<ItemQueryListResponseModel>>> GetItemsByIdAsync(ItemQueryListRequestModel request)
        {
            // POST to "api/ic/item/getitemsbyid", decoded as a list of ItemQueryListResponseModel.
            var __result = await DecodePelmeviaResult<List<ItemQueryListResponseModel>>(Client.PostAsync("api/ic/item/getitemsbyid", request));
            return __result;
        }
        ///<summary>
        ///handles GetItemsById from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetItemsByIdAsync(ItemQueryListRequestModel request)
        {
            // Undecoded form of the items-by-id lookup.
            var __result = await Client.PostAsync("api/ic/item/getitemsbyid", request);
            return __result;
        }
        ///<summary>
        ///handles GetItemsById from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<ItemQueryListResponseModel>> GetItemsById(ItemQueryListRequestModel request)
        {
            // Blocking wrapper over GetItemsByIdAsync.
            return AsyncPump.Run(() => GetItemsByIdAsync(request));
        }
        ///<summary>
        ///handles ListDynamic from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT :  GridFilterResultModel
        {
            // Posts the grid request body unchanged to "api/ic/item/listdynamic" and decodes one
            // TT result object, not a list.
            var __result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/item/listdynamic", request));
            return __result;
        }
        ///<summary>
        ///handles ListDynamic from ItemsController
        ///</summary>
        public virtual PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT :  GridFilterResultModel
        {
            // Blocking form of ListDynamicAsyncAs.
            return AsyncPump.Run(() => ListDynamicAsyncAs<TT>(request));
        }
        ///<summary>
        ///handles ListDynamic from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request)
        {
            // Decodes the listdynamic reply as GridFilterResultModel itself.
            var __result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/ic/item/listdynamic", request));
            return __result;
        }
        ///<summary>
        ///handles ListDynamic from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawListDynamicAsync(GridRequestModel request)
        {
            // Undecoded form of the listdynamic call.
            var __result = await Client.PostAsync("api/ic/item/listdynamic", request);
            return __result;
        }
        ///<summary>
        ///handles ListDynamic from ItemsController
        ///</summary>
        public virtual PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request)
        {
            // Blocking wrapper over ListDynamicAsync.
            return AsyncPump.Run(() => ListDynamicAsync(request));
        }
        ///<summary>
        ///handles GetServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetServerSideSecondSubLevelHierarchicalGridAsyncAs<TT>(int assetId) where TT :  ItemListQuantityHierarchialModel
        {
            // GET with the asset id in the path: asset 5 gives "api/ic/item/listdynamiclevel2/5".
            // The reply is decoded as a list of TT.
            var __result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/ic/item/listdynamiclevel2/{assetId}"));
            return __result;
        }
        ///<summary>
        ///handles GetServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<TT>> GetServerSideSecondSubLevelHierarchicalGridAs<TT>(int assetId) where TT :  ItemListQuantityHierarchialModel
        {
            // Blocking form of GetServerSideSecondSubLevelHierarchicalGridAsyncAs.
            return AsyncPump.Run(() => GetServerSideSecondSubLevelHierarchicalGridAsyncAs<TT>(assetId));
        }
        ///<summary>
        ///handles GetServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<ItemListQuantityHierarchialModel>>> GetServerSideSecondSubLevelHierarchicalGridAsync(int assetId)
        {
            // Same GET route, decoded as a list of ItemListQuantityHierarchialModel.
            var __result = await DecodePelmeviaResult<List<ItemListQuantityHierarchialModel>>(Client.GetAsync($"api/ic/item/listdynamiclevel2/{assetId}"));
            return __result;
        }
        ///<summary>
        ///handles GetServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetServerSideSecondSubLevelHierarchicalGridAsync(int assetId)
        {
            // Undecoded form of the level-two GET.
            var __result = await Client.GetAsync($"api/ic/item/listdynamiclevel2/{assetId}");
            return __result;
        }
        ///<summary>
        ///handles GetServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<ItemListQuantityHierarchialModel>> GetServerSideSecondSubLevelHierarchicalGrid(int assetId)
        {
            // Blocking wrapper over GetServerSideSecondSubLevelHierarchicalGridAsync.
            return AsyncPump.Run(() => GetServerSideSecondSubLevelHierarchicalGridAsync(assetId));
        }
        ///<summary>
        ///handles PostServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<TT>>> PostServerSideSecondSubLevelHierarchicalGridAsyncAs<TT>(GridRequestModel model) where TT :  ItemListQuantityHierarchialModel
        {
            // POST form of the level-two grid: a GridRequestModel body goes to
            // "api/ic/item/postdynamiclevel2" in place of an asset id in the path.
            var __result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/item/postdynamiclevel2", model));
            return __result;
        }
        ///<summary>
        ///handles PostServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<TT>> PostServerSideSecondSubLevelHierarchicalGridAs<TT>(GridRequestModel model) where TT :  ItemListQuantityHierarchialModel
        {
            // Blocking form of PostServerSideSecondSubLevelHierarchicalGridAsyncAs.
            return AsyncPump.Run(() => PostServerSideSecondSubLevelHierarchicalGridAsyncAs<TT>(model));
        }
        ///<summary>
        ///handles PostServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<ItemListQuantityHierarchialModel>>> PostServerSideSecondSubLevelHierarchicalGridAsync(GridRequestModel model)
        {
            // Decodes the postdynamiclevel2 reply as a list of ItemListQuantityHierarchialModel.
            var __result = await DecodePelmeviaResult<List<ItemListQuantityHierarchialModel>>(Client.PostAsync("api/ic/item/postdynamiclevel2", model));
            return __result;
        }
        ///<summary>
        ///handles PostServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPostServerSideSecondSubLevelHierarchicalGridAsync(GridRequestModel model)
        {
            // Undecoded form of the level-two POST.
            var __result = await Client.PostAsync("api/ic/item/postdynamiclevel2", model);
            return __result;
        }
        ///<summary>
        ///handles PostServerSideSecondSubLevelHierarchicalGrid from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<ItemListQuantityHierarchialModel>> PostServerSideSecondSubLevelHierarchicalGrid(GridRequestModel model)
        {
            // Blocking wrapper over PostServerSideSecondSubLevelHierarchicalGridAsync.
            return AsyncPump.Run(() => PostServerSideSecondSubLevelHierarchicalGridAsync(model));
        }
        ///<summary>
        ///handles ListDynamicLevel3LocationDrillDown from ItemsController
        ///</summary>
        public virtual async Task<PelmeviaResult<List<TT>>> ListDynamicLevel3LocationDrillDownAsyncAs<TT>(int assetId, int locationId) where TT :  ItemListQuantityCustomTrackby
        {
            // Both ids go into the path, asset first and location second: asset 12 and location 4
            // give "api/ic/item/listdynamiclevel3locationdrilldown/12/4". Swapping the arguments
            // queries a different pair.
            var __result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/ic/item/listdynamiclevel3locationdrilldown/{assetId}/{locationId}"));
            return __result;
        }
        ///<summary>
        ///handles ListDynamicLevel3LocationDrillDown from ItemsController
        ///</summary>
        public virtual PelmeviaResult<List<TT>> ListDynamicLevel3LocationDrillDownAs<TT>(int assetId, int locationId) where TT :  ItemListQuantityCustomTrackby
        {
            // Blocking form of ListDynamicLevel3LocationDrillDownAsyncAs, passing both ids through
            // in the same order.
            return AsyncPump.Run(() => ListDynamicLevel3LocationDrillDownAsyncAs<TT>(assetId, locationId));
        }
    }
}
