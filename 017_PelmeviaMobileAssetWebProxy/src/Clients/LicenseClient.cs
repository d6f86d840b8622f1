/*
 * Wraps the license endpoints of a remote HTTP service as client calls over the
 * IPelmeviaHttpClient held by the base class. Most endpoints come in five forms: a generic async
 * call decoded into a caller-chosen subtype, a sync wrapper for it, an async call decoded into the
 * base model type, a Raw call returning the undecoded HttpResponseMessage, and a sync wrapper for
 * the untyped call. The decoded forms hand the pending request straight to the base class's
 * DecodePelmeviaResult, which builds the PelmeviaResult. Each sync form blocks on its async
 * counterpart through AsyncPump.Run, so overriding a virtual async method also changes what the
 * matching sync method returns. The members at the end expose base-class state through
 * IClientBase.
 */
using Kendo.Mvc.UI;
using Microsoft.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Adds no fields of its own. Every call below reads the base class's Client, and every decoded
    /// call relies on its DecodePelmeviaResult, so request setup and response handling are shared
    /// across all endpoints.
    /// </summary>
    public class LicenseClient : ClientExtensions, ILicenseClient
    {
        /// <summary>
        /// Callers that pass no logger get a new PelmeviaTraceLogging, and the time zone id is left
        /// null for the base constructor.
        /// </summary>
        public LicenseClient(IPelmeviaHttpClient httpClient) : this(httpClient, new PelmeviaTraceLogging())
        {
        }
        /// <summary>
        /// Passes the HTTP client, the logger and the optional time zone id unchanged to the base
        /// constructor. Omitting the last argument gives the same null time zone id as the
        /// one-argument constructor.
        /// </summary>
        public LicenseClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }
    
        /// <summary>
        /// Hits the same route as GetAsync and differs only in the decode target. Decoding into
        /// List&lt;TT&gt; lets a caller that works with a subclass of LicenseConfigModel receive
        /// that subclass without casting each element.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>(int appId) where TT: LicenseConfigModel
        {
            // The request is passed in without being awaited, so DecodePelmeviaResult is the one
            // that waits on it and reads the response. A failure raised by the call only surfaces
            // here if that helper rethrows it.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/licenses/GetListByAppType/{appId}"));
            return result;
        }
        public virtual PelmeviaResult<List<TT>> GetAs<TT>(int appId) where TT: LicenseConfigModel
        {
            // AsyncPump.Run blocks the calling thread until the async delegate finishes and
            // returns its result. Sync callers can use this client that way without writing their
            // own async plumbing.
            return AsyncPump.Run(async () => await this.GetAsyncAs<TT>(appId));
        }
        public virtual async Task<PelmeviaResult<List<LicenseConfigModel>>> GetAsync(int appId)
        {
            var result = await DecodePelmeviaResult<List<LicenseConfigModel>>(Client.GetAsync($"api/licenses/GetListByAppType/{appId}"));
            return result;
        }
        /// <summary>
        /// Skips decoding entirely, so the caller sees the status code, headers and body exactly as
        /// returned. Reading and disposing the response is left to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync(int appId)
        {
            var result = await Client.GetAsync($"api/licenses/GetListByAppType/{appId}");
            return result;
        }
        /// <summary>
        /// Calls the virtual GetAsync, so a subclass that overrides GetAsync changes this method's
        /// result too.
        /// </summary>
        public virtual PelmeviaResult<List<LicenseConfigModel>> Get(int appId)
        {
            return AsyncPump.Run(async () => await GetAsync(appId));
        }
        
        /// <summary>
        /// Uses its own route, and TT is bound to LicenseBitExpirationModel rather than
        /// LicenseConfigModel. The typed and untyped forms of this group therefore cannot be mixed
        /// with those of the config-list group.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetLicenseExpirationDatesAsyncAs<TT>(int appId) where TT: LicenseBitExpirationModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/licenses/GetLicenseExpirationDates/{appId}"));
            return result;
        }
        public virtual PelmeviaResult<List<TT>> GetLicenseExpirationDatesAs<TT>(int appId) where TT: LicenseBitExpirationModel
        {
            // Blocks the calling thread on the typed async form. As with every sync wrapper here,
            // the result is whatever that async method returned.
            return AsyncPump.Run(async () => await this.GetLicenseExpirationDatesAsyncAs<TT>(appId));
        }
        public virtual async Task<PelmeviaResult<List<LicenseBitExpirationModel>>> GetLicenseExpirationDatesAsync(int appId)
        {
            var result = await DecodePelmeviaResult<List<LicenseBitExpirationModel>>(Client.GetAsync($"api/licenses/GetLicenseExpirationDates/{appId}"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetLicenseExpirationDatesAsync(int appId)
        {
            var result = await Client.GetAsync($"api/licenses/GetLicenseExpirationDates/{appId}");
            return result;
        }
        public virtual PelmeviaResult<List<LicenseBitExpirationModel>> GetLicenseExpirationDates(int appId)
        {
            return AsyncPump.Run(async () => await GetLicenseExpirationDatesAsync(appId));
        }
        
        /// <summary>
        /// Builds a two-segment route: the numeric app id first, then whatever Client.In returns
        /// for the "sSchema" name and the sSchema value. That call is evaluated while the path is
        /// built, before any request is sent.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetSchemaLicenseAsyncAs<TT>(int appId, string sSchema) where TT: LicenseConfigModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/licenses/getschemalicense/{appId}/{Client.In("sSchema", sSchema)}"));
            return result;
        }
        public virtual PelmeviaResult<List<TT>> GetSchemaLicenseAs<TT>(int appId, string sSchema) where TT: LicenseConfigModel
        {
            return AsyncPump.Run(async () => await this.GetSchemaLicenseAsyncAs<TT>(appId, sSchema));
        }
        public virtual async Task<PelmeviaResult<List<LicenseConfigModel>>> GetSchemaLicenseAsync(int appId, string sSchema)
        {
            var result = await DecodePelmeviaResult<List<LicenseConfigModel>>(Client.GetAsync($"api/licenses/getschemalicense/{appId}/{Client.In("sSchema", sSchema)}"));
            return result;
        }
        /// <summary>
        /// Produces the same path as the decoded schema calls, so a raw response here can be
        /// compared directly with theirs.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetSchemaLicenseAsync(int appId, string sSchema)
        {
            var result = await Client.GetAsync($"api/licenses/getschemalicense/{appId}/{Client.In("sSchema", sSchema)}");
            return result;
        }
        public virtual PelmeviaResult<List<LicenseConfigModel>> GetSchemaLicense(int appId, string sSchema)
        {
            return AsyncPump.Run(async () => await GetSchemaLicenseAsync(appId, sSchema));
        }
        
        /// <summary>
        /// Takes no arguments, so the route is fixed. Unlike the per-app lists above, this request
        /// is not narrowed by an app id.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllLicensesAsyncAs<TT>() where TT: LicenseConfigModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/licenses/getalllicenses"));
            return result;
        }
        public virtual PelmeviaResult<List<TT>> GetAllLicensesAs<TT>() where TT: LicenseConfigModel
        {
            return AsyncPump.Run(async () => await this.GetAllLicensesAsyncAs<TT>());
        }
        public virtual async Task<PelmeviaResult<List<LicenseConfigModel>>> GetAllLicensesAsync()
        {
            var result = await DecodePelmeviaResult<List<LicenseConfigModel>>(Client.GetAsync($"api/licenses/getalllicenses"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetAllLicensesAsync()
        {
            var result = await Client.GetAsync($"api/licenses/getalllicenses");
            return result;
        }
        public virtual PelmeviaResult<List<LicenseConfigModel>> GetAllLicenses()
        {
            return AsyncPump.Run(async () => await GetAllLicensesAsync());
        }
        
        /// <summary>
        /// Sends the query model as the body of a POST instead of putting arguments into the path.
        /// The result is decoded as a single TT, not a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetKeyAsyncAs<TT>(LicenseKeyQueryModel model) where TT: LicenseKeyResponseModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/licenses/GetKey", model));
            return result;
        }
        public virtual PelmeviaResult<TT> GetKeyAs<TT>(LicenseKeyQueryModel model) where TT: LicenseKeyResponseModel
        {
            return AsyncPump.Run(async () => await this.GetKeyAsyncAs<TT>(model));
        }
        public virtual async Task<PelmeviaResult<LicenseKeyResponseModel>> GetKeyAsync(LicenseKeyQueryModel model)
        {
            var result = await DecodePelmeviaResult<LicenseKeyResponseModel>(Client.PostAsync($"api/licenses/GetKey", model));
            return result;
        }
        /// <summary>
        /// Returns the POST response undecoded. The model is sent the same way as in the decoded
        /// forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetKeyAsync(LicenseKeyQueryModel model)
        {
            var result = await Client.PostAsync($"api/licenses/GetKey", model);
            return result;
        }
        public virtual PelmeviaResult<LicenseKeyResponseModel> GetKey(LicenseKeyQueryModel model)
        {
            return AsyncPump.Run(async () => await GetKeyAsync(model));
        }
        
        /// <summary>
        /// Uses the same query and response types as GetKey, and only the route differs. Both
        /// groups accept any subclass of LicenseKeyResponseModel as TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetTokenLoginKeyAsyncAs<TT>(LicenseKeyQueryModel model) where TT: LicenseKeyResponseModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/licenses/GetTokenLoginKey", model));
            return result;
        }
        public virtual PelmeviaResult<TT> GetTokenLoginKeyAs<TT>(LicenseKeyQueryModel model) where TT: LicenseKeyResponseModel
        {
            return AsyncPump.Run(async () => await this.GetTokenLoginKeyAsyncAs<TT>(model));
        }
        public virtual async Task<PelmeviaResult<LicenseKeyResponseModel>> GetTokenLoginKeyAsync(LicenseKeyQueryModel model)
        {
            var result = await DecodePelmeviaResult<LicenseKeyResponseModel>(Client.PostAsync($"api/licenses/GetTokenLoginKey", model));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetTokenLoginKeyAsync(LicenseKeyQueryModel model)
        {
            var result = await Client.PostAsync($"api/licenses/GetTokenLoginKey", model);
            return result;
        }
        public virtual PelmeviaResult<LicenseKeyResponseModel> GetTokenLoginKey(LicenseKeyQueryModel model)
        {
            return AsyncPump.Run(async () => await GetTokenLoginKeyAsync(model));
        }
        
        
        /// <summary>
        /// Puts the id into the path and decodes a single model rather than a list. The typed form
        /// lets the caller pick the subclass that comes back.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetByIdAsyncAs<TT>(int id) where TT: LicenseConfigModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/licenses/GetById/{id}"));
            return result;
        }
        public virtual PelmeviaResult<TT> GetByIdAs<TT>(int id) where TT: LicenseConfigModel
        {
            return AsyncPump.Run(async () => await this.GetByIdAsyncAs<TT>(id));
        }
        public virtual async Task<PelmeviaResult<LicenseConfigModel>> GetByIdAsync(int id)
        {
            var result = await DecodePelmeviaResult<LicenseConfigModel>(Client.GetAsync($"api/licenses/GetById/{id}"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetByIdAsync(int id)
        {
            var result = await Client.GetAsync($"api/licenses/GetById/{id}");
            return result;
        }
        public virtual PelmeviaResult<LicenseConfigModel> GetById(int id)
        {
            return AsyncPump.Run(async () => await GetByIdAsync(id));
        }
        
        /// <summary>
        /// Posts the license to the collection route api/licenses and decodes the reply as a single
        /// model of type TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(LicenseConfigModel license) where TT: LicenseConfigModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/licenses", license));
            return result;
        }
        public virtual PelmeviaResult<TT> PostAs<TT>(LicenseConfigModel license) where TT: LicenseConfigModel
        {
            return AsyncPump.Run(async () => await this.PostAsyncAs<TT>(license));
        }
        public virtual async Task<PelmeviaResult<LicenseConfigModel>> PostAsync(LicenseConfigModel license)
        {
            var result = await DecodePelmeviaResult<LicenseConfigModel>(Client.PostAsync($"api/licenses", license));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawPostAsync(LicenseConfigModel license)
        {
            var result = await Client.PostAsync($"api/licenses", license);
            return result;
        }
        public virtual PelmeviaResult<LicenseConfigModel> Post(LicenseConfigModel license)
        {
            return AsyncPump.Run(async () => await PostAsync(license));
        }
        
        /// <summary>
        /// Uses the same collection route as the Post group but the PUT verb. The license object is
        /// sent as the body in the same way.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(LicenseConfigModel license) where TT: LicenseConfigModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync($"api/licenses", license));
            return result;
        }
        public virtual PelmeviaResult<TT> PutAs<TT>(LicenseConfigModel license) where TT: LicenseConfigModel
        {
            return AsyncPump.Run(async () => await this.PutAsyncAs<TT>(license));
        }
        public virtual async Task<PelmeviaResult<LicenseConfigModel>> PutAsync(LicenseConfigModel license)
        {
            var result = await DecodePelmeviaResult<LicenseConfigModel>(Client.PutAsync($"api/licenses", license));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawPutAsync(LicenseConfigModel license)
        {
            var result = await Client.PutAsync($"api/licenses", license);
            return result;
        }
        public virtual PelmeviaResult<LicenseConfigModel> Put(LicenseConfigModel license)
        {
            return AsyncPump.Run(async () => await PutAsync(license));
        }
        
        /// <summary>
        /// Puts every id into the query string as a repeated ids parameter and decodes the reply as
        /// one TT, not as a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DeleteAsyncAs<TT>(int[] ids) where TT: LicenseConfigModel
        {
            // For ids {3, 7} the path is "api/licenses?ids=3&ids=7". An empty array gives
            // "api/licenses?" with no parameters. A null array makes Select throw
            // ArgumentNullException before any request is sent.
            var result = await DecodePelmeviaResult<TT>(Client.DeleteAsync($"api/licenses?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}"));
            return result;
        }
        public virtual PelmeviaResult<TT> DeleteAs<TT>(int[] ids) where TT: LicenseConfigModel
        {
            return AsyncPump.Run(async () => await this.DeleteAsyncAs<TT>(ids));
        }
        public virtual async Task<PelmeviaResult<LicenseConfigModel>> DeleteAsync(int[] ids)
        {
            var result = await DecodePelmeviaResult<LicenseConfigModel>(Client.DeleteAsync($"api/licenses?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            // Builds the same query string as the decoded delete calls, so the same empty and null
            // cases apply.
            var result = await Client.DeleteAsync($"api/licenses?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}");
            return result;
        }
        public virtual PelmeviaResult<LicenseConfigModel> Delete(int[] ids)
        {
            return AsyncPump.Run(async () => await DeleteAsync(ids));
        }
        
        /// <summary>
        /// Reads api/licenses/stats. TT is bound to AssetStatisticsModel, and the result is a
        /// single object.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetStatisticsAsyncAs<TT>() where TT: AssetStatisticsModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/licenses/stats"));
            return result;
        }
        public virtual PelmeviaResult<TT> GetStatisticsAs<TT>() where TT: AssetStatisticsModel
        {
            return AsyncPump.Run(async () => await this.GetStatisticsAsyncAs<TT>());
        }
        public virtual async Task<PelmeviaResult<AssetStatisticsModel>> GetStatisticsAsync()
        {
            var result = await DecodePelmeviaResult<AssetStatisticsModel>(Client.GetAsync($"api/licenses/stats"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetStatisticsAsync()
        {
            var result = await Client.GetAsync($"api/licenses/stats");
            return result;
        }
        public virtual PelmeviaResult<AssetStatisticsModel> GetStatistics()
        {
            return AsyncPump.Run(async () => await GetStatisticsAsync());
        }
        
        /// <summary>
        /// Uses the same model types as the statistics group, with stats-ic as the only difference.
        /// Callers pick between the two groups by the route they need.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetICStatisticsAsyncAs<TT>() where TT: AssetStatisticsModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/licenses/stats-ic"));
            return result;
        }
        public virtual PelmeviaResult<TT> GetICStatisticsAs<TT>() where TT: AssetStatisticsModel
        {
            return AsyncPump.Run(async () => await this.GetICStatisticsAsyncAs<TT>());
        }
        public virtual async Task<PelmeviaResult<AssetStatisticsModel>> GetICStatisticsAsync()
        {
            var result = await DecodePelmeviaResult<AssetStatisticsModel>(Client.GetAsync($"api/licenses/stats-ic"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetICStatisticsAsync()
        {
            var result = await Client.GetAsync($"api/licenses/stats-ic");
            return result;
        }
        public virtual PelmeviaResult<AssetStatisticsModel> GetICStatistics()
        {
            return AsyncPump.Run(async () => await GetICStatisticsAsync());
        }
        
        /// <summary>
        /// Decodes straight into int, so this group has no generic form. The Raw and sync forms
        /// still follow the same pattern as the other groups.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> GetUserCountAsync()
        {
            var result = await DecodePelmeviaResult<int>(Client.GetAsync($"api/licenses/users"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetUserCountAsync()
        {
            var result = await Client.GetAsync($"api/licenses/users");
            return result;
        }
        public virtual PelmeviaResult<int> GetUserCount()
        {
            return AsyncPump.Run(async () => await GetUserCountAsync());
        }
        
        /// <summary>
        /// Decodes the reply into a DateTime. As with the user count, the fixed result type leaves
        /// no generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<DateTime>> GetLicenseExpirationAsync()
        {
            var result = await DecodePelmeviaResult<DateTime>(Client.GetAsync($"api/licenses/expiration"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetLicenseExpirationAsync()
        {
            var result = await Client.GetAsync($"api/licenses/expiration");
            return result;
        }
        public virtual PelmeviaResult<DateTime> GetLicenseExpiration()
        {
            return AsyncPump.Run(async () => await GetLicenseExpirationAsync());
        }

        
        /// <summary>
        /// Explicit interface implementations are reachable only through an IClientBase reference.
        /// Each one forwards to the base-class member of the same name, so the interface view and
        /// the base class always return the same values.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);
            /// <summary>
            /// Exposes the base class's Response property unchanged to IClientBase callers.
            /// </summary>
            HttpResponseMessage IClientBase.Response => base.Response;
        /// <summary>
        /// Gives IClientBase callers the same HTTP client instance that every request in this class
        /// is sent through.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => base.Client;

        /// <summary>
        /// Exposes the logger given to the constructor. With the one-argument constructor it is the
        /// PelmeviaTraceLogging created there.
        /// </summary>
        IPelmeviaLogging IClientBase.Log => base.Log;

    }
}
