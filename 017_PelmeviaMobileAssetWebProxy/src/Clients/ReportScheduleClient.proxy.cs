/*
 * Wraps a set of report-schedule and order-schedule web endpoints behind typed methods on one
 * client class. Most endpoints get four entry points: an async method that decodes the response
 * through the base class's decoding method, a generic "As" variant that decodes into a
 * caller-chosen subtype, a "Raw" variant that hands back the HTTP response undecoded, and a
 * blocking variant that runs the async one through AsyncPump.Run. The one exception is the
 * time-zone endpoint, which has no "As" variant. Before sending, methods that post a schedule
 * model check the base class's time-zone state; when it is set, they rewrite the model's date
 * fields in place through the In overloads. Decoded responses are returned as they come back,
 * without passing through In.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using Microsoft.Threading;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    
    /// <summary>
    /// Holds no state of its own. The HTTP client, the logger and the time-zone setting all live in
    /// the ClientExtensions base, and every request goes out through base.Client.
    /// </summary>
    public class ReportScheduleClient : ClientExtensions, IReportScheduleClient, IClientBase, IDisposable {
        /// <summary>
        /// Rewrites the two date fields a next-occurrence query carries, each through the base In
        /// overload for that field's type. The same object is changed in place and returned, so the
        /// caller's reference sees the new values. A null model passes through unchanged and
        /// reaches the POST as null.
        /// </summary>
        protected ReportScheduleQuartzModel In(ReportScheduleQuartzModel dto)
        {
            // The null check keeps the field access from throwing; callers do not test for null
            // themselves.
            if (dto != null) {
                dto.ReportScheduleTimeRun = base.In(dto.ReportScheduleTimeRun);
								dto.ReportScheduleStartDate = base.In(dto.ReportScheduleStartDate);
				}
            return dto;
        }
        
        /// <summary>
        /// Applies the same in-place rewrite to a full schedule, covering all six date fields it
        /// carries: run time, start date, next occurrence, last occurrence, created date and
        /// last-updated date. Only the four post and put methods call it. Any date field added to
        /// the model later is sent unconverted unless a matching line is added here.
        /// </summary>
        protected ReportScheduleModel In(ReportScheduleModel dto)
        {
            if (dto != null) {
                // Every field is read and written back on the same object, so the order of these
                // six lines has no effect on the outcome.
                dto.ReportScheduleTimeRun = base.In(dto.ReportScheduleTimeRun);
								dto.ReportScheduleStartDate = base.In(dto.ReportScheduleStartDate);
								dto.ReportScheduleNextOccurance = base.In(dto.ReportScheduleNextOccurance);
								dto.ReportScheduleTimeLastOccurs = base.In(dto.ReportScheduleTimeLastOccurs);
								dto.ReportScheduleCreatedDate = base.In(dto.ReportScheduleCreatedDate);
								dto.ReportScheduleLastUpdatedDate = base.In(dto.ReportScheduleLastUpdatedDate);
				}
            return dto;
        }
        
        
        /// <summary>
        /// Convenience constructor for callers that only have an HTTP client. It passes a trace
        /// logger built from a null string and a null time-zone id to the base class.
        /// </summary>
        public ReportScheduleClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging((string)null), (TimeZoneInfoId)null) {
        }
        /// <summary>
        /// Full constructor. The time-zone id defaults to null, and that value is forwarded to the
        /// base class unchanged.
        /// </summary>
        public ReportScheduleClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId) {
        }
        /// <summary>
        /// Fetches one schedule by id and decodes the body as TT, which must derive from
        /// ReportScheduleModel. The id is appended to the path as a path segment. For example, id
        /// 42 requests "api/report-schedules/42".
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT:ReportScheduleModel
        {
            // The request task is handed to the decoder unawaited, together with the method name
            // and two fixed location arguments. Awaiting and reading the response are left to the
            // decoder.
            return await base.DecodePelmeviaResult<TT>(Client.GetAsync("api/report-schedules/" + id), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75019);
        }
        
        /// <summary>
        /// Blocking form of GetAsyncAs: AsyncPump.Run blocks the caller until the async call
        /// completes and then returns its result.
        /// </summary>
        public virtual PelmeviaResult<TT> GetAs<TT>(int id) where TT:ReportScheduleModel
        {
            return AsyncPump.Run(() => this.GetAsyncAs<TT>(id));
        }
        
        public virtual async Task<PelmeviaResult<ReportScheduleModel>> GetAsync(int id)
        {
            return await base.DecodePelmeviaResult<ReportScheduleModel>(Client.GetAsync("api/report-schedules/" + id), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75039);
        }
        
        /// <summary>
        /// Issues the same GET as GetAsync but returns the HttpResponseMessage as it arrives.
        /// Status checking and reading the body are left to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync(int id)
        {
            return (await this.Client.GetAsync("api/report-schedules/" + id));
        }
        
        public virtual PelmeviaResult<ReportScheduleModel> Get(int id)
        {
            return AsyncPump.Run(() => GetAsync(id));
        }
        
        /// <summary>
        /// Lists every schedule from the collection root, with no paging or filter arguments. The
        /// list is decoded as elements of TT, which must derive from ReportScheduleListModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetScheduleAsyncAs<TT>() where TT:ReportScheduleListModel
        {
            return await base.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/report-schedules"), "GetScheduleAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75070);
        }
        
        public virtual PelmeviaResult<List<TT>> GetScheduleAs<TT>() where TT:ReportScheduleListModel
        {
            return AsyncPump.Run(() => this.GetScheduleAsyncAs<TT>());
        }
        
        public virtual async Task<PelmeviaResult<List<ReportScheduleListModel>>> GetScheduleAsync()
        {
            return await base.DecodePelmeviaResult<List<ReportScheduleListModel>>(Client.GetAsync("api/report-schedules"), "GetScheduleAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75088);
        }
        
        /// <summary>
        /// Undecoded form of the schedule list request, which targets the same collection path.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetScheduleAsync()
        {
            return (await this.Client.GetAsync("api/report-schedules"));
        }
        
        public virtual PelmeviaResult<List<ReportScheduleListModel>> GetSchedule()
        {
            return AsyncPump.Run(() => GetScheduleAsync());
        }
        
        /// <summary>
        /// Fetches the lookup list of repeat types, decoded into TT, which must derive from
        /// ReportScheduleRepeatsModel. None of the lookup methods send a body or time-zone
        /// conversion, so the rewrite applied by the post methods never touches them.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetOccursTypesAsyncAs<TT>() where TT:ReportScheduleRepeatsModel
        {
            return await base.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/report-schedules/occurs-type"), "GetOccursTypesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75117);
        }
        
        public virtual PelmeviaResult<List<TT>> GetOccursTypesAs<TT>() where TT:ReportScheduleRepeatsModel
        {
            return AsyncPump.Run(() => this.GetOccursTypesAsyncAs<TT>());
        }
        
        /// <summary>
        /// Non-generic form of the repeat-type lookup, fixed to ReportScheduleRepeatsModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<ReportScheduleRepeatsModel>>> GetOccursTypesAsync()
        {
            return await base.DecodePelmeviaResult<List<ReportScheduleRepeatsModel>>(Client.GetAsync("api/report-schedules/occurs-type"), "GetOccursTypesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75135);
        }
        
        public virtual async Task<HttpResponseMessage> RawGetOccursTypesAsync()
        {
            return (await this.Client.GetAsync("api/report-schedules/occurs-type"));
        }
        
        public virtual PelmeviaResult<List<ReportScheduleRepeatsModel>> GetOccursTypes()
        {
            return AsyncPump.Run(() => GetOccursTypesAsync());
        }
        
        /// <summary>
        /// Fetches the lookup list of week days from "week/days". The month-day list below uses a
        /// separate "month/days" path and a separate model type, so the two lookups cannot be
        /// swapped.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetDaysAsyncAs<TT>() where TT:ReportScheduleDaysModel
        {
            return await base.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/report-schedules/week/days"), "GetDaysAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75164);
        }
        
        public virtual PelmeviaResult<List<TT>> GetDaysAs<TT>() where TT:ReportScheduleDaysModel
        {
            return AsyncPump.Run(() => this.GetDaysAsyncAs<TT>());
        }
        
        public virtual async Task<PelmeviaResult<List<ReportScheduleDaysModel>>> GetDaysAsync()
        {
            return await base.DecodePelmeviaResult<List<ReportScheduleDaysModel>>(Client.GetAsync("api/report-schedules/week/days"), "GetDaysAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75182);
        }
        
        public virtual async Task<HttpResponseMessage> RawGetDaysAsync()
        {
            return (await this.Client.GetAsync("api/report-schedules/week/days"));
        }
        
        public virtual PelmeviaResult<List<ReportScheduleDaysModel>> GetDays()
        {
            return AsyncPump.Run(() => GetDaysAsync());
        }
        
        /// <summary>
        /// Fetches the lookup list of days in a month, decoded into TT, which must derive from
        /// ReportScheduleDaysMonthModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetDaysMonthAsyncAs<TT>() where TT:ReportScheduleDaysMonthModel
        {
            return await base.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/report-schedules/month/days"), "GetDaysMonthAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75211);
        }
        
        public virtual PelmeviaResult<List<TT>> GetDaysMonthAs<TT>() where TT:ReportScheduleDaysMonthModel
        {
            return AsyncPump.Run(() => this.GetDaysMonthAsyncAs<TT>());
        }
        
        public virtual async Task<PelmeviaResult<List<ReportScheduleDaysMonthModel>>> GetDaysMonthAsync()
        {
            return await base.DecodePelmeviaResult<List<ReportScheduleDaysMonthModel>>(Client.GetAsync("api/report-schedules/month/days"), "GetDaysMonthAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75229);
        }
        
        public virtual async Task<HttpResponseMessage> RawGetDaysMonthAsync()
        {
            return (await this.Client.GetAsync("api/report-schedules/month/days"));
        }
        
        public virtual PelmeviaResult<List<ReportScheduleDaysMonthModel>> GetDaysMonth()
        {
            return AsyncPump.Run(() => GetDaysMonthAsync());
        }
        
        /// <summary>
        /// Asks the server for the single next run time of a schedule. It posts the schedule as a
        /// body rather than an id, so the schedule does not have to be saved first. The decoded
        /// value is a nullable DateTimeOffset.
        /// </summary>
        public virtual async Task<PelmeviaResult<DateTimeOffset?>> GetNextOccurenceAsync(ReportScheduleQuartzModel model)
        {
            // The time-zone check runs before the request is built, so the body always carries the
            // rewritten dates when a time zone is set. Because the rewrite happens in place, the
            // caller's model also holds the converted dates after the call.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return await base.DecodePelmeviaResult<DateTimeOffset?>(Client.PostAsync("api/report-schedules/next-occurence", model), "GetNextOccurenceAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75270);
        }
        
        /// <summary>
        /// Same POST as GetNextOccurenceAsync, including the in-place date rewrite, but it returns
        /// the HTTP response without decoding it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetNextOccurenceAsync(ReportScheduleQuartzModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return (await this.Client.PostAsync("api/report-schedules/next-occurence", model));
        }
        
        public virtual PelmeviaResult<DateTimeOffset?> GetNextOccurence(ReportScheduleQuartzModel model)
        {
            return AsyncPump.Run(() => GetNextOccurenceAsync(model));
        }
        
        /// <summary>
        /// Posts the same kind of query model to a second endpoint. The reply is decoded as a list
        /// of nullable DateTimeOffset values instead of a single value.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DateTimeOffset?>>> GetMultipleNextOcurrencesAsync(ReportScheduleQuartzModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            // The list is returned in whatever length and order the server sends; nothing here
            // checks or trims it.
            return await base.DecodePelmeviaResult<List<DateTimeOffset?>>(Client.PostAsync("api/report-schedules/next-multiple-4-ocurrences", model), "GetMultipleNextOcurrencesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75330);
        }
        
        public virtual async Task<HttpResponseMessage> RawGetMultipleNextOcurrencesAsync(ReportScheduleQuartzModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return (await this.Client.PostAsync("api/report-schedules/next-multiple-4-ocurrences", model));
        }
        
        /// <summary>
        /// Blocking form of the multiple-occurrence query. The date rewrite still happens inside
        /// the async call it wraps.
        /// </summary>
        public virtual PelmeviaResult<List<DateTimeOffset?>> GetMultipleNextOcurrences(ReportScheduleQuartzModel model)
        {
            return AsyncPump.Run(() => GetMultipleNextOcurrencesAsync(model));
        }
        
        /// <summary>
        /// Reads the time-zone string from the server and decodes it as a plain string. Nothing
        /// here feeds that string back into the client's own time-zone setting.
        /// </summary>
        public virtual async Task<PelmeviaResult<string>> GetTimeZoneAsync()
        {
            return await base.DecodePelmeviaResult<string>(Client.GetAsync("api/report-schedules/timezonetenant"), "GetTimeZoneAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75380);
        }
        
        public virtual async Task<HttpResponseMessage> RawGetTimeZoneAsync()
        {
            return (await this.Client.GetAsync("api/report-schedules/timezonetenant"));
        }
        
        public virtual PelmeviaResult<string> GetTimeZone()
        {
            return AsyncPump.Run(() => GetTimeZoneAsync());
        }
        
        /// <summary>
        /// Creates a schedule with a POST to the collection root. When a time zone is set, the
        /// model's six dates are rewritten in place before sending, and the server's reply is
        /// decoded as TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(ReportScheduleModel model) where TT:ReportScheduleModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return await base.DecodePelmeviaResult<TT>(Client.PostAsync("api/report-schedules", model), "PostAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75423);
        }
        
        /// <summary>
        /// Blocking form of PostAsyncAs. The caller's model is still rewritten in place, because
        /// the conversion happens inside the async call.
        /// </summary>
        public virtual PelmeviaResult<TT> PostAs<TT>(ReportScheduleModel model) where TT:ReportScheduleModel
        {
            return AsyncPump.Run(() => this.PostAsyncAs<TT>(model));
        }
        
        /// <summary>
        /// Non-generic create; decodes the reply as ReportScheduleModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<ReportScheduleModel>> PostAsync(ReportScheduleModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return await base.DecodePelmeviaResult<ReportScheduleModel>(Client.PostAsync("api/report-schedules", model), "PostAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75465);
        }
        
        public virtual async Task<HttpResponseMessage> RawPostAsync(ReportScheduleModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return (await this.Client.PostAsync("api/report-schedules", model));
        }
        
        public virtual PelmeviaResult<ReportScheduleModel> Post(ReportScheduleModel model)
        {
            return AsyncPump.Run(() => PostAsync(model));
        }
        
        /// <summary>
        /// Updates a schedule with a PUT to the collection root instead of an id path. The server
        /// therefore has to identify the record from the body, and the model's dates are rewritten
        /// in place first when a time zone is set.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(ReportScheduleModel model) where TT:ReportScheduleModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return await base.DecodePelmeviaResult<TT>(Client.PutAsync("api/report-schedules", model), "PutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75522);
        }
        
        public virtual PelmeviaResult<TT> PutAs<TT>(ReportScheduleModel model) where TT:ReportScheduleModel
        {
            return AsyncPump.Run(() => this.PutAsyncAs<TT>(model));
        }
        
        /// <summary>
        /// Non-generic update; decodes the reply as ReportScheduleModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<ReportScheduleModel>> PutAsync(ReportScheduleModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return await base.DecodePelmeviaResult<ReportScheduleModel>(Client.PutAsync("api/report-schedules", model), "PutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75544);
        }
        
        public virtual async Task<HttpResponseMessage> RawPutAsync(ReportScheduleModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)){ model = In(model); }
            return (await this.Client.PutAsync("api/report-schedules", model));
        }
        
        public virtual PelmeviaResult<ReportScheduleModel> Put(ReportScheduleModel model)
        {
            return AsyncPump.Run(() => PutAsync(model));
        }
        
        /// <summary>
        /// Deletes several schedules in one request and decodes the reply as an integer.
        /// </summary>
        public virtual async Task<PelmeviaResult<Int32>> DeleteAsync(int[] ids)
        {
            // Each id becomes a repeated "ids" query parameter joined with "&". For example, ids
            // {3, 7} gives "api/report-schedules?ids=3&ids=7". An empty array leaves a trailing
            // "?" with no parameters. A null array throws ArgumentNullException from Select before
            // any request is sent.
            return await base.DecodePelmeviaResult<Int32>(Client.DeleteAsync("api/report-schedules?" + String.Join("&", ids.Select(id => $"ids={id}").ToArray())), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75579);
        }
        
        /// <summary>
        /// Builds the same repeated-parameter query as DeleteAsync but returns the undecoded
        /// response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            return (await this.Client.DeleteAsync("api/report-schedules?" + String.Join("&", ids.Select(id => $"ids={id}").ToArray())));
        }
        
        public virtual PelmeviaResult<Int32> Delete(int[] ids)
        {
            return AsyncPump.Run(() => DeleteAsync(ids));
        }
        
        /// <summary>
        /// Fetches one order schedule by id from its own path under the report-schedule root. The
        /// body is decoded as TT, which must derive from OrderScheduleModel, and no date conversion
        /// is applied.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetOrderScheduleAsyncAs<TT>(int id) where TT:OrderScheduleModel
        {
            return await base.DecodePelmeviaResult<TT>(Client.GetAsync("api/report-schedules/getOrderScheduleById/" + id), "GetOrderScheduleAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75611);
        }
        
        public virtual PelmeviaResult<TT> GetOrderScheduleAs<TT>(int id) where TT:OrderScheduleModel
        {
            return AsyncPump.Run(() => this.GetOrderScheduleAsyncAs<TT>(id));
        }
        
        public virtual async Task<PelmeviaResult<OrderScheduleModel>> GetOrderScheduleAsync(int id)
        {
            return await base.DecodePelmeviaResult<OrderScheduleModel>(Client.GetAsync("api/report-schedules/getOrderScheduleById/" + id), "GetOrderScheduleAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75631);
        }
        
        public virtual async Task<HttpResponseMessage> RawGetOrderScheduleAsync(int id)
        {
            return (await this.Client.GetAsync("api/report-schedules/getOrderScheduleById/" + id));
        }
        
        public virtual PelmeviaResult<OrderScheduleModel> GetOrderSchedule(int id)
        {
            return AsyncPump.Run(() => GetOrderScheduleAsync(id));
        }
        
        /// <summary>
        /// Lists the order schedules belonging to one order. The argument is an order id, not a
        /// schedule id. For example, orderId 5 requests "getOrderScheduleListByOrderId/5".
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetOrderScheduleListAsyncAs<TT>(int orderId) where TT:OrderScheduleListModel
        {
            return await base.DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/report-schedules/getOrderScheduleListByOrderId/" + orderId), "GetOrderScheduleListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75663);
        }
        
        public virtual PelmeviaResult<List<TT>> GetOrderScheduleListAs<TT>(int orderId) where TT:OrderScheduleListModel
        {
            return AsyncPump.Run(() => this.GetOrderScheduleListAsyncAs<TT>(orderId));
        }
        
        public virtual async Task<PelmeviaResult<List<OrderScheduleListModel>>> GetOrderScheduleListAsync(int orderId)
        {
            return await base.DecodePelmeviaResult<List<OrderScheduleListModel>>(Client.GetAsync("api/report-schedules/getOrderScheduleListByOrderId/" + orderId), "GetOrderScheduleListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75683);
        }
        
        public virtual async Task<HttpResponseMessage> RawGetOrderScheduleListAsync(int orderId)
        {
            return (await this.Client.GetAsync("api/report-schedules/getOrderScheduleListByOrderId/" + orderId));
        }
        
        public virtual PelmeviaResult<List<OrderScheduleListModel>> GetOrderScheduleList(int orderId)
        {
            return AsyncPump.Run(() => GetOrderScheduleListAsync(orderId));
        }
        
        /// <summary>
        /// Deletes order schedules using the same repeated "ids" query format as DeleteAsync, under
        /// a separate path. Empty and null arrays behave as they do there.
        /// </summary>
        public virtual async Task<PelmeviaResult<Int32>> DeleteOrderScheduleAsync(int[] ids)
        {
            return await base.DecodePelmeviaResult<Int32>(Client.DeleteAsync("api/report-schedules/deleteOrderSchedule?" + String.Join("&", ids.Select(id => $"ids={id}").ToArray())), "DeleteOrderScheduleAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75716);
        }
        
        public virtual async Task<HttpResponseMessage> RawDeleteOrderScheduleAsync(int[] ids)
        {
            return (await this.Client.DeleteAsync("api/report-schedules/deleteOrderSchedule?" + String.Join("&", ids.Select(id => $"ids={id}").ToArray())));
        }
        
        public virtual PelmeviaResult<Int32> DeleteOrderSchedule(int[] ids)
        {
            return AsyncPump.Run(() => DeleteOrderScheduleAsync(ids));
        }
        
        /// <summary>
        /// Sends a set of user ids in a POST body and decodes the reply as a dictionary keyed by
        /// user Guid with a Boolean value. Each key and value is taken as the server returns it.
        /// </summary>
        public virtual async Task<PelmeviaResult<Dictionary<Guid, Boolean>>> GetScheduledUsersByUserIdsAsync(ScheduledUsersModel scheduledUsersModel)
        {
            return await base.DecodePelmeviaResult<Dictionary<Guid, Boolean>>(Client.PostAsync("api/report-schedules/getScheduledUsersById", scheduledUsersModel), "GetScheduledUsersByUserIdsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 75748);
        }
        
        public virtual async Task<HttpResponseMessage> RawGetScheduledUsersByUserIdsAsync(ScheduledUsersModel scheduledUsersModel)
        {
            return (await this.Client.PostAsync("api/report-schedules/getScheduledUsersById", scheduledUsersModel));
        }
        
        public virtual PelmeviaResult<Dictionary<Guid, Boolean>> GetScheduledUsersByUserIds(ScheduledUsersModel scheduledUsersModel)
        {
            return AsyncPump.Run(() => GetScheduledUsersByUserIdsAsync(scheduledUsersModel));
        }

        /// <summary>
        /// Explicit interface members pass straight through to the base class. They appear only
        /// when the client is used through IClientBase.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => base.Client;

        IPelmeviaLogging IClientBase.Log => base.Log;

        /// <summary>
        /// Returns whatever the base class holds in its Response member; this class never assigns
        /// it.
        /// </summary>
        HttpResponseMessage IClientBase.Response => base.Response;

        /// <summary>
        /// Forwards the message list unchanged to the base class's ExtractMessages and returns its
        /// string.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);
    }
}
