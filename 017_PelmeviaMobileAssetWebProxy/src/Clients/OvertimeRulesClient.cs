/*
 * Wraps the overtime rules HTTP endpoints, offering each call as a typed async method, a plain
 * async method, a raw async method and blocking sync wrappers. Typed and plain methods pass the
 * pending request to the base DecodePelmeviaResult, so callers get a PelmeviaResult rather than
 * the HTTP response. Raw methods skip decoding and hand back the HttpResponseMessage for the
 * caller to inspect. Post and put first run the model through In to shift its effective date, but
 * only when the base reports a time zone difference. All calls share the base class's Client, Log
 * and TimeZoneDifference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Class;
using Pelmevia.Common.Logging;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public class OvertimeRulesClient : ClientExtensions, IOvertimeRulesClient
    {
        /// <summary>
        /// Rewrites the effective date through the base class's In overload for that field and
        /// returns the same object, so the caller's instance is changed in place as well; a null
        /// model passes through untouched.
        /// </summary>
        protected OvertimeRulesModel In(OvertimeRulesModel dto)
        {
            if (dto != null)
            {
                dto.OvertimeRulesEffectiveDate = In(dto.OvertimeRulesEffectiveDate);
            }
            return dto;
        }

        /// <summary>
        /// Convenience constructor: uses a trace logger created with a null argument and passes no
        /// time zone id to the base.
        /// </summary>
        public OvertimeRulesClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(null), null) { }

        /// <summary>
        /// The time zone id is optional; it is handed to the base, which supplies the
        /// TimeZoneDifference that post and put check.
        /// </summary>
        public OvertimeRulesClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }

        /// <summary>
        /// Same route as GetAsync, but the body is decoded as a list of the caller's subtype TT, so
        /// extra fields on TT can be filled.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : OvertimeRulesModel
        {
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/overtimerules"));
        }
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : OvertimeRulesModel
        {
            // AsyncPump.Run blocks the calling thread until the async call completes and returns
            // its result, giving a synchronous form of each async method.
            return AsyncPump.Run(() => GetAsyncAs<TT>());
        }



        public virtual async Task<PelmeviaResult<List<OvertimeRulesModel>>> GetAsync()
        {
            return await DecodePelmeviaResult<List<OvertimeRulesModel>>(Client.GetAsync(@"api/overtimerules"));
        }

        /// <summary>
        /// Raw variants return the response without decoding, leaving status checks and body
        /// reading to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            return await Client.GetAsync(@"api/overtimerules");
        }

        public virtual PelmeviaResult<List<OvertimeRulesModel>> Get()
        {
            return AsyncPump.Run(() => GetAsync());
        }
        /// <summary>
        /// The parameterless search hits the fixed search route with no filter segment.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> SearchAsyncAs<TT>()where TT: OvertimeRulesSearchResult
        {
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/overtimerules/search"));
        }
        public virtual PelmeviaResult<List<TT>> SearchAs<TT>() where TT : OvertimeRulesSearchResult
        {
            return AsyncPump.Run(() => SearchAsyncAs<TT>());
        }


        public virtual async Task<PelmeviaResult<List<OvertimeRulesSearchResult>>> SearchAsync()
        {
            return await DecodePelmeviaResult<List<OvertimeRulesSearchResult>>(Client.GetAsync(@"api/overtimerules/search"));
        }

        public virtual async Task<HttpResponseMessage> RawSearchAsync()
        {
            return await Client.GetAsync(@"api/overtimerules/search");
        }

        public virtual PelmeviaResult<List<OvertimeRulesSearchResult>> Search()
        {
            return AsyncPump.Run(() => SearchAsync());
        }
        /// <summary>
        /// The search value is not appended directly; it goes through Client.In with the name
        /// "val", and that result becomes the last path segment.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> SearchAsyncAs<TT>(string val) where TT: OvertimeRulesSearchResult
        {
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/overtimerules/search/" + Client.In("val", val)));
        }
        public virtual PelmeviaResult<List<TT>> SearchAs<TT>(string val) where TT:OvertimeRulesSearchResult
        {
            return AsyncPump.Run(()=> SearchAsyncAs<TT>(val));
        }
        public virtual async Task<PelmeviaResult<List<OvertimeRulesSearchResult>>> SearchAsync(string val)
        {
            return await DecodePelmeviaResult<List<OvertimeRulesSearchResult>>(Client.GetAsync(@"api/overtimerules/search/" + Client.In("val", val)));
        }

        public virtual async Task<HttpResponseMessage> RawSearchAsync(string val)
        {
            return await Client.GetAsync(@"api/overtimerules/search/" + Client.In("val", val));
        }

        public virtual PelmeviaResult<List<OvertimeRulesSearchResult>> Search(string val)
        {
            return AsyncPump.Run(() => SearchAsync(val));
        }
        /// <summary>
        /// The id becomes the final path segment, e.g. 42 gives api/overtimerules/42, and the body
        /// is decoded as one TT rather than a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetOvertimeRulesByIdAsyncAs<TT>(int id) where TT : OvertimeRulesModel
        {
            return await DecodePelmeviaResult<TT>(Client.GetAsync(@"api/overtimerules/" + id.ToString()));
        }
        public virtual PelmeviaResult<TT> GetOvertimeRulesByIdAs<TT>(int id) where TT : OvertimeRulesModel
        {
            return AsyncPump.Run(() => GetOvertimeRulesByIdAsyncAs<TT>(id));
        }


        public virtual async Task<PelmeviaResult<OvertimeRulesModel>> GetOvertimeRulesByIdAsync(int id)
        {
            return await DecodePelmeviaResult<OvertimeRulesModel>(Client.GetAsync(@"api/overtimerules/" + id.ToString()));
        }

        public virtual async Task<HttpResponseMessage> RawGetOvertimeRulesByIdAsync(int id)
        {
            return await Client.GetAsync(@"api/overtimerules/" + id.ToString());
        }

        public virtual PelmeviaResult<OvertimeRulesModel> GetOvertimeRulesById(int id)
        {
            return AsyncPump.Run(() => GetOvertimeRulesByIdAsync(id));
        }
        /// <summary>
        /// The employeeId argument fills the GetOvertimeRuleByEmployeeId route, e.g. 7 gives
        /// api/overtimerules/GetOvertimeRuleByEmployeeId/7.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetOvertimeRuleByEmployeeNumberAsyncAs<TT>(int employeeId) where TT : OvertimeRulesModel
        {
            return await DecodePelmeviaResult<TT>(Client.GetAsync(@"api/overtimerules/GetOvertimeRuleByEmployeeId/" + employeeId.ToString()));
        }
        public virtual PelmeviaResult<TT> GetOvertimeRuleByEmployeeNumberAs<TT>(int employeeId) where TT : OvertimeRulesModel
        {
            return AsyncPump.Run(() => GetOvertimeRuleByEmployeeNumberAsyncAs<TT>(employeeId));
        }


        public virtual async Task<PelmeviaResult<OvertimeRulesModel>> GetOvertimeRuleByEmployeeNumberAsync(int employeeId)
        {
            return await DecodePelmeviaResult<OvertimeRulesModel>(Client.GetAsync(@"api/overtimerules/GetOvertimeRuleByEmployeeId/" + employeeId.ToString()));
        }

        public virtual async Task<HttpResponseMessage> RawGetOvertimeRuleByEmployeeNumberAsync(int employeeId)
        {
            return await Client.GetAsync(@"api/overtimerules/GetOvertimeRuleByEmployeeId/" + employeeId.ToString());
        }

        public virtual PelmeviaResult<OvertimeRulesModel> GetOvertimeRuleByEmployeeNumber(int employeeId)
        {
            return AsyncPump.Run(() => GetOvertimeRuleByEmployeeNumberAsync(employeeId));
        }
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(OvertimeRulesModel overtimeRules)where TT:OvertimeRulesModel
        {
            // The date shift runs only when a time zone difference is set. Because In changes the
            // passed object, the caller's model keeps the shifted date after the call.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                overtimeRules = In(overtimeRules);
            }
            // The response body is decoded as TT, so the caller can read back the saved record as
            // its own subtype.
            return await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/overtimerules", overtimeRules));
        }
        public virtual PelmeviaResult<TT> PostAs<TT>(OvertimeRulesModel overtimeRules) where TT : OvertimeRulesModel
        {
            return AsyncPump.Run(() => PostAsyncAs<TT>(overtimeRules));
        }


        public virtual async Task<PelmeviaResult<OvertimeRulesModel>> PostAsync(OvertimeRulesModel overtimeRules)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                overtimeRules = In(overtimeRules);
            }
            return await DecodePelmeviaResult<OvertimeRulesModel>(Client.PostAsync(@"api/overtimerules", overtimeRules));
        }

        /// <summary>
        /// Raw post still applies the date shift before sending; only the response decoding is
        /// skipped.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostAsync(OvertimeRulesModel overtimeRules)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                overtimeRules = In(overtimeRules);
            }
            return await Client.PostAsync(@"api/overtimerules", overtimeRules);
        }

        public virtual PelmeviaResult<OvertimeRulesModel> Post(OvertimeRulesModel overtimeRules)
        {
            return AsyncPump.Run(() => PostAsync(overtimeRules));
        }
        /// <summary>
        /// Put uses the same route as post with no id in the URL, so the request carries only the
        /// model body.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(OvertimeRulesModel overtimeRules) where TT : OvertimeRulesModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                overtimeRules = In(overtimeRules);
            }
            return await DecodePelmeviaResult<TT>(Client.PutAsync(@"api/overtimerules", overtimeRules));
        }
        public virtual PelmeviaResult<TT> PutAs<TT>(OvertimeRulesModel overtimeRules) where TT : OvertimeRulesModel
        {
            return AsyncPump.Run(() => PutAsyncAs<TT>(overtimeRules));
        }


        public virtual async Task<PelmeviaResult<OvertimeRulesModel>> PutAsync(OvertimeRulesModel overtimeRules)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                overtimeRules = In(overtimeRules);
            }
            return await DecodePelmeviaResult<OvertimeRulesModel>(Client.PutAsync(@"api/overtimerules", overtimeRules));
        }

        /// <summary>
        /// Raw put shifts the date the same way as the other write calls before sending.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPutAsync(OvertimeRulesModel overtimeRules)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                overtimeRules = In(overtimeRules);
            }
            return await Client.PutAsync(@"api/overtimerules", overtimeRules);
        }

        public virtual PelmeviaResult<OvertimeRulesModel> Put(OvertimeRulesModel overtimeRules)
        {
            return AsyncPump.Run(() => PutAsync(overtimeRules));
        }
        /// <summary>
        /// Each id becomes a repeated ids query parameter; {3, 5} gives
        /// api/overtimerules?ids=3&amp;ids=5. An empty array leaves just api/overtimerules?, and a
        /// null array throws from Select before any request is made.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids)where TT:WtResult
        {
            return await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync(@"api/overtimerules?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())));
        }
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
        {
            return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }


        /// <summary>
        /// The decoded result is a list of WtResult entries rather than models.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
        {
            return await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync(@"api/overtimerules?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())));
        }

        /// <summary>
        /// Builds the same query string as DeleteAsync but returns the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            return await Client.DeleteAsync(@"api/overtimerules?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()));
        }

        public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
        {
            return AsyncPump.Run(() => DeleteAsync(ids));
        }


        /// <summary>
        /// Explicit IClientBase members forward to the base class, exposing its client, logger,
        /// last response and message extraction through the interface.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => base.Client;

        IPelmeviaLogging IClientBase.Log => base.Log;

        HttpResponseMessage IClientBase.Response => base.Response;

        /// <summary>
        /// Message extraction is left entirely to the base implementation.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);
    }
}
