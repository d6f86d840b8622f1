namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
public partial class AssetsClient : ClientExtensions, IAssetsClient {
public virtual async Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request)
{
// The route and the decode target must match the server contract. The Raw and generic variants
// below post to the same route, so change them together.
var result  = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync($"api/assets/listdynamic", request), "ListDynamicAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22749);
return result;
}

public virtual async Task<HttpResponseMessage> RawListDynamicAsync(GridRequestModel request)
{
// The Raw methods skip decoding entirely, so a non-success status reaches the caller as a normal
// response instead of being turned into a PelmeviaResult.
var result  = await Client.PostAsync($"api/assets/listdynamic", request);
return result;
}

public virtual PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request) {
    // The synchronous wrappers block the calling thread until the async call completes, running it
    // through AsyncPump.Run.
    return AsyncPump.Run(() => ListDynamicAsync(request));
}

public virtual async Task<PelmeviaResult<TT>> ListDynamicUniqueAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
{
// TT must derive from GridFilterResultModel. The JSON is decoded straight into TT, so extra
// members on TT are filled only if the server sends them.
var result  = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/assets/listdynamicunique", request), "ListDynamicUniqueAsyncAs", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22781);
return result;
}

public virtual PelmeviaResult<TT> ListDynamicUniqueAs<TT>(GridRequestModel request) where TT : GridFilterResultModel {
    return AsyncPump.Run(() => ListDynamicUniqueAsyncAs<TT>(request));
}

public virtual async Task<PelmeviaResult<GridFilterResultModel>> ListDynamicUniqueAsync(GridRequestModel request)
{
// This is the non-generic twin of ListDynamicUniqueAsyncAs and uses the same listdynamicunique
// route.
var result  = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync($"api/assets/listdynamicunique", request), "ListDynamicUniqueAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22805);
return result;
}

public virtual async Task<HttpResponseMessage> RawListDynamicUniqueAsync(GridRequestModel request)
{
var result  = await Client.PostAsync($"api/assets/listdynamicunique", request);
return result;
}

public virtual PelmeviaResult<GridFilterResultModel> ListDynamicUnique(GridRequestModel request) {
    return AsyncPump.Run(() => ListDynamicUniqueAsync(request));
}

/// <summary>
/// Stream the grid contents from the database directly out to binary. Flat Grid!
/// </summary>
public virtual async Task<HttpResponseMessage> StreamGridRequestCSVFlatAsync(GridStreamRequestModel request)
{
// The CSV streams are decoded with DecodeResult instead of DecodePelmeviaResult and are returned as an
// HttpResponseMessage, not wrapped in PelmeviaResult. The response is IDisposable, and the caller owns
// it once it is returned.
var result  = await DecodeResult<HttpResponseMessage>(Client.PostAsync($"api/assets/streamgridrequestcsvflat", request), "StreamGridRequestCSVFlatAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22846);
return result;
}

/// <summary>
/// Stream the grid contents from the database directly out to binary. Flat Grid!
/// </summary>
public virtual async Task<HttpResponseMessage> RawStreamGridRequestCSVFlatAsync(GridStreamRequestModel request)
{
// The raw response is handed back undecoded. The caller must check the status code and dispose the
// response.
var result  = await Client.PostAsync($"api/assets/streamgridrequestcsvflat", request);
return result;
}

/// <summary>
/// Stream the grid contents from the database directly out to binary. Flat Grid!
/// </summary>
public virtual HttpResponseMessage StreamGridRequestCSVFlat(GridStreamRequestModel request) {
    return AsyncPump.Run(() => StreamGridRequestCSVFlatAsync(request));
}

/// <summary>
/// Stream the grid contents from the database directly out to binary.
/// </summary>
public virtual async Task<HttpResponseMessage> StreamGridRequestCSVUniqueAsync(GridStreamRequestModel request)
{
// Same decoding path as the flat export, only the route differs.
var result  = await DecodeResult<HttpResponseMessage>(Client.PostAsync($"api/assets/streamgridrequestcsvunique", request), "StreamGridRequestCSVUniqueAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22892);
return result;
}

/// <summary>
/// Stream the grid contents from the database directly out to binary.
/// </summary>
public virtual async Task<HttpResponseMessage> RawStreamGridRequestCSVUniqueAsync(GridStreamRequestModel request)
{
var result  = await Client.PostAsync($"api/assets/streamgridrequestcsvunique", request);
return result;
}

/// <summary>
/// Stream the grid contents from the database directly out to binary.
/// </summary>
public virtual HttpResponseMessage StreamGridRequestCSVUnique(GridStreamRequestModel request) {
    return AsyncPump.Run(() => StreamGridRequestCSVUniqueAsync(request));
}

/// <summary>
/// Creates a new asset
/// </summary>
public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(AssetModel asset) where TT : SimpleModel
{
// Dates in the asset are shifted to the user's time zone only when a time zone difference is set.
// The parameter is reassigned to the value returned by In, so the body sent below is the converted
// model and not the caller's original reference.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { asset = In(asset); };
// TT is only the type the reply is decoded into. The request body is always the AssetModel.
var result  = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/assets", asset), "PostAsyncAs", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22937);
return result;
}

/// <summary>
/// Creates a new asset
/// </summary>
public virtual PelmeviaResult<TT> PostAs<TT>(AssetModel asset) where TT : SimpleModel {
    return AsyncPump.Run(() => PostAsyncAs<TT>(asset));
}

/// <summary>
/// Creates a new asset
/// </summary>
public virtual async Task<PelmeviaResult<SimpleModel>> PostAsync(AssetModel asset)
{
// The converted asset is what gets posted, so the decoded create and the raw create stay
// equivalent.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { asset = In(asset); };
var result  = await DecodePelmeviaResult<SimpleModel>(Client.PostAsync($"api/assets", asset), "PostAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22959);
return result;
}

/// <summary>
/// Creates a new asset
/// </summary>
public virtual async Task<HttpResponseMessage> RawPostAsync(AssetModel asset)
{
// The Raw variant applies the same time zone conversion as PostAsync, so both send the same body;
// only the handling of the response differs.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { asset = In(asset); };
var result  = await Client.PostAsync($"api/assets", asset);
return result;
}

/// <summary>
/// Creates a new asset
/// </summary>
public virtual PelmeviaResult<SimpleModel> Post(AssetModel asset) {
    return AsyncPump.Run(() => PostAsync(asset));
}

/// <summary>
/// Modifies an asset
/// </summary>
public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(int id, AssetModel asset) where TT : SimpleModel
{
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { asset = In(asset); };
// The id is an int, so concatenating it needs no escaping. A zero or negative id is still sent as
// is, for example -5 gives "api/assets/-5".
var result  = await DecodePelmeviaResult<TT>(Client.PutAsync($"api/assets/" + id + "", asset), "PutAsyncAs", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22997);
return result;
}

/// <summary>
/// Modifies an asset
/// </summary>
public virtual PelmeviaResult<TT> PutAs<TT>(int id, AssetModel asset) where TT : SimpleModel {
    return AsyncPump.Run(() => PutAsyncAs<TT>(id, asset));
}

/// <summary>
/// Modifies an asset
/// </summary>
public virtual async Task<PelmeviaResult<SimpleModel>> PutAsync(int id, AssetModel asset)
{
// Updates convert dates exactly as creates do, before the id route is built.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { asset = In(asset); };
var result  = await DecodePelmeviaResult<SimpleModel>(Client.PutAsync($"api/assets/" + id + "", asset), "PutAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23021);
return result;
}

/// <summary>
/// Modifies an asset
/// </summary>
public virtual async Task<HttpResponseMessage> RawPutAsync(int id, AssetModel asset)
{
// The conversion runs before the request is built, as in PutAsync, so the raw and decoded Put
// paths send the same dates.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { asset = In(asset); };
var result  = await Client.PutAsync($"api/assets/" + id + "", asset);
return result;
}

/// <summary>
/// Modifies an asset
/// </summary>
public virtual PelmeviaResult<SimpleModel> Put(int id, AssetModel asset) {
    return AsyncPump.Run(() => PutAsync(id, asset));
}

/// <summary>
/// Recovers an asset with an external SO#
/// </summary>
public virtual async Task<PelmeviaResult<int>> RecoverAssetEditAsync(AssetRecoverEditModel asset)
{
// The recovery models go through the same conditional time zone conversion as create and update.
// The read and list calls in this class never convert anything.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { asset = In(asset); };
var result  = await DecodePelmeviaResult<int>(Client.PostAsync($"api/assets/recover/edit", asset), "RecoverAssetEditAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23061);
return result;
}

/// <summary>
/// Recovers an asset with an external SO#
/// </summary>
public virtual async Task<HttpResponseMessage> RawRecoverAssetEditAsync(AssetRecoverEditModel asset)
{
// This must stay in step with RecoverAssetEditAsync, or the raw call would send unadjusted dates.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { asset = In(asset); };
var result  = await Client.PostAsync($"api/assets/recover/edit", asset);
return result;
}

/// <summary>
/// Recovers an asset with an external SO#
/// </summary>
public virtual PelmeviaResult<int> RecoverAssetEdit(AssetRecoverEditModel asset) {
    return AsyncPump.Run(() => RecoverAssetEditAsync(asset));
}

/// <summary>
/// Recovers an asset with an external SO#
/// </summary>
public virtual async Task<PelmeviaResult<int>> RecoverAssetsAsync(AssetRecoverModel assets)
{
// The model is replaced by the result of In before posting, so any caller code that inspects the
// model afterwards still sees its own instance.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { assets = In(assets); };
var result  = await DecodePelmeviaResult<int>(Client.PostAsync($"api/assets/recover", assets), "RecoverAssetsAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23099);
return result;
}

/// <summary>
/// Recovers an asset with an external SO#
/// </summary>
public virtual async Task<HttpResponseMessage> RawRecoverAssetsAsync(AssetRecoverModel assets)
{
// Same conditional conversion as RecoverAssetsAsync. Remove it in both places or neither.
if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { assets = In(assets); };
var result  = await Client.PostAsync($"api/assets/recover", assets);
return result;
}

/// <summary>
/// Recovers an asset with an external SO#
/// </summary>
public virtual PelmeviaResult<int> RecoverAssets(AssetRecoverModel assets) {
    return AsyncPump.Run(() => RecoverAssetsAsync(assets));
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual async Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : AssetDetailsModel
{
// Reads are sent without any time zone conversion. Any adjustment of the returned dates is not
// done here.
var result  = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/assets/" + id + ""), "GetAsyncAs", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23135);
return result;
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual PelmeviaResult<TT> GetAs<TT>(int id) where TT : AssetDetailsModel {
    return AsyncPump.Run(() => GetAsyncAs<TT>(id));
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual async Task<PelmeviaResult<AssetDetailsModel>> GetAsync(int id)
{
var result  = await DecodePelmeviaResult<AssetDetailsModel>(Client.GetAsync($"api/assets/" + id + ""), "GetAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23159);
return result;
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual async Task<HttpResponseMessage> RawGetAsync(int id)
{
// The raw by-id read returns the response as is, for the caller to decode and dispose.
var result  = await Client.GetAsync($"api/assets/" + id + "");
return result;
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual PelmeviaResult<AssetDetailsModel> Get(int id) {
    return AsyncPump.Run(() => GetAsync(id));
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual async Task<PelmeviaResult<TT>> GetAsyncAs<TT>(LookupById lookup) where TT : AssetDetailsModel
{
// Despite sharing the name GetAsyncAs with the int overload, this posts the lookup to the
// working-site route instead of fetching by id in the URL. Overload resolution on the argument
// type picks the endpoint.
var result  = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/assets/working-site", lookup), "GetAsyncAs", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23194);
return result;
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual PelmeviaResult<TT> GetAs<TT>(LookupById lookup) where TT : AssetDetailsModel {
    return AsyncPump.Run(() => GetAsyncAs<TT>(lookup));
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual async Task<PelmeviaResult<AssetDetailsModel>> GetAsync(LookupById lookup)
{
// Posts to the working-site route. A plain int argument goes to GetAsync(int) instead.
var result  = await DecodePelmeviaResult<AssetDetailsModel>(Client.PostAsync($"api/assets/working-site", lookup), "GetAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23212);
return result;
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual async Task<HttpResponseMessage> RawGetAsync(LookupById lookup)
{
var result  = await Client.PostAsync($"api/assets/working-site", lookup);
return result;
}

/// <summary>
/// Returns an Asset record by Id.
/// </summary>
public virtual PelmeviaResult<AssetDetailsModel> Get(LookupById lookup) {
    return AsyncPump.Run(() => GetAsync(lookup));
}

/// <summary>
/// Returns Assets with a specific Working Site Id.
/// </summary>
public virtual async Task<PelmeviaResult<List<TT>>> GetAssetsAsyncAs<TT>(LookupById lookup) where TT : AssetInventoryModel
{
// Both the getassetsbyid route and the working-site route take a LookupById. The return type shows
// which one is called: a list here, a single record there.
var result  = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/getassetsbyid", lookup), "GetAssetsAsyncAs", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23241);
return result;
}

/// <summary>
/// Returns Assets with a specific Working Site Id.
/// </summary>
public virtual PelmeviaResult<List<TT>> GetAssetsAs<TT>(LookupById lookup) where TT : AssetInventoryModel {
    return AsyncPump.Run(() => GetAssetsAsyncAs<TT>(lookup));
}

/// <summary>
/// Returns Assets with a specific Working Site Id.
/// </summary>
public virtual async Task<PelmeviaResult<List<AssetInventoryModel>>> GetAssetsAsync(LookupById lookup)
{
// The decoded value is a list, which may be empty when no asset has the given working site.
var result  = await DecodePelmeviaResult<List<AssetInventoryModel>>(Client.PostAsync($"api/assets/getassetsbyid", lookup), "GetAssetsAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23259);
return result;
}

/// <summary>
/// Returns Assets with a specific Working Site Id.
/// </summary>
public virtual async Task<HttpResponseMessage> RawGetAssetsAsync(LookupById lookup)
{
var result  = await Client.PostAsync($"api/assets/getassetsbyid", lookup);
return result;
}

/// <summary>
/// Returns Assets with a specific Working Site Id.
/// </summary>
public virtual PelmeviaResult<List<AssetInventoryModel>> GetAssets(LookupById lookup) {
    return AsyncPump.Run(() => GetAssetsAsync(lookup));
}

/// <summary>
/// Returns Assets with a specific Search String Working Site Id.
/// </summary>
public virtual async Task<PelmeviaResult<List<TT>>> GetAssetsAsyncAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel
{
// GetAssetsAsyncAs has three overloads, told apart only by parameter type, and each posts to a
// different route. A bare null argument does not compile because it is ambiguous, so the caller
// must cast it.
var result  = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/search", search), "GetAssetsAsyncAs", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23288);
return result;
}

/// <summary>
/// Returns Assets with a specific Search String Working Site Id.
/// </summary>
public virtual PelmeviaResult<List<TT>> GetAssetsAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel {
    return AsyncPump.Run(() => GetAssetsAsyncAs<TT>(search));
}

/// <summary>
/// Returns Assets with a specific Search String Working Site Id.
/// </summary>
public virtual async Task<PelmeviaResult<List<AssetSearchModel>>> GetAssetsAsync(SearchStringWorkingIdCsvListModel search)
{
var result  = await DecodePelmeviaResult<List<AssetSearchModel>>(Client.PostAsync($"api/assets/search", search), "GetAssetsAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23306);
return result;
}

/// <summary>
/// Returns Assets with a specific Search String Working Site Id.
/// </summary>
public virtual async Task<HttpResponseMessage> RawGetAssetsAsync(SearchStringWorkingIdCsvListModel search)
{
// The raw search posts the same model as GetAssetsAsync(SearchStringWorkingIdCsvListModel) without
// any conversion.
var result  = await Client.PostAsync($"api/assets/search", search);
return result;
}

/// <summary>
/// Returns Assets with a specific Search String Working Site Id.
/// </summary>
public virtual PelmeviaResult<List<AssetSearchModel>> GetAssets(SearchStringWorkingIdCsvListModel search) {
    return AsyncPump.Run(() => GetAssetsAsync(search));
}

/// <summary>
/// Returns Asset records by search criteria.
/// </summary>
public virtual async Task<PelmeviaResult<List<TT>>> GetAssetsAsyncAs<TT>(AssetSearchDto assetSearchDto) where TT : WtVAssetList
{
// The multiple-criteria search returns WtVAssetList rows, unlike the other two GetAssets
// overloads.
var result  = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/search/multiple-criteria", assetSearchDto), "GetAssetsAsyncAs", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23335);
return result;
}

/// <summary>
/// Returns Asset records by search criteria.
/// </summary>
public virtual PelmeviaResult<List<TT>> GetAssetsAs<TT>(AssetSearchDto assetSearchDto) where TT : WtVAssetList {
    return AsyncPump.Run(() => GetAssetsAsyncAs<TT>(assetSearchDto));
}

/// <summary>
/// Returns Asset records by search criteria.
/// </summary>
public virtual async Task<PelmeviaResult<List<WtVAssetList>>> GetAssetsAsync(AssetSearchDto assetSearchDto)
{
var result  = await DecodePelmeviaResult<List<WtVAssetList>>(Client.PostAsync($"api/assets/search/multiple-criteria", assetSearchDto), "GetAssetsAsync", "D:\\QualaLor\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23353);
return result;
}

/// <summary>
/// Returns Asset records by search criteria.
/// </summary>
public virtual async Task<HttpResponseMessage> RawGetAssetsAsync(AssetSearchDto assetSearchDto)
{
// Same multiple-criteria route as GetAssetsAsync(AssetSearchDto), returned undecoded.
var result  = await Client.PostAsync($"api/assets/search/multiple-criteria", assetSearchDto);
return result;
}

/// <summary>
/// Returns Asset records by search criteria.
/// </summary>
public virtual PelmeviaResult<List<WtVAssetList>> GetAssets(AssetSearchDto assetSearchDto) {
    return AsyncPump.Run(() => GetAssetsAsync(assetSearchDto));
}
}
}
