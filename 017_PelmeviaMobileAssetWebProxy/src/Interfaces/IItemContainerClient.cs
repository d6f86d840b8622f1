/*
 * Declares the client contract for item and container operations: creating, reading, updating and
 * deleting items, tracking and untracking containers, expanding container hierarchies, searching
 * licensed containers and locations, and grid-driven filtered listings. Each operation appears as
 * exactly four members: an asynchronous generic form ending in AsyncAs<TT>, an asynchronous form
 * returning the base model, a synchronous generic form ending in As<TT>, and a synchronous
 * base-model form. Every return value is wrapped in PelmeviaResult, around either one model or a
 * List of models. In each generic form, TT is constrained to the base model of the matching plain
 * form, so a caller can request a derived model type without casting.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Container20;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Extends IClientBase, so an implementing class must satisfy that contract as well as every
    /// member here. In every generic member, TT appears only in the return type, so C# cannot infer
    /// it from the arguments and callers must name it, as in
    /// GetItemAs&lt;ItemContainerModel&gt;(42). A new operation added here should follow the same
    /// four-member pattern so that sync, async, generic and plain callers all have a matching
    /// member.
    /// </summary>
    public interface IItemContainerClient : IClientBase
    {
        /// <summary>
        /// This returns a list of RemoveTransactionResponseModel rather than a single result, so
        /// callers should inspect each entry and not only the outer PelmeviaResult.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> Container2024PurgeAndDestroyContainersWithExtremePrejudiceAsyncAs<TT>(Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel) where TT : RemoveTransactionResponseModel;
        /// <summary>
        /// Synchronous generic counterpart of the member above. It takes the same destruction
        /// request and returns the list directly instead of inside a Task.
        /// </summary>
        PelmeviaResult<List<TT>> Container2024PurgeAndDestroyContainersWithExtremePrejudiceAs<TT>(Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel) where TT : RemoveTransactionResponseModel;
        Task<PelmeviaResult<List<RemoveTransactionResponseModel>>> Container2024PurgeAndDestroyContainersWithExtremePrejudiceAsync(Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel);
        PelmeviaResult<List<RemoveTransactionResponseModel>> Container2024PurgeAndDestroyContainersWithExtremePrejudice(Container2024DestroyAllContainersWithExtremePrejudiceRequestModel destructionRequestModel);


        /// <summary>
        /// Active containers are listed from a GridRequestModel, the same request type used by the
        /// server-side filter and ListDynamic members below. Unlike those members, the result here
        /// is a plain List of drill-up/drill-down rows rather than a single model or a
        /// GridFilterResultModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> Container2024GetAllActiveContainersAsyncAs<TT>(GridRequestModel model) where TT : Container2024DrillUpDrillDownResultModel;
        PelmeviaResult<List<TT>> Container2024GetAllActiveContainersAs<TT>(GridRequestModel model) where TT : Container2024DrillUpDrillDownResultModel;
        Task<PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>>> Container2024GetAllActiveContainersAsync(GridRequestModel model);
        PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>> Container2024GetAllActiveContainers(GridRequestModel model);

        /// <summary>
        /// Keyed by a List&lt;int&gt; of container ids. By its name it covers one level only, in
        /// contrast to the AllChildrenAndDescendants members further down, which take the same
        /// argument types.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> Container2024ExpandImmediateChidrenOneLevelOnlyAsyncAs<TT>(List<int> containerIdList) where TT : Container2024DrillUpDrillDownResultModel;
        PelmeviaResult<List<TT>> Container2024ExpandImmediateChidrenOneLevelOnlyAs<TT>(List<int> containerIdList) where TT : Container2024DrillUpDrillDownResultModel;
        Task<PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>>> Container2024ExpandImmediateChidrenOneLevelOnlyAsync(List<int> containerIdList);

        PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>> Container2024ExpandImmediateChidrenOneLevelOnly(List<int> containerIdList);

        /// <summary>
        /// The same one-level expansion, keyed by a List&lt;string&gt; of container tags instead of
        /// ids. Both variants return the same drill-up/drill-down row type, so the two result lists
        /// can be handled by one code path.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsyncAs<TT>(List<string> containerTags) where TT : Container2024DrillUpDrillDownResultModel;
        PelmeviaResult<List<TT>> Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAs<TT>(List<string> containerTags) where TT : Container2024DrillUpDrillDownResultModel;
        Task<PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>>> Container2024ExpandImmediateContainerTagChidrenOneLevelOnlyAsync(List<string> containerTags);

        PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>> Container2024ExpandImmediateContainerTagChidrenOneLevelOnly(List<string> containerTags);

        /// <summary>
        /// Although ContainerTag is in its name, this member takes a List&lt;int&gt; of container
        /// ids. The ExpandAllChildrenAndDescendants members below take a List&lt;string&gt; of
        /// tags. Choose between the two by the argument you hold, not by the name.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> Container2024ExpandContainerTagAllChildrenAndDescendantsAsyncAs<TT>(List<int> containerIdList) where TT : Container2024DrillUpDrillDownResultModel;
        PelmeviaResult<List<TT>> Container2024ExpandContainerTagAllChildrenAndDescendantsAs<TT>(List<int> containerIdList) where TT : Container2024DrillUpDrillDownResultModel;
        Task<PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>>> Container2024ExpandContainerTagAllChildrenAndDescendantsAsync(List<int> containerIdList);

        PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>> Container2024ExpandContainerTagAllChildrenAndDescendants(List<int> containerIdList);

        /// <summary>
        /// Full-depth expansion keyed by container tag strings. It pairs with the id-keyed member
        /// above and returns the same row type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> Container2024ExpandAllChildrenAndDescendantsAsyncAs<TT>(List<string> containerTags) where TT : Container2024DrillUpDrillDownResultModel;
        PelmeviaResult<List<TT>> Container2024ExpandAllChildrenAndDescendantsAs<TT>(List<string> containerTags) where TT : Container2024DrillUpDrillDownResultModel;
        Task<PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>>> Container2024ExpandAllChildrenAndDescendantsAsync(List<string> containerTags);

        PelmeviaResult<List<Container2024DrillUpDrillDownResultModel>> Container2024ExpandAllChildrenAndDescendants(List<string> containerTags);

        /// <summary>
        /// Create takes a whole ItemContainerModel and returns one ItemContainerModel, or TT,
        /// inside PelmeviaResult, not a list. UpdateItem below has exactly the same parameter and
        /// return shape.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateItemAsyncAs<TT>(ItemContainerModel data) where TT : ItemContainerModel;
        Task<PelmeviaResult<ItemContainerModel>> CreateItemAsync(ItemContainerModel data);

        PelmeviaResult<TT> CreateItemAs<TT>(ItemContainerModel data) where TT : ItemContainerModel;
        PelmeviaResult<ItemContainerModel> CreateItem(ItemContainerModel data);

        /// <summary>
        /// Reads one item by its integer id. The result is a single model, unlike most lookups in
        /// this interface, which return lists.
        /// </summary>
        Task<PelmeviaResult<TT>> GetItemAsyncAs<TT>(int id) where TT : ItemContainerModel;
        Task<PelmeviaResult<ItemContainerModel>> GetItemAsync(int id);

        PelmeviaResult<TT> GetItemAs<TT>(int id) where TT : ItemContainerModel;
        PelmeviaResult<ItemContainerModel> GetItem(int id);

        /// <summary>
        /// Bulk delete takes an int array and returns a List of WtResult rather than one status.
        /// Callers should check the list entries as well as the outer PelmeviaResult.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteItemAsyncAs<TT>(int[] itemIds) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteItemAsync(int[] itemIds);

        PelmeviaResult<List<TT>> DeleteItemAs<TT>(int[] itemIds) where TT : WtResult;
        PelmeviaResult<List<WtResult>> DeleteItem(int[] itemIds);

        /// <summary>
        /// Same shape as CreateItem: a full ItemContainerModel in and one ItemContainerModel, or
        /// TT, out.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateItemAsyncAs<TT>(ItemContainerModel data) where TT : ItemContainerModel;
        Task<PelmeviaResult<ItemContainerModel>> UpdateItemAsync(ItemContainerModel data);

        PelmeviaResult<TT> UpdateItemAs<TT>(ItemContainerModel data) where TT : ItemContainerModel;
        PelmeviaResult<ItemContainerModel> UpdateItem(ItemContainerModel data);

        /// <summary>
        /// Takes one int id, yet returns the same List&lt;WtResult&gt; shape as DeleteItem. Single
        /// and bulk deletes can therefore share one result-handling path.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteSingleItemAsyncAs<TT>(int itemId) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteSingleItemAsync(int itemId);

        PelmeviaResult<List<TT>> DeleteSingleItemAs<TT>(int itemId) where TT : WtResult;
        PelmeviaResult<List<WtResult>> DeleteSingleItem(int itemId);

        /// <summary>
        /// Tracking takes an ItemContainerConversionRequestModel and returns a List of conversion
        /// responses. UntrackContainer further down takes the same request type but returns a
        /// single response, so the two results cannot be handled identically.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> TrackContainerAsyncAs<TT>(ItemContainerConversionRequestModel request) where TT : ItemContainerConversionResponseModel;
        Task<PelmeviaResult<List<ItemContainerConversionResponseModel>>> TrackContainerAsync(ItemContainerConversionRequestModel request);

        PelmeviaResult<List<TT>> TrackContainerAs<TT>(ItemContainerConversionRequestModel request) where TT : ItemContainerConversionResponseModel;
        PelmeviaResult<List<ItemContainerConversionResponseModel>> TrackContainer(ItemContainerConversionRequestModel request);

        /// <summary>
        /// Uses its own AddAndTrackTransactionRequestModel as input, but returns the same
        /// List&lt;ItemContainerConversionResponseModel&gt; as TrackContainer.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AddAndTrackContainerAsyncAs<TT>(AddAndTrackTransactionRequestModel request) where TT:ItemContainerConversionResponseModel;
        Task<PelmeviaResult<List<ItemContainerConversionResponseModel>>> AddAndTrackContainerAsync(AddAndTrackTransactionRequestModel request);

        PelmeviaResult<List<TT>> AddAndTrackContainerAs<TT>(AddAndTrackTransactionRequestModel request) where TT : ItemContainerConversionResponseModel;
        PelmeviaResult<List<ItemContainerConversionResponseModel>> AddAndTrackContainer(AddAndTrackTransactionRequestModel request);

        /// <summary>
        /// Same request type as TrackContainer, but the result is one
        /// ItemContainerConversionResponseModel rather than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> UntrackContainerAsyncAs<TT>(ItemContainerConversionRequestModel request) where TT : ItemContainerConversionResponseModel;
        Task<PelmeviaResult<ItemContainerConversionResponseModel>> UntrackContainerAsync(ItemContainerConversionRequestModel request);
        PelmeviaResult<TT> UntrackContainerAs<TT>(ItemContainerConversionRequestModel request) where TT : ItemContainerConversionResponseModel;
        PelmeviaResult<ItemContainerConversionResponseModel> UntrackContainer(ItemContainerConversionRequestModel request);

        /// <summary>
        /// GetItemsInContainer is overloaded on the argument type. This string lpn form returns one
        /// ItemContainerModel, while the int containerId form below returns a List of
        /// ItemContainerInventoryModel. Passing "123" selects this form and passing 123 selects the
        /// other, with different result shapes and different TT constraints.
        /// </summary>
        Task<PelmeviaResult<TT>> GetItemsInContainerAsyncAs<TT>(string lpn) where TT : ItemContainerModel;
        Task<PelmeviaResult<ItemContainerModel>> GetItemsInContainerAsync(string lpn);
        PelmeviaResult<TT> GetItemsInContainerAs<TT>(string lpn) where TT : ItemContainerModel;
        PelmeviaResult<ItemContainerModel> GetItemsInContainer(string lpn);

        /// <summary>
        /// Integer-id overload of GetItemsInContainer. It returns a list of inventory rows, not the
        /// single ItemContainerModel returned by the lpn overload.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemsInContainerAsyncAs<TT>(int containerId) where TT : ItemContainerInventoryModel;
        Task<PelmeviaResult<List<ItemContainerInventoryModel>>> GetItemsInContainerAsync(int containerId);

        PelmeviaResult<List<TT>> GetItemsInContainerAs<TT>(int containerId) where TT : ItemContainerInventoryModel;
        PelmeviaResult<List<ItemContainerInventoryModel>> GetItemsInContainer(int containerId);

        /// <summary>
        /// Takes a request model instead of a bare id and returns the same
        /// ItemContainerInventoryModel list type as the containerId overload above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemsInContainerCheckedOutToAsyncAs<TT>(ItemContainerCheckedOutToRequestModel request) where TT : ItemContainerInventoryModel;
        Task<PelmeviaResult<List<ItemContainerInventoryModel>>> GetItemsInContainerCheckedOutToAsync(ItemContainerCheckedOutToRequestModel request);

        PelmeviaResult<List<TT>> GetItemsInContainerCheckedOutToAs<TT>(ItemContainerCheckedOutToRequestModel request) where TT : ItemContainerInventoryModel;
        PelmeviaResult<List<ItemContainerInventoryModel>> GetItemsInContainerCheckedOutTo(ItemContainerCheckedOutToRequestModel request);

        /// <summary>
        /// Also keyed by an int containerId, but it returns ItemListModel rows. That type differs
        /// from the inventory model of GetItemsInContainer(int), so the results are not
        /// interchangeable.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetFirstLevelItemsInContainerAsyncAs<TT>(int containerId)where TT:ItemListModel;
        Task<PelmeviaResult<List<ItemListModel>>> GetFirstLevelItemsInContainerAsync(int containerId);

        PelmeviaResult<List<TT>> GetFirstLevelItemsInContainerAs<TT>(int containerId) where TT:ItemListModel;
        PelmeviaResult<List<ItemListModel>> GetFirstLevelItemsInContainer(int containerId);

        /// <summary>
        /// The Empty form takes no arguments and returns PriceTierSearchModel rows. The
        /// search-string form below returns ContainerAssetSearchModel rows, so an empty search is a
        /// separate member with a different result type rather than an empty string passed to
        /// GetContainersContaining.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetContainersContainingEmptyAsyncAs<TT>() where TT: PriceTierSearchModel;
        Task<PelmeviaResult<List<PriceTierSearchModel>>> GetContainersContainingEmptyAsync();

        PelmeviaResult<List<TT>> GetContainersContainingEmptyAs<TT>() where TT : PriceTierSearchModel;
        PelmeviaResult<List<PriceTierSearchModel>> GetContainersContainingEmpty();

        /// <summary>
        /// Search by a free string, returning ContainerAssetSearchModel rows.
        /// GetContainersWithUnlicensedContainers returns the same row type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetContainersContainingAsyncAs<TT>(string searchString) where TT : ContainerAssetSearchModel;
        Task<PelmeviaResult<List<ContainerAssetSearchModel>>> GetContainersContainingAsync(string searchString);

        PelmeviaResult<List<TT>> GetContainersContainingAs<TT>(string searchString) where TT : ContainerAssetSearchModel;
        PelmeviaResult<List<ContainerAssetSearchModel>> GetContainersContaining(string searchString);

        /// <summary>
        /// GetUsingServerSideFilter has two overloads: this one takes a leading int parentId before
        /// the GridRequestModel, and the one below takes only the GridRequestModel. Both return one
        /// ItemContainerModel, not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(int parentId, GridRequestModel model) where TT : ItemContainerModel;
        Task<PelmeviaResult<ItemContainerModel>> GetUsingServerSideFilterAsync(int parentId, GridRequestModel model);

        PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(int parentId, GridRequestModel model) where TT : ItemContainerModel;
        PelmeviaResult<ItemContainerModel> GetUsingServerSideFilter(int parentId, GridRequestModel model);

        /// <summary>
        /// Overload without parentId. GetUsingServerSideFilterUnique at the end of the interface
        /// has the same single-argument shape.
        /// </summary>
        Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : ItemContainerModel;
        Task<PelmeviaResult<ItemContainerModel>> GetUsingServerSideFilterAsync(GridRequestModel model);

        PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : ItemContainerModel;
        PelmeviaResult<ItemContainerModel> GetUsingServerSideFilter(GridRequestModel model);

        /// <summary>
        /// Arguments are containerItemId and then locationId. GetLicensedContainers(int, int) below
        /// takes them in the opposite order. Both are plain ints, so swapping them still compiles
        /// and only changes the query.
        /// </summary>
        Task<PelmeviaResult<TT>> GetCountItemsInContainerAsyncAs<TT>(int containerItemId, int locationId) where TT : ItemsInContainerResult;
        Task<PelmeviaResult<ItemsInContainerResult>> GetCountItemsInContainerAsync(int containerItemId, int locationId);

        PelmeviaResult<TT> GetCountItemsInContainerAs<TT>(int containerItemId, int locationId) where TT : ItemsInContainerResult;
        PelmeviaResult<ItemsInContainerResult> GetCountItemsInContainer(int containerItemId, int locationId);

        /// <summary>
        /// Shares ItemQueryStringRequestModel with GetContainersWithUnlicensedContainers. This
        /// member returns ContainerLocationWithSiteSearchModel rows, while that one returns
        /// ContainerAssetSearchModel rows.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLocationsWithUnlicensedContainersAsyncAs<TT>(ItemQueryStringRequestModel request) where TT : ContainerLocationWithSiteSearchModel;
        Task<PelmeviaResult<List<ContainerLocationWithSiteSearchModel>>> GetLocationsWithUnlicensedContainersAsync(ItemQueryStringRequestModel request);

        PelmeviaResult<List<TT>> GetLocationsWithUnlicensedContainersAs<TT>(ItemQueryStringRequestModel request) where TT : ContainerLocationWithSiteSearchModel;
        PelmeviaResult<List<ContainerLocationWithSiteSearchModel>> GetLocationsWithUnlicensedContainers(ItemQueryStringRequestModel request);

        /// <summary>
        /// Same request type as the locations query above, but the result is container rows, the
        /// same type returned by GetContainersContaining.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetContainersWithUnlicensedContainersAsyncAs<TT>(ItemQueryStringRequestModel request) where TT : ContainerAssetSearchModel;
        Task<PelmeviaResult<List<ContainerAssetSearchModel>>> GetContainersWithUnlicensedContainersAsync(ItemQueryStringRequestModel request);

        PelmeviaResult<List<TT>> GetContainersWithUnlicensedContainersAs<TT>(ItemQueryStringRequestModel request) where TT : ContainerAssetSearchModel;
        PelmeviaResult<List<ContainerAssetSearchModel>> GetContainersWithUnlicensedContainers(ItemQueryStringRequestModel request);

        /// <summary>
        /// Integer overload with locationId first and containerItemId second, the reverse of
        /// GetCountItemsInContainer. A string overload follows, and both return
        /// LicensedContainerModel lists.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLicensedContainersAsyncAs<TT>(int locationId, int containerItemId) where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetLicensedContainersAsync(int locationId, int containerItemId);

        PelmeviaResult<List<TT>> GetLicensedContainersAs<TT>(int locationId, int containerItemId) where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetLicensedContainers(int locationId, int containerItemId);

        /// <summary>
        /// String-search overload of GetLicensedContainers. Calling with a string selects this form
        /// and calling with two ints selects the one above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLicensedContainersAsyncAs<TT>(string searchString) where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetLicensedContainersAsync(string searchString);

        PelmeviaResult<List<TT>> GetLicensedContainersAs<TT>(string searchString) where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetLicensedContainers(string searchString);

        /// <summary>
        /// The empty form of the licensed-container search takes no arguments. It returns
        /// PriceTierSearchModel rows instead of LicensedContainerModel, matching
        /// GetContainersContainingEmpty rather than the other GetLicensedContainers members.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLicensedContainersEmptyAsyncAs<TT>() where TT : PriceTierSearchModel;
        Task<PelmeviaResult<List<PriceTierSearchModel>>> GetLicensedContainersEmptyAsync();

        PelmeviaResult<List<TT>> GetLicensedContainersEmptyAs<TT>() where TT : PriceTierSearchModel;
        PelmeviaResult<List<PriceTierSearchModel>> GetLicensedContainersEmpty();

        /// <summary>
        /// Takes a SearchStringWorkingIdCsvListModel, the same request type used by
        /// GetExactMatchLocationAndLicensePlateNumberWorkingSites, and returns
        /// LicensedContainerModel rows.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLicensedContainersWorkingSitesAsyncAs<TT>(SearchStringWorkingIdCsvListModel model) where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetLicensedContainersWorkingSitesAsync(SearchStringWorkingIdCsvListModel model);

        PelmeviaResult<List<TT>> GetLicensedContainersWorkingSitesAs<TT>(SearchStringWorkingIdCsvListModel model) where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetLicensedContainersWorkingSites(SearchStringWorkingIdCsvListModel model);

        /// <summary>
        /// First of three to-location searches (empty, working site ids, string), all returning
        /// LicensedContainerModel lists. Unlike GetLicensedContainersEmpty, this empty form keeps
        /// the LicensedContainerModel result type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetToLocationsSearchEmptyAsyncAs<TT>() where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetToLocationsSearchEmptyAsync();

        PelmeviaResult<List<TT>> GetToLocationsSearchEmptyAs<TT>() where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetToLocationsSearchEmpty();

        /// <summary>
        /// Takes LocationSearchStringWorkingIdCsvListModel. That type is distinct from the
        /// SearchStringWorkingIdCsvListModel used by the licensed-container and exact-match
        /// working-site members, so the two request objects are not interchangeable.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetToLocationsSearchWorkingSiteIdsAsyncAs<TT>(LocationSearchStringWorkingIdCsvListModel model) where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetToLocationsSearchWorkingSiteIdsAsync(LocationSearchStringWorkingIdCsvListModel model);

        PelmeviaResult<List<TT>> GetToLocationsSearchWorkingSiteIdsAs<TT>(LocationSearchStringWorkingIdCsvListModel model) where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetToLocationsSearchWorkingSiteIds(LocationSearchStringWorkingIdCsvListModel model);

        /// <summary>
        /// Plain string form of the to-location search.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetToLocationsSearchAsyncAs<TT>(string searchString) where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetToLocationsSearchAsync(string searchString);
        PelmeviaResult<List<TT>> GetToLocationsSearchAs<TT>(string searchString) where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetToLocationsSearch(string searchString);

        /// <summary>
        /// The exact-match working-site search shares its request type with
        /// GetLicensedContainersWorkingSites and returns the same LicensedContainerModel rows.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetExactMatchLocationAndLicensePlateNumberWorkingSitesAsyncAs<TT>(SearchStringWorkingIdCsvListModel model) where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetExactMatchLocationAndLicensePlateNumberWorkingSitesAsync(SearchStringWorkingIdCsvListModel model);

        PelmeviaResult<List<TT>> GetExactMatchLocationAndLicensePlateNumberWorkingSitesAs<TT>(SearchStringWorkingIdCsvListModel model) where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetExactMatchLocationAndLicensePlateNumberWorkingSites(SearchStringWorkingIdCsvListModel model);

        /// <summary>
        /// The exact-match string form. GetExactMatchLocationAndLPNMobile below has the same result
        /// type but takes a model instead of a string.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetExactMatchLocationAndLPNAsyncAs<TT>(string searchString) where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetExactMatchLocationAndLPNAsync(string searchString);

        PelmeviaResult<List<TT>> GetExactMatchLocationAndLPNAs<TT>(string searchString) where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetExactMatchLocationAndLPN(string searchString);

        /// <summary>
        /// The parameter is named searchString but is typed SearchStringBaseModel, so callers must
        /// pass a model object, not a string.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetExactMatchLocationAndLPNMobileAsyncAs<TT>(SearchStringBaseModel searchString) where TT : LicensedContainerModel;
        Task<PelmeviaResult<List<LicensedContainerModel>>> GetExactMatchLocationAndLPNMobileAsync(SearchStringBaseModel searchString);

        PelmeviaResult<List<TT>> GetExactMatchLocationAndLPNMobileAs<TT>(SearchStringBaseModel searchString) where TT : LicensedContainerModel;
        PelmeviaResult<List<LicensedContainerModel>> GetExactMatchLocationAndLPNMobile(SearchStringBaseModel searchString);

        /// <summary>
        /// Takes one string value and returns a List of ContainerAddressPart rows rather than one
        /// combined address.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAddressForTrackbyAsyncAs<TT>(string trackbyValue) where TT : ContainerAddressPart;
        Task<PelmeviaResult<List<ContainerAddressPart>>> GetAddressForTrackbyAsync(string trackbyValue);

        PelmeviaResult<List<TT>> GetAddressForTrackbyAs<TT>(string trackbyValue) where TT : ContainerAddressPart;
        PelmeviaResult<List<ContainerAddressPart>> GetAddressForTrackby(string trackbyValue);

        /// <summary>
        /// ListDynamic takes a GridRequestModel and returns a single GridFilterResultModel.
        /// Container2024GetAllActiveContainers, by contrast, takes the same request type but
        /// returns a plain list.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);

        PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);
        /// <summary>
        /// Unique variant with the same GridRequestModel parameter and GridFilterResultModel result
        /// as ListDynamic. Only the member name selects which query is used.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicUniqueAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicUniqueAsync(GridRequestModel request);

        PelmeviaResult<TT> ListDynamicUniqueAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;
        PelmeviaResult<GridFilterResultModel> ListDynamicUnique(GridRequestModel request);

        /// <summary>
        /// Lists children of the container given by parentContainerId, combined with the grid
        /// request. The Checkout and Checkin variants that follow have identical signatures.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicGetContainerChildrenAsyncAs<TT>(int parentContainerId, GridRequestModel request) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicGetContainerChildrenAsync(int parentContainerId, GridRequestModel request);

        PelmeviaResult<TT> ListDynamicGetContainerChildrenAs<TT>(int parentContainerId, GridRequestModel request) where TT : GridFilterResultModel;
        PelmeviaResult<GridFilterResultModel> ListDynamicGetContainerChildren(int parentContainerId, GridRequestModel request);

        /// <summary>
        /// Same parameters and result type as ListDynamicGetContainerChildren. Calling this instead
        /// of the Checkin variant, or the other way round, still compiles, so choose deliberately.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicGetContainerChildrenForCheckoutAsyncAs<TT>(int parentContainerId, GridRequestModel request) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicGetContainerChildrenForCheckoutAsync(int parentContainerId, GridRequestModel request);

        PelmeviaResult<TT> ListDynamicGetContainerChildrenForCheckoutAs<TT>(int parentContainerId, GridRequestModel request) where TT : GridFilterResultModel;
        PelmeviaResult<GridFilterResultModel> ListDynamicGetContainerChildrenForCheckout(int parentContainerId, GridRequestModel request);

        /// <summary>
        /// Checkin counterpart with the same signature as the Checkout variant above.
        /// </summary>
        Task<PelmeviaResult<TT>> ListDynamicGetContainerChildrenForCheckinAsyncAs<TT>(int parentContainerId, GridRequestModel request) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicGetContainerChildrenForCheckinAsync(int parentContainerId, GridRequestModel request);

        PelmeviaResult<TT> ListDynamicGetContainerChildrenForCheckinAs<TT>(int parentContainerId, GridRequestModel request) where TT : GridFilterResultModel;
        PelmeviaResult<GridFilterResultModel> ListDynamicGetContainerChildrenForCheckin(int parentContainerId, GridRequestModel request);

        /// <summary>
        /// Unique counterpart of GetUsingServerSideFilter(GridRequestModel). There is no parentId
        /// overload of this Unique form.
        /// </summary>
        Task<PelmeviaResult<TT>> GetUsingServerSideFilterUniqueAsyncAs<TT>(GridRequestModel model) where TT : ItemContainerModel;
        Task<PelmeviaResult<ItemContainerModel>> GetUsingServerSideFilterUniqueAsync(GridRequestModel model);

        PelmeviaResult<TT> GetUsingServerSideFilterUniqueAs<TT>(GridRequestModel model) where TT : ItemContainerModel;
        PelmeviaResult<ItemContainerModel> GetUsingServerSideFilterUnique(GridRequestModel model);
    }
}
