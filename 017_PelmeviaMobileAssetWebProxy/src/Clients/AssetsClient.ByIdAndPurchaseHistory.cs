namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Microsoft.Threading;
    using Pelmevia.Authentication.Proxy.Interfaces;
    using Pelmevia.Common.Class;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;


    public partial class AssetsClient: ClientExtensions, IAssetsClient {
        #region Operations
        /// <summary>
        /// used for getting inventory asset 
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// Assets running passed Id for each inventory asset
        /// </remarks>
        /// <param name="assetTypeId"></param>
        public virtual async Task<PelmeviaResult<TT>> GetInventoryAssetByIdAsyncAs<TT>(System.Int32 assetTypeId) where TT : AssetModel {
            // The method name literal passed to DecodePelmeviaResult is a plain string, so
            // renaming this method does not update it. The async and blocking variants of this
            // route all pass the same URL, which must stay in step.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/assets/getinventoryassetbyassettypeid?assetTypeId=" + assetTypeId), "GetInventoryAssetByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23383);
            return (result);
        }
        /// <summary>
        /// used for getting inventory asset 
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/>.
        /// Assets running passed Id for each inventory asset
        /// </remarks>
        /// <param name="assetTypeId"></param>
        public virtual PelmeviaResult<TT> GetInventoryAssetByIdAs<TT>(System.Int32 assetTypeId) where TT : AssetModel {
            // This blocks the calling thread until the async variant finishes. It adds no request
            // logic of its own, so any route change belongs only in the async method.
            return AsyncPump.Run(() => GetInventoryAssetByIdAsyncAs<TT>(assetTypeId));
        }
        /// <summary>
        /// used for getting inventory asset 
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetModel"/> .
        /// Assets running passed Id for each inventory asset
        /// </remarks>
        /// <param name="assetTypeId"></param>
        public virtual async Task<PelmeviaResult<AssetModel>> GetInventoryAssetByIdAsync(System.Int32 assetTypeId) {
            // The int is appended as text, so assetTypeId 7 gives
            // "api/assets/getinventoryassetbyassettypeid?assetTypeId=7". Digits and a leading
            // minus sign need no escaping.
            PelmeviaResult<AssetModel> result = await DecodePelmeviaResult<AssetModel>(Client.GetAsync("api/assets/getinventoryassetbyassettypeid?assetTypeId=" + assetTypeId), "GetInventoryAssetByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23403);
            return (result);
        }
        /// <summary>
        /// used for getting inventory asset 
        /// </summary>
        /// <remarks>
        /// Assets running passed Id for each inventory asset
        /// Returns an unparsed HTTP response, as an {HttpResponseMessage}.
        /// </remarks>
        /// <param name="assetTypeId"></param>
        public virtual async Task<HttpResponseMessage> RawGetInventoryAssetByIdAsync(System.Int32 assetTypeId) {
            // This is the same URL as the decoded variants. The response is returned as is, and
            // the caller must dispose it.
            HttpResponseMessage result = await Client.GetAsync("api/assets/getinventoryassetbyassettypeid?assetTypeId=" + assetTypeId);
            return (result);
        }
        /// <summary>
        /// used for getting inventory asset 
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetModel"/>.
        /// Assets running passed Id for each inventory asset
        /// </remarks>
        /// <param name="assetTypeId"></param>
        public virtual PelmeviaResult<AssetModel> GetInventoryAssetById(System.Int32 assetTypeId) {
            return AsyncPump.Run(() => GetInventoryAssetByIdAsync(assetTypeId));
        }
        /// <summary>
        /// for getting detailed asset list using asset ids.
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// </remarks>
        /// <param name="request">Payload to post to server</param>
        public virtual async Task<PelmeviaResult<List<TT>>> GetManyAssetsByIdAsyncAs<TT>(APIQueryByIdModel request) where TT : AssetDetailsModel {
            // The request model is cast to object and posted as the body. The caller picks the
            // element type, which must derive from AssetDetailsModel.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/assets/getmanyassetsbyid", (object)request), "GetManyAssetsByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23434);
            return (result);
        }
        /// <summary>
        /// for getting detailed asset list using asset ids.
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// </remarks>
        /// <param name="request">Payload to post to server</param>
        public virtual PelmeviaResult<List<TT>> GetManyAssetsByIdAs<TT>(APIQueryByIdModel request) where TT : AssetDetailsModel {
            return AsyncPump.Run(() => GetManyAssetsByIdAsyncAs<TT>(request));
        }
        /// <summary>
        /// for getting detailed asset list using asset ids.
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetDetailsModel"/> .
        /// </remarks>
        /// <param name="request">Payload to post to server</param>
        public virtual async Task<PelmeviaResult<List<AssetDetailsModel>>> GetManyAssetsByIdAsync(APIQueryByIdModel request) {
            // This is the same route and body as the typed variant, but it is fixed to
            // AssetDetailsModel elements.
            PelmeviaResult<List<AssetDetailsModel>> result = await DecodePelmeviaResult<List<AssetDetailsModel>>(Client.PostAsync("api/assets/getmanyassetsbyid", (object)request), "GetManyAssetsByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23452);
            return (result);
        }
        /// <summary>
        /// for getting detailed asset list using asset ids.
        /// </summary>
        /// <remarks>
        /// Returns an unparsed HTTP response, as an {HttpResponseMessage}.
        /// </remarks>
        /// <param name="request">Payload to post to server</param>
        public virtual async Task<HttpResponseMessage> RawGetManyAssetsByIdAsync(APIQueryByIdModel request) {
            // The posted payload is unchanged, and the caller must inspect the status and dispose
            // the response.
            HttpResponseMessage result = await Client.PostAsync("api/assets/getmanyassetsbyid", (object)request);
            return (result);
        }
        /// <summary>
        /// for getting detailed asset list using asset ids.
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetDetailsModel"/> .
        /// </remarks>
        /// <param name="request">Payload to post to server</param>
        public virtual PelmeviaResult<List<AssetDetailsModel>> GetManyAssetsById(APIQueryByIdModel request) {
            return AsyncPump.Run(() => GetManyAssetsByIdAsync(request));
        }
        /// <summary>
        /// The id array is cast to object, so it is handed to PostAsync as the request payload,
        /// unlike the other routes that carry ids in the URL. The caller picks the result type,
        /// which must derive from AssetCheckinSearchModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetManyCheckedOutAssetsByIdAsyncAs<TT>(System.Int32[] assetId) where TT : AssetCheckinSearchModel {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/assets/getmanycheckedoutassetsbyid", (object)assetId), "GetManyCheckedOutAssetsByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23481);
            return (result);
        }
        public virtual PelmeviaResult<List<TT>> GetManyCheckedOutAssetsByIdAs<TT>(System.Int32[] assetId) where TT : AssetCheckinSearchModel {
            return AsyncPump.Run(() => GetManyCheckedOutAssetsByIdAsyncAs<TT>(assetId));
        }
        public virtual async Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetManyCheckedOutAssetsByIdAsync(System.Int32[] assetId) {
            // This is the untyped counterpart of the check-in lookup. It posts the same id array
            // as the body.
            PelmeviaResult<List<AssetCheckinSearchModel>> result = await DecodePelmeviaResult<List<AssetCheckinSearchModel>>(Client.PostAsync("api/assets/getmanycheckedoutassetsbyid", (object)assetId), "GetManyCheckedOutAssetsByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23499);
            return (result);
        }
        public virtual async Task<HttpResponseMessage> RawGetManyCheckedOutAssetsByIdAsync(System.Int32[] assetId) {
            // The response comes back undecoded, so the caller must check the status itself.
            HttpResponseMessage result = await Client.PostAsync("api/assets/getmanycheckedoutassetsbyid", (object)assetId);
            return (result);
        }
        public virtual PelmeviaResult<List<AssetCheckinSearchModel>> GetManyCheckedOutAssetsById(System.Int32[] assetId) {
            return AsyncPump.Run(() => GetManyCheckedOutAssetsByIdAsync(assetId));
        }
        /// <summary>
        /// used to get purchase order history for given asset
        /// </summary>
        /// <param name="id">unique asset identifier</param>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPurchaseHistoryAsyncAs<TT>(System.Int32 id) where TT : AssetPurchaseDetailModel {
            // The id forms a path segment, so id 42 gives "api/assets/42/purchase-history". Every
            // variant of this route must build the identical path.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/assets/" + id + "/purchase-history"), "GetPurchaseHistoryAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23529);
            return (result);
        }
        /// <summary>
        /// used to get purchase order history for given asset
        /// </summary>
        /// <param name="id">unique asset identifier</param>
        public virtual PelmeviaResult<List<TT>> GetPurchaseHistoryAs<TT>(System.Int32 id) where TT : AssetPurchaseDetailModel {
            return AsyncPump.Run(() => GetPurchaseHistoryAsyncAs<TT>(id));
        }
        /// <summary>
        /// used to get purchase order history for given asset
        /// </summary>
        /// <param name="id">unique asset identifier</param>
        public virtual async Task<PelmeviaResult<List<AssetPurchaseDetailModel>>> GetPurchaseHistoryAsync(System.Int32 id) {
            PelmeviaResult<List<AssetPurchaseDetailModel>> result = await DecodePelmeviaResult<List<AssetPurchaseDetailModel>>(Client.GetAsync("api/assets/" + id + "/purchase-history"), "GetPurchaseHistoryAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23549);
            return (result);
        }
        /// <summary>
        /// used to get purchase order history for given asset
        /// </summary>
        /// <param name="id">unique asset identifier</param>
        public virtual async Task<HttpResponseMessage> RawGetPurchaseHistoryAsync(System.Int32 id) {
            // This sends the same path as the decoded purchase-history calls and returns the raw
            // response to the caller.
            HttpResponseMessage result = await Client.GetAsync("api/assets/" + id + "/purchase-history");
            return (result);
        }
        /// <summary>
        /// used to get purchase order history for given asset
        /// </summary>
        /// <param name="id">unique asset identifier</param>
        public virtual PelmeviaResult<List<AssetPurchaseDetailModel>> GetPurchaseHistory(System.Int32 id) {
            return AsyncPump.Run(() => GetPurchaseHistoryAsync(id));
        }
        public virtual async Task<PelmeviaResult<List<TT>>> GetPurchaseOrderNumbersAsyncAs<TT>() where TT : AssetPurchaseDetailModel {
            // The parameterless route has no trailing segment. It is a separate endpoint from the
            // searchText overload below.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/assets/search/po"), "GetPurchaseOrderNumbersAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23581);
            return (result);
        }
        public virtual PelmeviaResult<List<TT>> GetPurchaseOrderNumbersAs<TT>() where TT : AssetPurchaseDetailModel {
            return AsyncPump.Run(() => GetPurchaseOrderNumbersAsyncAs<TT>());
        }
        public virtual async Task<PelmeviaResult<List<AssetPurchaseDetailModel>>> GetPurchaseOrderNumbersAsync() {
            PelmeviaResult<List<AssetPurchaseDetailModel>> result = await DecodePelmeviaResult<List<AssetPurchaseDetailModel>>(Client.GetAsync("api/assets/search/po"), "GetPurchaseOrderNumbersAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23601);
            return (result);
        }
        public virtual async Task<HttpResponseMessage> RawGetPurchaseOrderNumbersAsync() {
            HttpResponseMessage result = await Client.GetAsync("api/assets/search/po");
            return (result);
        }
        public virtual PelmeviaResult<List<AssetPurchaseDetailModel>> GetPurchaseOrderNumbers() {
            return AsyncPump.Run(() => GetPurchaseOrderNumbersAsync());
        }
        /// <param name="searchText">Required</param>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPurchaseOrderNumbersAsyncAs<TT>(System.String searchText) where TT : AssetPurchaseDetailModel {
            // This path overload differs from the parameterless one only by the trailing segment.
            // Dropping the searchText argument would call "api/assets/search/po" and return every
            // order number.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/assets/search/po/" + Client.In("searchText", searchText)), "GetPurchaseOrderNumbersAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23634);
            return (result);
        }
        /// <param name="searchText">Required</param>
        public virtual PelmeviaResult<List<TT>> GetPurchaseOrderNumbersAs<TT>(System.String searchText) where TT : AssetPurchaseDetailModel {
            return AsyncPump.Run(() => GetPurchaseOrderNumbersAsyncAs<TT>(searchText));
        }
        /// <param name="searchText">Required</param>
        public virtual async Task<PelmeviaResult<List<AssetPurchaseDetailModel>>> GetPurchaseOrderNumbersAsync(System.String searchText) {
            // The search text passes through Client.In before it is appended as a path segment.
            // All search-by-path overloads call it the same way.
            PelmeviaResult<List<AssetPurchaseDetailModel>> result = await DecodePelmeviaResult<List<AssetPurchaseDetailModel>>(Client.GetAsync("api/assets/search/po/" + Client.In("searchText", searchText)), "GetPurchaseOrderNumbersAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23656);
            return (result);
        }
        /// <summary>
        /// Required
        /// Returns an unparsed HTTP response, as an {HttpResponseMessage}.
        /// </summary>
        /// <param name="searchText">Required</param>
        public virtual async Task<HttpResponseMessage> RawGetPurchaseOrderNumbersAsync(System.String searchText) {
            // This is the raw form of the path search. The caller owns the returned response.
            HttpResponseMessage result = await Client.GetAsync("api/assets/search/po/" + Client.In("searchText", searchText));
            return (result);
        }
        /// <param name="searchText">Required</param>
        public virtual PelmeviaResult<List<AssetPurchaseDetailModel>> GetPurchaseOrderNumbers(System.String searchText) {
            return AsyncPump.Run(() => GetPurchaseOrderNumbersAsync(searchText));
        }
        /// <param name="searchText">Text to use when searching for purchase order numbers to match to.</param>
        public virtual async Task<PelmeviaResult<List<TT>>> SearchForPurchaseOrderNumbersAsyncAs<TT>(System.String searchText) where TT : AssetPurchaseDetailModel {
            // The search text goes in the query string and the body is an explicit null, so this
            // POST sends no payload. The typed and untyped variants must keep the same route and
            // query so both hit the same action.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/assets/searchfor/po?searchText=" + Client.In("searchText", searchText), (object)null), "SearchForPurchaseOrderNumbersAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23690);
            return (result);
        }
        /// <param name="searchText">Text to use when searching for purchase order numbers to match to.</param>
        public virtual PelmeviaResult<List<TT>> SearchForPurchaseOrderNumbersAs<TT>(System.String searchText) where TT : AssetPurchaseDetailModel {
            return AsyncPump.Run(() => SearchForPurchaseOrderNumbersAsyncAs<TT>(searchText));
        }
        /// <summary>
        /// Text to use when searching for purchase order numbers to match to.
        /// </summary>
        /// <param name="searchText">Text to use when searching for purchase order numbers to match to.</param>
        public virtual async Task<PelmeviaResult<List<AssetPurchaseDetailModel>>> SearchForPurchaseOrderNumbersAsync(System.String searchText) {
            // This is the untyped POST search. It uses the query string rather than a path
            // segment, unlike GetPurchaseOrderNumbers(searchText).
            PelmeviaResult<List<AssetPurchaseDetailModel>> result = await DecodePelmeviaResult<List<AssetPurchaseDetailModel>>(Client.PostAsync("api/assets/searchfor/po?searchText=" + Client.In("searchText", searchText), (object)null), "SearchForPurchaseOrderNumbersAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23710);
            return (result);
        }
        /// <summary>
        /// Text to use when searching for purchase order numbers to match to.
        /// Returns an unparsed HTTP response, as an {HttpResponseMessage}.
        /// </summary>
        /// <param name="searchText">Text to use when searching for purchase order numbers to match to.</param>
        public virtual async Task<HttpResponseMessage> RawSearchForPurchaseOrderNumbersAsync(System.String searchText) {
            // This is the same request as the decoded variant. The caller receives the
            // HttpResponseMessage undecoded, with any error status still in it, and owns its
            // disposal.
            HttpResponseMessage result = await Client.PostAsync("api/assets/searchfor/po?searchText=" + Client.In("searchText", searchText), (object)null);
            return (result);
        }
        /// <param name="searchText">Text to use when searching for purchase order numbers to match to.</param>
        public virtual PelmeviaResult<List<AssetPurchaseDetailModel>> SearchForPurchaseOrderNumbers(System.String searchText) {
            return AsyncPump.Run(() => SearchForPurchaseOrderNumbersAsync(searchText));
        }
        /// <summary>
        /// used for getting auto-genereated asset tag
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> GetAutoGeneratedTagAsync() {
            // The result is decoded as a single String, not a list, which sets it apart from the
            // other search routes.
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.GetAsync("api/assets/generated-tag"), "GetAutoGeneratedTagAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23742);
            return (result);
        }
        /// <summary>
        /// used for getting auto-genereated asset tag
        /// Returns an unparsed HTTP response, as an {HttpResponseMessage}.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAutoGeneratedTagAsync() {
            // The generated tag is returned undecoded in the response body for the caller to read.
            HttpResponseMessage result = await Client.GetAsync("api/assets/generated-tag");
            return (result);
        }
        /// <summary>
        /// used for getting auto-genereated asset tag
        /// </summary>
        public virtual PelmeviaResult<String> GetAutoGeneratedTag() {
            return AsyncPump.Run(() => GetAutoGeneratedTagAsync());
        }
        /// <summary>
        /// used to get asset for asset tag or Serial number
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// search can be either tag or serial number
        /// </remarks>
        /// <param name="search">Required</param>
        public virtual async Task<PelmeviaResult<List<TT>>> GetExactAssetsAsyncAs<TT>(System.String search) where TT : AssetSearchModel {
            // The search value may be a tag or a serial number, passed as one path segment after
            // Client.In. The caller's TT must derive from AssetSearchModel.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/assets/search/exact/" + Client.In("search", search)), "GetExactAssetsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23772);
            return (result);
        }
        /// <summary>
        /// used to get asset for asset tag or Serial number
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// search can be either tag or serial number
        /// </remarks>
        /// <param name="search">Required</param>
        public virtual PelmeviaResult<List<TT>> GetExactAssetsAs<TT>(System.String search) where TT : AssetSearchModel {
            return AsyncPump.Run(() => GetExactAssetsAsyncAs<TT>(search));
        }
        /// <summary>
        /// used to get asset for asset tag or Serial number
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetSearchModel"/> .
        /// search can be either tag or serial number
        /// </remarks>
        /// <param name="search">Required</param>
        public virtual async Task<PelmeviaResult<List<AssetSearchModel>>> GetExactAssetsAsync(System.String search) {
            // This is the same exact-match route as the typed variant, returning AssetSearchModel
            // elements.
            PelmeviaResult<List<AssetSearchModel>> result = await DecodePelmeviaResult<List<AssetSearchModel>>(Client.GetAsync("api/assets/search/exact/" + Client.In("search", search)), "GetExactAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23792);
            return (result);
        }
        /// <summary>
        /// used to get asset for asset tag or Serial number
        /// </summary>
        /// <remarks>
        /// search can be either tag or serial number
        /// Returns an unparsed HTTP response, as an {HttpResponseMessage}.
        /// </remarks>
        /// <param name="search">Required</param>
        public virtual async Task<HttpResponseMessage> RawGetExactAssetsAsync(System.String search) {
            // This returns the raw response for the exact-match search, and the caller disposes
            // it.
            HttpResponseMessage result = await Client.GetAsync("api/assets/search/exact/" + Client.In("search", search));
            return (result);
        }
        /// <summary>
        /// used to get asset for asset tag or Serial number
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetSearchModel"/> .
        /// search can be either tag or serial number
        /// </remarks>
        /// <param name="search">Required</param>
        public virtual PelmeviaResult<List<AssetSearchModel>> GetExactAssets(System.String search) {
            return AsyncPump.Run(() => GetExactAssetsAsync(search));
        }
        /// <summary>
        /// search in space.
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// </remarks>
        /// <param name="val">Required</param>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllAssetsAsyncAs<TT>(System.String val) where TT : AssetSearchModel {
            // With a value this route becomes "api/assets/search/all/{val}". Without one, the
            // parameterless overload calls "api/assets/search/all" instead.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/assets/search/all/" + Client.In("val", val)), "GetAllAssetsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23824);
            return (result);
        }
        /// <summary>
        /// search in space.
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// </remarks>
        /// <param name="val">Required</param>
        public virtual PelmeviaResult<List<TT>> GetAllAssetsAs<TT>(System.String val) where TT : AssetSearchModel {
            return AsyncPump.Run(() => GetAllAssetsAsyncAs<TT>(val));
        }
        /// <summary>
        /// search in space.
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetSearchModel"/> .
        /// </remarks>
        /// <param name="val">Required</param>
        public virtual async Task<PelmeviaResult<List<AssetSearchModel>>> GetAllAssetsAsync(System.String val) {
            // This is the untyped counterpart. It sends the same path built from val through
            // Client.In.
            PelmeviaResult<List<AssetSearchModel>> result = await DecodePelmeviaResult<List<AssetSearchModel>>(Client.GetAsync("api/assets/search/all/" + Client.In("val", val)), "GetAllAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23844);
            return (result);
        }
        /// <summary>
        /// search in space.
        /// Returns an unparsed HTTP response, as an {HttpResponseMessage}.
        /// </summary>
        /// <param name="val">Required</param>
        public virtual async Task<HttpResponseMessage> RawGetAllAssetsAsync(System.String val) {
            // This returns the raw response for the value search.
            HttpResponseMessage result = await Client.GetAsync("api/assets/search/all/" + Client.In("val", val));
            return (result);
        }
        /// <summary>
        /// search in space.
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetSearchModel"/> .
        /// </remarks>
        /// <param name="val">Required</param>
        public virtual PelmeviaResult<List<AssetSearchModel>> GetAllAssets(System.String val) {
            return AsyncPump.Run(() => GetAllAssetsAsync(val));
        }
        /// <summary>
        /// Retrieve all assets
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// </remarks>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllAssetsAsyncAs<TT>() where TT : AssetSearchModel {
            // This has no trailing segment, so it differs from the val overload that shares its
            // name.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/assets/search/all"), "GetAllAssetsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23875);
            return (result);
        }
        /// <summary>
        /// Retrieve all assets
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <typeparamref name="TT"/> .
        /// </remarks>
        public virtual PelmeviaResult<List<TT>> GetAllAssetsAs<TT>() where TT : AssetSearchModel {
            return AsyncPump.Run(() => GetAllAssetsAsyncAs<TT>());
        }
        /// <summary>
        /// Retrieve all assets
        /// </summary>
        /// <remarks>
        /// This returns the "value" property as a deserialized instance of type <see cref="AssetSearchModel"/> .
        /// </remarks>
        public virtual async Task<PelmeviaResult<List<AssetSearchModel>>> GetAllAssetsAsync() {
            // This is the same unfiltered route as the typed variant, decoded as AssetSearchModel
            // elements.
            PelmeviaResult<List<AssetSearchModel>> result = await DecodePelmeviaResult<List<AssetSearchModel>>(Client.GetAsync("api/assets/search/all"), "GetAllAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 23893);
            return (result);
        }
        /// <summary>
        /// Retrieve all assets
        /// Returns an unparsed HTTP response, as an {HttpResponseMessage}.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAllAssetsAsync() {
            // This returns the unfiltered list response undecoded, and the caller owns its
            // disposal.
            HttpResponseMessage result = await Client.GetAsync("api/assets/search/all");
            return (result);
        }
        #endregion

    }
}
