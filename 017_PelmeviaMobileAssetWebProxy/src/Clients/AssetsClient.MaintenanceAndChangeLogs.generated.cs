/*
 * Calls the asset web API for maintenance history, current assignees, quick-filter drop-down lists
 * and change logs. Each endpoint gets an async method that starts an HTTP call on the shared
 * Client and hands the pending task to DecodePelmeviaResult, which yields a PelmeviaResult of the
 * expected type. Most endpoints also get a blocking twin built on AsyncPump.Run, a Raw method that
 * returns the undecoded HttpResponseMessage, and an As<TT> pair that decodes the same response
 * into a list of a caller-chosen subtype. The blocking members call the virtual async ones, so
 * overriding an async member also changes its blocking twin. Only the change-log history calls
 * alter their input: when TimeZoneDifference is not null according to TimeZoneInfoId.IsNull, the
 * request model is replaced by this.In(requestModel) before it is posted.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class AssetsClient : ClientExtensions, IAssetsClient
    {
        /// <summary>
        /// Blocking form of AssetMaintenanceHistoryAsync. AsyncPump.Run waits for that task and
        /// returns its PelmeviaResult, so the calling thread is held for the whole request and
        /// decode.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult>> AssetMaintenanceHistory(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetMaintenanceHistoryAsync(requestModel));
        }
     
        /// <summary>
        /// Sends the same POST as AssetMaintenanceHistoryByOrderTypesAsync but decodes the body as
        /// List&lt;TT&gt;, so a caller can read entries as a subtype of
        /// AssetMaintenanceHistoryQueryResult. Only the type argument and the name handed to
        /// DecodePelmeviaResult differ.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> AssetMaintenanceHistoryByOrderTypesAsyncAs<TT>(List<int> orderTypeIds)
            where TT : Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult
        {
            // The method name, path and number are handed to DecodePelmeviaResult together with
            // the pending request. They are passed along as given and play no part in building the
            // request.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/maintenance/history-by-order-types", orderTypeIds), "AssetMaintenanceHistoryByOrderTypesAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21082);
            return result;
        }
        
        /// <summary>
        /// Blocking twin of the generic async call. TT must be passed on explicitly, because no
        /// argument carries TT from which it could be inferred.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> AssetMaintenanceHistoryByOrderTypesAs<TT>(List<int> orderTypeIds)
            where TT : Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.AssetMaintenanceHistoryByOrderTypesAsyncAs<TT>(orderTypeIds));
        }
     
        /// <summary>
        /// Posts the list of order type ids to the history-by-order-types route and decodes the
        /// reply as the base result list. The list is sent as given; this method does not check it
        /// for null or for being empty.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult>>> AssetMaintenanceHistoryByOrderTypesAsync(List<int> orderTypeIds)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult>>(Client.PostAsync($"api/assets/maintenance/history-by-order-types", orderTypeIds), "AssetMaintenanceHistoryByOrderTypesAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21100);
            return result;
        }
        
        /// <summary>
        /// Sends the identical POST but returns the HttpResponseMessage without passing it through
        /// DecodePelmeviaResult. Reading the status and body, and disposing the response, fall to
        /// the caller.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawAssetMaintenanceHistoryByOrderTypesAsync(List<int> orderTypeIds)
        {
            var result = await Client.PostAsync($"api/assets/maintenance/history-by-order-types", orderTypeIds);
            return result;
        }
        
        /// <summary>
        /// Waits on AssetMaintenanceHistoryByOrderTypesAsync through AsyncPump.Run and returns its
        /// PelmeviaResult unchanged.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult>> AssetMaintenanceHistoryByOrderTypes(List<int> orderTypeIds) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetMaintenanceHistoryByOrderTypesAsync(orderTypeIds));
        }
     
        /// <summary>
        /// Reads a single assignee for an asset and decodes it as a string. assetId is placed in
        /// the path, so assetId 42 requests api/assets/assignee/42. The singular route is separate
        /// from the assignees route used by GetCurrentAssigneesAsync.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<string>> GetCurrentAssigneeAsync(int assetId)
        {
            var result = await DecodePelmeviaResult<string>(Client.GetAsync($"api/assets/assignee/{assetId}"), "GetCurrentAssigneeAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21131);
            return result;
        }
        
        /// <summary>
        /// Same GET as GetCurrentAssigneeAsync, returned as the raw response with no decoding.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetCurrentAssigneeAsync(int assetId)
        {
            var result = await Client.GetAsync($"api/assets/assignee/{assetId}");
            return result;
        }
        
        /// <summary>
        /// Blocking twin that waits on GetCurrentAssigneeAsync and returns its string result.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<string> GetCurrentAssignee(int assetId) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetCurrentAssigneeAsync(assetId));
        }
     
        /// <summary>
        /// Decodes the plural assignees route into List&lt;TT&gt;, where TT derives from
        /// AssetAssigneeModel. The path is built the same way as for the single assignee, so
        /// assetId 7 gives api/assets/assignees/7.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetCurrentAssigneesAsyncAs<TT>(int assetId)
            where TT : Pelmevia.MobileAsset.DTO.AssetAssigneeModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/assets/assignees/{assetId}"), "GetCurrentAssigneesAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21163);
            return result;
        }
        
        /// <summary>
        /// Blocking twin; it forwards assetId and the explicit TT to the generic async method.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetCurrentAssigneesAs<TT>(int assetId)
            where TT : Pelmevia.MobileAsset.DTO.AssetAssigneeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetCurrentAssigneesAsyncAs<TT>(assetId));
        }
     
        /// <summary>
        /// Same assignees GET as the generic variant, decoded into the base AssetAssigneeModel
        /// list.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetAssigneeModel>>> GetCurrentAssigneesAsync(int assetId)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetAssigneeModel>>(Client.GetAsync($"api/assets/assignees/{assetId}"), "GetCurrentAssigneesAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21183);
            return result;
        }
        
        /// <summary>
        /// Raw assignees GET; the response is returned as received, and the caller owns it.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetCurrentAssigneesAsync(int assetId)
        {
            var result = await Client.GetAsync($"api/assets/assignees/{assetId}");
            return result;
        }
        
        /// <summary>
        /// Waits on GetCurrentAssigneesAsync and returns its result unchanged.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetAssigneeModel>> GetCurrentAssignees(int assetId) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetCurrentAssigneesAsync(assetId));
        }
     
        /// <summary>
        /// Fetches the unique-asset quick-filter criteria with a GET that takes no parameters,
        /// decoding them as List&lt;TT&gt;. Nothing from the caller reaches the request, so every
        /// call hits the same URL.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetAdvancedQuickFilterDropDownUniqueAssetListAsyncAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDownUniqueAssetList"), "GetAdvancedQuickFilterDropDownUniqueAssetListAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21214);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetAdvancedQuickFilterDropDownUniqueAssetListAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAdvancedQuickFilterDropDownUniqueAssetListAsyncAs<TT>());
        }
     
        /// <summary>
        /// Same parameterless GET, decoded into the base AdvancedQuickFilterCriterion list.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>>> GetAdvancedQuickFilterDropDownUniqueAssetListAsync()
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>>(Client.GetAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDownUniqueAssetList"), "GetAdvancedQuickFilterDropDownUniqueAssetListAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21232);
            return result;
        }
        
        /// <summary>
        /// Raw form of the unique-asset criteria GET, with no decoding.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAdvancedQuickFilterDropDownUniqueAssetListAsync()
        {
            var result = await Client.GetAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDownUniqueAssetList");
            return result;
        }
        
        /// <summary>
        /// Blocking twin of GetAdvancedQuickFilterDropDownUniqueAssetListAsync.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>> GetAdvancedQuickFilterDropDownUniqueAssetList() 
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAdvancedQuickFilterDropDownUniqueAssetListAsync());
        }
     
        /// <summary>
        /// Same shape as the unique-asset list but aimed at the flat-asset route. The two differ
        /// only in the last path segment and in the name handed to DecodePelmeviaResult.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetAdvancedQuickFilterDropDownFlatAssetListAsyncAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDownFlatAssetList"), "GetAdvancedQuickFilterDropDownFlatAssetListAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21261);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetAdvancedQuickFilterDropDownFlatAssetListAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAdvancedQuickFilterDropDownFlatAssetListAsyncAs<TT>());
        }
     
        /// <summary>
        /// Flat-asset criteria decoded into the base criterion list.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>>> GetAdvancedQuickFilterDropDownFlatAssetListAsync()
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>>(Client.GetAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDownFlatAssetList"), "GetAdvancedQuickFilterDropDownFlatAssetListAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21279);
            return result;
        }
        
        /// <summary>
        /// Raw flat-asset GET; status and body are left to the caller.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAdvancedQuickFilterDropDownFlatAssetListAsync()
        {
            var result = await Client.GetAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDownFlatAssetList");
            return result;
        }
        
        /// <summary>
        /// Blocking twin of GetAdvancedQuickFilterDropDownFlatAssetListAsync.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>> GetAdvancedQuickFilterDropDownFlatAssetList() 
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAdvancedQuickFilterDropDownFlatAssetListAsync());
        }
     
        /// <summary>
        /// Asks for the quick-filter criteria of a named view. viewName reaches the query string
        /// through Client.In rather than being placed into the string directly, and the POST itself
        /// has no body.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetAdvancedQuickFilterDropDownAsyncAs<TT>(string viewName)
            where TT : Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion
        {
            // The cast gives the empty body argument a static type of object when a PostAsync
            // overload is chosen. All of the caller's input travels in the query string.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDown?viewName={Client.In("viewName", viewName)}", (object)null), "GetAdvancedQuickFilterDropDownAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21309);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetAdvancedQuickFilterDropDownAs<TT>(string viewName)
            where TT : Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAdvancedQuickFilterDropDownAsyncAs<TT>(viewName));
        }
     
        /// <summary>
        /// Same POST as the generic variant, decoded into the base criterion list. viewName goes
        /// through Client.In in the same way.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>>> GetAdvancedQuickFilterDropDownAsync(string viewName)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>>(Client.PostAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDown?viewName={Client.In("viewName", viewName)}", (object)null), "GetAdvancedQuickFilterDropDownAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21329);
            return result;
        }
        
        /// <summary>
        /// Raw form of the view-specific criteria POST, still with Client.In on viewName and a null
        /// body.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAdvancedQuickFilterDropDownAsync(string viewName)
        {
            var result = await Client.PostAsync($"api/assets/quickfilter/GetAdvancedQuickFilterDropDown?viewName={Client.In("viewName", viewName)}", (object)null);
            return result;
        }
        
        /// <summary>
        /// Blocking twin; it waits on GetAdvancedQuickFilterDropDownAsync for the given viewName.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AdvancedQuickFilterCriterion>> GetAdvancedQuickFilterDropDown(string viewName) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAdvancedQuickFilterDropDownAsync(viewName));
        }
     
        /// <summary>
        /// Posts the whole GridRequestModel to the server-side filter route, with whatever the
        /// model holds sent as is, and decodes the reply as List&lt;TT&gt; of a
        /// ChangeLogQueryResponseModel subtype.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetChangeLogsUsingServerSideFilterAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
            where TT : Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/changelog/GetChangeLogsUsingServerSideFilter", gridRequestModel), "GetChangeLogsUsingServerSideFilterAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21373);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetChangeLogsUsingServerSideFilterAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
            where TT : Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetChangeLogsUsingServerSideFilterAsyncAs<TT>(gridRequestModel));
        }
     
        /// <summary>
        /// Same POST, decoded into the base ChangeLogQueryResponseModel list. Unlike
        /// GetAssetChangeLogHistoryAsync, the grid model is never passed through this.In first.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>>> GetChangeLogsUsingServerSideFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>>(Client.PostAsync($"api/assets/changelog/GetChangeLogsUsingServerSideFilter", gridRequestModel), "GetChangeLogsUsingServerSideFilterAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21417);
            return result;
        }
        
        /// <summary>
        /// Raw server-side filter POST with the grid model unchanged and the response undecoded.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetChangeLogsUsingServerSideFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            var result = await Client.PostAsync($"api/assets/changelog/GetChangeLogsUsingServerSideFilter", gridRequestModel);
            return result;
        }
        
        /// <summary>
        /// Blocking twin of GetChangeLogsUsingServerSideFilterAsync.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>> GetChangeLogsUsingServerSideFilter(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetChangeLogsUsingServerSideFilterAsync(gridRequestModel));
        }
     
        /// <summary>
        /// Change-log history for a request model. This is the only request in the class whose
        /// model may be swapped before it is sent.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetAssetChangeLogHistoryAsyncAs<TT>(Pelmevia.MobileAsset.DTO.ChangeLogQueryRequestModel requestModel)
            where TT : Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel
        {
            // The adjustment runs only when TimeZoneInfoId.IsNull reports TimeZoneDifference as
            // not null; otherwise the caller's model is posted untouched.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The local requestModel is reassigned to whatever this.In returns, and that
                // object, not necessarily the caller's instance, becomes the request body.
                requestModel = this.In(requestModel);
            }
            // The model posted here is the possibly replaced one, so the server receives the
            // adjusted request.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/changelog/GetAssetChangeLogHistory", requestModel), "GetAssetChangeLogHistoryAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21476);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetAssetChangeLogHistoryAs<TT>(Pelmevia.MobileAsset.DTO.ChangeLogQueryRequestModel requestModel)
            where TT : Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel
        {
            // Blocking twin; any adjustment happens inside the async method it waits on, not here.
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAssetChangeLogHistoryAsyncAs<TT>(requestModel));
        }
     
        /// <summary>
        /// Base-typed variant of the history call; it repeats the same condition and replacement so
        /// both decode paths post an identical model.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>>> GetAssetChangeLogHistoryAsync(Pelmevia.MobileAsset.DTO.ChangeLogQueryRequestModel requestModel)
        {
            // Same check as in the generic variant; if the two drift apart, the typed and untyped
            // calls would send different requests for the same input.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                requestModel = this.In(requestModel);
            }
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>>(Client.PostAsync($"api/assets/changelog/GetAssetChangeLogHistory", requestModel), "GetAssetChangeLogHistoryAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21498);
            return result;
        }
        
        /// <summary>
        /// Raw history POST. It applies the same adjustment, so skipping the decode step does not
        /// skip it.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAssetChangeLogHistoryAsync(Pelmevia.MobileAsset.DTO.ChangeLogQueryRequestModel requestModel)
        {
            // Keeps the raw request identical to what the decoded variants send for the same model
            // and TimeZoneDifference.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                requestModel = this.In(requestModel);
            }
            var result = await Client.PostAsync($"api/assets/changelog/GetAssetChangeLogHistory", requestModel);
            return result;
        }
        
        /// <summary>
        /// Blocking twin of GetAssetChangeLogHistoryAsync; the time-zone step runs inside that
        /// method.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>> GetAssetChangeLogHistory(Pelmevia.MobileAsset.DTO.ChangeLogQueryRequestModel requestModel) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAssetChangeLogHistoryAsync(requestModel));
        }
     
        /// <summary>
        /// Posts to the delete-old-records route with no body and no parameters, then decodes the
        /// reply as a string. Nothing in this call picks which records are removed, and each call
        /// sends an identical request.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<string>> DeleteOldRecordsFromChangeTrackingTablesAsync()
        {
            var result = await DecodePelmeviaResult<string>(Client.PostAsync($"api/assets/changelog/deleteoldrecords", (object)null), "DeleteOldRecordsFromChangeTrackingTablesAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21537);
            return result;
        }
        
        /// <summary>
        /// Raw form of the delete POST. The caller must inspect the response to learn whether it
        /// succeeded.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeleteOldRecordsFromChangeTrackingTablesAsync()
        {
            var result = await Client.PostAsync($"api/assets/changelog/deleteoldrecords", (object)null);
            return result;
        }
        
        /// <summary>
        /// Blocking twin; it waits for the delete request and its decoded string before returning.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<string> DeleteOldRecordsFromChangeTrackingTables() 
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteOldRecordsFromChangeTrackingTablesAsync());
        }
     
        /// <summary>
        /// changeLogHeaderId is interpolated into the query string, so a header id of 1001 sends
        /// the GET to api/assets/changelog/GetAssetChangeLogPropertyDetails?changeLogHeaderId=1001.
        /// The reply is decoded as List&lt;TT&gt;.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetAssetChangeLogPropertyDetailsAsyncAs<TT>(long changeLogHeaderId)
            where TT : Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/assets/changelog/GetAssetChangeLogPropertyDetails?changeLogHeaderId={changeLogHeaderId}"), "GetAssetChangeLogPropertyDetailsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21581);
            return result;
        }
        
        /// <summary>
        /// Blocking twin; it passes changeLogHeaderId and the explicit TT to the generic async
        /// method.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetAssetChangeLogPropertyDetailsAs<TT>(long changeLogHeaderId)
            where TT : Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAssetChangeLogPropertyDetailsAsyncAs<TT>(changeLogHeaderId));
        }
     
        /// <summary>
        /// Same GET for property details, decoded into the base ChangeLogQueryResponseModel list.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>>> GetAssetChangeLogPropertyDetailsAsync(long changeLogHeaderId)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogQueryResponseModel>>(Client.GetAsync($"api/assets/changelog/GetAssetChangeLogPropertyDetails?changeLogHeaderId={changeLogHeaderId}"), "GetAssetChangeLogPropertyDetailsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 21609);
            return result;
        }
        
        /// <summary>
        /// Raw property-details GET, with the same query string and no decoding of the response.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAssetChangeLogPropertyDetailsAsync(long changeLogHeaderId)
        {
            var result = await Client.GetAsync($"api/assets/changelog/GetAssetChangeLogPropertyDetails?changeLogHeaderId={changeLogHeaderId}");
            return result;
        }
    }
}
