/*
 * Wraps the conditions endpoints of an HTTP API as typed client calls. Each endpoint is offered in
 * up to five forms: an async call decoded into a PelmeviaResult, an async "As" call decoded into a
 * caller-chosen subtype TT, a raw call returning the undecoded HttpResponseMessage, and blocking
 * versions of the two decoded forms. Every request goes through the Client from the
 * ClientExtensions base, and the decoded forms hand the still-pending request task, together with
 * a method-name string, to DecodePelmeviaResult. The explicit IClientBase members at the end
 * expose the base's client, log, last response and message extraction.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
/// <summary>
/// Every public member is virtual, so a subclass or test double can replace a single endpoint form
/// without touching the others.
/// </summary>
public class ConditionsClient: ClientExtensions, IConditionsClient, IClientBase
    {
        /// <summary>
        /// Uses PelmeviaTraceLogging as the log and passes null for the time zone id.
        /// </summary>
        public ConditionsClient(IPelmeviaHttpClient httpClient): base(httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// Unlike the one-argument constructor, the caller picks the logger here; the time zone id
        /// defaults to null and is passed to the base unchanged.
        /// </summary>
        public ConditionsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null): base(httpClient, log, timezoneInfoId)
        {
        }
        
        /// <summary>
        /// Issues GET api/conditions and decodes the body as a list of TT instead of the base
        /// ConditionModel, so a caller holding a derived model type gets it back directly.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            // The GetAsync task is passed unawaited, so DecodePelmeviaResult itself awaits the
            // response; the string literal is the only thing telling the decoded calls apart in
            // the base.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/conditions"), "GetAsyncAs");
            return result;
        }
        
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            // Blocks the calling thread until the async form completes, using AsyncPump.Run rather
            // than waiting on the task directly; every synchronous method below follows this same
            // pattern.
            return Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>());
        }
        
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>>> GetAsync()
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>>(Client.GetAsync($"api/conditions"), "GetAsync");
            return result;
        }

        /// <summary>
        /// Skips DecodePelmeviaResult entirely, so status codes, content reading and disposal of
        /// the returned response are left to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            var result = await Client.GetAsync($"api/conditions");
            return result;
        }

        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsync());
        }
        
        /// <summary>
        /// Same list shape as the plain GET, but against the search path with no search value
        /// appended.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetConditionsAsyncAs<TT>() where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/conditions/search"), "GetConditionsAsyncAs");
            return result;
        }
        
        public virtual PelmeviaResult<List<TT>> GetConditionsAs<TT>() where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetConditionsAsyncAs<TT>());
        }
        
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>>> GetConditionsAsync()
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>>(Client.GetAsync($"api/conditions/search"), "GetConditionsAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetConditionsAsync()
        {
            var result = await Client.GetAsync($"api/conditions/search");
            return result;
        }

        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>> GetConditions()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetConditionsAsync());
        }
        
        /// <summary>
        /// The path is "api/conditions/search/" followed by whatever Client.In returns for the name
        /// "val" and the given value; the formatting of that segment is decided by Client, not
        /// here.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetConditionsAsyncAs<TT>(string val) where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/conditions/search/"+Client.In("val", val)), "GetConditionsAsyncAs");
            return result;
        }
        
        public virtual PelmeviaResult<List<TT>> GetConditionsAs<TT>(string val) where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetConditionsAsyncAs<TT>(val));
        }
        
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>>> GetConditionsAsync(string val)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>>(Client.GetAsync($"api/conditions/search/"+Client.In("val", val)), "GetConditionsAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetConditionsAsync(string val)
        {
            var result = await Client.GetAsync($"api/conditions/search/"+Client.In("val", val));
            return result;
        }

        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ConditionModel>> GetConditions(string val)
        {
            // The value is captured by the lambda and passed through unchanged to the async
            // overload that takes a string.
            return Microsoft.Threading.AsyncPump.Run(() => GetConditionsAsync( val));
        }
        
        /// <summary>
        /// The id is interpolated straight into the path, so id 42 requests api/conditions/42; a
        /// negative or zero id is sent as is, with no check.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetConditionByIdAsyncAs<TT>(int id) where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/conditions/{id}"), "GetConditionByIdAsyncAs");
            return result;
        }
        
        public virtual PelmeviaResult<TT> GetConditionByIdAs<TT>(int id) where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetConditionByIdAsyncAs<TT>(id));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel>> GetConditionByIdAsync(int id)
        {
            // Decodes a single model, not a list, because the by-id endpoint returns one
            // condition.
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel>(Client.GetAsync($"api/conditions/{id}"), "GetConditionByIdAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetConditionByIdAsync(int id)
        {
            var result = await Client.GetAsync($"api/conditions/{id}");
            return result;
        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel> GetConditionById(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetConditionByIdAsync(id));
        }
        
        /// <summary>
        /// The request body is always typed as the base ConditionModel; only the decoded response
        /// uses TT, so a caller can post a base model and read back a subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(Pelmevia.MobileAsset.DTO.ConditionModel condition) where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            // The model object is handed to Client.PostAsync as is; how it is serialized into the
            // body depends on that client.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/conditions", condition), "PostAsyncAs");
            return result;
        }
        
        public virtual PelmeviaResult<TT> PostAs<TT>(Pelmevia.MobileAsset.DTO.ConditionModel condition) where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsyncAs<TT>(condition));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel>> PostAsync(Pelmevia.MobileAsset.DTO.ConditionModel condition)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel>(Client.PostAsync($"api/conditions", condition), "PostAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawPostAsync(Pelmevia.MobileAsset.DTO.ConditionModel condition)
        {
            var result = await Client.PostAsync($"api/conditions", condition);
            return result;
        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel> Post(Pelmevia.MobileAsset.DTO.ConditionModel condition)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsync(condition));
        }
        
        /// <summary>
        /// PUT goes to the same collection path as POST with no id in the URL, so the condition
        /// being replaced must be identified by the body alone.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.ConditionModel condition) where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync($"api/conditions", condition), "PutAsyncAs");
            return result;
        }
        
        public virtual PelmeviaResult<TT> PutAs<TT>(Pelmevia.MobileAsset.DTO.ConditionModel condition) where TT: Pelmevia.MobileAsset.DTO.ConditionModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsyncAs<TT>(condition));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel>> PutAsync(Pelmevia.MobileAsset.DTO.ConditionModel condition)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel>(Client.PutAsync($"api/conditions", condition), "PutAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawPutAsync(Pelmevia.MobileAsset.DTO.ConditionModel condition)
        {
            var result = await Client.PutAsync($"api/conditions", condition);
            return result;
        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.ConditionModel> Put(Pelmevia.MobileAsset.DTO.ConditionModel condition)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsync(condition));
        }
        
        /// <summary>
        /// TT is constrained to WtResult here, not ConditionModel, because a delete yields a list
        /// of result entries rather than models.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT: Pelmevia.Common.Class.WtResult
        {
            // The query repeats the ids key for each element: ids {3, 7} gives
            // api/conditions?ids=3&ids=7, an empty array gives api/conditions? with no parameters,
            // and a null array makes Select throw ArgumentNullException before any request is
            // sent.
            var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/conditions?{string.Join("&",ids.Select(id=>$"ids={id}").ToArray())}"), "DeleteAsyncAs");
            return result;
        }
        
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT: Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }
        
        public virtual async Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(Client.DeleteAsync($"api/conditions?{string.Join("&",ids.Select(id=>$"ids={id}").ToArray())}"), "DeleteAsync");
            return result;
        }

        /// <summary>
        /// Builds the same repeated ids query as the decoded delete forms, but returns the response
        /// without decoding it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            var result = await Client.DeleteAsync($"api/conditions?{string.Join("&",ids.Select(id=>$"ids={id}").ToArray())}");
            return result;
        }

        /// <summary>
        /// Blocks until DeleteAsync finishes, so the null and empty array cases behave exactly as
        /// they do in the async form.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync(ids));
        }

        /// <summary>
        /// These explicit implementations are reachable only through an IClientBase reference; each
        /// one forwards to the inherited base member of the same name.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => Client;
        IPelmeviaLogging IClientBase.Log => Log;
        HttpResponseMessage IClientBase.Response => Response;

        /// <summary>
        /// Passes the list straight to the base ExtractMessages, so the interface and the base
        /// always return the same text.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)=> ExtractMessages(Messages);
    }
}
