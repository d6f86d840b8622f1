using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using Microsoft.Threading;
using Pelmevia.Authentication.Proxy.Interfaces;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using IClientBase = Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    #region Clients
    /// <summary>
    /// Each endpoint comes as an async call returning a decoded PelmeviaResult, a Raw variant returning
    /// the undecoded response, and a blocking wrapper. Some endpoints also have a generic "As"
    /// variant that decodes into a derived type. All members are virtual, so a subclass can replace
    /// any single call.
    /// </summary>
    public class MetaDataClient : ClientExtensions, IMetaDataClient, IClientBase, IDisposable
    		{
		/// <summary>
		/// With no logger given, a PelmeviaTraceLogging built from null is used and no timezone id is
		/// passed on.
		/// </summary>
		public MetaDataClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(null), null)
		{
		}

		/// <summary>
		/// timezoneInfoId may be left null, and it is handed to the base class unchanged.
		/// </summary>
		public MetaDataClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
		{
		}

		public virtual async Task<PelmeviaResult<List<TT>>> GetFormMetaDataDetailsAsyncAs<TT>(string language, string formName) where TT:Pelmevia.MobileAsset.DTO.MetaDataModel
		 {
            // The string argument is this method's own name, so keep it matching if the method is
            // renamed. TT must derive from MetaDataModel. Only the decode target differs from
            // GetFormMetaDataDetailsAsync, which builds the same URL.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/" + Client.In("formName" , formName)), "GetFormMetaDataDetailsAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<List<TT>> GetFormMetaDataDetailsAs<TT>(string language, string formName) where TT:Pelmevia.MobileAsset.DTO.MetaDataModel
		{
			// AsyncPump.Run blocks the calling thread until the task completes and runs the
			// continuations on its own pump. This lets the sync form be called from a thread with
			// a synchronization context without waiting on that context.
			return AsyncPump.Run(() => this.GetFormMetaDataDetailsAsyncAs<TT>(language, formName));
		}
		
		public virtual async Task<PelmeviaResult<List<MetaDataModel>>> GetFormMetaDataDetailsAsync(string language, string formName) 
		{
            var result = await DecodePelmeviaResult<List<MetaDataModel>>(Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/" + Client.In("formName" , formName)), "GetFormMetaDataDetailsAsync");
			return result;
		}

		/// <summary>
		/// Get basic metadata for a specified form.
		/// </summary>
		/// <remarks>
		/// Get basic metadata for a specified form. Parms: string formName: form for which to retrieve metadata
		/// </remarks>
		/// <param name="language">Part of URL</param>
		/// <param name="formName">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetFormMetaDataDetailsAsync(string language, string formName)
		{
            // The caller receives the response undecoded and is responsible for disposing it.
            var result = await Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/" + Client.In("formName" , formName));
			return result;
		}

		/// <summary>
		/// Get basic metadata for a specified form.
		/// </summary>
		/// <remarks>
		/// Get basic metadata for a specified form. Parms: string formName: form for which to retrieve metadata
		/// </remarks>
		/// <param name="language">Part of URL</param>
		/// <param name="formName">Part of URL</param>
        public virtual PelmeviaResult<List<MetaDataModel>> GetFormMetaDataDetails(string language, string formName) 
		{
			return AsyncPump.Run(() => GetFormMetaDataDetailsAsync(language, formName));
		}
		
		public virtual async Task<PelmeviaResult<List<TT>>> GetFormMessagesAsyncAs<TT>(string language, string formName) where TT:Pelmevia.MobileAsset.DTO.MessageStringModel
		 {
            // The form messages route appends /messages after the form name, while GetMessageAsync
            // puts messages between language and msgLabel.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/" + Client.In("formName" , formName) + "/messages"), "GetFormMessagesAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<List<TT>> GetFormMessagesAs<TT>(string language, string formName) where TT:Pelmevia.MobileAsset.DTO.MessageStringModel
		{
			return AsyncPump.Run(() => this.GetFormMessagesAsyncAs<TT>(language, formName));
		}
		
		public virtual async Task<PelmeviaResult<List<MessageStringModel>>> GetFormMessagesAsync(string language, string formName) 
		{
            var result = await DecodePelmeviaResult<List<MessageStringModel>>(Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/" + Client.In("formName" , formName) + "/messages"), "GetFormMessagesAsync");
			return result;
		}

		/// <param name="language">Part of URL</param>
		/// <param name="formName">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetFormMessagesAsync(string language, string formName)
		{
            var result = await Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/" + Client.In("formName" , formName) + "/messages");
			return result;
		}

		/// <param name="language">Part of URL</param>
		/// <param name="formName">Part of URL</param>
        public virtual PelmeviaResult<List<MessageStringModel>> GetFormMessages(string language, string formName) 
		{
			return AsyncPump.Run(() => GetFormMessagesAsync(language, formName));
		}
		
		public virtual async Task<PelmeviaResult<TT>> GetFormsMetaDataForAsyncAs<TT>(string language, string viewName, string[] formNames) where TT:Pelmevia.MobileAsset.DTO.MessageStringMetaData
		 {
            // Each name becomes its own formNames=... pair joined by "&". If Client.In returns the
            // names unchanged, ["A","B"] gives ".../formNames?formNames=A&formNames=B". An empty
            // array leaves nothing after "?", and a null array faults the returned task inside
            // Select before any request is made.
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/metadata/multiple/" + Client.In("language" , language) + "/" + Client.In("viewName" , viewName) + "/" + $"formNames?{string.Join("&", formNames.Select(id => $"formNames={Client.In("id", id)}").ToArray())}"), "GetFormsMetaDataForAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<TT> GetFormsMetaDataForAs<TT>(string language, string viewName, string[] formNames) where TT:Pelmevia.MobileAsset.DTO.MessageStringMetaData
		{
			return AsyncPump.Run(() => this.GetFormsMetaDataForAsyncAs<TT>(language, viewName, formNames));
		}
		
		public virtual async Task<PelmeviaResult<MessageStringMetaData>> GetFormsMetaDataForAsync(string language, string viewName, string[] formNames) 
		{
            // Builds the same query as GetFormsMetaDataForAsyncAs. The three formNames methods
            // must produce identical URLs, so change them together.
            var result = await DecodePelmeviaResult<MessageStringMetaData>(Client.GetAsync($"api/metadata/multiple/" + Client.In("language" , language) + "/" + Client.In("viewName" , viewName) + "/" + $"formNames?{string.Join("&", formNames.Select(id => $"formNames={Client.In("id", id)}").ToArray())}"), "GetFormsMetaDataForAsync");
			return result;
		}

		/// <summary>
		/// Get basic metadata for a specified form.
		/// </summary>
		/// <param name="language">Part of URL</param>
		/// <param name="viewName">Part of URL</param>
		/// <param name="formNames">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetFormsMetaDataForAsync(string language, string viewName, string[] formNames)
		{
            // Raw form of the same URL. The caller gets the undecoded response and owns its
            // disposal.
            var result = await Client.GetAsync($"api/metadata/multiple/" + Client.In("language" , language) + "/" + Client.In("viewName" , viewName) + "/" + $"formNames?{string.Join("&", formNames.Select(id => $"formNames={Client.In("id", id)}").ToArray())}");
			return result;
		}

		/// <summary>
		/// Get basic metadata for a specified form.
		/// </summary>
		/// <param name="language">Part of URL</param>
		/// <param name="viewName">Part of URL</param>
		/// <param name="formNames">Part of URL</param>
        public virtual PelmeviaResult<MessageStringMetaData> GetFormsMetaDataFor(string language, string viewName, string[] formNames) 
		{
			return AsyncPump.Run(() => GetFormsMetaDataForAsync(language, viewName, formNames));
		}
		
		public virtual async Task<PelmeviaResult<TT>> GetFormsMetaDataByIdForAsyncAs<TT>(string language, string viewName, int[] formIds) where TT:Pelmevia.MobileAsset.DTO.MessageStringMetaData
		 {
            // Ids are written with int.ToString and do not pass through Client.In, so [3, 7] gives
            // ".../formIds?formIds=3&formIds=7". An empty array sends "formIds?" with no pairs,
            // and a null array faults the task inside Select.
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/metadata/multiple/" + Client.In("language" , language) + "/" + Client.In("viewName" , viewName) + "/" + $"formIds?{string.Join("&", formIds.Select(id => $"formIds={id}").ToArray())}"), "GetFormsMetaDataByIdForAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<TT> GetFormsMetaDataByIdForAs<TT>(string language, string viewName, int[] formIds) where TT:Pelmevia.MobileAsset.DTO.MessageStringMetaData
		{
			return AsyncPump.Run(() => this.GetFormsMetaDataByIdForAsyncAs<TT>(language, viewName, formIds));
		}
		
		public virtual async Task<PelmeviaResult<MessageStringMetaData>> GetFormsMetaDataByIdForAsync(string language, string viewName, int[] formIds) 
		{
            // Must match the URL built in GetFormsMetaDataByIdForAsyncAs and
            // RawGetFormsMetaDataByIdForAsync.
            var result = await DecodePelmeviaResult<MessageStringMetaData>(Client.GetAsync($"api/metadata/multiple/" + Client.In("language" , language) + "/" + Client.In("viewName" , viewName) + "/" + $"formIds?{string.Join("&", formIds.Select(id => $"formIds={id}").ToArray())}"), "GetFormsMetaDataByIdForAsync");
			return result;
		}

		/// <summary>
		/// Get basic metadata for a specified form.
		/// </summary>
		/// <param name="language">Part of URL</param>
		/// <param name="viewName">Part of URL</param>
		/// <param name="formIds">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetFormsMetaDataByIdForAsync(string language, string viewName, int[] formIds)
		{
            var result = await Client.GetAsync($"api/metadata/multiple/" + Client.In("language" , language) + "/" + Client.In("viewName" , viewName) + "/" + $"formIds?{string.Join("&", formIds.Select(id => $"formIds={id}").ToArray())}");
			return result;
		}

		/// <summary>
		/// Get basic metadata for a specified form.
		/// </summary>
		/// <param name="language">Part of URL</param>
		/// <param name="viewName">Part of URL</param>
		/// <param name="formIds">Part of URL</param>
        public virtual PelmeviaResult<MessageStringMetaData> GetFormsMetaDataByIdFor(string language, string viewName, int[] formIds) 
		{
			return AsyncPump.Run(() => GetFormsMetaDataByIdForAsync(language, viewName, formIds));
		}
		
		public virtual async Task<PelmeviaResult<TT>> GetMessageAsyncAs<TT>(string language, string msgLabel) where TT:Pelmevia.MobileAsset.DTO.MessageStringModel
		 {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/messages/" + Client.In("msgLabel" , msgLabel)), "GetMessageAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<TT> GetMessageAs<TT>(string language, string msgLabel) where TT:Pelmevia.MobileAsset.DTO.MessageStringModel
		{
			return AsyncPump.Run(() => this.GetMessageAsyncAs<TT>(language, msgLabel));
		}
		
		public virtual async Task<PelmeviaResult<MessageStringModel>> GetMessageAsync(string language, string msgLabel) 
		{
            var result = await DecodePelmeviaResult<MessageStringModel>(Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/messages/" + Client.In("msgLabel" , msgLabel)), "GetMessageAsync");
			return result;
		}

		/// <param name="language">Part of URL</param>
		/// <param name="msgLabel">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetMessageAsync(string language, string msgLabel)
		{
            var result = await Client.GetAsync("api/metadata/" + Client.In("language" , language) + "/messages/" + Client.In("msgLabel" , msgLabel));
			return result;
		}

		/// <param name="language">Part of URL</param>
		/// <param name="msgLabel">Part of URL</param>
        public virtual PelmeviaResult<MessageStringModel> GetMessage(string language, string msgLabel) 
		{
			return AsyncPump.Run(() => GetMessageAsync(language, msgLabel));
		}
		
		public virtual async Task<HttpResponseMessage> FunctionStoreAsync(int command) 
		{
            // Unlike the other calls, this one goes through DecodeVoid and hands back an
            // HttpResponseMessage rather than a PelmeviaResult, so callers read the outcome from the
            // response itself.
            var result = await DecodeVoid(Client.GetAsync("api/metadata/functionstore/" + command.ToString()), "FunctionStoreAsync");
			return result;
		}

		/// <remarks>
		/// Parms: int command
		/// </remarks>
		/// <param name="command">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawFunctionStoreAsync(int command)
		{
            var result = await Client.GetAsync("api/metadata/functionstore/" + command.ToString());
			return result;
		}

		/// <remarks>
		/// Parms: int command
		/// </remarks>
		/// <param name="command">Part of URL</param>
        public virtual HttpResponseMessage FunctionStore(int command) 
		{
			// Blocks until FunctionStoreAsync completes and returns its response object, not a
			// PelmeviaResult.
			return AsyncPump.Run(() => FunctionStoreAsync(command));
		}
		
		public virtual async Task<PelmeviaResult<TT>> UpdateMetaDataAsyncAs<TT>(MetaDataEditModel metaDataEditModel) where TT:Pelmevia.MobileAsset.DTO.MetaDataEditModel
		 {
            // The body is always the MetaDataEditModel passed in, and TT only sets the type the
            // response is decoded into.
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/metadata/custom-fields", metaDataEditModel), "UpdateMetaDataAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<TT> UpdateMetaDataAs<TT>(MetaDataEditModel metaDataEditModel) where TT:Pelmevia.MobileAsset.DTO.MetaDataEditModel
		{
			return AsyncPump.Run(() => this.UpdateMetaDataAsyncAs<TT>(metaDataEditModel));
		}
		
		public virtual async Task<PelmeviaResult<MetaDataEditModel>> UpdateMetaDataAsync(MetaDataEditModel metaDataEditModel) 
		{
            var result = await DecodePelmeviaResult<MetaDataEditModel>(Client.PutAsync("api/metadata/custom-fields", metaDataEditModel), "UpdateMetaDataAsync");
			return result;
		}

		/// <remarks>
		/// Parms: MetaDataEditModel metaDataEditModel
		/// </remarks>
		/// <param name="metaDataEditModel">Part of body</param>
		public virtual async Task<HttpResponseMessage> RawUpdateMetaDataAsync(MetaDataEditModel metaDataEditModel)
		{
            var result = await Client.PutAsync("api/metadata/custom-fields", metaDataEditModel);
			return result;
		}

		/// <remarks>
		/// Parms: MetaDataEditModel metaDataEditModel
		/// </remarks>
		/// <param name="metaDataEditModel">Part of body</param>
        public virtual PelmeviaResult<MetaDataEditModel> UpdateMetaData(MetaDataEditModel metaDataEditModel) 
		{
			return AsyncPump.Run(() => UpdateMetaDataAsync(metaDataEditModel));
		}
		
		public virtual async Task<PelmeviaResult<List<TT>>> GetMetaDataAsyncAs<TT>(string formName) where TT:Pelmevia.MobileAsset.DTO.MetaDataEditModel
		 {
            // This route has the same api/metadata/{segment} shape as GetMetaDataByIdAsync, so a
            // form name made only of digits yields the same URL as an id.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/metadata/" + Client.In("formName" , formName)), "GetMetaDataAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<List<TT>> GetMetaDataAs<TT>(string formName) where TT:Pelmevia.MobileAsset.DTO.MetaDataEditModel
		{
			return AsyncPump.Run(() => this.GetMetaDataAsyncAs<TT>(formName));
		}
		
		public virtual async Task<PelmeviaResult<List<MetaDataEditModel>>> GetMetaDataAsync(string formName) 
		{
            var result = await DecodePelmeviaResult<List<MetaDataEditModel>>(Client.GetAsync("api/metadata/" + Client.In("formName" , formName)), "GetMetaDataAsync");
			return result;
		}

		/// <remarks>
		/// Parms: string formName
		/// </remarks>
		/// <param name="formName">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetMetaDataAsync(string formName)
		{
            var result = await Client.GetAsync("api/metadata/" + Client.In("formName" , formName));
			return result;
		}

		/// <remarks>
		/// Parms: string formName
		/// </remarks>
		/// <param name="formName">Part of URL</param>
        public virtual PelmeviaResult<List<MetaDataEditModel>> GetMetaData(string formName) 
		{
			return AsyncPump.Run(() => GetMetaDataAsync(formName));
		}
		
		public virtual async Task<PelmeviaResult<TT>> GetMetaDataByIdAsyncAs<TT>(int id) where TT:Pelmevia.MobileAsset.DTO.MetaDataEditModel
		 {
            // The id is written with int.ToString and not passed through Client.In, so 42 gives
            // "api/metadata/42".
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/metadata/" + id.ToString()), "GetMetaDataByIdAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<TT> GetMetaDataByIdAs<TT>(int id) where TT:Pelmevia.MobileAsset.DTO.MetaDataEditModel
		{
			return AsyncPump.Run(() => this.GetMetaDataByIdAsyncAs<TT>(id));
		}
		
		public virtual async Task<PelmeviaResult<MetaDataEditModel>> GetMetaDataByIdAsync(int id) 
		{
            var result = await DecodePelmeviaResult<MetaDataEditModel>(Client.GetAsync("api/metadata/" + id.ToString()), "GetMetaDataByIdAsync");
			return result;
		}

		/// <remarks>
		/// Parms: int id
		/// </remarks>
		/// <param name="id">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetMetaDataByIdAsync(int id)
		{
            var result = await Client.GetAsync("api/metadata/" + id.ToString());
			return result;
		}

		/// <remarks>
		/// Parms: int id
		/// </remarks>
		/// <param name="id">Part of URL</param>
        public virtual PelmeviaResult<MetaDataEditModel> GetMetaDataById(int id) 
		{
			return AsyncPump.Run(() => GetMetaDataByIdAsync(id));
		}
		
		public virtual async Task<PelmeviaResult<Dictionary<string, string>>> GetUserMetaDataAsync(string sOptions) 
		{
            var result = await DecodePelmeviaResult<Dictionary<string, string>>(Client.GetAsync("api/metadata/options/user/" + Client.In("sOptions" , sOptions)), "GetUserMetaDataAsync");
			return result;
		}

		/// <remarks>
		/// Parms: string sOptions
		/// </remarks>
		/// <param name="sOptions">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetUserMetaDataAsync(string sOptions)
		{
            var result = await Client.GetAsync("api/metadata/options/user/" + Client.In("sOptions" , sOptions));
			return result;
		}

		/// <remarks>
		/// Parms: string sOptions
		/// </remarks>
		/// <param name="sOptions">Part of URL</param>
        public virtual PelmeviaResult<Dictionary<string, string>> GetUserMetaData(string sOptions) 
		{
			return AsyncPump.Run(() => GetUserMetaDataAsync(sOptions));
		}
		
		public virtual async Task<PelmeviaResult<Dictionary<string, string>>> GetDefaultUserMetaDataAsync(string sOptions) 
		{
            var result = await DecodePelmeviaResult<Dictionary<string, string>>(Client.GetAsync("api/metadata/options/default/" + Client.In("sOptions" , sOptions)), "GetDefaultUserMetaDataAsync");
			return result;
		}

		/// <remarks>
		/// Parms: string sOptions
		/// </remarks>
		/// <param name="sOptions">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetDefaultUserMetaDataAsync(string sOptions)
		{
            var result = await Client.GetAsync("api/metadata/options/default/" + Client.In("sOptions" , sOptions));
			return result;
		}

		/// <remarks>
		/// Parms: string sOptions
		/// </remarks>
		/// <param name="sOptions">Part of URL</param>
        public virtual PelmeviaResult<Dictionary<string, string>> GetDefaultUserMetaData(string sOptions) 
		{
			return AsyncPump.Run(() => GetDefaultUserMetaDataAsync(sOptions));
		}
		
		public virtual async Task<PelmeviaResult<int>> SetUserMetaDataAsync(Dictionary<string, string> mapOptions) 
		{
            // The dictionary is the PUT body and the reply is decoded as an int. The user and
            // default variants differ only in the last route segment.
            var result = await DecodePelmeviaResult<int>(Client.PutAsync("api/metadata/options/user", mapOptions), "SetUserMetaDataAsync");
			return result;
		}

		/// <remarks>
		/// Parms: Dictionary&lt;string,string&gt; mapOptions
		/// </remarks>
		/// <param name="mapOptions">Part of body</param>
		public virtual async Task<HttpResponseMessage> RawSetUserMetaDataAsync(Dictionary<string, string> mapOptions)
		{
            var result = await Client.PutAsync("api/metadata/options/user", mapOptions);
			return result;
		}

		/// <remarks>
		/// Parms: Dictionary&lt;string,string&gt; mapOptions
		/// </remarks>
		/// <param name="mapOptions">Part of body</param>
        public virtual PelmeviaResult<int> SetUserMetaData(Dictionary<string, string> mapOptions) 
		{
			return AsyncPump.Run(() => SetUserMetaDataAsync(mapOptions));
		}
		
		public virtual async Task<PelmeviaResult<int>> SetDefaultUserMetaDataAsync(Dictionary<string, string> mapOptions) 
		{
            var result = await DecodePelmeviaResult<int>(Client.PutAsync("api/metadata/options/default", mapOptions), "SetDefaultUserMetaDataAsync");
			return result;
		}

		/// <remarks>
		/// Parms: Dictionary&lt;string,string&gt; mapOptions
		/// </remarks>
		/// <param name="mapOptions">Part of body</param>
		public virtual async Task<HttpResponseMessage> RawSetDefaultUserMetaDataAsync(Dictionary<string, string> mapOptions)
		{
            var result = await Client.PutAsync("api/metadata/options/default", mapOptions);
			return result;
		}

		/// <remarks>
		/// Parms: Dictionary&lt;string,string&gt; mapOptions
		/// </remarks>
		/// <param name="mapOptions">Part of body</param>
        public virtual PelmeviaResult<int> SetDefaultUserMetaData(Dictionary<string, string> mapOptions) 
		{
			return AsyncPump.Run(() => SetDefaultUserMetaDataAsync(mapOptions));
		}
		
		public virtual async Task<PelmeviaResult<int>> DeleteUserMetaDataAsync(string sOptions) 
		{
            // GetUserMetaDataAsync puts sOptions in the path, but the delete sends it as the
            // sOptions query parameter. Changing one route does not change the other.
            var result = await DecodePelmeviaResult<int>(Client.DeleteAsync("api/metadata/options/user?sOptions=" + Client.In("sOptions" , sOptions)), "DeleteUserMetaDataAsync");
			return result;
		}

		/// <remarks>
		/// Parms: string sOptions
		/// </remarks>
		/// <param name="sOptions">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawDeleteUserMetaDataAsync(string sOptions)
		{
            var result = await Client.DeleteAsync("api/metadata/options/user?sOptions=" + Client.In("sOptions" , sOptions));
			return result;
		}

		/// <remarks>
		/// Parms: string sOptions
		/// </remarks>
		/// <param name="sOptions">Part of URL</param>
        public virtual PelmeviaResult<int> DeleteUserMetaData(string sOptions) 
		{
			return AsyncPump.Run(() => DeleteUserMetaDataAsync(sOptions));
		}
		
		public virtual async Task<PelmeviaResult<int>> DeleteDefaultUserMetaDataAsync(string sOptions) 
		{
            // Uses the same query-parameter form as DeleteUserMetaDataAsync, against the default
            // options route.
            var result = await DecodePelmeviaResult<int>(Client.DeleteAsync("api/metadata/options/default?sOptions=" + Client.In("sOptions" , sOptions)), "DeleteDefaultUserMetaDataAsync");
			return result;
		}

		/// <remarks>
		/// Parms: string sOptions
		/// </remarks>
		/// <param name="sOptions">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawDeleteDefaultUserMetaDataAsync(string sOptions)
		{
            var result = await Client.DeleteAsync("api/metadata/options/default?sOptions=" + Client.In("sOptions" , sOptions));
			return result;
		}

		/// <remarks>
		/// Parms: string sOptions
		/// </remarks>
		/// <param name="sOptions">Part of URL</param>
        public virtual PelmeviaResult<int> DeleteDefaultUserMetaData(string sOptions) 
		{
			return AsyncPump.Run(() => DeleteDefaultUserMetaDataAsync(sOptions));
		}
		
		public virtual async Task<PelmeviaResult<int>> CreateErrorInsertsAsync() 
		{
            var result = await DecodePelmeviaResult<int>(Client.GetAsync("api/metadata/insert/errors"), "CreateErrorInsertsAsync");
			return result;
		}

		/// <summary>
		/// Create error inserts.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawCreateErrorInsertsAsync()
		{
            var result = await Client.GetAsync("api/metadata/insert/errors");
			return result;
		}

		/// <summary>
		/// Create error inserts.
		/// </summary>
        public virtual PelmeviaResult<int> CreateErrorInserts() 
		{
			return AsyncPump.Run(() => CreateErrorInsertsAsync());
		}
		
		public virtual async Task<PelmeviaResult<Dictionary<string, string>>> GetMetaDataForCalloutAsync(string sOptionCode, string DisplayPrefixCode) 
		{
            // sOptionCode is a path segment and DisplayPrefixCode is the only query parameter.
            // Both pass through Client.In under their own names.
            var result = await DecodePelmeviaResult<Dictionary<string, string>>(Client.GetAsync("api/metadata/options/" + Client.In("sOptionCode" , sOptionCode) + "?DisplayPrefixCode=" + Client.In("DisplayPrefixCode" , DisplayPrefixCode)), "GetMetaDataForCalloutAsync");
			return result;
		}

		/// <remarks>
		/// Parms: string sOptionCode, string DisplayPrefixCode
		/// </remarks>
		/// <param name="sOptionCode">Part of URL</param>
		/// <param name="DisplayPrefixCode">Part of URL</param>
		public virtual async Task<HttpResponseMessage> RawGetMetaDataForCalloutAsync(string sOptionCode, string DisplayPrefixCode)
		{
            var result = await Client.GetAsync("api/metadata/options/" + Client.In("sOptionCode" , sOptionCode) + "?DisplayPrefixCode=" + Client.In("DisplayPrefixCode" , DisplayPrefixCode));
			return result;
		}

		/// <remarks>
		/// Parms: string sOptionCode, string DisplayPrefixCode
		/// </remarks>
		/// <param name="sOptionCode">Part of URL</param>
		/// <param name="DisplayPrefixCode">Part of URL</param>
        public virtual PelmeviaResult<Dictionary<string, string>> GetMetaDataForCallout(string sOptionCode, string DisplayPrefixCode) 
		{
			return AsyncPump.Run(() => GetMetaDataForCalloutAsync(sOptionCode, DisplayPrefixCode));
		}
		
		public virtual async Task<PelmeviaResult<bool>> CycleCheckAsync() 
		{
            // The cast types the null body as object, so the call binds to the PostAsync overload
            // that takes an object. The POST carries no payload of its own.
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/metadata/cycle-check", (object)null), "CycleCheckAsync");
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawCycleCheckAsync()
		{
            var result = await Client.PostAsync("api/metadata/cycle-check", (object)null);
			return result;
		}

        public virtual PelmeviaResult<bool> CycleCheck() 
		{
			return AsyncPump.Run(() => CycleCheckAsync());
		}
		
		public virtual async Task<PelmeviaResult<bool>> CheckLabelsForOrphanedReferencesAsync() 
		{
            // Posts with no payload, like CycleCheckAsync, and the reply is decoded only as a
            // bool.
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/metadata/Check-Labels-For-Orphaned-References", (object)null), "CheckLabelsForOrphanedReferencesAsync");
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawCheckLabelsForOrphanedReferencesAsync()
		{
            var result = await Client.PostAsync("api/metadata/Check-Labels-For-Orphaned-References", (object)null);
			return result;
		}

        public virtual PelmeviaResult<bool> CheckLabelsForOrphanedReferences() 
		{
			return AsyncPump.Run(() => CheckLabelsForOrphanedReferencesAsync());
		}

		/// <summary>
		/// These explicit implementations forward to the base members and are reachable only
		/// through an IClientBase reference.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client => base.Client;

		IPelmeviaLogging IClientBase.Log => base.Log;

		HttpResponseMessage IClientBase.Response => base.Response;

		string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);
		
	}
    #endregion
}
