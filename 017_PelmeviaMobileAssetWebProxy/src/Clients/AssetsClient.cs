/*
 * Wraps asset endpoints of a web API as POST calls made through the Client member. Most endpoints
 * come in up to five forms that all post the same payload to the same route. The Async form hands
 * the unawaited post task to DecodePelmeviaResult, and the Raw form returns the
 * HttpResponseMessage undecoded. The plain form blocks on its Async form through AsyncPump.Run,
 * and the As<TT> forms decode into a caller-chosen subtype of the response DTO. The fixed-asset,
 * partial-update and add-quantity methods pass their payload through In(...) first when
 * TimeZoneInfoId.IsNull reports that TimeZoneDifference is set; the multi-quantity methods post
 * their list as given.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface.Exceptions;
using Pelmevia.Common.Interface.Enum;
using Pelmevia.Common.Interface.Attribute;
using Microsoft;
using Microsoft.Threading;
using Pelmevia.MobileAsset.Model.ApplicationUserManagement.v2_1;
using Pelmevia.MobileAsset.DTO.ApplicationUserManagement.v2_2;
using Pelmevia.MobileAsset.DTO.ApplicationUserManagement.v2_1;
using Pelmevia.MobileAsset.DTO.ApplicationUserManagement.v2_0;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Email;
using Pelmevia.Common.Auth;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
   public partial class AssetsClient : ClientExtensions, IAssetsClient
   {


		/// <summary>
		/// Blocking form of GetAssetChangeLogPropertyDetailsAsync: the change-log header id is
		/// passed through unchanged, and the caller's thread waits until the decoded list result is
		/// ready.
		/// </summary>
		public  virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>> GetAssetChangeLogPropertyDetails(long changeLogHeaderId) 
		{ 
			

			// AsyncPump.Run drives the async call to completion before returning, so any exception
			// from the request or from decoding surfaces here rather than in a task.
			return AsyncPump.Run(() => GetAssetChangeLogPropertyDetailsAsync(changeLogHeaderId));
		}

		
		
		public virtual async Task<HttpResponseMessage> StreamChangeLogGridRequestCSVAsync(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request )  
		{ 
			// The reply is decoded as the HttpResponseMessage itself rather than into a
			// PelmeviaResult, so the caller gets the CSV stream to read. The name and file arguments
			// only label this call site for DecodeResult.
			return  await DecodeResult<System.Net.Http.HttpResponseMessage>(Client.PostAsync("api/assets/streamchangeloggridrequestcsv", request),"StreamChangeLogGridRequestCSVAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21657);
		}

		/// <summary>
		/// Posts the same route and body as StreamChangeLogGridRequestCSVAsync but skips
		/// DecodeResult, so the caller must check the status code and read the body itself.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawStreamChangeLogGridRequestCSVAsync(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request )  
		{ 
			return await Client.PostAsync("api/assets/streamchangeloggridrequestcsv", request);
		}


        /// <summary>
        /// Blocking form of StreamChangeLogGridRequestCSVAsync; the returned response still holds
        /// the CSV content, which the caller reads.
        /// </summary>
        public virtual HttpResponseMessage StreamChangeLogGridRequestCSV(Pelmevia.MobileAsset.DTO.GridStreamRequestModel request) 
		{ 
			
			return AsyncPump.Run(() => StreamChangeLogGridRequestCSVAsync(request));
		}
		

		
		
		/// <summary>
		/// The route and request match AssetGroupingGridListAsync; only the decode target differs.
		/// TT must derive from AssetGroupingResponseModelWithInternalIds, so a caller can ask for a
		/// richer subtype and each list element is decoded as TT.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> AssetGroupingGridListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel )  where TT : Pelmevia.MobileAsset.DTO.AssetGroupingResponseModelWithInternalIds
		{ 
			// The post task is passed in unawaited, so DecodePelmeviaResult awaits the request
			// itself as well as converting the reply.
			return  await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/assets/grouping/grid-list", requestModel),"AssetGroupingGridListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21702);
		}

        /// <summary>
        /// Blocking form of AssetGroupingGridListAsyncAs&lt;TT&gt;; the type argument has to be
        /// given explicitly in the lambda because it cannot be inferred from requestModel.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> AssetGroupingGridListAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel) where TT : Pelmevia.MobileAsset.DTO.AssetGroupingResponseModelWithInternalIds
		{ 
			
			return AsyncPump.Run(() => AssetGroupingGridListAsyncAs<TT>(requestModel));
		}
		
		
		/// <summary>
		/// Default decode of the grid-list route, yielding the base response type for each row.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetGroupingResponseModelWithInternalIds>>> AssetGroupingGridListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel )  
		{ 
			return  await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetGroupingResponseModelWithInternalIds>>(Client.PostAsync("api/assets/grouping/grid-list", requestModel),"AssetGroupingGridListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21720);
		}

		/// <summary>
		/// Undecoded grid-list call; DecodePelmeviaResult is not involved, so failures are not
		/// turned into a PelmeviaResult.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawAssetGroupingGridListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel )  
		{ 
			return await Client.PostAsync("api/assets/grouping/grid-list", requestModel);
		}


        /// <summary>
        /// Waits on AssetGroupingGridListAsync and returns its result as is.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetGroupingResponseModelWithInternalIds>> AssetGroupingGridList(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel) 
		{ 
			
			return AsyncPump.Run(() => AssetGroupingGridListAsync(requestModel));
		}
		

		
		
		/// <summary>
		/// Expands one grouping level and decodes the reply as TT, which must be
		/// AssetGroupingExpansionResponseModel or a subtype of it.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> AssetGroupingExpandImmediateLevelAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AssetGroupingExpansionRequestModel requestModel )  where TT : Pelmevia.MobileAsset.DTO.AssetGroupingExpansionResponseModel
		{ 
			return  await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/grouping/expand-immediate-level", requestModel),"AssetGroupingExpandImmediateLevelAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21749);
		}

        /// <summary>
        /// Blocking form of AssetGroupingExpandImmediateLevelAsyncAs&lt;TT&gt;.
        /// </summary>
        public virtual PelmeviaResult<TT> AssetGroupingExpandImmediateLevelAs<TT>(Pelmevia.MobileAsset.DTO.AssetGroupingExpansionRequestModel requestModel) where TT : Pelmevia.MobileAsset.DTO.AssetGroupingExpansionResponseModel
		{ 
			
			return AsyncPump.Run(() => AssetGroupingExpandImmediateLevelAsyncAs<TT>(requestModel));
		}
		
		
		/// <summary>
		/// Same route as the generic form, decoded as the base expansion response model.
		/// </summary>
		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetGroupingExpansionResponseModel>> AssetGroupingExpandImmediateLevelAsync(Pelmevia.MobileAsset.DTO.AssetGroupingExpansionRequestModel requestModel )  
		{ 
			return  await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.AssetGroupingExpansionResponseModel>(Client.PostAsync("api/assets/grouping/expand-immediate-level", requestModel),"AssetGroupingExpandImmediateLevelAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21767);
		}

		/// <summary>
		/// Returns the raw expansion response so the caller can inspect the status and body
		/// directly.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawAssetGroupingExpandImmediateLevelAsync(Pelmevia.MobileAsset.DTO.AssetGroupingExpansionRequestModel requestModel )  
		{ 
			return await Client.PostAsync("api/assets/grouping/expand-immediate-level", requestModel);
		}


        /// <summary>
        /// Waits on AssetGroupingExpandImmediateLevelAsync for callers that cannot await.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetGroupingExpansionResponseModel> AssetGroupingExpandImmediateLevel(Pelmevia.MobileAsset.DTO.AssetGroupingExpansionRequestModel requestModel) 
		{ 
			
			return AsyncPump.Run(() => AssetGroupingExpandImmediateLevelAsync(requestModel));
		}
		

		
		
		/// <summary>
		/// Posts the whole list of requested assets in a single call and decodes the reply as a
		/// dictionary from string keys to lists of hierarchy models, so the caller looks entries up
		/// by key rather than by list position.
		/// </summary>
		public virtual async Task<PelmeviaResult<Dictionary<string,List<Pelmevia.MobileAsset.DTO.AssetGroupHierarchyModel>>>> AssetGroupHierarchyAsync(List<Pelmevia.MobileAsset.DTO.RequestGroupHierarchyModel> RequestedAssets )  
		{ 
			return  await DecodePelmeviaResult<System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetGroupHierarchyModel>>>(Client.PostAsync("api/assets/grouping/assetgrouphierarchy", RequestedAssets),"AssetGroupHierarchyAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21797);
		}

		/// <summary>
		/// Raw form of the hierarchy call; the caller must deserialize the dictionary itself.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawAssetGroupHierarchyAsync(List<Pelmevia.MobileAsset.DTO.RequestGroupHierarchyModel> RequestedAssets )  
		{ 
			return await Client.PostAsync("api/assets/grouping/assetgrouphierarchy", RequestedAssets);
		}


        /// <summary>
        /// Blocking form of AssetGroupHierarchyAsync; the parameter name keeps its capital letter
        /// as declared.
        /// </summary>
        public virtual PelmeviaResult<Dictionary<string,List<Pelmevia.MobileAsset.DTO.AssetGroupHierarchyModel>>> AssetGroupHierarchy(List<Pelmevia.MobileAsset.DTO.RequestGroupHierarchyModel> RequestedAssets) 
		{ 
			
			return AsyncPump.Run(() => AssetGroupHierarchyAsync(RequestedAssets));
		}
		

		
		
		/// <summary>
		/// The time-zone step comes before the post, so the body sent is whatever listAssets refers
		/// to after it. If TimeZoneDifference is null by TimeZoneInfoId.IsNull, the list goes out
		/// as given; otherwise In(listAssets) replaces the reference and that result is posted.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> CreateFixedAssetsAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  where TT : Pelmevia.MobileAsset.DTO.Results
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			// Decodes the creation reply as TT, which must derive from Results.
			return  await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/createFixedAssets", listAssets),"CreateFixedAssetsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21832);
		}

        /// <summary>
        /// Blocking form of CreateFixedAssetsAsyncAs&lt;TT&gt;; the In(...) step runs inside the
        /// async call, so it is applied once here too.
        /// </summary>
        public virtual PelmeviaResult<TT> CreateFixedAssetsAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets) where TT : Pelmevia.MobileAsset.DTO.Results
		{ 
			
			return AsyncPump.Run(() => CreateFixedAssetsAsyncAs<TT>(listAssets));
		}
		
		
		/// <summary>
		/// Non-generic creation call; it repeats the same TimeZoneDifference check so that plain
		/// and generic callers post identical bodies.
		/// </summary>
		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> CreateFixedAssetsAsync(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			return  await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/assets/createFixedAssets", listAssets),"CreateFixedAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21858);
		}

		/// <summary>
		/// The Raw form also applies In(...) before posting, so switching between the Raw and
		/// decoded forms does not change what the server receives.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawCreateFixedAssetsAsync(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			return await Client.PostAsync("api/assets/createFixedAssets", listAssets);
		}


        /// <summary>
        /// Waits on CreateFixedAssetsAsync, including its time-zone step.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> CreateFixedAssets(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets) 
		{ 
			
			return AsyncPump.Run(() => CreateFixedAssetsAsync(listAssets));
		}
		

		
		
		/// <summary>
		/// Update counterpart of CreateFixedAssetsAsyncAs&lt;TT&gt;: same time-zone step, different
		/// route, result decoded as a subtype of Results.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> UpdateFixedAssetsAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  where TT : Pelmevia.MobileAsset.DTO.Results
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			return  await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/updateFixedAssets", listAssets),"UpdateFixedAssetsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21901);
		}

        public virtual PelmeviaResult<TT> UpdateFixedAssetsAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets) where TT : Pelmevia.MobileAsset.DTO.Results
		{ 
			
			return AsyncPump.Run(() => UpdateFixedAssetsAsyncAs<TT>(listAssets));
		}
		
		
		/// <summary>
		/// Posts the whole list to the update route; if TimeZoneDifference is set, the body is the
		/// list returned by In(listAssets) rather than the caller's list reference.
		/// </summary>
		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateFixedAssetsAsync(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			return  await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/assets/updateFixedAssets", listAssets),"UpdateFixedAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21927);
		}

		/// <summary>
		/// Undecoded update; still applies In(...) when TimeZoneDifference is set so the payload
		/// matches the decoded forms.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUpdateFixedAssetsAsync(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			return await Client.PostAsync("api/assets/updateFixedAssets", listAssets);
		}


        /// <summary>
        /// Blocking form of UpdateFixedAssetsAsync.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdateFixedAssets(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets) 
		{ 
			
			return AsyncPump.Run(() => UpdateFixedAssetsAsync(listAssets));
		}
		

		
		
		/// <summary>
		/// Sends each asset as a case-insensitive dictionary of field values for a partial update.
		/// The list goes through the same In(...) step when TimeZoneDifference is set, here on
		/// dictionaries rather than AssetInfo objects.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> PartialUpdateFixedAssetAsyncAs<TT>(List<Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary> models )  where TT : Pelmevia.MobileAsset.DTO.Results
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { models  = In(models) ; }

			return  await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/UpdateSpecificFieldsOfFixedAssets", models),"PartialUpdateFixedAssetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21970);
		}

        public virtual PelmeviaResult<TT> PartialUpdateFixedAssetAs<TT>(List<Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary> models) where TT : Pelmevia.MobileAsset.DTO.Results
		{ 
			
			return AsyncPump.Run(() => PartialUpdateFixedAssetAsyncAs<TT>(models));
		}
		
		
		/// <summary>
		/// Non-generic partial update; the time-zone check and the route match the generic form.
		/// </summary>
		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> PartialUpdateFixedAssetAsync(List<Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary> models )  
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { models  = In(models) ; }

			return  await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/assets/UpdateSpecificFieldsOfFixedAssets", models),"PartialUpdateFixedAssetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21996);
		}

		/// <summary>
		/// Raw partial update; the dictionaries go through In(...) under the same condition before
		/// posting.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPartialUpdateFixedAssetAsync(List<Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary> models )  
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { models  = In(models) ; }

			return await Client.PostAsync("api/assets/UpdateSpecificFieldsOfFixedAssets", models);
		}


        /// <summary>
        /// Waits on PartialUpdateFixedAssetAsync for synchronous callers.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> PartialUpdateFixedAsset(List<Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary> models) 
		{ 
			
			return AsyncPump.Run(() => PartialUpdateFixedAssetAsync(models));
		}
		

		
		
		/// <summary>
		/// Unlike the fixed-asset methods, the multi-quantity calls have no TimeZoneDifference
		/// check, so InventoriedAssetInfo items are posted exactly as the caller built them.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> CreateMultiQuantityAssetsAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets )  where TT : Pelmevia.MobileAsset.DTO.Results
		{ 
			return  await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/createMultiQuantityAssets", listAssets),"CreateMultiQuantityAssetsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22035);
		}

        public virtual PelmeviaResult<TT> CreateMultiQuantityAssetsAs<TT>(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets) where TT : Pelmevia.MobileAsset.DTO.Results
		{ 
			
			return AsyncPump.Run(() => CreateMultiQuantityAssetsAsyncAs<TT>(listAssets));
		}
		
		
		/// <summary>
		/// Default decode of the multi-quantity creation route into Results.
		/// </summary>
		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> CreateMultiQuantityAssetsAsync(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets )  
		{ 
			return  await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/assets/createMultiQuantityAssets", listAssets),"CreateMultiQuantityAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22057);
		}

		/// <summary>
		/// Raw multi-quantity creation with no In(...) step and no decoding.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawCreateMultiQuantityAssetsAsync(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets )  
		{ 
			return await Client.PostAsync("api/assets/createMultiQuantityAssets", listAssets);
		}


        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> CreateMultiQuantityAssets(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets) 
		{ 
			
			return AsyncPump.Run(() => CreateMultiQuantityAssetsAsync(listAssets));
		}
		

		
		
		/// <summary>
		/// Multi-quantity update decoded as TT; like creation, the list is posted without a
		/// time-zone step.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> UpdateMultiQuantityAssetsAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets )  where TT : Pelmevia.MobileAsset.DTO.Results
		{ 
			return  await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/updateMultiQuantityAssets", listAssets),"UpdateMultiQuantityAssetsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22092);
		}

        public virtual PelmeviaResult<TT> UpdateMultiQuantityAssetsAs<TT>(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets) where TT : Pelmevia.MobileAsset.DTO.Results
		{ 
			
			return AsyncPump.Run(() => UpdateMultiQuantityAssetsAsyncAs<TT>(listAssets));
		}
		
		
		/// <summary>
		/// Non-generic multi-quantity update, decoded into Results.
		/// </summary>
		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateMultiQuantityAssetsAsync(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets )  
		{ 
			return  await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/assets/updateMultiQuantityAssets", listAssets),"UpdateMultiQuantityAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22114);
		}

		/// <summary>
		/// Returns the unchecked response of the multi-quantity update.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUpdateMultiQuantityAssetsAsync(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets )  
		{ 
			return await Client.PostAsync("api/assets/updateMultiQuantityAssets", listAssets);
		}


        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdateMultiQuantityAssets(List<Pelmevia.MobileAsset.DTO.InventoriedAssetInfo> listAssets) 
		{ 
			
			return AsyncPump.Run(() => UpdateMultiQuantityAssetsAsync(listAssets));
		}
		

		
		
		/// <summary>
		/// Adds quantity using AssetInfo items, so it takes the time-zone step like the fixed-asset
		/// methods rather than posting as is like the multi-quantity methods.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> AddAssetQuantityAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  where TT : Pelmevia.MobileAsset.DTO.Results
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			return  await DecodePelmeviaResult<TT>(Client.PostAsync("api/assets/AddAssetQuantity", listAssets),"AddAssetQuantityAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22153);
		}

        public virtual PelmeviaResult<TT> AddAssetQuantityAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets) where TT : Pelmevia.MobileAsset.DTO.Results
		{ 
			
			return AsyncPump.Run(() => AddAssetQuantityAsyncAs<TT>(listAssets));
		}
		
		
		/// <summary>
		/// Non-generic add-quantity call; the same In(...) condition runs before the post.
		/// </summary>
		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> AddAssetQuantityAsync(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			return  await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/assets/AddAssetQuantity", listAssets),"AddAssetQuantityAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 22179);
		}

		/// <summary>
		/// Raw add-quantity call; it still applies In(...) when TimeZoneDifference is set, so only
		/// decoding is skipped.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawAddAssetQuantityAsync(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets )  
		{ if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { listAssets  = In(listAssets) ; }

			return await Client.PostAsync("api/assets/AddAssetQuantity", listAssets);
		}


        /// <summary>
        /// Blocking form of AddAssetQuantityAsync; it returns once the decoded Results are
        /// available.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> AddAssetQuantity(List<Pelmevia.MobileAsset.DTO.AssetInfo> listAssets) 
		{ 
			
			return AsyncPump.Run(() => AddAssetQuantityAsync(listAssets));
		}
		
   }
}
