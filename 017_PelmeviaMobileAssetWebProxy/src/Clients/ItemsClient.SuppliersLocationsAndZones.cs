/*
 * Wraps HTTP calls to the item endpoints for suppliers, locations, sites, asset zones, container
 * locations and track-by values, using the inherited Client and TimeZoneDifference members. Most
 * endpoints come in up to five forms. A decoded async method hands the pending request task to
 * DecodePelmeviaResult. A Raw method returns the HttpResponseMessage untouched. A blocking method
 * runs the decoded async method through AsyncPump.Run. Generic As methods decode into a
 * caller-chosen subtype. Writes for suppliers, locations and sites first replace their list with
 * the result of this.In whenever TimeZoneDifference is not null by TimeZoneInfoId.IsNull;
 * asset-zone writes and all reads send their input as given.
 */
using System.Net.Http;
using System;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using Pelmevia.MobileAsset.DTO;
using System.Collections.Generic;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.ModelTypes.Common;
using Microsoft.Threading;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class ItemsClient : ClientExtensions, IItemsClient
    {
        public virtual async Task<PelmeviaResult<List<ItemSupplierListModel>>> GetItemSuppliersAsync(Int32 id)
        {
            // The method name passed to DecodePelmeviaResult only labels this call; it is not part of
            // the request.
            return await DecodePelmeviaResult<List<ItemSupplierListModel>>(Client.GetAsync("api/ic/item/suppliers/" + id.ToString()), "GetItemSuppliersAsync");
        }
        /// <summary>
        /// Sends the same GET as GetItemSuppliersAsync but skips DecodePelmeviaResult, so the
        /// caller gets the status code and body unread and must inspect and dispose the response
        /// itself.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetItemSuppliersAsync(Int32 id)
        {
            return await Client.GetAsync("api/ic/item/suppliers/" + id.ToString());
        }
        /// <summary>
        /// Blocks the calling thread until GetItemSuppliersAsync completes, so it takes the same
        /// route and labelling as the async form; for id 7 the request path is
        /// "api/ic/item/suppliers/7".
        /// </summary>
        public virtual PelmeviaResult<List<ItemSupplierListModel>> GetItemSuppliers(Int32 id)
        {
            return AsyncPump.Run(() => GetItemSuppliersAsync(id));
        }
        /// <summary>
        /// TT only chooses the element type that DecodePelmeviaResult builds from the reply; the
        /// request body is still a list of the base ItemSupplierModel, and TT must derive from it.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> CreateUpdateItemSuppliersAsyncAs<TT>(List<ItemSupplierModel> itemSuppliers) where TT : ItemSupplierModel
        {
            // The list is passed through this.In only when TimeZoneDifference is not null by
            // TimeZoneInfoId.IsNull; otherwise it is posted exactly as the caller built it.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The parameter is reassigned, so the posted body is whatever this.In returns, not
                // necessarily the caller's list instance.
                itemSuppliers = this.In(itemSuppliers);
            }
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/item/suppliers", itemSuppliers), "CreateUpdateItemSuppliersAsyncAs");
        }
        /// <summary>
        /// Synchronous wrapper over CreateUpdateItemSuppliersAsyncAs; any exception thrown by the
        /// async method surfaces on the blocked caller.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> CreateUpdateItemSuppliersAs<TT>(List<ItemSupplierModel> itemSuppliers) where TT : ItemSupplierModel
        {
            return AsyncPump.Run(() => CreateUpdateItemSuppliersAsyncAs<TT>(itemSuppliers));
        }
        /// <summary>
        /// Create and update share one POST to "api/ic/item/suppliers"; nothing here separates new
        /// rows from existing ones, so the body alone determines what the server does.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<ItemSupplierModel>>> CreateUpdateItemSuppliersAsync(List<ItemSupplierModel> itemSuppliers)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                itemSuppliers = this.In(itemSuppliers);
            }
            return await DecodePelmeviaResult<List<ItemSupplierModel>>(Client.PostAsync("api/ic/item/suppliers", itemSuppliers), "CreateUpdateItemSuppliersAsync");
        }
        /// <summary>
        /// Applies the same this.In step as the decoded forms before posting, so raw and decoded
        /// calls send identical bodies for the same input and settings.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateUpdateItemSuppliersAsync(List<ItemSupplierModel> itemSuppliers)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                itemSuppliers = this.In(itemSuppliers);
            }
            return await Client.PostAsync("api/ic/item/suppliers", itemSuppliers);
        }
        /// <summary>
        /// Blocking counterpart of CreateUpdateItemSuppliersAsync, returning the decoded result
        /// once the POST and decoding finish.
        /// </summary>
        public virtual PelmeviaResult<List<ItemSupplierModel>> CreateUpdateItemSuppliers(List<ItemSupplierModel> itemSuppliers)
        {
            return AsyncPump.Run(() => CreateUpdateItemSuppliersAsync(itemSuppliers));
        }
        /// <summary>
        /// Posts locations to "api/ic/item/itemLocationsAdd" after the same conditional this.In
        /// step as supplier writes, and decodes the reply as a list of TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AddUpdateItemLocationsAsyncAs<TT>(List<ItemLocationModel> itemLocation) where TT : ItemLocationModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                itemLocation = this.In(itemLocation);
            }
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/item/itemLocationsAdd", itemLocation), "AddUpdateItemLocationsAsyncAs");
        }
        /// <summary>
        /// Runs AddUpdateItemLocationsAsyncAs to completion on the calling thread.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> AddUpdateItemLocationsAs<TT>(List<ItemLocationModel> itemLocation) where TT : ItemLocationModel
        {
            return AsyncPump.Run(() => AddUpdateItemLocationsAsyncAs<TT>(itemLocation));
        }
        public virtual async Task<PelmeviaResult<List<ItemLocationModel>>> AddUpdateItemLocationsAsync(List<ItemLocationModel> itemLocation)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                itemLocation = this.In(itemLocation);
            }
            return await DecodePelmeviaResult<List<ItemLocationModel>>(Client.PostAsync("api/ic/item/itemLocationsAdd", itemLocation), "AddUpdateItemLocationsAsync");
        }
        /// <summary>
        /// Returns the unread response from the location POST; the body has still gone through
        /// this.In when TimeZoneDifference is set.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddUpdateItemLocationsAsync(List<ItemLocationModel> itemLocation)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                itemLocation = this.In(itemLocation);
            }
            return await Client.PostAsync("api/ic/item/itemLocationsAdd", itemLocation);
        }
        public virtual PelmeviaResult<List<ItemLocationModel>> AddUpdateItemLocations(List<ItemLocationModel> itemLocation)
        {
            return AsyncPump.Run(() => AddUpdateItemLocationsAsync(itemLocation));
        }
        /// <summary>
        /// Site writes follow the location pattern against "api/ic/item/itemSitesAdd", including
        /// the conditional this.In step before the POST.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AddUpdateItemSitesAsyncAs<TT>(List<ItemSiteModel> itemSite) where TT : ItemSiteModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                itemSite = this.In(itemSite);
            }
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/item/itemSitesAdd", itemSite), "AddUpdateItemSitesAsyncAs");
        }
        public virtual PelmeviaResult<List<TT>> AddUpdateItemSitesAs<TT>(List<ItemSiteModel> itemSite) where TT : ItemSiteModel
        {
            return AsyncPump.Run(() => AddUpdateItemSitesAsyncAs<TT>(itemSite));
        }
        public virtual async Task<PelmeviaResult<List<ItemSiteModel>>> AddUpdateItemSitesAsync(List<ItemSiteModel> itemSite)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                itemSite = this.In(itemSite);
            }
            return await DecodePelmeviaResult<List<ItemSiteModel>>(Client.PostAsync("api/ic/item/itemSitesAdd", itemSite), "AddUpdateItemSitesAsync");
        }
        /// <summary>
        /// Raw site POST; the caller must read and dispose the response, and no decoding or result
        /// wrapping takes place.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddUpdateItemSitesAsync(List<ItemSiteModel> itemSite)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                itemSite = this.In(itemSite);
            }
            return await Client.PostAsync("api/ic/item/itemSitesAdd", itemSite);
        }
        public virtual PelmeviaResult<List<ItemSiteModel>> AddUpdateItemSites(List<ItemSiteModel> itemSite)
        {
            return AsyncPump.Run(() => AddUpdateItemSitesAsync(itemSite));
        }
        /// <summary>
        /// Unlike supplier, location and site writes, asset-zone writes never call this.In, so the
        /// list is posted unchanged regardless of TimeZoneDifference.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AddUpdateAssetZonesAsyncAs<TT>(List<AssetZoneModel> assetZone) where TT : AssetZoneModel
        {
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/item/assetZonesAdd", assetZone), "AddUpdateAssetZonesAsyncAs");
        }
        public virtual PelmeviaResult<List<TT>> AddUpdateAssetZonesAs<TT>(List<AssetZoneModel> assetZone) where TT : AssetZoneModel
        {
            return AsyncPump.Run(() => AddUpdateAssetZonesAsyncAs<TT>(assetZone));
        }
        public virtual async Task<PelmeviaResult<List<AssetZoneModel>>> AddUpdateAssetZonesAsync(List<AssetZoneModel> assetZone)
        {
            return await DecodePelmeviaResult<List<AssetZoneModel>>(Client.PostAsync("api/ic/item/assetZonesAdd", assetZone), "AddUpdateAssetZonesAsync");
        }
        /// <summary>
        /// Raw asset-zone POST with the list sent as given and the response returned undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddUpdateAssetZonesAsync(List<AssetZoneModel> assetZone)
        {
            return await Client.PostAsync("api/ic/item/assetZonesAdd", assetZone);
        }
        public virtual PelmeviaResult<List<AssetZoneModel>> AddUpdateAssetZones(List<AssetZoneModel> assetZone)
        {
            return AsyncPump.Run(() => AddUpdateAssetZonesAsync(assetZone));
        }
        /// <summary>
        /// Reads locations for one item id with a GET whose path ends in the id; for id 12 the path
        /// is "api/ic/item/location/12", and the reply is decoded as a list of TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemLocationByItemIdAsyncAs<TT>(Int32 id) where TT : ItemLocationModel
        {
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/item/location/" + id.ToString()), "GetItemLocationByItemIdAsyncAs");
        }
        public virtual PelmeviaResult<List<TT>> GetItemLocationByItemIdAs<TT>(Int32 id) where TT : ItemLocationModel
        {
            return AsyncPump.Run(() => GetItemLocationByItemIdAsyncAs<TT>(id));
        }
        public virtual async Task<PelmeviaResult<List<ItemLocationModel>>> GetItemLocationByItemIdAsync(Int32 id)
        {
            return await DecodePelmeviaResult<List<ItemLocationModel>>(Client.GetAsync("api/ic/item/location/" + id.ToString()), "GetItemLocationByItemIdAsync");
        }
        /// <summary>
        /// Same GET as GetItemLocationByItemIdAsync, returned without decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetItemLocationByItemIdAsync(Int32 id)
        {
            return await Client.GetAsync("api/ic/item/location/" + id.ToString());
        }
        public virtual PelmeviaResult<List<ItemLocationModel>> GetItemLocationByItemId(Int32 id)
        {
            return AsyncPump.Run(() => GetItemLocationByItemIdAsync(id));
        }
        /// <summary>
        /// Site reads use "api/ic/item/site/" plus the id; no this.In step is applied to reads, so
        /// returned values come back exactly as DecodePelmeviaResult produces them.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemSiteByItemIdAsyncAs<TT>(Int32 id) where TT : ItemSiteModel
        {
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/item/site/" + id.ToString()), "GetItemSiteByItemIdAsyncAs");
        }
        public virtual PelmeviaResult<List<TT>> GetItemSiteByItemIdAs<TT>(Int32 id) where TT : ItemSiteModel
        {
            return AsyncPump.Run(() => GetItemSiteByItemIdAsyncAs<TT>(id));
        }
        public virtual async Task<PelmeviaResult<List<ItemSiteModel>>> GetItemSiteByItemIdAsync(Int32 id)
        {
            return await DecodePelmeviaResult<List<ItemSiteModel>>(Client.GetAsync("api/ic/item/site/" + id.ToString()), "GetItemSiteByItemIdAsync");
        }
        public virtual async Task<HttpResponseMessage> RawGetItemSiteByItemIdAsync(Int32 id)
        {
            return await Client.GetAsync("api/ic/item/site/" + id.ToString());
        }
        public virtual PelmeviaResult<List<ItemSiteModel>> GetItemSiteByItemId(Int32 id)
        {
            return AsyncPump.Run(() => GetItemSiteByItemIdAsync(id));
        }
        /// <summary>
        /// Zone reads use "api/ic/item/zone/" plus the id and decode into a list of TT constrained
        /// to AssetZoneModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAssetZoneByItemIdAsyncAs<TT>(Int32 id) where TT : AssetZoneModel
        {
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/item/zone/" + id.ToString()), "GetAssetZoneByItemIdAsyncAs");
        }
        public virtual PelmeviaResult<List<TT>> GetAssetZoneByItemIdAs<TT>(Int32 id) where TT : AssetZoneModel
        {
            return AsyncPump.Run(() => GetAssetZoneByItemIdAsyncAs<TT>(id));
        }
        public virtual async Task<PelmeviaResult<List<AssetZoneModel>>> GetAssetZoneByItemIdAsync(Int32 id)
        {
            return await DecodePelmeviaResult<List<AssetZoneModel>>(Client.GetAsync("api/ic/item/zone/" + id.ToString()), "GetAssetZoneByItemIdAsync");
        }
        public virtual async Task<HttpResponseMessage> RawGetAssetZoneByItemIdAsync(Int32 id)
        {
            return await Client.GetAsync("api/ic/item/zone/" + id.ToString());
        }
        public virtual PelmeviaResult<List<AssetZoneModel>> GetAssetZoneByItemId(Int32 id)
        {
            return AsyncPump.Run(() => GetAssetZoneByItemIdAsync(id));
        }
        /// <summary>
        /// Despite being a lookup, this uses POST and sends the whole request model as the body
        /// instead of placing values in the path or query string.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemContainerLocationByItemIdAsyncAs<TT>(ItemQueryStringRequestModel request) where TT : ItemContainerLocationResponseModel
        {
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/item/containersandlocations", request), "GetItemContainerLocationByItemIdAsyncAs");
        }
        public virtual PelmeviaResult<List<TT>> GetItemContainerLocationByItemIdAs<TT>(ItemQueryStringRequestModel request) where TT : ItemContainerLocationResponseModel
        {
            return AsyncPump.Run(() => GetItemContainerLocationByItemIdAsyncAs<TT>(request));
        }
        public virtual async Task<PelmeviaResult<List<ItemContainerLocationResponseModel>>> GetItemContainerLocationByItemIdAsync(ItemQueryStringRequestModel request)
        {
            return await DecodePelmeviaResult<List<ItemContainerLocationResponseModel>>(Client.PostAsync("api/ic/item/containersandlocations", request), "GetItemContainerLocationByItemIdAsync");
        }
        /// <summary>
        /// Raw POST of the container-and-location request, returning the response unread for the
        /// caller to handle and dispose.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetItemContainerLocationByItemIdAsync(ItemQueryStringRequestModel request)
        {
            return await Client.PostAsync("api/ic/item/containersandlocations", request);
        }
        public virtual PelmeviaResult<List<ItemContainerLocationResponseModel>> GetItemContainerLocationByItemId(ItemQueryStringRequestModel request)
        {
            return AsyncPump.Run(() => GetItemContainerLocationByItemIdAsync(request));
        }
        /// <summary>
        /// Posts the track-by request to "api/ic/item/trackby" and decodes the reply as a list of
        /// TT constrained to ItemTrackbyValue; the request is sent as given.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllItemTrackbyValuesAsyncAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue
        {
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/item/trackby", request), "GetAllItemTrackbyValuesAsyncAs");
        }
        /// <summary>
        /// Blocks until GetAllItemTrackbyValuesAsyncAs finishes and returns its decoded result.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetAllItemTrackbyValuesAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue
        {
            return AsyncPump.Run(() => GetAllItemTrackbyValuesAsyncAs<TT>(request));
        }
    }
}
