/*
 * Admin operations on log data, log streams, SQL data and the web app version, each sent through
 * the shared Client to an "api/admin/..." route. Each operation comes in three forms: an async
 * method that hands the pending request to a base-class decoder, a Raw async method that returns
 * the HttpResponseMessage as received, and a synchronous method that blocks on the async one
 * through AsyncPump.Run. The client, log and last response all live in the ClientExtensions base,
 * so every form shares that state.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    #pragma warning disable
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Microsoft.Threading;
    using Newtonsoft.Json;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.DTO.Attributes;
    using Pelmevia.MobileAsset.DTO.Models;
    using Pelmevia.MobileAsset.Web.Proxy;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

    public class AdminClient: ClientExtensions, IAdminClient, IClientBase
    {
        #region Constructors
        /// <summary>
        /// With no logger given, this uses a new PelmeviaTraceLogging and passes no time zone to
        /// the base.
        /// </summary>
        public AdminClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging())
        {
        }
        
        /// <summary>
        /// The time zone defaults to null, which is the same value the one-argument constructor
        /// ends up with, so the two differ only in the logger supplied.
        /// </summary>
        public AdminClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }
        #endregion
        
        /// <summary>
        /// These explicit IClientBase members forward to the base, so code holding this object as
        /// IClientBase sees the same client, log, last response and message extraction as the class
        /// itself.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client { get { return base.Client; } }
        IPelmeviaLogging IClientBase.Log { get { return base.Log; } }
        HttpResponseMessage IClientBase.Response { get { return base.Response; } }
        string IClientBase.ExtractMessages(List<WtResult> Messages) { return base.ExtractMessages(Messages); }
        #region Methods
        /// <param name="request">GetLogDataAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.LogRequestModel.</param>
        public virtual async Task<HttpResponseMessage> GetLogDataAsync(Pelmevia.MobileAsset.DTO.Admin.LogRequestModel request)
        {
            // The post task is passed to DecodeResult before it is awaited, along with this
            // method's name as a label; the result type is still HttpResponseMessage, so callers
            // get a response back either way.
            return await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/admin/LogData", request), "GetLogDataAsync");
        }
        
        
        /// <param name="request">GetLogDataAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.LogRequestModel.</param>
        public virtual async Task<HttpResponseMessage> RawGetLogDataAsync(Pelmevia.MobileAsset.DTO.Admin.LogRequestModel request)
        {
            // Skips DecodeResult entirely and hands back whatever PostAsync returned.
            return await Client.PostAsync("api/admin/LogData", request);
        }
        
        
        /// <param name="request">GetLogDataAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.LogRequestModel.</param>
        public virtual HttpResponseMessage GetLogData(Pelmevia.MobileAsset.DTO.Admin.LogRequestModel request)
        {
            // Blocks the calling thread until GetLogDataAsync finishes, then returns its result,
            // for callers that cannot await.
            return AsyncPump.Run(() => GetLogDataAsync(request));
        }
        
        
        /// <param name="request">LogStreamAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.LogStreamRequestModel.</param>
        public virtual async Task<HttpResponseMessage> LogStreamAsync(Pelmevia.MobileAsset.DTO.Admin.LogStreamRequestModel request)
        {
            // Same pattern as GetLogDataAsync, but sends a LogStreamRequestModel to the LogStream
            // route.
            return await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/admin/LogStream", request), "LogStreamAsync");
        }
        
        
        /// <param name="request">LogStreamAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.LogStreamRequestModel.</param>
        public virtual async Task<HttpResponseMessage> RawLogStreamAsync(Pelmevia.MobileAsset.DTO.Admin.LogStreamRequestModel request)
        {
            // Raw counterpart of LogStreamAsync, with no decoding step.
            return await Client.PostAsync("api/admin/LogStream", request);
        }
        
        
        /// <param name="request">LogStreamAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.LogStreamRequestModel.</param>
        public virtual HttpResponseMessage LogStream(Pelmevia.MobileAsset.DTO.Admin.LogStreamRequestModel request)
        {
            // Synchronous form of LogStreamAsync, run to completion through AsyncPump.
            return AsyncPump.Run(() => LogStreamAsync(request));
        }
        
        
        /// <param name="request">GetSqlDataAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.SqlRequestModel.</param>
        public virtual async Task<HttpResponseMessage> GetSqlDataAsync(Pelmevia.MobileAsset.DTO.Admin.SqlRequestModel request)
        {
            // Posts a SqlRequestModel to the SqlData route and decodes it the same way as the log
            // calls, again typed as HttpResponseMessage.
            return await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/admin/SqlData", request), "GetSqlDataAsync");
        }
        
        
        /// <param name="request">GetSqlDataAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.SqlRequestModel.</param>
        public virtual async Task<HttpResponseMessage> RawGetSqlDataAsync(Pelmevia.MobileAsset.DTO.Admin.SqlRequestModel request)
        {
            // Raw counterpart of GetSqlDataAsync.
            return await Client.PostAsync("api/admin/SqlData", request);
        }
        
        
        /// <param name="request">GetSqlDataAsync.request is of type Pelmevia.MobileAsset.DTO.Admin.SqlRequestModel.</param>
        public virtual HttpResponseMessage GetSqlData(Pelmevia.MobileAsset.DTO.Admin.SqlRequestModel request)
        {
            // Synchronous form of GetSqlDataAsync.
            return AsyncPump.Run(() => GetSqlDataAsync(request));
        }
        
        
        public virtual async Task<PelmeviaResult<string>> GetWebAppVersionAsync()
        {
            // A GET with no body. Unlike the other admin calls, the version comes back decoded as
            // a string inside a PelmeviaResult.
            return await DecodePelmeviaResult<string>(Client.GetAsync("api/admin/GetWebAppVersion"), "GetWebAppVersionAsync");
        }
        
        
        /// <summary>
        /// Sends the same GET as GetWebAppVersionAsync but returns the undecoded response, so the
        /// caller reads the body itself.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetWebAppVersionAsync()
        {
            return await Client.GetAsync("api/admin/GetWebAppVersion");
        }
        
        
        /// <summary>
        /// Synchronous form that returns the decoded PelmeviaResult&lt;string&gt; rather than a raw
        /// response.
        /// </summary>
        public virtual PelmeviaResult<string> GetWebAppVersion()
        {
            return AsyncPump.Run(() => GetWebAppVersionAsync());
        }
        #endregion
    }
}
