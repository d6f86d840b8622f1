/*
 * Wraps the HTTP calls for the "api/gender" resource: listing, fetching by id, creating, updating
 * and deleting. Every operation comes in an async form decoded through the inherited
 * DecodePelmeviaResult, a generic "As" form that decodes into a caller-chosen subtype, a Raw form
 * that returns the undecoded HttpResponseMessage, and a synchronous form that blocks on the async
 * one through AsyncPump.Run. The HTTP client and logger come in through the constructors and are
 * held by the ClientExtensions base class, whose members the interface region at the end
 * re-exposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Class;
using Pelmevia.Common.Extension;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO.WT;

#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public class GenderClient : ClientExtensions,Interfaces.IGenderClient
    {
        /// <summary>
        /// Supplies a new PelmeviaTraceLogging as the logger and passes no timezone argument to the
        /// base constructor.
        /// </summary>
        public GenderClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging()) { }

        /// <summary>
        /// timezoneInfoId defaults to null and is forwarded to the base class unchanged.
        /// </summary>
        public GenderClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }

        /// <summary>
        /// TT lets the caller receive a type derived from GenderModel. The string label passed with
        /// the request matches this method's name and is handed to DecodePelmeviaResult with the
        /// response task.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : GenderModel
             => await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/gender"), "GetAsyncAs");

        /// <summary>
        /// AsyncPump.Run blocks the calling thread until the async call completes, so synchronous
        /// callers get the decoded result directly.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : GenderModel
            => AsyncPump.Run(() => GetAsyncAs<TT>());

        public virtual async Task<PelmeviaResult<List<GenderModel>>> GetAsync()
             => await DecodePelmeviaResult<List<GenderModel>>(Client.GetAsync("api/gender"), "GetAsync");

        /// <summary>
        /// Raw forms skip DecodePelmeviaResult, so the caller must read the status and body and
        /// dispose the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync() => await Client.GetAsync("api/gender");

        public virtual PelmeviaResult<List<GenderModel>> Get()
            => AsyncPump.Run(async () => await GetAsync());

        /// <summary>
        /// The id is written straight into the path, so id 7 requests "api/gender/7".
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetGenderByIdAsyncAs<TT>(int id) where TT : GenderModel
             => await DecodePelmeviaResult<TT>(Client.GetAsync($"api/gender/{id}"), "GetGenderByIdAsyncAs");

        public virtual PelmeviaResult<TT> GetGenderByIdAs<TT>(int id) where TT : GenderModel
            => AsyncPump.Run(() => GetGenderByIdAsyncAs<TT>(id));

        public virtual async Task<PelmeviaResult<GenderModel>> GetGenderByIdAsync(int id)
             => await DecodePelmeviaResult<GenderModel>(Client.GetAsync($"api/gender/{id}"), "GetGenderByIdAsync");

        public virtual async Task<HttpResponseMessage> RawGetGenderByIdAsync(int id) => await Client.GetAsync($"api/gender/{id}");

        public virtual PelmeviaResult<GenderModel> GetGenderById(int id)
            => AsyncPump.Run(async () => await GetGenderByIdAsync(id));

        /// <summary>
        /// Post and Put send the model to the same "api/gender" URL and differ only in the HTTP
        /// verb; how the model becomes a request body is left to the IPelmeviaHttpClient overload.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(GenderModel gender) where TT : GenderModel
             => await DecodePelmeviaResult<TT>(Client.PostAsync("api/gender", gender), "PostAsyncAs");

        public virtual PelmeviaResult<TT> PostAs<TT>(GenderModel gender) where TT : GenderModel
            => AsyncPump.Run(() => PostAsyncAs<TT>(gender));

        public virtual async Task<PelmeviaResult<GenderModel>> PostAsync(GenderModel gender)
             => await DecodePelmeviaResult<GenderModel>(Client.PostAsync("api/gender", gender), "PostAsync");

        public virtual async Task<HttpResponseMessage> RawPostAsync(GenderModel gender) => await Client.PostAsync("api/gender", gender);

        public virtual PelmeviaResult<GenderModel> Post(GenderModel gender)
            => AsyncPump.Run(async () => await PostAsync(gender));

        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(GenderModel gender) where TT : GenderModel
             => await DecodePelmeviaResult<TT>(Client.PutAsync("api/gender", gender), "PutAsyncAs");

        public virtual PelmeviaResult<TT> PutAs<TT>(GenderModel gender) where TT : GenderModel
            => AsyncPump.Run(() => PutAsyncAs<TT>(gender));

        public virtual async Task<PelmeviaResult<GenderModel>> PutAsync(GenderModel gender)
             => await DecodePelmeviaResult<GenderModel>(Client.PutAsync("api/gender", gender), "PutAsync");

        public virtual async Task<HttpResponseMessage> RawPutAsync(GenderModel gender) => await Client.PutAsync("api/gender", gender);

        public virtual PelmeviaResult<GenderModel> Put(GenderModel gender)
            => AsyncPump.Run(async () => await PutAsync(gender));

        /// <summary>
        /// Each id becomes a repeated "ids" query parameter joined with "&amp;": ids {3, 5} gives
        /// "api/gender?ids=3&amp;ids=5", and an empty array gives "api/gender?". A null array
        /// throws ArgumentNullException from Select before any request is sent. Unlike the other
        /// operations, the result is decoded as a list of WtResult or a subtype of it.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
             => await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/gender?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}"), "DeleteAsyncAs");

        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
            => AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));

        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
             => await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync($"api/gender?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}"), "DeleteAsync");

        /// <summary>
        /// Builds the same query string as DeleteAsync but returns the response without decoding
        /// it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids) => await Client.DeleteAsync($"api/gender?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}");

        public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
            => AsyncPump.Run(async () => await DeleteAsync(ids));


        #region interface

        /// <summary>
        /// These explicit implementations forward to the inherited members, so callers holding the
        /// interface can reach the client, logger, response and message extraction.
        /// </summary>
        IPelmeviaHttpClient Interfaces.IClientBase.Client => Client;
        IPelmeviaLogging Interfaces.IClientBase.Log => Log;
        HttpResponseMessage Interfaces.IClientBase.Response => Response;
        string Interfaces.IClientBase.ExtractMessages(List<WtResult> Messages) => ExtractMessages(Messages);
        #endregion
    }
}
