/*
 * Declares the contract for a client that reads, searches, creates, updates and deletes items and
 * their inventories, locations, sites, asset zones, suppliers and trackby values, on top of
 * whatever IClientBase adds. Nearly every operation appears as four members: a Task-returning
 * generic form ending in AsyncAs, a blocking generic form ending in As, and non-generic async and
 * blocking forms fixed to the base model type. Results come back wrapped in PelmeviaResult, so a
 * caller checks the wrapper before using the payload. Only the CSV stream members break this
 * pattern and hand back a raw HttpResponseMessage.
 */
using Kendo.Mvc.UI;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Inherits IClientBase, so an implementation must also supply those members, and a caller
    /// holding an IItemsClient reference can use both sets through it.
    /// </summary>
    public interface IItemsClient : IClientBase
    {
        /// <summary>
        /// The type parameter lets a caller name a model derived from ItemInventoryModel and get
        /// the list typed as that model. The constraint is checked at compile time, so a TT outside
        /// that hierarchy does not build.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemInventoriesAsyncAs<TT>(int id) where TT : ItemInventoryModel;

        /// <summary>
        /// Blocking twin of the AsyncAs form. It returns the wrapper itself rather than a Task, so
        /// the work has finished by the time it returns and the calling thread waits for it. The
        /// same holds for every member here whose return type has no Task.
        /// </summary>
        PelmeviaResult<List<TT>> GetItemInventoriesAs<TT>(int id) where TT : ItemInventoryModel;

        /// <summary>
        /// Non-generic form with the same shape as the generic one with TT set to
        /// ItemInventoryModel, for callers that need no derived model and want to skip the type
        /// argument.
        /// </summary>
        Task<PelmeviaResult<List<ItemInventoryModel>>> GetItemInventoriesAsync(int id);

        PelmeviaResult<List<ItemInventoryModel>> GetItemInventories(int id);

        /// <summary>
        /// GetAvailableLocations and SearchInventories take the same InventorySearch argument and
        /// return the same ItemInventoryModel list. The types alone do not tell them apart, so the
        /// member name decides which operation runs, and one search object can be passed to either.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAvailableLocationsAsyncAs<TT>(InventorySearch search) where TT : ItemInventoryModel;

        PelmeviaResult<List<TT>> GetAvailableLocationsAs<TT>(InventorySearch search) where TT : ItemInventoryModel;

        Task<PelmeviaResult<List<ItemInventoryModel>>> GetAvailableLocationsAsync(InventorySearch search);

        PelmeviaResult<List<ItemInventoryModel>> GetAvailableLocations(InventorySearch search);

        Task<PelmeviaResult<List<TT>>> SearchInventoriesAsyncAs<TT>(InventorySearch search) where TT : ItemInventoryModel;

        PelmeviaResult<List<TT>> SearchInventoriesAs<TT>(InventorySearch search) where TT : ItemInventoryModel;

        Task<PelmeviaResult<List<ItemInventoryModel>>> SearchInventoriesAsync(InventorySearch search);

        PelmeviaResult<List<ItemInventoryModel>> SearchInventories(InventorySearch search);

        /// <summary>
        /// Takes a numeric id together with a grid request and returns a GridFilterResultModel, or
        /// a TT derived from it, rather than a plain list. It is the only grid-style member here
        /// that also takes an id.
        /// </summary>
        Task<PelmeviaResult<TT>> PostItemInventoriesFlatAsyncAs<TT>(int id, GridRequestModel request) where TT : GridFilterResultModel;

        PelmeviaResult<TT> PostItemInventoriesFlatAs<TT>(int id, GridRequestModel request) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> PostItemInventoriesFlatAsync(int id, GridRequestModel request);

        PelmeviaResult<GridFilterResultModel> PostItemInventoriesFlat(int id, GridRequestModel request);

        /// <summary>
        /// Mass update has no generic form because its payload is a plain int, so there is no model
        /// type to vary. The signature does not say what the int counts.
        /// </summary>
        Task<PelmeviaResult<int>> PostMassUpdateItemsAsync(ItemMassUpdateModel model);

        PelmeviaResult<int> PostMassUpdateItems(ItemMassUpdateModel model);

        /// <summary>
        /// Despite the Get prefix, both low-stock members take a GridRequestModel and return a grid
        /// result shaped like ListDynamic's, so the caller builds a grid request rather than
        /// passing an id.
        /// </summary>
        Task<PelmeviaResult<TT>> GetLowStockItemsDynamicListAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        PelmeviaResult<TT> GetLowStockItemsDynamicListAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> GetLowStockItemsDynamicListAsync(GridRequestModel model);

        PelmeviaResult<GridFilterResultModel> GetLowStockItemsDynamicList(GridRequestModel model);

        /// <summary>
        /// Item-site variant of the low-stock list. It has the same input and result types as
        /// GetLowStockItemsDynamicList, so one grid request object can drive either call.
        /// </summary>
        Task<PelmeviaResult<TT>> GetLowStockItemSiteDynamicListAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        PelmeviaResult<TT> GetLowStockItemSiteDynamicListAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> GetLowStockItemSiteDynamicListAsync(GridRequestModel model);

        PelmeviaResult<GridFilterResultModel> GetLowStockItemSiteDynamicList(GridRequestModel model);


        /// <summary>
        /// Create and update for inventory, non-inventory and service items each take a whole list
        /// but return a single Results, not one result per entry. Any outcome for an individual
        /// entry has to be read from what Results itself carries.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateInventoryItemAsyncAs<TT>(List<ItemInventoryInfo> listItems) where TT : Results;

        PelmeviaResult<TT> CreateInventoryItemAs<TT>(List<ItemInventoryInfo> listItems) where TT : Results;

        Task<PelmeviaResult<Results>> CreateInventoryItemAsync(List<ItemInventoryInfo> listItems);

        PelmeviaResult<Results> CreateInventoryItem(List<ItemInventoryInfo> listItems);


        /// <summary>
        /// Update takes the same ItemInventoryInfo list type as create, so one list shape serves
        /// both calls, and only the member chosen decides which one runs.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateInventoryItemAsyncAs<TT>(List<ItemInventoryInfo> listItems) where TT : Results;

        PelmeviaResult<TT> UpdateInventoryItemAs<TT>(List<ItemInventoryInfo> listItems) where TT : Results;

        Task<PelmeviaResult<Results>> UpdateInventoryItemAsync(List<ItemInventoryInfo> listItems);

        PelmeviaResult<Results> UpdateInventoryItem(List<ItemInventoryInfo> listItems);

        /// <summary>
        /// List&lt;T&gt; is invariant in C#, so a List&lt;ItemInventoryInfo&gt; cannot be passed
        /// here even if the element types are related. Build a list whose element type is
        /// ItemNonInventoryInfo.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateNonInventoryItemAsyncAs<TT>(List<ItemNonInventoryInfo> listItems) where TT : Results;

        PelmeviaResult<TT> CreateNonInventoryItemAs<TT>(List<ItemNonInventoryInfo> listItems) where TT : Results;

        Task<PelmeviaResult<Results>> CreateNonInventoryItemAsync(List<ItemNonInventoryInfo> listItems);

        PelmeviaResult<Results> CreateNonInventoryItem(List<ItemNonInventoryInfo> listItems);

        Task<PelmeviaResult<TT>> UpdateNonInventoryItemAsyncAs<TT>(List<ItemNonInventoryInfo> listItems) where TT : Results;

        PelmeviaResult<TT> UpdateNonInventoryItemAs<TT>(List<ItemNonInventoryInfo> listItems) where TT : Results;

        Task<PelmeviaResult<Results>> UpdateNonInventoryItemAsync(List<ItemNonInventoryInfo> listItems);

        PelmeviaResult<Results> UpdateNonInventoryItem(List<ItemNonInventoryInfo> listItems);

        /// <summary>
        /// Service items follow the same create and update pattern, with ItemServiceInfo lists and
        /// a single Results reply.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateServiceItemAsyncAs<TT>(List<ItemServiceInfo> listItems) where TT : Results;

        PelmeviaResult<TT> CreateServiceItemAs<TT>(List<ItemServiceInfo> listItems) where TT : Results;

        Task<PelmeviaResult<Results>> CreateServiceItemAsync(List<ItemServiceInfo> listItems);

        PelmeviaResult<Results> CreateServiceItem(List<ItemServiceInfo> listItems);

        Task<PelmeviaResult<TT>> UpdateServiceItemAsyncAs<TT>(List<ItemServiceInfo> listItems) where TT : Results;

        PelmeviaResult<TT> UpdateServiceItemAs<TT>(List<ItemServiceInfo> listItems) where TT : Results;

        Task<PelmeviaResult<Results>> UpdateServiceItemAsync(List<ItemServiceInfo> listItems);

        PelmeviaResult<Results> UpdateServiceItem(List<ItemServiceInfo> listItems);

        /// <summary>
        /// Each looked-up number gets its own PelmeviaResult inside the outer one. The outer result
        /// covers the call as a whole, and each inner result covers one number, so a caller must
        /// check both levels.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetItemsByNumberAsyncAs<TT>(List<string> listItemNumbers) where TT : ItemInfo;

        /// <summary>
        /// The blocking and non-generic forms keep the same nesting, so each of them also needs the
        /// two-level check.
        /// </summary>
        PelmeviaResult<List<PelmeviaResult<TT>>> GetItemsByNumberAs<TT>(List<string> listItemNumbers) where TT : ItemInfo;

        Task<PelmeviaResult<List<PelmeviaResult<ItemInfo>>>> GetItemsByNumberAsync(List<string> listItemNumbers);

        PelmeviaResult<List<PelmeviaResult<ItemInfo>>> GetItemsByNumber(List<string> listItemNumbers);

        /// <summary>
        /// Takes the same list of numbers as GetItemsByNumber but returns one flat list of
        /// ItemLocationModel under a single wrapper. The type gives no status for each number, so a
        /// number that matched nothing has no failure entry of its own.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemLocationByNumberAsyncAs<TT>(List<string> listItemNumbers) where TT : ItemLocationModel;

        PelmeviaResult<List<TT>> GetItemLocationByNumberAs<TT>(List<string> listItemNumbers) where TT : ItemLocationModel;

        Task<PelmeviaResult<List<ItemLocationModel>>> GetItemLocationByNumberAsync(List<string> listItemNumbers);

        PelmeviaResult<List<ItemLocationModel>> GetItemLocationByNumber(List<string> listItemNumbers);

        /// <summary>
        /// ItemInfoSearch takes ItemContainsSearchParameters, while ItemInfoAdvancedSearch below
        /// takes AdvancedSearchParameters. Both return ItemInfo lists, so switching between them
        /// changes only the request type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ItemInfoSearchAsyncAs<TT>(ItemContainsSearchParameters param) where TT : ItemInfo;

        PelmeviaResult<List<TT>> ItemInfoSearchAs<TT>(ItemContainsSearchParameters param) where TT : ItemInfo;

        Task<PelmeviaResult<List<ItemInfo>>> ItemInfoSearchAsync(ItemContainsSearchParameters param);

        PelmeviaResult<List<ItemInfo>> ItemInfoSearch(ItemContainsSearchParameters param);

        /// <summary>
        /// AdvancedSearchParameters is shared with InventoryAdvancedSearch, which returns
        /// InventoryAdvancedInfo instead of ItemInfo, so one parameter object can feed both calls.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ItemInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : ItemInfo;

        PelmeviaResult<List<TT>> ItemInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : ItemInfo;

        Task<PelmeviaResult<List<ItemInfo>>> ItemInfoAdvancedSearchAsync(AdvancedSearchParameters model);

        PelmeviaResult<List<ItemInfo>> ItemInfoAdvancedSearch(AdvancedSearchParameters model);

        /// <summary>
        /// The single-item getters for inventory, non-inventory, service, assembly and kit items
        /// all key on a string item number, not the int id GetItem uses. Each returns its own info
        /// type, so the caller must already know the item's kind to pick the right getter.
        /// </summary>
        Task<PelmeviaResult<TT>> GetInventoryItemAsyncAs<TT>(string itemNumber) where TT : ItemInventoryInfo;

        PelmeviaResult<TT> GetInventoryItemAs<TT>(string itemNumber) where TT : ItemInventoryInfo;

        Task<PelmeviaResult<ItemInventoryInfo>> GetInventoryItemAsync(string itemNumber);

        PelmeviaResult<ItemInventoryInfo> GetInventoryItem(string itemNumber);

        /// <summary>
        /// Multi-number form of GetInventoryItem. Despite the singular parameter name itemNumber,
        /// it takes a list. It returns one flat list under a single wrapper, not one result per
        /// number like GetItemsByNumber.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetMultipleInventoryItemAsyncAs<TT>(List<string> itemNumber) where TT : ItemInventoryInfo;

        PelmeviaResult<List<TT>> GetMultipleInventoryItemAs<TT>(List<string> itemNumber) where TT : ItemInventoryInfo;

        Task<PelmeviaResult<List<ItemInventoryInfo>>> GetMultipleInventoryItemAsync(List<string> itemNumber);

        PelmeviaResult<List<ItemInventoryInfo>> GetMultipleInventoryItem(List<string> itemNumber);

        Task<PelmeviaResult<TT>> GetNonInventoryItemAsyncAs<TT>(string itemNumber) where TT : ItemNonInventoryInfo;

        PelmeviaResult<TT> GetNonInventoryItemAs<TT>(string itemNumber) where TT : ItemNonInventoryInfo;

        Task<PelmeviaResult<ItemNonInventoryInfo>> GetNonInventoryItemAsync(string itemNumber);

        PelmeviaResult<ItemNonInventoryInfo> GetNonInventoryItem(string itemNumber);

        Task<PelmeviaResult<TT>> GetServiceItemAsyncAs<TT>(string itemNumber) where TT : ItemServiceInfo;

        PelmeviaResult<TT> GetServiceItemAs<TT>(string itemNumber) where TT : ItemServiceInfo;

        Task<PelmeviaResult<ItemServiceInfo>> GetServiceItemAsync(string itemNumber);

        PelmeviaResult<ItemServiceInfo> GetServiceItem(string itemNumber);

        /// <summary>
        /// Assembly and kit items use the same string-keyed getter pattern, with ItemAssemblyInfo
        /// and ItemKitInfo as their constraints.
        /// </summary>
        Task<PelmeviaResult<TT>> GetAssemblyItemAsyncAs<TT>(string itemNumber) where TT : ItemAssemblyInfo;

        PelmeviaResult<TT> GetAssemblyItemAs<TT>(string itemNumber) where TT : ItemAssemblyInfo;

        Task<PelmeviaResult<ItemAssemblyInfo>> GetAssemblyItemAsync(string itemNumber);

        PelmeviaResult<ItemAssemblyInfo> GetAssemblyItem(string itemNumber);

        Task<PelmeviaResult<TT>> GetKitItemAsyncAs<TT>(string itemNumber) where TT : ItemKitInfo;

        PelmeviaResult<TT> GetKitItemAs<TT>(string itemNumber) where TT : ItemKitInfo;

        Task<PelmeviaResult<ItemKitInfo>> GetKitItemAsync(string itemNumber);

        PelmeviaResult<ItemKitInfo> GetKitItem(string itemNumber);

        /// <summary>
        /// InventorySearch returns InventoryInfo, while InventoryAdvancedSearch returns
        /// InventoryAdvancedInfo. The two TT constraints are separate, so a TT valid for one may
        /// not satisfy the other.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> InventorySearchAsyncAs<TT>(InventorySearchParameters param) where TT : InventoryInfo;

        PelmeviaResult<List<TT>> InventorySearchAs<TT>(InventorySearchParameters param) where TT : InventoryInfo;

        Task<PelmeviaResult<List<InventoryInfo>>> InventorySearchAsync(InventorySearchParameters param);

        PelmeviaResult<List<InventoryInfo>> InventorySearch(InventorySearchParameters param);

        Task<PelmeviaResult<List<TT>>> InventoryAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : InventoryAdvancedInfo;

        PelmeviaResult<List<TT>> InventoryAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : InventoryAdvancedInfo;

        Task<PelmeviaResult<List<InventoryAdvancedInfo>>> InventoryAdvancedSearchAsync(AdvancedSearchParameters model);

        PelmeviaResult<List<InventoryAdvancedInfo>> InventoryAdvancedSearch(AdvancedSearchParameters model);

        /// <summary>
        /// GetItem keys on the int id and returns an ItemModel, the same type CreateItem and
        /// UpdateItem accept, so a fetched model can be edited and passed back without mapping.
        /// </summary>
        Task<PelmeviaResult<TT>> GetItemAsyncAs<TT>(int id) where TT : ItemModel;

        PelmeviaResult<TT> GetItemAs<TT>(int id) where TT : ItemModel;

        Task<PelmeviaResult<ItemModel>> GetItemAsync(int id);

        PelmeviaResult<ItemModel> GetItem(int id);

        /// <summary>
        /// The request-model form carries its parameters in ItemStatisticsRequestModel, while
        /// GetItemStatistics below takes only the id. Both return ItemStatisticsModel, so code
        /// reading the statistics serves either call.
        /// </summary>
        Task<PelmeviaResult<TT>> ItemStatisticsWithOptionalRestrictionsAsyncAs<TT>(ItemStatisticsRequestModel request) where TT : ItemStatisticsModel;

        PelmeviaResult<TT> ItemStatisticsWithOptionalRestrictionsAs<TT>(ItemStatisticsRequestModel request) where TT : ItemStatisticsModel;

        Task<PelmeviaResult<ItemStatisticsModel>> ItemStatisticsWithOptionalRestrictionsAsync(ItemStatisticsRequestModel request);

        PelmeviaResult<ItemStatisticsModel> ItemStatisticsWithOptionalRestrictions(ItemStatisticsRequestModel request);
        
        Task<PelmeviaResult<TT>> GetItemStatisticsAsyncAs<TT>(int id) where TT : ItemStatisticsModel;

        PelmeviaResult<TT> GetItemStatisticsAs<TT>(int id) where TT : ItemStatisticsModel;

        Task<PelmeviaResult<ItemStatisticsModel>> GetItemStatisticsAsync(int id);

        PelmeviaResult<ItemStatisticsModel> GetItemStatistics(int id);
        
        /// <summary>
        /// The input is always the base ItemModel, whatever TT is. TT only picks the type of the
        /// returned model, so any derived model can be passed in through the implicit upcast and a
        /// different derived type requested back.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateItemAsyncAs<TT>(ItemModel data) where TT : ItemModel;

        PelmeviaResult<TT> CreateItemAs<TT>(ItemModel data) where TT : ItemModel;

        Task<PelmeviaResult<ItemModel>> CreateItemAsync(ItemModel data);

        PelmeviaResult<ItemModel> CreateItem(ItemModel data);

        /// <summary>
        /// Takes an array of ids and returns a list of WtResult rather than one value. An empty
        /// array is allowed by the signature.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteItemAsyncAs<TT>(int[] itemIds) where TT : WtResult;

        PelmeviaResult<List<TT>> DeleteItemAs<TT>(int[] itemIds) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteItemAsync(int[] itemIds);

        PelmeviaResult<List<WtResult>> DeleteItem(int[] itemIds);

        /// <summary>
        /// Takes a single id but still returns a list of WtResult, the same result type as
        /// DeleteItem, so callers of both can share their result-handling code.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteSingleItemAsyncAs<TT>(int itemId) where TT : WtResult;

        PelmeviaResult<List<TT>> DeleteSingleItemAs<TT>(int itemId) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteSingleItemAsync(int itemId);

        PelmeviaResult<List<WtResult>> DeleteSingleItem(int itemId);

        /// <summary>
        /// UpdateItem and UpdateItemMobile have identical signatures, each taking and returning
        /// ItemModel. Nothing in the types separates them, so the member chosen decides which
        /// update runs.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateItemAsyncAs<TT>(ItemModel data) where TT : ItemModel;

        PelmeviaResult<TT> UpdateItemAs<TT>(ItemModel data) where TT : ItemModel;

        Task<PelmeviaResult<ItemModel>> UpdateItemAsync(ItemModel data);

        PelmeviaResult<ItemModel> UpdateItem(ItemModel data);

        Task<PelmeviaResult<TT>> UpdateItemMobileAsyncAs<TT>(ItemModel data) where TT : ItemModel;

        PelmeviaResult<TT> UpdateItemMobileAs<TT>(ItemModel data) where TT : ItemModel;

        Task<PelmeviaResult<ItemModel>> UpdateItemMobileAsync(ItemModel data);

        PelmeviaResult<ItemModel> UpdateItemMobile(ItemModel data);

        /// <summary>
        /// Takes an ItemQueryListRequestModel rather than raw ids and returns
        /// ItemQueryListResponseModel entries. The same request type also drives
        /// GetManyCheckedOutItems at the end of the interface.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemsByIdAsyncAs<TT>(ItemQueryListRequestModel request) where TT : ItemQueryListResponseModel;
        
        PelmeviaResult<List<TT>> GetItemsByIdAs<TT>(ItemQueryListRequestModel request) where TT : ItemQueryListResponseModel;

        Task<PelmeviaResult<List<ItemQueryListResponseModel>>> GetItemsByIdAsync(ItemQueryListRequestModel request);

        PelmeviaResult<List<ItemQueryListResponseModel>> GetItemsById(ItemQueryListRequestModel request);

        /// <summary>
        /// ListDynamic, ListDynamicForAssembly and ListDynamicUnique all map a GridRequestModel to
        /// a GridFilterResultModel. Their generic forms let a caller ask for a subclass of
        /// GridFilterResultModel as the result.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);

        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);
        
        /// <summary>
        /// The second sub-level hierarchical grid has a Get form keyed by asset id and a Post form
        /// taking a full grid request. Both return ItemListQuantityHierarchialModel lists, so rows
        /// are read the same way from either.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetServerSideSecondSubLevelHierarchicalGridAsyncAs<TT>(int assetId) where TT : ItemListQuantityHierarchialModel;

        PelmeviaResult<List<TT>> GetServerSideSecondSubLevelHierarchicalGridAs<TT>(int assetId) where TT : ItemListQuantityHierarchialModel;

        Task<PelmeviaResult<List<ItemListQuantityHierarchialModel>>> GetServerSideSecondSubLevelHierarchicalGridAsync(int assetId);

        PelmeviaResult<List<ItemListQuantityHierarchialModel>> GetServerSideSecondSubLevelHierarchicalGrid(int assetId);

        Task<PelmeviaResult<List<TT>>> PostServerSideSecondSubLevelHierarchicalGridAsyncAs<TT>(GridRequestModel model) where TT : ItemListQuantityHierarchialModel;

        PelmeviaResult<List<TT>> PostServerSideSecondSubLevelHierarchicalGridAs<TT>(GridRequestModel model) where TT : ItemListQuantityHierarchialModel;

        Task<PelmeviaResult<List<ItemListQuantityHierarchialModel>>> PostServerSideSecondSubLevelHierarchicalGridAsync(GridRequestModel model);

        PelmeviaResult<List<ItemListQuantityHierarchialModel>> PostServerSideSecondSubLevelHierarchicalGrid(GridRequestModel model);

        /// <summary>
        /// The third-level drill-downs take the asset id plus either a location id or a container
        /// id, and both return ItemListQuantityCustomTrackby lists. The two ints are separate
        /// positional parameters, so swapping them, for example passing (locationId, assetId),
        /// still compiles but asks for a different record.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ListDynamicLevel3LocationDrillDownAsyncAs<TT>(int assetId, int locationId) where TT : ItemListQuantityCustomTrackby;

        PelmeviaResult<List<TT>> ListDynamicLevel3LocationDrillDownAs<TT>(int assetId, int locationId) where TT : ItemListQuantityCustomTrackby;

        Task<PelmeviaResult<List<ItemListQuantityCustomTrackby>>> ListDynamicLevel3LocationDrillDownAsync(int assetId, int locationId);

        PelmeviaResult<List<ItemListQuantityCustomTrackby>> ListDynamicLevel3LocationDrillDown(int assetId, int locationId);

        Task<PelmeviaResult<List<TT>>> ListDynamicLevel3ContainerDrillDownAsyncAs<TT>(int assetId, int containerId) where TT : ItemListQuantityCustomTrackby;

        PelmeviaResult<List<TT>> ListDynamicLevel3ContainerDrillDownAs<TT>(int assetId, int containerId) where TT : ItemListQuantityCustomTrackby;

        Task<PelmeviaResult<List<ItemListQuantityCustomTrackby>>> ListDynamicLevel3ContainerDrillDownAsync(int assetId, int containerId);

        PelmeviaResult<List<ItemListQuantityCustomTrackby>> ListDynamicLevel3ContainerDrillDown(int assetId, int containerId);

        /// <summary>
        /// Assembly variant of ListDynamic, with the same GridRequestModel input and grid result
        /// type.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicForAssemblyAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        PelmeviaResult<TT> ListDynamicForAssemblyAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicForAssemblyAsync(GridRequestModel request);

        PelmeviaResult<GridFilterResultModel> ListDynamicForAssembly(GridRequestModel request);

        Task<PelmeviaResult<TT>> ListDynamicUniqueAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        PelmeviaResult<TT> ListDynamicUniqueAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicUniqueAsync(GridRequestModel request);

        PelmeviaResult<GridFilterResultModel> ListDynamicUnique(GridRequestModel request);

        /// <summary>
        /// The CSV exports return the raw HttpResponseMessage, not a PelmeviaResult. The caller
        /// must check the status itself and owns the response, which is IDisposable and should be
        /// disposed once the stream is read.
        /// </summary>
        Task<HttpResponseMessage> StreamGridRequestCSVFlatAsync(GridStreamRequestModel request);

        /// <summary>
        /// The CSV forms take a GridStreamRequestModel, a separate parameter type from the
        /// GridRequestModel the list calls use, so an export request has to be built as that type.
        /// </summary>
        HttpResponseMessage StreamGridRequestCSVFlat(GridStreamRequestModel request);

        /// <summary>
        /// The unique CSV pair mirrors the flat pair, and the same rules about checking and
        /// disposing the returned response apply.
        /// </summary>
        Task<HttpResponseMessage> StreamGridRequestCSVUniqueAsync(GridStreamRequestModel request);

        HttpResponseMessage StreamGridRequestCSVUnique(GridStreamRequestModel request);

        /// <summary>
        /// Returns a single ItemLookupModel for the tab id rather than a list, so whatever the tab
        /// needs comes inside one object.
        /// </summary>
        Task<PelmeviaResult<TT>> GetLookupsForTabAsyncAs<TT>(int tabId) where TT : ItemLookupModel;

        PelmeviaResult<TT> GetLookupsForTabAs<TT>(int tabId) where TT : ItemLookupModel;

        Task<PelmeviaResult<ItemLookupModel>> GetLookupsForTabAsync(int tabId);

        PelmeviaResult<ItemLookupModel> GetLookupsForTab(int tabId);

        /// <summary>
        /// SearchForItems and SearchForItemsFromMobile take the same ItemSearchRequest but return
        /// different model types, ItemSearchModel and ItemMobileSearchModel, each with its own TT
        /// constraint.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SearchForItemsAsyncAs<TT>(ItemSearchRequest val) where TT : ItemSearchModel;

        PelmeviaResult<List<TT>> SearchForItemsAs<TT>(ItemSearchRequest val) where TT : ItemSearchModel;

        Task<PelmeviaResult<List<ItemSearchModel>>> SearchForItemsAsync(ItemSearchRequest val);

        PelmeviaResult<List<ItemSearchModel>> SearchForItems(ItemSearchRequest val);

        /// <summary>
        /// SearchForItemsExtended is overloaded on ItemSearchExtendedRequest and on a plain string,
        /// and both overloads return ItemSearchModel lists.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SearchForItemsExtendedAsyncAs<TT>(ItemSearchExtendedRequest val) where TT : ItemSearchModel;

        PelmeviaResult<List<TT>> SearchForItemsExtendedAs<TT>(ItemSearchExtendedRequest val) where TT : ItemSearchModel;

        Task<PelmeviaResult<List<ItemSearchModel>>> SearchForItemsExtendedAsync(ItemSearchExtendedRequest val);

        PelmeviaResult<List<ItemSearchModel>> SearchForItemsExtended(ItemSearchExtendedRequest val);

        /// <summary>
        /// String overload. The compiler chooses between it and the request-model overload by the
        /// static type of the argument.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SearchForItemsExtendedAsyncAs<TT>(string val) where TT : ItemSearchModel;

        PelmeviaResult<List<TT>> SearchForItemsExtendedAs<TT>(string val) where TT : ItemSearchModel;

        Task<PelmeviaResult<List<ItemSearchModel>>> SearchForItemsExtendedAsync(string val);

        PelmeviaResult<List<ItemSearchModel>> SearchForItemsExtended(string val);

        Task<PelmeviaResult<List<TT>>> SearchForItemsFromMobileAsyncAs<TT>(ItemSearchRequest val) where TT : ItemMobileSearchModel;

        PelmeviaResult<List<TT>> SearchForItemsFromMobileAs<TT>(ItemSearchRequest val) where TT : ItemMobileSearchModel;

        Task<PelmeviaResult<List<ItemMobileSearchModel>>> SearchForItemsFromMobileAsync(ItemSearchRequest val);

        PelmeviaResult<List<ItemMobileSearchModel>> SearchForItemsFromMobile(ItemSearchRequest val);

        /// <summary>
        /// Reads ItemSupplierListModel entries by int id, while CreateUpdateItemSuppliers takes and
        /// returns ItemSupplierModel. Because List&lt;T&gt; is invariant, a list read here cannot
        /// be passed straight back even if the two models are related; it must be rebuilt as a
        /// List&lt;ItemSupplierModel&gt;.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemSuppliersAsyncAs<TT>(int id) where TT : ItemSupplierListModel;

        PelmeviaResult<List<TT>> GetItemSuppliersAs<TT>(int id) where TT : ItemSupplierListModel;

        Task<PelmeviaResult<List<ItemSupplierListModel>>> GetItemSuppliersAsync(int id);

        PelmeviaResult<List<ItemSupplierListModel>> GetItemSuppliers(int id);

        /// <summary>
        /// One call covers both create and update for suppliers, as the AddUpdate members below do
        /// for locations, sites and asset zones. Each returns a list of the same model type it
        /// takes.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> CreateUpdateItemSuppliersAsyncAs<TT>(List<ItemSupplierModel> itemSuppliers) where TT : ItemSupplierModel;

        PelmeviaResult<List<TT>> CreateUpdateItemSuppliersAs<TT>(List<ItemSupplierModel> itemSuppliers) where TT : ItemSupplierModel;

        Task<PelmeviaResult<List<ItemSupplierModel>>> CreateUpdateItemSuppliersAsync(List<ItemSupplierModel> itemSuppliers);

        PelmeviaResult<List<ItemSupplierModel>> CreateUpdateItemSuppliers(List<ItemSupplierModel> itemSuppliers);

        /// <summary>
        /// Locations written here are read back with GetItemLocationByItemId, which returns the
        /// same ItemLocationModel type. Sites and asset zones pair up the same way with their
        /// ByItemId getters.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AddUpdateItemLocationsAsyncAs<TT>(List<ItemLocationModel> itemLocation) where TT : ItemLocationModel;

        PelmeviaResult<List<TT>> AddUpdateItemLocationsAs<TT>(List<ItemLocationModel> itemLocation) where TT : ItemLocationModel;

        Task<PelmeviaResult<List<ItemLocationModel>>> AddUpdateItemLocationsAsync(List<ItemLocationModel> itemLocation);

        PelmeviaResult<List<ItemLocationModel>> AddUpdateItemLocations(List<ItemLocationModel> itemLocation);

        Task<PelmeviaResult<List<TT>>> AddUpdateItemSitesAsyncAs<TT>(List<ItemSiteModel> itemSite) where TT : ItemSiteModel;

        PelmeviaResult<List<TT>> AddUpdateItemSitesAs<TT>(List<ItemSiteModel> itemSite) where TT : ItemSiteModel;

        Task<PelmeviaResult<List<ItemSiteModel>>> AddUpdateItemSitesAsync(List<ItemSiteModel> itemSite);

        PelmeviaResult<List<ItemSiteModel>> AddUpdateItemSites(List<ItemSiteModel> itemSite);

        Task<PelmeviaResult<List<TT>>> AddUpdateAssetZonesAsyncAs<TT>(List<AssetZoneModel> assetZone) where TT : AssetZoneModel;

        PelmeviaResult<List<TT>> AddUpdateAssetZonesAs<TT>(List<AssetZoneModel> assetZone) where TT : AssetZoneModel;

        Task<PelmeviaResult<List<AssetZoneModel>>> AddUpdateAssetZonesAsync(List<AssetZoneModel> assetZone);

        PelmeviaResult<List<AssetZoneModel>> AddUpdateAssetZones(List<AssetZoneModel> assetZone);

        Task<PelmeviaResult<List<TT>>> GetItemLocationByItemIdAsyncAs<TT>(int id) where TT : ItemLocationModel;

        PelmeviaResult<List<TT>> GetItemLocationByItemIdAs<TT>(int id) where TT : ItemLocationModel;

        Task<PelmeviaResult<List<ItemLocationModel>>> GetItemLocationByItemIdAsync(int id);

        PelmeviaResult<List<ItemLocationModel>> GetItemLocationByItemId(int id);

        Task<PelmeviaResult<List<TT>>> GetItemSiteByItemIdAsyncAs<TT>(int id) where TT : ItemSiteModel;

        PelmeviaResult<List<TT>> GetItemSiteByItemIdAs<TT>(int id) where TT : ItemSiteModel;

        Task<PelmeviaResult<List<ItemSiteModel>>> GetItemSiteByItemIdAsync(int id);

        PelmeviaResult<List<ItemSiteModel>> GetItemSiteByItemId(int id);

        Task<PelmeviaResult<List<TT>>> GetAssetZoneByItemIdAsyncAs<TT>(int id) where TT : AssetZoneModel;

        PelmeviaResult<List<TT>> GetAssetZoneByItemIdAs<TT>(int id) where TT : AssetZoneModel;

        Task<PelmeviaResult<List<AssetZoneModel>>> GetAssetZoneByItemIdAsync(int id);

        PelmeviaResult<List<AssetZoneModel>> GetAssetZoneByItemId(int id);

        /// <summary>
        /// Despite ByItemId in the name, this takes an ItemQueryStringRequestModel rather than an
        /// int.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemContainerLocationByItemIdAsyncAs<TT>(ItemQueryStringRequestModel request) where TT : ItemContainerLocationResponseModel;

        PelmeviaResult<List<TT>> GetItemContainerLocationByItemIdAs<TT>(ItemQueryStringRequestModel request) where TT : ItemContainerLocationResponseModel;

        Task<PelmeviaResult<List<ItemContainerLocationResponseModel>>> GetItemContainerLocationByItemIdAsync(ItemQueryStringRequestModel request);

        PelmeviaResult<List<ItemContainerLocationResponseModel>> GetItemContainerLocationByItemId(ItemQueryStringRequestModel request);

        /// <summary>
        /// The four trackby queries (all, checked out, available and audited) share
        /// ItemTrackbyRequest and the ItemTrackbyValue result, so one request object can be reused
        /// to run each of them.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllItemTrackbyValuesAsyncAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue;

        PelmeviaResult<List<TT>> GetAllItemTrackbyValuesAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue;

        Task<PelmeviaResult<List<ItemTrackbyValue>>> GetAllItemTrackbyValuesAsync(ItemTrackbyRequest request);

        PelmeviaResult<List<ItemTrackbyValue>> GetAllItemTrackbyValues(ItemTrackbyRequest request);

        Task<PelmeviaResult<List<TT>>> GetItemTrackbyValuesCheckedOutAsyncAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue;

        PelmeviaResult<List<TT>> GetItemTrackbyValuesCheckedOutAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue;

        Task<PelmeviaResult<List<ItemTrackbyValue>>> GetItemTrackbyValuesCheckedOutAsync(ItemTrackbyRequest request);

        PelmeviaResult<List<ItemTrackbyValue>> GetItemTrackbyValuesCheckedOut(ItemTrackbyRequest request);

        Task<PelmeviaResult<List<TT>>> GetItemTrackbyValuesAvailableAsyncAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue;

        PelmeviaResult<List<TT>> GetItemTrackbyValuesAvailableAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue;

        Task<PelmeviaResult<List<ItemTrackbyValue>>> GetItemTrackbyValuesAvailableAsync(ItemTrackbyRequest request);

        PelmeviaResult<List<ItemTrackbyValue>> GetItemTrackbyValuesAvailable(ItemTrackbyRequest request);

        Task<PelmeviaResult<List<TT>>> GetItemTrackbyValuesAuditedAsyncAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue;

        PelmeviaResult<List<TT>> GetItemTrackbyValuesAuditedAs<TT>(ItemTrackbyRequest request) where TT : ItemTrackbyValue;

        Task<PelmeviaResult<List<ItemTrackbyValue>>> GetItemTrackbyValuesAuditedAsync(ItemTrackbyRequest request);

        PelmeviaResult<List<ItemTrackbyValue>> GetItemTrackbyValuesAudited(ItemTrackbyRequest request);


        /// <summary>
        /// The Improved set repeats the four trackby queries with an ItemTrackbyRequestIMPROVED
        /// argument. The result type is unchanged, so code reading the values works with either
        /// set, and only the way the request is built differs.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllItemTrackbyValuesImprovedAsyncAs<TT>(ItemTrackbyRequestIMPROVED request) where TT : ItemTrackbyValue;

        PelmeviaResult<List<TT>> GetAllItemTrackbyValuesImprovedAs<TT>(ItemTrackbyRequestIMPROVED request) where TT : ItemTrackbyValue;

        Task<PelmeviaResult<List<ItemTrackbyValue>>> GetAllItemTrackbyValuesImprovedAsync(ItemTrackbyRequestIMPROVED request);

        PelmeviaResult<List<ItemTrackbyValue>> GetAllItemTrackbyValuesImproved(ItemTrackbyRequestIMPROVED request);

        Task<PelmeviaResult<List<TT>>> GetItemTrackbyValuesCheckedOutImprovedAsyncAs<TT>(ItemTrackbyRequestIMPROVED request) where TT : ItemTrackbyValue;

        PelmeviaResult<List<TT>> GetItemTrackbyValuesCheckedOutImprovedAs<TT>(ItemTrackbyRequestIMPROVED request) where TT : ItemTrackbyValue;

        Task<PelmeviaResult<List<ItemTrackbyValue>>> GetItemTrackbyValuesCheckedOutImprovedAsync(ItemTrackbyRequestIMPROVED request);

        PelmeviaResult<List<ItemTrackbyValue>> GetItemTrackbyValuesCheckedOutImproved(ItemTrackbyRequestIMPROVED request);

        Task<PelmeviaResult<List<TT>>> GetItemTrackbyValuesAvailableImprovedAsyncAs<TT>(ItemTrackbyRequestIMPROVED request) where TT : ItemTrackbyValue;

        PelmeviaResult<List<TT>> GetItemTrackbyValuesAvailableImprovedAs<TT>(ItemTrackbyRequestIMPROVED request) where TT : ItemTrackbyValue;

        Task<PelmeviaResult<List<ItemTrackbyValue>>> GetItemTrackbyValuesAvailableImprovedAsync(ItemTrackbyRequestIMPROVED request);

        PelmeviaResult<List<ItemTrackbyValue>> GetItemTrackbyValuesAvailableImproved(ItemTrackbyRequestIMPROVED request);

        /// <summary>
        /// Takes a raw int array named assetId, while GetManyCheckedOutItems below takes an
        /// ItemQueryListRequestModel. Both return ItemCheckinSearchModel lists.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetManyCheckedOutItemsByIdAsyncAs<TT>(int[] assetId) where TT : ItemCheckinSearchModel;

        PelmeviaResult<List<TT>> GetManyCheckedOutItemsByIdAs<TT>(int[] assetId) where TT : ItemCheckinSearchModel;

        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetManyCheckedOutItemsByIdAsync(int[] assetId);

        PelmeviaResult<List<ItemCheckinSearchModel>> GetManyCheckedOutItemsById(int[] assetId);
        
        Task<PelmeviaResult<List<TT>>> GetManyCheckedOutItemsAsyncAs<TT>(ItemQueryListRequestModel request) where TT : ItemCheckinSearchModel;

        PelmeviaResult<List<TT>> GetManyCheckedOutItemsAs<TT>(ItemQueryListRequestModel request) where TT : ItemCheckinSearchModel;

        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetManyCheckedOutItemsAsync(ItemQueryListRequestModel request);

        PelmeviaResult<List<ItemCheckinSearchModel>> GetManyCheckedOutItems(ItemQueryListRequestModel request);
    }
}
