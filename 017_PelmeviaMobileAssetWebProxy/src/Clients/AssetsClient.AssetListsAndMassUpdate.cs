using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.Common.Interfaces;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.DropDownListItems;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Model;
using Kendo.Mvc.UI;
using Microsoft.Owin.Security;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.Common.Keys;
using Pelmevia.MobileAsset.DTO.SPDTO;
using Pelmevia.Common.History.DTO;
using Pelmevia.MobileAsset.Common;
using Kendo.Mvc;
using Pelmevia.MobileAsset.DTO.Kendo;
using Pelmevia.Common.Email.DTO;
using Pelmevia.Authentication.Proxy;
using Pelmevia.MobileAsset.DTO.Components;
using Pelmevia.Common.Email;
using Pelmevia.Common.Email.Common;
using Pelmevia.Common.History.Interface;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO.ReportDTOs;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	///<summary>Provides methods for the REST API About Assets</summary>
	public partial class AssetsClient : ClientExtensions, IAssetsClient
	{
		///<summary>Retrieves a list of all assets in the system.</summary>
		public virtual PelmeviaResult<List<AssetSearchModel>> GetAllAssets()
		{
			// AsyncPump.Run blocks the calling thread until the async call completes. It runs the
			// continuations on its own pump, which is what lets these blocking wrappers be called
			// from a thread that has a synchronization context. The same holds for every
			// synchronous variant in this class.
			return AsyncPump.Run(() => GetAllAssetsAsync());
		}

		///<summary>Gets assets based on the Asset Disposed Criteria</summary>
		/// <param name="search">Object to pass the IC Query string</param>
		///<param name="TT">Derived Dto</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetDisposedFixedAssetsAsyncAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel
		{
			// This overload and the AssetSearchDto overload share a name and differ only in
			// parameter type. The argument's static type picks the route, "disposed" here versus
			// "disposed/multiple-criteria". nameof also yields the same string for both, so log
			// entries will not tell them apart.
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/search/fixed/disposed", search), nameof (GetDisposedFixedAssetsAsyncAs));
			return result;
		}

		///<summary>Gets assets based on the Asset Disposed Criteria</summary>
		/// <param name="search">Object to pass the IC Query string</param>
		///<param name="TT">Derived Dto</param>
		public virtual PelmeviaResult<List<TT>> GetDisposedFixedAssetsAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel
		{
			// The blocking generic form simply delegates to the async one. TT has the same
			// constraint, so the two stay interchangeable.
			return AsyncPump.Run(() => GetDisposedFixedAssetsAsyncAs<TT>(search));
		}

		///<summary>Gets assets based on the Asset Disposed Criteria</summary>
		/// <param name="search">Object to pass the IC Query string</param>
		public virtual async Task<PelmeviaResult<List<AssetSearchModel>>> GetDisposedFixedAssetsAsync(SearchStringWorkingIdCsvListModel search)
		{
			var result = await DecodePelmeviaResult<List<AssetSearchModel>>(Client.PostAsync($"api/assets/search/fixed/disposed", search), nameof (GetDisposedFixedAssetsAsync));
			return result;
		}

		/// <summary>
		/// Raw variants skip DecodePelmeviaResult entirely. Non-success status codes are not turned
		/// into a PelmeviaResult, and the caller must check them.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetDisposedFixedAssetsAsync(SearchStringWorkingIdCsvListModel search)
		{
			var result = await Client.PostAsync($"api/assets/search/fixed/disposed", search);
			return result;
		}

		///<summary>Gets assets based on the Asset Disposed Criteria</summary>
		/// <param name="search">Object to pass the IC Query string</param>
		public virtual PelmeviaResult<List<AssetSearchModel>> GetDisposedFixedAssets(SearchStringWorkingIdCsvListModel search)
		{
			return AsyncPump.Run(() => GetDisposedFixedAssetsAsync(search));
		}

		///<summary>Gets assets based on the Asset Disposed Criteria</summary>
		/// <param name="assetSearchDto">Multi Criteria AssetSeaech dto</param>
		///<param name="TT">Derived Dto</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetDisposedFixedAssetsAsyncAs<TT>(AssetSearchDto assetSearchDto) where TT : WtVAssetList
		{
			// TT is constrained to WtVAssetList here but to AssetSearchModel in the other
			// overload. The two disposed-fixed routes return different shapes, so a type that
			// suits one will not compile against the other.
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/search/fixed/disposed/multiple-criteria", assetSearchDto), nameof (GetDisposedFixedAssetsAsyncAs));
			return result;
		}

		///<summary>Gets assets based on the Asset Disposed Criteria</summary>
		/// <param name="assetSearchDto">Multi Criteria AssetSeaech dto</param>
		///<param name="TT">Derived Dto</param>
		public virtual PelmeviaResult<List<TT>> GetDisposedFixedAssetsAs<TT>(AssetSearchDto assetSearchDto) where TT : WtVAssetList
		{
			return AsyncPump.Run(() => GetDisposedFixedAssetsAsyncAs<TT>(assetSearchDto));
		}

		///<summary>Gets assets based on the Asset Disposed Criteria</summary>
		/// <param name="assetSearchDto">Multi Criteria AssetSeaech dto</param>
		public virtual async Task<PelmeviaResult<List<WtVAssetList>>> GetDisposedFixedAssetsAsync(AssetSearchDto assetSearchDto)
		{
			var result = await DecodePelmeviaResult<List<WtVAssetList>>(Client.PostAsync($"api/assets/search/fixed/disposed/multiple-criteria", assetSearchDto), nameof (GetDisposedFixedAssetsAsync));
			return result;
		}

		/// <summary>
		/// This targets the multiple-criteria route, unlike the raw overload that takes
		/// SearchStringWorkingIdCsvListModel. The argument type selects the endpoint.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetDisposedFixedAssetsAsync(AssetSearchDto assetSearchDto)
		{
			var result = await Client.PostAsync($"api/assets/search/fixed/disposed/multiple-criteria", assetSearchDto);
			return result;
		}

		///<summary>Gets assets based on the Asset Disposed Criteria</summary>
		/// <param name="assetSearchDto">Multi Criteria AssetSeaech dto</param>
		public virtual PelmeviaResult<List<WtVAssetList>> GetDisposedFixedAssets(AssetSearchDto assetSearchDto)
		{
			return AsyncPump.Run(() => GetDisposedFixedAssetsAsync(assetSearchDto));
		}

		///<summary>Returns the asset Tag that are duplicated iTop times.</summary>
		/// <param name="iTop">Optional: Passing a value of 0 will return all duplicates.
		///                    Default is 30</param>
		public virtual async Task<PelmeviaResult<List<string>>> GetDuplicateAssetTagsAsync(int iTop)
		{
			// iTop is sent in the query string while the body is null. Per the doc, 0 means all
			// duplicates. The "default 30" applies only on the service side, because this method
			// has no default value and callers must always pass one.
			var result = await DecodePelmeviaResult<List<string>>(Client.PostAsync($"api/assets/GetDuplicateAssetTags?iTop={iTop}", null), nameof (GetDuplicateAssetTagsAsync));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetDuplicateAssetTagsAsync(int iTop)
		{
			// The raw variant uses the same null-body POST. The status and content are left for
			// the caller to interpret and dispose.
			var result = await Client.PostAsync($"api/assets/GetDuplicateAssetTags?iTop={iTop}", null);
			return result;
		}

		///<summary>Returns the asset Tag that are duplicated iTop times.</summary>
		/// <param name="iTop">Optional: Passing a value of 0 will return all duplicates.
		///                    Default is 30</param>
		public virtual PelmeviaResult<List<string>> GetDuplicateAssetTags(int iTop)
		{
			return AsyncPump.Run(() => GetDuplicateAssetTagsAsync(iTop));
		}

		///<summary>Gets assets based on the Asset Dispose Criteria</summary>
		/// <param name="assetDisposeSearchDto">Search Criteria dto for Assets</param>
		///<param name="TT">Derived Dto</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetDisposedAssetsAsyncAs<TT>(AssetDisposeSearchDto assetDisposeSearchDto) where TT : WtVAssetList
		{
			// The dispose search posts to "search/dispose", which is a different route from the
			// "search/fixed/disposed" routes above despite the similar names.
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/search/dispose/multiple-criteria", assetDisposeSearchDto), nameof (GetDisposedAssetsAsyncAs));
			return result;
		}

		///<summary>Gets assets based on the Asset Dispose Criteria</summary>
		/// <param name="assetDisposeSearchDto">Search Criteria dto for Assets</param>
		///<param name="TT">Derived Dto</param>
		public virtual PelmeviaResult<List<TT>> GetDisposedAssetsAs<TT>(AssetDisposeSearchDto assetDisposeSearchDto) where TT : WtVAssetList
		{
			return AsyncPump.Run(() => GetDisposedAssetsAsyncAs<TT>(assetDisposeSearchDto));
		}

		///<summary>Gets assets based on the Asset Dispose Criteria</summary>
		/// <param name="assetDisposeSearchDto">Search Criteria dto for Assets</param>
		public virtual async Task<PelmeviaResult<List<WtVAssetList>>> GetDisposedAssetsAsync(AssetDisposeSearchDto assetDisposeSearchDto)
		{
			var result = await DecodePelmeviaResult<List<WtVAssetList>>(Client.PostAsync($"api/assets/search/dispose/multiple-criteria", assetDisposeSearchDto), nameof (GetDisposedAssetsAsync));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetDisposedAssetsAsync(AssetDisposeSearchDto assetDisposeSearchDto)
		{
			var result = await Client.PostAsync($"api/assets/search/dispose/multiple-criteria", assetDisposeSearchDto);
			return result;
		}

		///<summary>Gets assets based on the Asset Dispose Criteria</summary>
		/// <param name="assetDisposeSearchDto">Search Criteria dto for Assets</param>
		public virtual PelmeviaResult<List<WtVAssetList>> GetDisposedAssets(AssetDisposeSearchDto assetDisposeSearchDto)
		{
			return AsyncPump.Run(() => GetDisposedAssetsAsync(assetDisposeSearchDto));
		}

		///<summary>Searches for all Inventory Assets.</summary>
		/// <param name="search">Object to pass the IC Query string (CurrentLocationId, CurrentLocationTypeId, QuoteRequest, QuoteResponse, QuoteDate, Pagination)
		///                    If the QuotedRequest is not an empty string, or QuoteResponse is not an empty string, then those two params must also be supplied.  Suggested values are "QuotedTo" and "Declined".
		///                    CurrentLocationTypeId should be "16".
		///                    For the example, assume 101 is the CurrentLocationId.</param>
		///<param name="TT">Derived Dto</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetInventoryAssetsAsyncAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel
		{
			// The route carries no parameters; the location, quote and pagination criteria all
			// travel in the search body. Per the doc, QuoteRequest and QuoteResponse must be
			// supplied together.
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/inventory/search", search), nameof (GetInventoryAssetsAsyncAs));
			return result;
		}

		///<summary>Searches for all Inventory Assets.</summary>
		/// <param name="search">Object to pass the IC Query string (CurrentLocationId, CurrentLocationTypeId, QuoteRequest, QuoteResponse, QuoteDate, Pagination)
		///                    If the QuotedRequest is not an empty string, or QuoteResponse is not an empty string, then those two params must also be supplied.  Suggested values are "QuotedTo" and "Declined".
		///                    CurrentLocationTypeId should be "16".
		///                    For the example, assume 101 is the CurrentLocationId.</param>
		///<param name="TT">Derived Dto</param>
		public virtual PelmeviaResult<List<TT>> GetInventoryAssetsAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel
		{
			return AsyncPump.Run(() => GetInventoryAssetsAsyncAs<TT>(search));
		}

		///<summary>Searches for all Inventory Assets.</summary>
		/// <param name="search">Object to pass the IC Query string (CurrentLocationId, CurrentLocationTypeId, QuoteRequest, QuoteResponse, QuoteDate, Pagination)
		///                    If the QuotedRequest is not an empty string, or QuoteResponse is not an empty string, then those two params must also be supplied.  Suggested values are "QuotedTo" and "Declined".
		///                    CurrentLocationTypeId should be "16".
		///                    For the example, assume 101 is the CurrentLocationId.</param>
		public virtual async Task<PelmeviaResult<List<AssetSearchModel>>> GetInventoryAssetsAsync(SearchStringWorkingIdCsvListModel search)
		{
			var result = await DecodePelmeviaResult<List<AssetSearchModel>>(Client.PostAsync($"api/assets/inventory/search", search), nameof (GetInventoryAssetsAsync));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetInventoryAssetsAsync(SearchStringWorkingIdCsvListModel search)
		{
			var result = await Client.PostAsync($"api/assets/inventory/search", search);
			return result;
		}

		///<summary>Searches for all Inventory Assets.</summary>
		/// <param name="search">Object to pass the IC Query string (CurrentLocationId, CurrentLocationTypeId, QuoteRequest, QuoteResponse, QuoteDate, Pagination)
		///                    If the QuotedRequest is not an empty string, or QuoteResponse is not an empty string, then those two params must also be supplied.  Suggested values are "QuotedTo" and "Declined".
		///                    CurrentLocationTypeId should be "16".
		///                    For the example, assume 101 is the CurrentLocationId.</param>
		public virtual PelmeviaResult<List<AssetSearchModel>> GetInventoryAssets(SearchStringWorkingIdCsvListModel search)
		{
			return AsyncPump.Run(() => GetInventoryAssetsAsync(search));
		}

		///<summary>Searches for all Capital Assets.</summary>
		/// <param name="search">Object to pass the IC Query string (ServiceOrganizationId, Pagination)</param>
		///<param name="TT">Derived Dto</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetCapitalAssetsAsyncAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel
		{
			// The capital search uses the same body type as the inventory search. Only the route
			// differs, so passing inventory criteria here still compiles.
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/capital/search", search), nameof (GetCapitalAssetsAsyncAs));
			return result;
		}

		///<summary>Searches for all Capital Assets.</summary>
		/// <param name="search">Object to pass the IC Query string (ServiceOrganizationId, Pagination)</param>
		///<param name="TT">Derived Dto</param>
		public virtual PelmeviaResult<List<TT>> GetCapitalAssetsAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel
		{
			return AsyncPump.Run(() => GetCapitalAssetsAsyncAs<TT>(search));
		}

		///<summary>Searches for all Capital Assets.</summary>
		/// <param name="search">Object to pass the IC Query string (ServiceOrganizationId, Pagination)</param>
		public virtual async Task<PelmeviaResult<List<AssetSearchModel>>> GetCapitalAssetsAsync(SearchStringWorkingIdCsvListModel search)
		{
			var result = await DecodePelmeviaResult<List<AssetSearchModel>>(Client.PostAsync($"api/assets/capital/search", search), nameof (GetCapitalAssetsAsync));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetCapitalAssetsAsync(SearchStringWorkingIdCsvListModel search)
		{
			var result = await Client.PostAsync($"api/assets/capital/search", search);
			return result;
		}

		///<summary>Searches for all Capital Assets.</summary>
		/// <param name="search">Object to pass the IC Query string (ServiceOrganizationId, Pagination)</param>
		public virtual PelmeviaResult<List<AssetSearchModel>> GetCapitalAssets(SearchStringWorkingIdCsvListModel search)
		{
			return AsyncPump.Run(() => GetCapitalAssetsAsync(search));
		}

		/// <param name="TT">Derived Dto</param>
		///<summary>Searches for all assets that have funding characteristic.</summary>
		public virtual async Task<PelmeviaResult<List<TT>>> AssetListAsyncAs<TT>() where TT : WtVAssetListWithPdCost
		{
			// This is a GET with no arguments, so the whole funded list is returned in one
			// response with no paging from this side.
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/assets/fundingassetlist"), nameof (AssetListAsyncAs));
			return result;
		}

		/// <param name="TT">Derived Dto</param>
		///<summary>Searches for all assets that have funding characteristic.</summary>
		public virtual PelmeviaResult<List<TT>> AssetListAs<TT>() where TT : WtVAssetListWithPdCost
		{
			return AsyncPump.Run(() => AssetListAsyncAs<TT>());
		}

		///<summary>Searches for all assets that have funding characteristic.</summary>
		public virtual async Task<PelmeviaResult<List<WtVAssetListWithPdCost>>> AssetListAsync()
		{
			// The non-generic form decodes into WtVAssetListWithPdCost, which is the constraint
			// base for AssetListAsyncAs.
			var result = await DecodePelmeviaResult<List<WtVAssetListWithPdCost>>(Client.GetAsync($"api/assets/fundingassetlist"), nameof (AssetListAsync));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawAssetListAsync()
		{
			// The caller disposes the returned response.
			var result = await Client.GetAsync($"api/assets/fundingassetlist");
			return result;
		}

		///<summary>Searches for all assets that have funding characteristic.</summary>
		public virtual PelmeviaResult<List<WtVAssetListWithPdCost>> AssetList()
		{
			return AsyncPump.Run(() => AssetListAsync());
		}

		///<summary>Retrieves a list of all assets that match the serial number.</summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetSerialNumberAsyncAs<TT>(string val) where TT : AssetSearchModel
		{
			// The serial number goes through Client.In before it is placed in the path. Keep that
			// call, rather than interpolating val directly, so that all three serial-search
			// variants build the same URL.
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/assets/serialnumber/search/{Client.In("val", val)}"), nameof (GetSerialNumberAsyncAs));
			return result;
		}

		///<summary>Retrieves a list of all assets that match the serial number.</summary>
		public virtual PelmeviaResult<List<TT>> GetSerialNumberAs<TT>(string val) where TT : AssetSearchModel
		{
			return AsyncPump.Run(() => GetSerialNumberAsyncAs<TT>(val));
		}

		///<summary>Retrieves a list of all assets that match the serial number.</summary>
		public virtual async Task<PelmeviaResult<List<AssetSearchModel>>> GetSerialNumberAsync(string val)
		{
			var result = await DecodePelmeviaResult<List<AssetSearchModel>>(Client.GetAsync($"api/assets/serialnumber/search/{Client.In("val", val)}"), nameof (GetSerialNumberAsync));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetSerialNumberAsync(string val)
		{
			var result = await Client.GetAsync($"api/assets/serialnumber/search/{Client.In("val", val)}");
			return result;
		}

		///<summary>Retrieves a list of all assets that match the serial number.</summary>
		public virtual PelmeviaResult<List<AssetSearchModel>> GetSerialNumber(string val)
		{
			return AsyncPump.Run(() => GetSerialNumberAsync(val));
		}

		///<summary>Checks if an asset with that serial number already exists for AssetType.</summary>
		/// <param name="serialNumber">Serial Number to Check.<minLength value="2" \></param>
		/// <param name="assetTypeId">Asset Type to check against.  For example, there may be multiple Desktops in the system, but if you check against "IT Equipment Desktop", it will tell you if the serial number already exist for that AssetType.</param>
		public virtual async Task<PelmeviaResult<bool>> CheckSerialNumberExistsAsync(string serialNumber, int assetTypeId)
		{
			// serialNumber and assetTypeId are both path segments of a POST with no body. The
			// minimum length of 2 from the doc is not checked here, so a shorter value still
			// reaches the service.
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync($"api/assets/serialnumber/exists/{Client.In("serialNumber", serialNumber)}/{assetTypeId}", null), nameof (CheckSerialNumberExistsAsync));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawCheckSerialNumberExistsAsync(string serialNumber, int assetTypeId)
		{
			// Same URL construction as CheckSerialNumberExistsAsync. Any change to the route must
			// be made in both places.
			var result = await Client.PostAsync($"api/assets/serialnumber/exists/{Client.In("serialNumber", serialNumber)}/{assetTypeId}", null);
			return result;
		}

		///<summary>Checks if an asset with that serial number already exists for AssetType.</summary>
		/// <param name="serialNumber">Serial Number to Check.<minLength value="2" \></param>
		/// <param name="assetTypeId">Asset Type to check against.  For example, there may be multiple Desktops in the system, but if you check against "IT Equipment Desktop", it will tell you if the serial number already exist for that AssetType.</param>
		public virtual PelmeviaResult<bool> CheckSerialNumberExists(string serialNumber, int assetTypeId)
		{
			return AsyncPump.Run(() => CheckSerialNumberExistsAsync(serialNumber, assetTypeId));
		}

		/// <param name="model">Mass Update Model</param>
		///<summary>Mass updates many assets.  Returns a count of assets to be updated.  If DataEntryState is returned, we can use it to show a confirmation message to the user.</summary>
		public virtual async Task<PelmeviaResult<int>> PostMassUpdateAssetsAsync(AssetMassUpdateModel model)
		{
			// Only this branch replaces the model; when the check holds, the caller's model is
			// posted exactly as given. The replacement has to happen before the POST below,
			// because the request body is built from whatever `model` refers to at that point.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}

			// The count comes back through the decoded result and is not checked here. Any
			// confirmation state the summary mentions has to be read by the caller from that
			// result.
			var result = await DecodePelmeviaResult<int>(Client.PostAsync($"api/assets/mass-update", model), nameof (PostMassUpdateAssetsAsync));
			return result;
		}

		/// <param name="model">Mass Update Model</param>
		public virtual async Task<HttpResponseMessage> RawPostMassUpdateAssetsAsync(AssetMassUpdateModel model)
		{
			// This mirrors the check in PostMassUpdateAssetsAsync, so the raw and typed calls send
			// the same body. If one of them changes, the other must change with it, or the two
			// routes will post different data.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}

			// The response is returned undecoded. The caller owns the HttpResponseMessage and
			// should dispose it, since it holds the response content and connection resources.
			var result = await Client.PostAsync($"api/assets/mass-update", model);
			return result;
		}

		/// <param name="model">Mass Update Model</param>
		///<summary>Mass updates many assets.  Returns a count of assets to be updated.  If DataEntryState is returned, we can use it to show a confirmation message to the user.</summary>
		public virtual PelmeviaResult<int> PostMassUpdateAssets(AssetMassUpdateModel model)
		{
			return AsyncPump.Run(() => PostMassUpdateAssetsAsync(model));
		}

		/// <param name="TT">Derived Dto</param>
		/// <param name="model">Mass Update Model.  SearchPanelValues must be passed.  Passing null for searchPanelValues will result in Error.InvalidSearchCriteria.</param>
		///<summary>Load the mass update form.  Changes criteria selection in searchPanelValues.</summary>
		public virtual async Task<PelmeviaResult<TT>> MassUpdateAssetFormLoadAsyncAs<TT>(AssetMassUpdateModel model) where TT : AssetMassUpdateLoadModel
		{
			// This is the same pre-send step as in the mass-update POST. The load call and the
			// update call must treat the model alike, or the form will load criteria that differ
			// from what is later submitted.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}

			// A null SearchPanelValues is not rejected on this side; the request is still sent.
			// Per the parameter note, the service answers with Error.InvalidSearchCriteria.
			var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/assets/mass-update/load", model), nameof (MassUpdateAssetFormLoadAsyncAs));
			return result;
		}

		/// <param name="TT">Derived Dto</param>
		/// <param name="model">Mass Update Model.  SearchPanelValues must be passed.  Passing null for searchPanelValues will result in Error.InvalidSearchCriteria.</param>
		///<summary>Load the mass update form.  Changes criteria selection in searchPanelValues.</summary>
		public virtual PelmeviaResult<TT> MassUpdateAssetFormLoadAs<TT>(AssetMassUpdateModel model) where TT : AssetMassUpdateLoadModel
		{
			return AsyncPump.Run(() => MassUpdateAssetFormLoadAsyncAs<TT>(model));
		}

		/// <param name="model">Mass Update Model.  SearchPanelValues must be passed.  Passing null for searchPanelValues will result in Error.InvalidSearchCriteria.</param>
		///<summary>Load the mass update form.  Changes criteria selection in searchPanelValues.</summary>
		public virtual async Task<PelmeviaResult<AssetMassUpdateLoadModel>> MassUpdateAssetFormLoadAsync(AssetMassUpdateModel model)
		{
			// This keeps the non-generic load in step with MassUpdateAssetFormLoadAsyncAs. Both
			// post to the same route and must prepare the model identically.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}

			var result = await DecodePelmeviaResult<AssetMassUpdateLoadModel>(Client.PostAsync($"api/assets/mass-update/load", model), nameof (MassUpdateAssetFormLoadAsync));
			return result;
		}

		/// <param name="model">Mass Update Model.  SearchPanelValues must be passed.  Passing null for searchPanelValues will result in Error.InvalidSearchCriteria.</param>
		public virtual async Task<HttpResponseMessage> RawMassUpdateAssetFormLoadAsync(AssetMassUpdateModel model)
		{
			// The raw load variant repeats the same pre-send step, so callers that decode the
			// response themselves get the same server behaviour.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}

			var result = await Client.PostAsync($"api/assets/mass-update/load", model);
			return result;
		}

		/// <param name="model">Mass Update Model.  SearchPanelValues must be passed.  Passing null for searchPanelValues will result in Error.InvalidSearchCriteria.</param>
		///<summary>Load the mass update form.  Changes criteria selection in searchPanelValues.</summary>
		public virtual PelmeviaResult<AssetMassUpdateLoadModel> MassUpdateAssetFormLoad(AssetMassUpdateModel model)
		{
			return AsyncPump.Run(() => MassUpdateAssetFormLoadAsync(model));
		}
	}
}
