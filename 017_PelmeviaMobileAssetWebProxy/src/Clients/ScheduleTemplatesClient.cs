/*
 * Wraps an injected HTTP client to call a schedule-template web API: search with or without a
 * value, list all, fetch one by integer id, create with POST, update with PUT and delete by a list
 * of ids. Most operations come in four forms: a generic async "As" form that decodes into a
 * caller-chosen subtype, a typed async form, a Raw async form that hands back the undecoded
 * HttpResponseMessage, and a synchronous form that runs the typed async form through
 * AsyncPump.Run. Decoding goes through the inherited DecodePelmeviaResult, and every route is
 * relative, so the base address comes from the injected IPelmeviaHttpClient. Before a POST or PUT
 * is sent, if the inherited TimeZoneDifference is set, the template's fourteen Start and End
 * fields are rewritten through the inherited In conversion on the caller's own object. The
 * explicit IClientBase members forward to the base class's Client, Log, Response and
 * ExtractMessages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class;
using System.Runtime.CompilerServices;



using System.Linq.Expressions;
using System.Net.Http;
using Pelmevia.Authentication.Proxy;
using System.Threading.Tasks;
using Microsoft.Threading;

using Kendo.Mvc.UI;

using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Reports.DTO;
using Version = Pelmevia.Common.Class.Version;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.DTO.WT.ProjectedEvents;
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Every public operation is virtual, so a subclass or test double can replace a single route
    /// without touching the others; shared plumbing such as Client, Log, Response,
    /// TimeZoneDifference and DecodePelmeviaResult lives in ClientExtensions.
    /// </summary>
    public class ScheduleTemplatesClient : Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IScheduleTemplatesClient, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase
    {
        /// <summary>
        /// Runs each of Start1..Start7 and End1..End7 through the base In overload and writes the
        /// result back onto the same instance, which is then returned, so the caller's template is
        /// changed in place. A null template is returned as null. Each call applies the conversion
        /// again to values already written, so posting the same object twice passes it through base
        /// In twice. Only the POST and PUT paths call this, and only when TimeZoneDifference is
        /// set; GET results are not passed through it here.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel In(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel dto)
        {
            if (dto != null)
            {
                dto.Start1 = base.In(dto.Start1);
                dto.Start2 = base.In(dto.Start2);
                dto.Start3 = base.In(dto.Start3);
                dto.Start4 = base.In(dto.Start4);
                dto.Start5 = base.In(dto.Start5);
                dto.Start6 = base.In(dto.Start6);
                dto.Start7 = base.In(dto.Start7);
                dto.End1   = base.In(dto.End1);
                dto.End2   = base.In(dto.End2);
                dto.End3   = base.In(dto.End3);
                dto.End4   = base.In(dto.End4);
                dto.End5   = base.In(dto.End5);
                dto.End6   = base.In(dto.End6);
                dto.End7   = base.In(dto.End7);
            }

            return dto;
        }

        /// <summary>
        /// Uses a PelmeviaTraceLogging built with a null argument as the log and passes null as the
        /// time-zone id to the base class.
        /// </summary>
        public ScheduleTemplatesClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(null), null)
        {
        }

        /// <summary>
        /// The time-zone id is optional and defaults to null; whatever the base class derives from
        /// it is what later feeds TimeZoneDifference.
        /// </summary>
        public ScheduleTemplatesClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }



        /// <summary>
        /// Searches with a value. The value is not inserted raw: it first goes through the client's
        /// In helper under the name "val", and that helper's result becomes the last path segment
        /// of api/schedulesemplates/search/. TT only changes the type the JSON is decoded into and
        /// must derive from ScheduleTemplateSearchModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetScheduleTemplatesAsyncAs<TT>(string val) where TT : ScheduleTemplateSearchModel
        {
            // The GetAsync task is handed to DecodePelmeviaResult without being awaited here;
            // awaiting it and turning the response into a PelmeviaResult both happen inside that
            // inherited method.
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync($"api/schedulesemplates/search/{this.Client.In("val", val)}"));
return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetScheduleTemplatesAs<TT>(string val) where TT : ScheduleTemplateSearchModel
        {
            // Blocks the calling thread until the async form completes, so this must not be called
            // from code that is itself awaiting on the same context it is running in.
            return Microsoft.Threading.AsyncPump.Run(() => this.GetScheduleTemplatesAsyncAs<TT>(val));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateSearchModel>>> GetScheduleTemplatesAsync(string val)
        {
            var result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateSearchModel>>(this.Client.GetAsync($"api/schedulesemplates/search/{this.Client.In("val", val)}"));
return result;
        }
        
        /// <summary>
        /// Sends the same request as GetScheduleTemplatesAsync but skips decoding. The caller gets
        /// the response as is, must check its status itself and owns its disposal.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetScheduleTemplatesAsync(string val)
        {
            Task<System.Net.Http.HttpResponseMessage> response = this.Client.GetAsync($"api/schedulesemplates/search/{this.Client.In("val", val)}");
            HttpResponseMessage result = await response;
            return result;
        }
        
        /// <summary>
        /// Synchronous form of the value search; it returns the same PelmeviaResult as
        /// GetScheduleTemplatesAsync.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateSearchModel>> GetScheduleTemplates(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetScheduleTemplatesAsync(val));
        }

        /// <summary>
        /// Search without a value: the same route as the valued search, minus the trailing segment,
        /// so the request goes to api/schedulesemplates/search exactly.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetScheduleTemplatesAsyncAs<TT>() where TT : ScheduleTemplateSearchModel
        {
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync($"api/schedulesemplates/search"));
return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetScheduleTemplatesAs<TT>() where TT : ScheduleTemplateSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetScheduleTemplatesAsyncAs<TT>());
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateSearchModel>>> GetScheduleTemplatesAsync()
        {
            var result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateSearchModel>>(this.Client.GetAsync($"api/schedulesemplates/search"));
return result;
        }
        
        /// <summary>
        /// Raw form of the search without a value; no decoding, and the caller owns the response.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetScheduleTemplatesAsync()
        {
            Task<System.Net.Http.HttpResponseMessage> response = this.Client.GetAsync($"api/schedulesemplates/search");
            HttpResponseMessage result = await response;
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateSearchModel>> GetScheduleTemplates()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetScheduleTemplatesAsync());
        }

        /// <summary>
        /// Lists all templates from the bare collection route api/schedulesemplates, decoded as a
        /// list of TT, where TT derives from ScheduleTemplateModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : ScheduleTemplateModel
        {
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync($"api/schedulesemplates"));
return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetAs<TT>() where TT : ScheduleTemplateModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAsyncAs<TT>());
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>>> GetAsync()
        {
            var result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>>(this.Client.GetAsync($"api/schedulesemplates"));
return result;
        }
        
        /// <summary>
        /// Raw form of the full list, undecoded.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetAsync()
        {
            Task<System.Net.Http.HttpResponseMessage> response = this.Client.GetAsync($"api/schedulesemplates");
            HttpResponseMessage result = await response;
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsync());
        }

        /// <summary>
        /// Fetches one template by id, with the integer appended as a path segment; for example, id
        /// 42 requests api/schedulesemplates/42. Whether a missing id yields a failed result or an
        /// exception depends on DecodePelmeviaResult.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetScheduleTemplateByIdAsyncAs<TT>(int id) where TT : ScheduleTemplateModel
        {
            var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync($"api/schedulesemplates/{id.ToString()}"));
return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetScheduleTemplateByIdAs<TT>(int id) where TT : ScheduleTemplateModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetScheduleTemplateByIdAsyncAs<TT>(id));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>> GetScheduleTemplateByIdAsync(int id)
        {
            var result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>(this.Client.GetAsync($"api/schedulesemplates/{id.ToString()}"));
return result;
        }
        
        /// <summary>
        /// Raw form of the fetch by id; the status code is left to the caller to inspect.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetScheduleTemplateByIdAsync(int id)
        {
            Task<System.Net.Http.HttpResponseMessage> response = this.Client.GetAsync($"api/schedulesemplates/{id.ToString()}");
            HttpResponseMessage result = await response;
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel> GetScheduleTemplateById(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetScheduleTemplateByIdAsync(id));
        }

        /// <summary>
        /// Creates a template. The body is always sent as the ScheduleTemplateModel passed in, and
        /// TT only shapes how the server's reply is decoded.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PostAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate) where TT : ScheduleTemplateModel
        {
            // The conversion is skipped when TimeZoneDifference is null, so the body goes out
            // exactly as given; otherwise the caller's object is rewritten before serialisation.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                scheduleTemplate = this.In(scheduleTemplate);
            }
            
            var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync($"api/schedulesemplates", scheduleTemplate));
return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PostAs<TT>(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate) where TT : ScheduleTemplateModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.PostAsyncAs<TT>(scheduleTemplate));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>> PostAsync(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                scheduleTemplate = this.In(scheduleTemplate);
            }
            
            var result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>(this.Client.PostAsync($"api/schedulesemplates", scheduleTemplate));
return result;
        }
        
        /// <summary>
        /// The Raw form applies the same conversion as the decoded forms, so all three POST
        /// variants send an identical body for the same input.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPostAsync(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                scheduleTemplate = this.In(scheduleTemplate);
            }
            
            Task<System.Net.Http.HttpResponseMessage> response = this.Client.PostAsync($"api/schedulesemplates", scheduleTemplate);
            HttpResponseMessage result = await response;
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel> Post(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsync(scheduleTemplate));
        }

        /// <summary>
        /// Updates a template. The URL carries no id, so the template to update can only be
        /// identified from fields inside the body; the conversion rule is the same as for POST.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate) where TT : ScheduleTemplateModel
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                scheduleTemplate = this.In(scheduleTemplate);
            }
            
            var result = await this.DecodePelmeviaResult<TT>(this.Client.PutAsync($"api/schedulesemplates", scheduleTemplate));
return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PutAs<TT>(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate) where TT : ScheduleTemplateModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.PutAsyncAs<TT>(scheduleTemplate));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>> PutAsync(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                scheduleTemplate = this.In(scheduleTemplate);
            }
            
            var result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel>(this.Client.PutAsync($"api/schedulesemplates", scheduleTemplate));
return result;
        }
        
        /// <summary>
        /// Raw PUT, converted under the same rule as the decoded form, with the response left
        /// undecoded.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPutAsync(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                scheduleTemplate = this.In(scheduleTemplate);
            }
            
            Task<System.Net.Http.HttpResponseMessage> response = this.Client.PutAsync($"api/schedulesemplates", scheduleTemplate);
            HttpResponseMessage result = await response;
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel> Put(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel scheduleTemplate)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsync(scheduleTemplate));
        }

        /// <summary>
        /// Deletes several templates in one request. Each id becomes a repeated ids= query pair, so
        /// ids {3, 7} produce api/schedulesemplates?ids=3&amp;ids=7. An empty array produces the
        /// route followed by a bare "?", and a null array makes Select throw ArgumentNullException
        /// before any request is sent. The reply is decoded as a list of TT, where TT derives from
        /// WtResult.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
        {
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.DeleteAsync($"api/schedulesemplates?{String.Join("&", ids.Select(id => String.Format("ids={0}", id)).ToArray())}"));
return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteAsyncAs<TT>(ids));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {
            var result = await this.DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(this.Client.DeleteAsync($"api/schedulesemplates?{String.Join("&", ids.Select(id => String.Format("ids={0}", id)).ToArray())}"));
return result;
        }
        
        /// <summary>
        /// Raw delete. It builds the same query string as DeleteAsync but returns the response
        /// without decoding it.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            Task<System.Net.Http.HttpResponseMessage> response = this.Client.DeleteAsync($"api/schedulesemplates?{String.Join("&", ids.Select(id => String.Format("ids={0}", id)).ToArray())}");
            HttpResponseMessage result = await response;
            return result;
        }
        
        /// <summary>
        /// Synchronous delete; it blocks on DeleteAsync and returns its list of WtResult.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync(ids));
        }

        /// <summary>
        /// This and the explicit members below make the base class's Client, Log, Response and
        /// ExtractMessages reachable through IClientBase; they are visible only when the object is
        /// typed as that interface.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client
        {
            get
            {
                return base.Client;
            }
        }

        Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log
        {
            get
            {
                return base.Log;
            }
        }

        /// <summary>
        /// Returns whatever the base class currently holds in Response; this class never sets it
        /// itself.
        /// </summary>
        System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response
        {
            get
            {
                return base.Response;
            }
        }

        /// <summary>
        /// Delegates directly to the base ExtractMessages, which turns a list of WtResult into a
        /// single string.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
