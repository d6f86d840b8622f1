/*
 * Sends asset-type requests to paths under api/asset-types through the inherited Client. Each
 * method either hands the pending HTTP task to DecodePelmeviaResult or returns the raw response.
 * Blocking forms run their async twin to completion through AsyncPump.Run. The As<TT> forms differ
 * from their plain twins only in the type argument given to the decoder. Before an AssetTypeModel
 * is posted or put, the protected In overloads walk the model, its attachment list and its custom
 * field list and pass each date through the base-class In, but only when
 * TimeZoneInfoId.IsNull(TimeZoneDifference) is false. The class declares no fields of its own;
 * Client, Log, Response and TimeZoneDifference come from ClientExtensions.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Typed client for the asset-type endpoints. Most calls come in up to four forms: an async
    /// call decoded into PelmeviaResult, an "As&lt;TT&gt;" variant decoded into a caller-chosen
    /// subtype, a blocking wrapper, and a "Raw" call that returns the undecoded
    /// HttpResponseMessage. Only the AssetTypeModel post and put paths run the In pass on the
    /// outgoing model; every other request body is sent exactly as given.
    /// </summary>
    public class AssetTypesClient : ClientExtensions, IAssetTypesClient, IClientBase
    {
        /// <summary>
        /// Updates the model in place and returns the same reference, or null when given null.
        /// Because it mutates the caller's object, a model reused across several Post or Put calls
        /// has its dates passed through the base-class In once per call.
        /// </summary>
        protected AssetTypeModel In(AssetTypeModel dto)
        {
            if (dto != null)
            {
                // Each collection goes through the In overload that matches its declared type. The
                // list overloads return the list they were given, so these assignments keep the
                // same list references and only the items inside change.
                dto.AttachmentNames = In(dto.AttachmentNames);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }

        /// <summary>
        /// Handles one attachment. A null item is returned as null and left alone, so null entries
        /// inside a list do not stop the pass.
        /// </summary>
        protected AttachmentModel In(AttachmentModel dto)
        {
            if (dto != null)
            {
                // The upload date is the only field of the attachment that this client adjusts;
                // every other property is sent as the caller set it.
                dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }

        /// <summary>
        /// Handles one custom field value in the same in-place way as the attachment overload: null
        /// passes through, otherwise only DcfDateValue is changed.
        /// </summary>
        protected DcfValueModel In(DcfValueModel dto)
        {
            if (dto != null)
            {
                // Only the date-typed value is adjusted here; any other value the field holds is
                // left untouched.
                dto.DcfDateValue = base.In(dto.DcfDateValue);
            }
            return dto;
        }

        /// <summary>
        /// A null list is returned as null. An empty list loops zero times and comes back
        /// unchanged.
        /// </summary>
        protected List<AttachmentModel> In(List<AttachmentModel> list)
        {
            if (list != null)
            {
                // ConvertAll builds a new list that is not kept. The pass works because each
                // element In changes its item in place and returns it, so the items of the
                // original list are the ones that end up updated.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }

        /// <summary>
        /// Same pattern as the attachment list overload, applied to custom field values. A null or
        /// empty list comes back unchanged.
        /// </summary>
        protected List<DcfValueModel> In(List<DcfValueModel> list)
        {
            if (list != null)
            {
                // As above, the list ConvertAll returns is dropped. The update comes from the
                // element overload changing each DcfValueModel in place.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }

        /// <summary>
        /// Convenience constructor. It creates its own PelmeviaTraceLogging and passes a null
        /// timezoneInfoId to the base class, so only the HTTP client has to be supplied.
        /// </summary>
        public AssetTypesClient(IPelmeviaHttpClient httpClient) : base(httpClient, log: new PelmeviaTraceLogging(null), timezoneInfoId: null)
        {
        }

        /// <summary>
        /// Full constructor. The log and the optional time-zone id go straight to ClientExtensions,
        /// which provides the TimeZoneDifference that the post and put paths check.
        /// </summary>
        public AssetTypesClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// Decodes the create response into a caller-chosen Results subtype. The request body is
        /// the list exactly as given, with no In pass on it.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<AssetTypeInfo> listAssetTypes) where TT : Results
        {
            // Client.PostAsync is not awaited here. Its pending task goes to DecodePelmeviaResult,
            // which awaits it and turns the response into the result.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/asset-types/create", listAssetTypes));
            return result;
        }

        /// <summary>
        /// Blocking form. AsyncPump.Run runs CreateAsyncAs to completion on the calling thread and
        /// returns its result.
        /// </summary>
        public virtual PelmeviaResult<TT> CreateAs<TT>(List<AssetTypeInfo> listAssetTypes) where TT : Results
        {
            return AsyncPump.Run(() => CreateAsyncAs<TT>(listAssetTypes));
        }

        /// <summary>
        /// Same request as CreateAsyncAs with the decode type fixed to Results.
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> CreateAsync(List<AssetTypeInfo> listAssetTypes)
        {
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/asset-types/create", listAssetTypes));
            return result;
        }

        /// <summary>
        /// The caller owns the returned response and must dispose it. No decoding is done here, so
        /// a non-success status is not turned into a PelmeviaResult.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateAsync(List<AssetTypeInfo> listAssetTypes)
        {
            var result = await Client.PostAsync("api/asset-types/create", listAssetTypes);
            return result;
        }

        /// <summary>
        /// Blocking form of CreateAsync. The calling thread waits until the response has been
        /// decoded.
        /// </summary>
        public virtual PelmeviaResult<Results> Create(List<AssetTypeInfo> listAssetTypes)
        {
            return AsyncPump.Run(() => CreateAsync(listAssetTypes));
        }

        /// <summary>
        /// Update is sent with POST to the update path, not with PUT. Its body is the list of
        /// AssetTypeInfo as given.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<AssetTypeInfo> listAssetTypes) where TT : Results
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/asset-types/update", listAssetTypes));
            return result;
        }

        public virtual PelmeviaResult<TT> UpdateAs<TT>(List<AssetTypeInfo> listAssetTypes) where TT : Results
        {
            return AsyncPump.Run(() => UpdateAsyncAs<TT>(listAssetTypes));
        }

        public virtual async Task<PelmeviaResult<Results>> UpdateAsync(List<AssetTypeInfo> listAssetTypes)
        {
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/asset-types/update", listAssetTypes));
            return result;
        }

        /// <summary>
        /// Undecoded form of the update call. A failing status comes back as the
        /// HttpResponseMessage itself, not as a PelmeviaResult.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateAsync(List<AssetTypeInfo> listAssetTypes)
        {
            var result = await Client.PostAsync("api/asset-types/update", listAssetTypes);
            return result;
        }

        public virtual PelmeviaResult<Results> Update(List<AssetTypeInfo> listAssetTypes)
        {
            return AsyncPump.Run(() => UpdateAsync(listAssetTypes));
        }

        /// <summary>
        /// The result has two levels. The outer PelmeviaResult covers the whole call, and the list
        /// inside holds one PelmeviaResult per item. TT sets the type of each inner payload.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetAssetTypesByNumberAsyncAs<TT>(List<string> listAssetTypeNumbers) where TT : AssetTypeInfo
        {
            // This is a lookup, but it uses POST so that the list of numbers can travel in the
            // request body instead of the path.
            var result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/asset-types/getassettypesbynumber", listAssetTypeNumbers));
            return result;
        }

        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetAssetTypesByNumberAs<TT>(List<string> listAssetTypeNumbers) where TT : AssetTypeInfo
        {
            return AsyncPump.Run(() => GetAssetTypesByNumberAsyncAs<TT>(listAssetTypeNumbers));
        }

        /// <summary>
        /// Same lookup as GetAssetTypesByNumberAsyncAs, with each inner payload decoded as
        /// AssetTypeInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<AssetTypeInfo>>>> GetAssetTypesByNumberAsync(List<string> listAssetTypeNumbers)
        {
            var result = await DecodePelmeviaResult<List<PelmeviaResult<AssetTypeInfo>>>(Client.PostAsync("api/asset-types/getassettypesbynumber", listAssetTypeNumbers));
            return result;
        }

        /// <summary>
        /// Returns the lookup response without decoding it, so the per-number results are left for
        /// the caller to read.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAssetTypesByNumberAsync(List<string> listAssetTypeNumbers)
        {
            var result = await Client.PostAsync("api/asset-types/getassettypesbynumber", listAssetTypeNumbers);
            return result;
        }

        public virtual PelmeviaResult<List<PelmeviaResult<AssetTypeInfo>>> GetAssetTypesByNumber(List<string> listAssetTypeNumbers)
        {
            return AsyncPump.Run(() => GetAssetTypesByNumberAsync(listAssetTypeNumbers));
        }

        /// <summary>
        /// Contains-style search. The parameters object is posted as the body, and the matches are
        /// decoded into a list of the caller's AssetTypeInfo subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetTypeInfoSearchAsyncAs<TT>(AssetTypeContainsSearchParameters param) where TT : AssetTypeInfo
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/asset-types/infosearch", param));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> AssetTypeInfoSearchAs<TT>(AssetTypeContainsSearchParameters param) where TT : AssetTypeInfo
        {
            return AsyncPump.Run(() => AssetTypeInfoSearchAsyncAs<TT>(param));
        }

        /// <summary>
        /// Same search with the items decoded as AssetTypeInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetTypeInfo>>> AssetTypeInfoSearchAsync(AssetTypeContainsSearchParameters param)
        {
            var result = await DecodePelmeviaResult<List<AssetTypeInfo>>(Client.PostAsync("api/asset-types/infosearch", param));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawAssetTypeInfoSearchAsync(AssetTypeContainsSearchParameters param)
        {
            var result = await Client.PostAsync("api/asset-types/infosearch", param);
            return result;
        }

        public virtual PelmeviaResult<List<AssetTypeInfo>> AssetTypeInfoSearch(AssetTypeContainsSearchParameters param)
        {
            return AsyncPump.Run(() => AssetTypeInfoSearchAsync(param));
        }

        /// <summary>
        /// Advanced search. It uses the general AdvancedSearchParameters type rather than the
        /// asset-type-specific contains parameters, and posts to a separate path.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetTypeInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : AssetTypeInfo
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/asset-types/advancedinfosearch", model));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> AssetTypeInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : AssetTypeInfo
        {
            return AsyncPump.Run(() => AssetTypeInfoAdvancedSearchAsyncAs<TT>(model));
        }

        public virtual async Task<PelmeviaResult<List<AssetTypeInfo>>> AssetTypeInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var result = await DecodePelmeviaResult<List<AssetTypeInfo>>(Client.PostAsync("api/asset-types/advancedinfosearch", model));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawAssetTypeInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var result = await Client.PostAsync("api/asset-types/advancedinfosearch", model);
            return result;
        }

        public virtual PelmeviaResult<List<AssetTypeInfo>> AssetTypeInfoAdvancedSearch(AdvancedSearchParameters model)
        {
            return AsyncPump.Run(() => AssetTypeInfoAdvancedSearchAsync(model));
        }

        /// <summary>
        /// Deletes by number through POST to its own path. The numbers go in the body, and the
        /// outcome is decoded into a Results subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DeleteAssetTypesByNumberAsyncAs<TT>(List<string> listAssetTypeNumbers) where TT : Results
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/asset-types/deleteassettypesbynumber", listAssetTypeNumbers));
            return result;
        }

        public virtual PelmeviaResult<TT> DeleteAssetTypesByNumberAs<TT>(List<string> listAssetTypeNumbers) where TT : Results
        {
            return AsyncPump.Run(() => DeleteAssetTypesByNumberAsyncAs<TT>(listAssetTypeNumbers));
        }

        /// <summary>
        /// Same delete with the outcome decoded as plain Results.
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> DeleteAssetTypesByNumberAsync(List<string> listAssetTypeNumbers)
        {
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/asset-types/deleteassettypesbynumber", listAssetTypeNumbers));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawDeleteAssetTypesByNumberAsync(List<string> listAssetTypeNumbers)
        {
            var result = await Client.PostAsync("api/asset-types/deleteassettypesbynumber", listAssetTypeNumbers);
            return result;
        }

        public virtual PelmeviaResult<Results> DeleteAssetTypesByNumber(List<string> listAssetTypeNumbers)
        {
            return AsyncPump.Run(() => DeleteAssetTypesByNumberAsync(listAssetTypeNumbers));
        }

        /// <summary>
        /// Posts with a null body, so the request carries only the path.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetAssetTypesSimpleAllAsyncAs<TT>() where TT : Results
        {
            // The same path is also requested with GET by the GetAssetTypeSimpleForSecurity
            // methods, which decode a list. This POST form decodes a single Results value instead.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/asset-types/simple/all", null));
            return result;
        }

        public virtual PelmeviaResult<TT> GetAssetTypesSimpleAllAs<TT>() where TT : Results
        {
            return AsyncPump.Run(() => GetAssetTypesSimpleAllAsyncAs<TT>());
        }

        /// <summary>
        /// Same null-body POST as GetAssetTypesSimpleAllAsyncAs, decoded as plain Results.
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> GetAssetTypesSimpleAllAsync()
        {
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/asset-types/simple/all", null));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAssetTypesSimpleAllAsync()
        {
            var result = await Client.PostAsync("api/asset-types/simple/all", null);
            return result;
        }

        /// <summary>
        /// Blocking form. It waits for the null-body POST to simple/all and for the decode to
        /// finish.
        /// </summary>
        public virtual PelmeviaResult<Results> GetAssetTypesSimpleAll()
        {
            return AsyncPump.Run(() => GetAssetTypesSimpleAllAsync());
        }
        
        /// <summary>
        /// GET with no filter on the fixed search path. Each item in the list is decoded as the
        /// caller's AssetTypeSearchModel subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFixedAssetTypesAsyncAs<TT>() where TT : AssetTypeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types/fixed/search"));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetFixedAssetTypesAs<TT>() where TT : AssetTypeSearchModel
        {
            return AsyncPump.Run(() => GetFixedAssetTypesAsyncAs<TT>());
        }
                 
        /// <summary>
        /// Same unfiltered fixed search with the items decoded as AssetTypeSearchModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetFixedAssetTypesAsync()
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSearchModel>>(Client.GetAsync("api/asset-types/fixed/search"));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetFixedAssetTypesAsync()
        {
            var result = await Client.GetAsync("api/asset-types/fixed/search");
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSearchModel>> GetFixedAssetTypes()
        {
            return AsyncPump.Run(() => GetFixedAssetTypesAsync());
        }
        
        /// <summary>
        /// Filtered overload. The filter is put in the path, so there is no request body.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFixedAssetTypesAsyncAs<TT>(string val) where TT : AssetTypeSearchModel
        {
            // Client.In formats the parameter name and value, and its result is joined onto the
            // path after the trailing slash.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types/fixed/search/" + Client.In("val", val)));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetFixedAssetTypesAs<TT>(string val) where TT : AssetTypeSearchModel
        {
            return AsyncPump.Run(() => GetFixedAssetTypesAsyncAs<TT>(val));
        }
                 
        public virtual async Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetFixedAssetTypesAsync(string val)
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSearchModel>>(Client.GetAsync("api/asset-types/fixed/search/" + Client.In("val", val)));
            return result;
        }

        /// <summary>
        /// Undecoded form of the filtered fixed search. It builds its path with the same Client.In
        /// call as the decoded forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetFixedAssetTypesAsync(string val)
        {
            var result = await Client.GetAsync("api/asset-types/fixed/search/" + Client.In("val", val));
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSearchModel>> GetFixedAssetTypes(string val)
        {
            return AsyncPump.Run(() => GetFixedAssetTypesAsync(val));
        }
        
        /// <summary>
        /// Inventory counterpart of the fixed search. The flow is the same; only the path segment
        /// differs.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetInventoryAssetTypesAsyncAs<TT>() where TT : AssetTypeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types/inventory/search"));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetInventoryAssetTypesAs<TT>() where TT : AssetTypeSearchModel
        {
            return AsyncPump.Run(() => GetInventoryAssetTypesAsyncAs<TT>());
        }
                 
        public virtual async Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetInventoryAssetTypesAsync()
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSearchModel>>(Client.GetAsync("api/asset-types/inventory/search"));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetInventoryAssetTypesAsync()
        {
            var result = await Client.GetAsync("api/asset-types/inventory/search");
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSearchModel>> GetInventoryAssetTypes()
        {
            return AsyncPump.Run(() => GetInventoryAssetTypesAsync());
        }
        
        /// <summary>
        /// Filtered inventory search. The value reaches the path only through Client.In, as in the
        /// fixed search.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetInventoryAssetTypesAsyncAs<TT>(string val) where TT : AssetTypeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types/inventory/search/" + Client.In("val", val)));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetInventoryAssetTypesAs<TT>(string val) where TT : AssetTypeSearchModel
        {
            return AsyncPump.Run(() => GetInventoryAssetTypesAsyncAs<TT>(val));
        }
                 
        public virtual async Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetInventoryAssetTypesAsync(string val)
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSearchModel>>(Client.GetAsync("api/asset-types/inventory/search/" + Client.In("val", val)));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetInventoryAssetTypesAsync(string val)
        {
            var result = await Client.GetAsync("api/asset-types/inventory/search/" + Client.In("val", val));
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSearchModel>> GetInventoryAssetTypes(string val)
        {
            return AsyncPump.Run(() => GetInventoryAssetTypesAsync(val));
        }
        
        /// <summary>
        /// Unfiltered search across all asset types at api/asset-types/search, with no fixed or
        /// inventory segment.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAssetTypesAsyncAs<TT>() where TT : AssetTypeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types/search"));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetAssetTypesAs<TT>() where TT : AssetTypeSearchModel
        {
            return AsyncPump.Run(() => GetAssetTypesAsyncAs<TT>());
        }
                 
        public virtual async Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetAssetTypesAsync()
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSearchModel>>(Client.GetAsync("api/asset-types/search"));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAssetTypesAsync()
        {
            var result = await Client.GetAsync("api/asset-types/search");
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSearchModel>> GetAssetTypes()
        {
            return AsyncPump.Run(() => GetAssetTypesAsync());
        }
        
        /// <summary>
        /// Filtered overload of the general search. The value is joined onto the path through
        /// Client.In.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAssetTypesAsyncAs<TT>(string val) where TT : AssetTypeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types/search/" + Client.In("val", val)));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetAssetTypesAs<TT>(string val) where TT : AssetTypeSearchModel
        {
            return AsyncPump.Run(() => GetAssetTypesAsyncAs<TT>(val));
        }
                 
        public virtual async Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetAssetTypesAsync(string val)
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSearchModel>>(Client.GetAsync("api/asset-types/search/" + Client.In("val", val)));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAssetTypesAsync(string val)
        {
            var result = await Client.GetAsync("api/asset-types/search/" + Client.In("val", val));
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSearchModel>> GetAssetTypes(string val)
        {
            return AsyncPump.Run(() => GetAssetTypesAsync(val));
        }
        
        /// <summary>
        /// Sends a PUT with no body. The target is picked only by the id in the path: for id 42 the
        /// path is api/asset-types/42/auto-fill. The reply is decoded as a bool.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> UpdateAutoFillAsync(int id)
        {
            var result = await DecodePelmeviaResult<bool>(Client.PutAsync("api/asset-types/" + id.ToString() + "/auto-fill", null));
            return result;
        }

        /// <summary>
        /// Same bodiless PUT, with the response returned undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateAutoFillAsync(int id)
        {
            var result = await Client.PutAsync("api/asset-types/" + id.ToString() + "/auto-fill", null);
            return result;
        }
        
        public virtual PelmeviaResult<bool> UpdateAutoFill(int id)
        {
            return AsyncPump.Run(() => UpdateAutoFillAsync(id));
        }

        /// <summary>
        /// The In pass runs before the request is built, so the JSON that is sent carries the
        /// adjusted dates.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(AssetTypeModel model) where TT : AssetTypeModel
        {
            // TimeZoneInfoId.IsNull decides whether TimeZoneDifference counts as set. When it
            // returns true, the model is sent with its dates unchanged.
            if (!(TimeZoneInfoId.IsNull(TimeZoneDifference)))
            {
                // The reassignment returns the same object In was given. The caller's model is
                // changed in place, not copied.
                model = In(model);
            }
            
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/asset-types", model));
            return result;
        }
                 
        /// <summary>
        /// Blocking form. It waits for the In pass, the POST and the decode to complete.
        /// </summary>
        public virtual PelmeviaResult<TT> PostAs<TT>(AssetTypeModel model) where TT : AssetTypeModel
        {
            return AsyncPump.Run(() => PostAsyncAs<TT>(model));
        }
                 
        /// <summary>
        /// Same create flow as PostAsyncAs with the decode type fixed to AssetTypeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<AssetTypeModel>> PostAsync(AssetTypeModel model)
        {
            if (!(TimeZoneInfoId.IsNull(TimeZoneDifference)))
            {
                model = In(model);
            }
            
            var result = await DecodePelmeviaResult<AssetTypeModel>(Client.PostAsync("api/asset-types", model));
            return result;
        }

        /// <summary>
        /// Unlike the other Raw methods, this one still runs the In pass. The body it sends
        /// therefore matches that of PostAsync and PostAsyncAs.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostAsync(AssetTypeModel model)
        {
            if (!(TimeZoneInfoId.IsNull(TimeZoneDifference)))
            {
                model = In(model);
            }
            
            var result = await Client.PostAsync("api/asset-types", model);
            return result;
        }
        
        public virtual PelmeviaResult<AssetTypeModel> Post(AssetTypeModel model)
        {
            return AsyncPump.Run(() => PostAsync(model));
        }
        
        /// <summary>
        /// Deletes one asset type with an HTTP DELETE. The id is in the path, for example
        /// api/asset-types/7, and the reply is decoded as the caller's AssetTypeModel subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DeleteAsyncAs<TT>(int assetTypeId) where TT : AssetTypeModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.DeleteAsync("api/asset-types/" + assetTypeId.ToString()));
            return result;
        }
                 
        public virtual PelmeviaResult<TT> DeleteAs<TT>(int assetTypeId) where TT : AssetTypeModel
        {
            return AsyncPump.Run(() => DeleteAsyncAs<TT>(assetTypeId));
        }
                 
        /// <summary>
        /// Same DELETE, with the reply decoded as AssetTypeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<AssetTypeModel>> DeleteAsync(int assetTypeId)
        {
            var result = await DecodePelmeviaResult<AssetTypeModel>(Client.DeleteAsync("api/asset-types/" + assetTypeId.ToString()));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int assetTypeId)
        {
            var result = await Client.DeleteAsync("api/asset-types/" + assetTypeId.ToString());
            return result;
        }
        
        public virtual PelmeviaResult<AssetTypeModel> Delete(int assetTypeId)
        {
            return AsyncPump.Run(() => DeleteAsync(assetTypeId));
        }
        
        /// <summary>
        /// Bulk delete. The int array is posted as the body, and the reply is decoded as a single
        /// int.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> DeleteMultipleAssetTypesAsync(int[] assetTypeIds)
        {
            var result = await DecodePelmeviaResult<int>(Client.PostAsync("api/asset-types/multidelete", assetTypeIds));
            return result;
        }

        /// <summary>
        /// Undecoded form of the bulk delete. It posts the same int array as the decoded form.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteMultipleAssetTypesAsync(int[] assetTypeIds)
        {
            var result = await Client.PostAsync("api/asset-types/multidelete", assetTypeIds);
            return result;
        }
        
        public virtual PelmeviaResult<int> DeleteMultipleAssetTypes(int[] assetTypeIds)
        {
            return AsyncPump.Run(() => DeleteMultipleAssetTypesAsync(assetTypeIds));
        }
        
        /// <summary>
        /// GET on the bare collection path. The list items are decoded as the caller's
        /// AssetTypeListModel subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : AssetTypeListModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types"));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : AssetTypeListModel
        {
            return AsyncPump.Run(() => GetAsyncAs<TT>());
        }
                 
        /// <summary>
        /// Same collection GET with the items decoded as AssetTypeListModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetTypeListModel>>> GetAsync()
        {
            var result = await DecodePelmeviaResult<List<AssetTypeListModel>>(Client.GetAsync("api/asset-types"));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            var result = await Client.GetAsync("api/asset-types");
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeListModel>> Get()
        {
            return AsyncPump.Run(() => GetAsync());
        }
        
        /// <summary>
        /// Posts a grid request and decodes the grid result into the caller's GridFilterResultModel
        /// subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetDynamicListAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/asset-types/getdynamiclist", model));
            return result;
        }
                 
        public virtual PelmeviaResult<TT> GetDynamicListAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            return AsyncPump.Run(() => GetDynamicListAsyncAs<TT>(model));
        }
                 
        /// <summary>
        /// Same grid request with the result decoded as GridFilterResultModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetDynamicListAsync(GridRequestModel model)
        {
            var result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/asset-types/getdynamiclist", model));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetDynamicListAsync(GridRequestModel model)
        {
            var result = await Client.PostAsync("api/asset-types/getdynamiclist", model);
            return result;
        }
        
        public virtual PelmeviaResult<GridFilterResultModel> GetDynamicList(GridRequestModel model)
        {
            return AsyncPump.Run(() => GetDynamicListAsync(model));
        }
        
        /// <summary>
        /// Update counterpart of PostAsyncAs. It runs the same conditional In pass, then sends PUT
        /// instead of POST to the same collection path.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(AssetTypeModel model) where TT : AssetTypeModel
        {
            // The condition is the same one the post methods use. Put and post always agree on
            // whether dates are adjusted.
            if (!(TimeZoneInfoId.IsNull(TimeZoneDifference)))
            {
                model = In(model);
            }
            
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/asset-types", model));
            return result;
        }
                 
        public virtual PelmeviaResult<TT> PutAs<TT>(AssetTypeModel model) where TT : AssetTypeModel
        {
            return AsyncPump.Run(() => PutAsyncAs<TT>(model));
        }
                 
        /// <summary>
        /// Same update as PutAsyncAs, decoded as AssetTypeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<AssetTypeModel>> PutAsync(AssetTypeModel model)
        {
            if (!(TimeZoneInfoId.IsNull(TimeZoneDifference)))
            {
                model = In(model);
            }
            
            var result = await DecodePelmeviaResult<AssetTypeModel>(Client.PutAsync("api/asset-types", model));
            return result;
        }

        /// <summary>
        /// Runs the In pass before sending, like RawPostAsync. The caller's model is changed even
        /// though the response is not decoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPutAsync(AssetTypeModel model)
        {
            if (!(TimeZoneInfoId.IsNull(TimeZoneDifference)))
            {
                model = In(model);
            }
            
            var result = await Client.PutAsync("api/asset-types", model);
            return result;
        }
        
        public virtual PelmeviaResult<AssetTypeModel> Put(AssetTypeModel model)
        {
            return AsyncPump.Run(() => PutAsync(model));
        }
        
        /// <summary>
        /// GET by id. The id alone makes up the last path segment, for example api/asset-types/7.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetAssetTypeByIdAsyncAs<TT>(int id) where TT : AssetTypeDetailsModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/asset-types/" + id.ToString()));
            return result;
        }
                 
        public virtual PelmeviaResult<TT> GetAssetTypeByIdAs<TT>(int id) where TT : AssetTypeDetailsModel
        {
            return AsyncPump.Run(() => GetAssetTypeByIdAsyncAs<TT>(id));
        }
                 
        /// <summary>
        /// Same id lookup, decoded as AssetTypeDetailsModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<AssetTypeDetailsModel>> GetAssetTypeByIdAsync(int id)
        {
            var result = await DecodePelmeviaResult<AssetTypeDetailsModel>(Client.GetAsync("api/asset-types/" + id.ToString()));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAssetTypeByIdAsync(int id)
        {
            var result = await Client.GetAsync("api/asset-types/" + id.ToString());
            return result;
        }
        
        public virtual PelmeviaResult<AssetTypeDetailsModel> GetAssetTypeById(int id)
        {
            return AsyncPump.Run(() => GetAssetTypeByIdAsync(id));
        }
        
        /// <summary>
        /// Id-based simple lookup. The query object is posted to simplebyid, and each list item is
        /// decoded as the caller's AssetTypeSimpleListModel subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAssetTypeSimpleAsyncAs<TT>(APIQueryByIdModel request) where TT : AssetTypeSimpleListModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/asset-types/simplebyid", request));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetAssetTypeSimpleAs<TT>(APIQueryByIdModel request) where TT : AssetTypeSimpleListModel
        {
            return AsyncPump.Run(() => GetAssetTypeSimpleAsyncAs<TT>(request));
        }
                 
        /// <summary>
        /// Same id-based lookup, decoded as a list of AssetTypeSimpleListModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetTypeSimpleListModel>>> GetAssetTypeSimpleAsync(APIQueryByIdModel request)
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSimpleListModel>>(Client.PostAsync("api/asset-types/simplebyid", request));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAssetTypeSimpleAsync(APIQueryByIdModel request)
        {
            var result = await Client.PostAsync("api/asset-types/simplebyid", request);
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSimpleListModel>> GetAssetTypeSimple(APIQueryByIdModel request)
        {
            return AsyncPump.Run(() => GetAssetTypeSimpleAsync(request));
        }
        
        /// <summary>
        /// This overload takes no argument and sends a GET to simple, not a POST to simplebyid.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAssetTypeSimpleAsyncAs<TT>() where TT : AssetTypeSimpleListModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types/simple"));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetAssetTypeSimpleAs<TT>() where TT : AssetTypeSimpleListModel
        {
            return AsyncPump.Run(() => GetAssetTypeSimpleAsyncAs<TT>());
        }
                 
        /// <summary>
        /// Same parameterless GET, decoded as a list of AssetTypeSimpleListModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetTypeSimpleListModel>>> GetAssetTypeSimpleAsync()
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSimpleListModel>>(Client.GetAsync("api/asset-types/simple"));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAssetTypeSimpleAsync()
        {
            var result = await Client.GetAsync("api/asset-types/simple");
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSimpleListModel>> GetAssetTypeSimple()
        {
            return AsyncPump.Run(() => GetAssetTypeSimpleAsync());
        }
                
        /// <summary>
        /// Sends a GET to simple/all, the path that GetAssetTypesSimpleAll reaches with POST. This
        /// form decodes a list of simple models instead of a single Results value.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAssetTypeSimpleForSecurityAsyncAs<TT>() where TT : AssetTypeSimpleListModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/asset-types/simple/all"));
            return result;
        }
                 
        public virtual PelmeviaResult<List<TT>> GetAssetTypeSimpleForSecurityAs<TT>() where TT : AssetTypeSimpleListModel
        {
            return AsyncPump.Run(() => GetAssetTypeSimpleForSecurityAsyncAs<TT>());
        }
                 
        /// <summary>
        /// Same GET to simple/all, decoded as a list of AssetTypeSimpleListModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AssetTypeSimpleListModel>>> GetAssetTypeSimpleForSecurityAsync()
        {
            var result = await DecodePelmeviaResult<List<AssetTypeSimpleListModel>>(Client.GetAsync("api/asset-types/simple/all"));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAssetTypeSimpleForSecurityAsync()
        {
            var result = await Client.GetAsync("api/asset-types/simple/all");
            return result;
        }
        
        public virtual PelmeviaResult<List<AssetTypeSimpleListModel>> GetAssetTypeSimpleForSecurity()
        {
            return AsyncPump.Run(() => GetAssetTypeSimpleForSecurityAsync());
        }

        
        /// <summary>
        /// These explicit IClientBase members pass through to the inherited members. They show up
        /// only when the client is used through IClientBase.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client { get { return Client; } }
        IPelmeviaLogging IClientBase.Log { get { return Log; } }
        HttpResponseMessage IClientBase.Response { get { return Response; } }
        /// <summary>
        /// Forwards to the inherited ExtractMessages with the same list. The result is whatever
        /// that method builds from the messages.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) { return ExtractMessages(Messages); }
    }
}
