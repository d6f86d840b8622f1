/*
 * Gives typed access to the notifications web API under api/notifications, mostly as sets of up to
 * four methods per endpoint. A generic ...AsyncAs<TT> decodes the reply into a caller-chosen
 * subtype. A fixed-type ...Async decodes into the base model, and a Raw...Async returns the
 * HttpResponseMessage without decoding. A blocking wrapper runs one of the async forms to
 * completion through AsyncPump.Run. Every request goes through the Client inherited from
 * ClientExtensions; decoded calls hand the pending request task to DecodePelmeviaResult along with
 * a method name, a path and a number. Post and Put first pass the notification through the
 * protected In overloads when TimeZoneDifference is not null, rewriting its date fields with
 * base.In before the body is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Pelmevia.Common.Logging;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Email.DTO;
using Pelmevia.Common.Reports.DTO;

using Pelmevia.Common.Email;
using Microsoft.Threading;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Common.ClassExtensions;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Auth;
using System.Net.Http;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;




namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
  /// <summary>
  /// Implements INotificationsClient on top of ClientExtensions and declares no fields, so the HTTP
  /// client, logger and time zone it works with are the ones handed to the base by a constructor.
  /// Every public member is virtual, so a subclass can override one endpoint without touching the
  /// others. The four members at the end expose the base's Client, Log, Response and
  /// ExtractMessages through IClientBase explicitly.
  /// </summary>
  public class NotificationsClient : ClientExtensions, INotificationsClient {
    /// <summary>
    /// Rewrites the date fields of an edit model in place and returns the same instance, so the
    /// caller's own object is changed rather than a copy. A null model is returned as null with
    /// nothing touched. In this class it is called only from PostAsync, RawPostAsync, PutAsync and
    /// RawPutAsync, and there only when TimeZoneDifference is not null.
    /// </summary>
    protected NotificationEditModel In(NotificationEditModel dto) {
      if (dto != null) {
        // Components is handled first, through the unqualified In overload that matches its type,
        // so each component's DateTimeValue is rewritten before the model's own timestamps. The
        // result is assigned back to Components, so a null list stays null.
        dto.Components = In(dto.Components);

        // The three model-level timestamps each go through base.In from ClientExtensions. The rule
        // for how a date is changed lives there; this method only chooses which fields get it.
        dto.LastUpdated = base.In(dto.LastUpdated);

        dto.CreatedDate = base.In(dto.CreatedDate);

        // LastTriggeredEvent gets the same base.In treatment as the created and updated dates, so
        // all three stay on the same basis when the model is sent.
        dto.LastTriggeredEvent = base.In(dto.LastTriggeredEvent);

      }
      // Returning the argument lets callers write notification = In(notification); it is the same
      // object that was passed in, now carrying the rewritten dates.
      return dto;
    }

    /// <summary>
    /// Handles one component value: only DateTimeValue is passed to base.In, the object is changed
    /// in place and the same reference is returned. A null input comes back as null, so the list
    /// overload can hand over null elements without checking them first.
    /// </summary>
    protected NotificationComponentValueModel In(NotificationComponentValueModel dto) {
      if (dto != null) {
        dto.DateTimeValue = base.In(dto.DateTimeValue);

      }
      return dto;
    }

    /// <summary>
    /// Applies the single-value overload to each element of a component list and returns the list
    /// it was given. A null list is returned unchanged, and an empty list returns at once with
    /// nothing done.
    /// </summary>
    protected List<NotificationComponentValueModel> In(List<NotificationComponentValueModel> list) {
      if (list != null) {
        // Each element is passed to the single-value overload, which sets DateTimeValue on that
        // same object, so the list returned below is the original one with its elements updated.
        // Null elements pass through as null.
        list.ConvertAll(iItem => In(iItem));
      }
      return list;
    }
    /// <summary>
    /// Short constructor: logs through a new PelmeviaTraceLogging and passes null as the time zone
    /// id to the base.
    /// </summary>
    public NotificationsClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(), null) {
    }
    /// <summary>
    /// Full constructor: the caller supplies the logger, and timezoneInfoId is null unless given.
    /// All three values go straight to the ClientExtensions base.
    /// </summary>
    public NotificationsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) {
    }
    /// <summary>
    /// GET api/notifications, decoded as a list of TT, where TT is NotificationModel or a subtype;
    /// the caller picks the element type the reply is read into. The request task is handed to
    /// DecodePelmeviaResult without being awaited here, so waiting for the reply and decoding it
    /// both happen inside that call.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : NotificationModel {
      // The name, path and number after the request task are passed unchanged to
      // DecodePelmeviaResult. Each decoded method in the class passes its own name and its own
      // number.
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/notifications"), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62938);
      return result;
    }
    /// <summary>
    /// Blocking form of GetAsyncAs&lt;TT&gt;. AsyncPump.Run runs the async call to completion and
    /// returns its result, so the calling thread waits for the whole round trip. Every synchronous
    /// method in this class has this one-line shape around its async form.
    /// </summary>
    public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : NotificationModel { return AsyncPump.Run(() => GetAsyncAs<TT>()); }
    /// <summary>
    /// Same request as GetAsyncAs&lt;TT&gt;, with the element type fixed at NotificationModel; only
    /// the name and number given to the decoder differ.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<NotificationModel>>> GetAsync() {
      PelmeviaResult<List<NotificationModel>> result = await DecodePelmeviaResult<List<NotificationModel>>(Client.GetAsync("api/notifications"), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62956);
      return result;
    }
    /// <summary>
    /// Raw form: returns the HttpResponseMessage from Client.GetAsync with no decoding, so checking
    /// the status, reading the body and disposing of the response are left to the caller.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetAsync() {
      HttpResponseMessage result = await Client.GetAsync("api/notifications");
      return result;
    }
    public virtual PelmeviaResult<List<NotificationModel>> Get() { return AsyncPump.Run(() => GetAsync()); }
    /// <summary>
    /// GET api/notifications/{id} for one notification, decoded into TT, which must be
    /// NotificationEditModel or a subtype. The int is written straight into the path, so id 42
    /// requests api/notifications/42.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : NotificationEditModel {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/notifications/{id}"), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 62986);
      return result;
    }
    public virtual PelmeviaResult<TT> GetAs<TT>(int id) where TT : NotificationEditModel { return AsyncPump.Run(() => GetAsyncAs<TT>(id)); }
    /// <summary>
    /// Fixed-type form returning NotificationEditModel. This method does not pass the reply through
    /// In; In is applied only to models going out in Post and Put.
    /// </summary>
    public async virtual Task<PelmeviaResult<NotificationEditModel>> GetAsync(int id) {
      PelmeviaResult<NotificationEditModel> result = await DecodePelmeviaResult<NotificationEditModel>(Client.GetAsync($"api/notifications/{id}"), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63006);
      return result;
    }
    /// <summary>
    /// Raw form of the single-notification GET, built from the same path as the decoded forms.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetAsync(int id) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/{id}");
      return result;
    }
    /// <summary>
    /// Blocking wrapper around GetAsync(int).
    /// </summary>
    public virtual PelmeviaResult<NotificationEditModel> Get(int id) { return AsyncPump.Run(() => GetAsync(id)); }
    /// <summary>
    /// GET api/notifications/getlicenselimitcount with no parameters, decoded into TT, which must
    /// be LicenseLimitModel or a subtype.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> GetLicenseLimitCountAsyncAs<TT>() where TT : LicenseLimitModel {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/notifications/getlicenselimitcount"), "GetLicenseLimitCountAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63037);
      return result;
    }
    public virtual PelmeviaResult<TT> GetLicenseLimitCountAs<TT>() where TT : LicenseLimitModel { return AsyncPump.Run(() => GetLicenseLimitCountAsyncAs<TT>()); }
    /// <summary>
    /// Fixed-type form decoding into LicenseLimitModel; the request is the same as in the generic
    /// form.
    /// </summary>
    public async virtual Task<PelmeviaResult<LicenseLimitModel>> GetLicenseLimitCountAsync() {
      PelmeviaResult<LicenseLimitModel> result = await DecodePelmeviaResult<LicenseLimitModel>(Client.GetAsync("api/notifications/getlicenselimitcount"), "GetLicenseLimitCountAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63055);
      return result;
    }
    /// <summary>
    /// Raw form of the license limit request, returning the undecoded response.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetLicenseLimitCountAsync() {
      HttpResponseMessage result = await Client.GetAsync("api/notifications/getlicenselimitcount");
      return result;
    }
    public virtual PelmeviaResult<LicenseLimitModel> GetLicenseLimitCount() { return AsyncPump.Run(() => GetLicenseLimitCountAsync()); }
    /// <summary>
    /// GET api/notifications/templates/email/{notificationComponentLinkId}, decoded as a list of
    /// TT, where TT is ReportListModel or a subtype. The id is a long, so a value such as
    /// 9000000000, above the int maximum of 2147483647, still goes into the path as
    /// templates/email/9000000000.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> GetEmailTemplatesAsyncAs<TT>(long notificationComponentLinkId) where TT : ReportListModel {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/notifications/templates/email/{notificationComponentLinkId}"), "GetEmailTemplatesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63085);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> GetEmailTemplatesAs<TT>(long notificationComponentLinkId) where TT : ReportListModel { return AsyncPump.Run(() => GetEmailTemplatesAsyncAs<TT>(notificationComponentLinkId)); }
    /// <summary>
    /// Fixed-type email template list decoding into ReportListModel.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<ReportListModel>>> GetEmailTemplatesAsync(long notificationComponentLinkId) {
      PelmeviaResult<List<ReportListModel>> result = await DecodePelmeviaResult<List<ReportListModel>>(Client.GetAsync($"api/notifications/templates/email/{notificationComponentLinkId}"), "GetEmailTemplatesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63105);
      return result;
    }
    /// <summary>
    /// Raw form of the email template request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetEmailTemplatesAsync(long notificationComponentLinkId) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/templates/email/{notificationComponentLinkId}");
      return result;
    }
    public virtual PelmeviaResult<List<ReportListModel>> GetEmailTemplates(long notificationComponentLinkId) { return AsyncPump.Run(() => GetEmailTemplatesAsync(notificationComponentLinkId)); }
    /// <summary>
    /// GET api/notifications/templates/web/{notificationComponentLinkId}; it matches the email
    /// template calls except for the web segment, and it also takes a long id and decodes into
    /// ReportListModel or a subtype.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> GetWebTemplatesAsyncAs<TT>(long notificationComponentLinkId) where TT : ReportListModel {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/notifications/templates/web/{notificationComponentLinkId}"), "GetWebTemplatesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63137);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> GetWebTemplatesAs<TT>(long notificationComponentLinkId) where TT : ReportListModel { return AsyncPump.Run(() => GetWebTemplatesAsyncAs<TT>(notificationComponentLinkId)); }
    /// <summary>
    /// Fixed-type web template list decoding into ReportListModel.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<ReportListModel>>> GetWebTemplatesAsync(long notificationComponentLinkId) {
      PelmeviaResult<List<ReportListModel>> result = await DecodePelmeviaResult<List<ReportListModel>>(Client.GetAsync($"api/notifications/templates/web/{notificationComponentLinkId}"), "GetWebTemplatesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63157);
      return result;
    }
    /// <summary>
    /// Raw form of the web template request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetWebTemplatesAsync(long notificationComponentLinkId) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/templates/web/{notificationComponentLinkId}");
      return result;
    }
    public virtual PelmeviaResult<List<ReportListModel>> GetWebTemplates(long notificationComponentLinkId) { return AsyncPump.Run(() => GetWebTemplatesAsync(notificationComponentLinkId)); }
    /// <summary>
    /// GET api/notifications/definition/{eventTypeId}, decoded as a list of
    /// NotificationComponentModel or the subtype TT, for one event type id. Event type 3 requests
    /// api/notifications/definition/3.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> GetDefinitionAsyncAs<TT>(int eventTypeId) where TT : NotificationComponentModel {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/notifications/definition/{eventTypeId}"), "GetDefinitionAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63189);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> GetDefinitionAs<TT>(int eventTypeId) where TT : NotificationComponentModel { return AsyncPump.Run(() => GetDefinitionAsyncAs<TT>(eventTypeId)); }
    public async virtual Task<PelmeviaResult<List<NotificationComponentModel>>> GetDefinitionAsync(int eventTypeId) {
      PelmeviaResult<List<NotificationComponentModel>> result = await DecodePelmeviaResult<List<NotificationComponentModel>>(Client.GetAsync($"api/notifications/definition/{eventTypeId}"), "GetDefinitionAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63209);
      return result;
    }
    /// <summary>
    /// Raw form of the definition request for the given event type id.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetDefinitionAsync(int eventTypeId) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/definition/{eventTypeId}");
      return result;
    }
    public virtual PelmeviaResult<List<NotificationComponentModel>> GetDefinition(int eventTypeId) { return AsyncPump.Run(() => GetDefinitionAsync(eventTypeId)); }
    /// <summary>
    /// DELETE with the ids in the query string: each id becomes ids={id} and the pairs are joined
    /// with &amp;, so ids {3, 7} gives api/notifications?ids=3&amp;ids=7. An empty array gives
    /// api/notifications? with no parameters. A null array makes Select throw ArgumentNullException
    /// before any request is sent.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids, WtFormId FormId) where TT : WtResult {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/notifications?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray())), "DeleteAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63243);
      return result;
    }
    /// <summary>
    /// Blocking wrapper around DeleteAsyncAs&lt;TT&gt;; the same null and empty array rules apply
    /// because the URL is built inside the async method.
    /// </summary>
    public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids, WtFormId FormId) where TT : WtResult { return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids, FormId)); }
    /// <summary>
    /// Fixed-type delete decoding into a list of WtResult; the query string is built the same way
    /// as in the generic form.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids, WtFormId FormId) {
      PelmeviaResult<List<WtResult>> result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/notifications?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray())), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63267);
      return result;
    }
    /// <summary>
    /// Raw delete. Each of the three delete methods builds its own copy of the query string, so a
    /// change to the ids=… format has to be made in all three.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawDeleteAsync(int[] ids, WtFormId FormId) {
      HttpResponseMessage result = await Client.DeleteAsync("api/notifications?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray()));
      return result;
    }
    /// <summary>
    /// Blocking wrapper around DeleteAsync.
    /// </summary>
    public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids, WtFormId FormId) { return AsyncPump.Run(() => DeleteAsync(ids, FormId)); }
    /// <summary>
    /// DELETE api/notifications/DeleteNotifications with the same repeated ids=… query as the plain
    /// delete, so {5} gives DeleteNotifications?ids=5. The reply is a list of WtResult or the
    /// subtype TT.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> DeleteNotificationsAsyncAs<TT>(int[] ids) where TT : WtResult {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/notifications/DeleteNotifications?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray())), "DeleteNotificationsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63303);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> DeleteNotificationsAs<TT>(int[] ids) where TT : WtResult { return AsyncPump.Run(() => DeleteNotificationsAsyncAs<TT>(ids)); }
    /// <summary>
    /// Fixed-type form of DeleteNotifications decoding into a list of WtResult.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<WtResult>>> DeleteNotificationsAsync(int[] ids) {
      PelmeviaResult<List<WtResult>> result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/notifications/DeleteNotifications?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray())), "DeleteNotificationsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63323);
      return result;
    }
    /// <summary>
    /// Raw form of DeleteNotifications; the query string is rebuilt here as well.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawDeleteNotificationsAsync(int[] ids) {
      HttpResponseMessage result = await Client.DeleteAsync("api/notifications/DeleteNotifications?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray()));
      return result;
    }
    public virtual PelmeviaResult<List<WtResult>> DeleteNotifications(int[] ids) { return AsyncPump.Run(() => DeleteNotificationsAsync(ids)); }
    /// <summary>
    /// DELETE api/notifications/DeleteCallouts with one ids= pair per element and no
    /// de-duplication, so {1, 2, 2} gives DeleteCallouts?ids=1&amp;ids=2&amp;ids=2. A null array
    /// throws in Select before the request is made.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> DeleteCalloutsAsyncAs<TT>(int[] ids) where TT : WtResult {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/notifications/DeleteCallouts?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray())), "DeleteCalloutsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63355);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> DeleteCalloutsAs<TT>(int[] ids) where TT : WtResult { return AsyncPump.Run(() => DeleteCalloutsAsyncAs<TT>(ids)); }
    /// <summary>
    /// Fixed-type form of DeleteCallouts decoding into a list of WtResult.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<WtResult>>> DeleteCalloutsAsync(int[] ids) {
      PelmeviaResult<List<WtResult>> result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/notifications/DeleteCallouts?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray())), "DeleteCalloutsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63375);
      return result;
    }
    /// <summary>
    /// Raw form of DeleteCallouts with its own copy of the query-string construction.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawDeleteCalloutsAsync(int[] ids) {
      HttpResponseMessage result = await Client.DeleteAsync("api/notifications/DeleteCallouts?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray()));
      return result;
    }
    public virtual PelmeviaResult<List<WtResult>> DeleteCallouts(int[] ids) { return AsyncPump.Run(() => DeleteCalloutsAsync(ids)); }
    /// <summary>
    /// POST api/notifications/newsfeed with the id array as the request body rather than in the
    /// query string as in the Delete calls; the reply decodes into an int. This endpoint has no
    /// generic As form.
    /// </summary>
    public async virtual Task<PelmeviaResult<int>> UserNewsFeedDeleteAsync(int[] ids) {
      PelmeviaResult<int> result = await DecodePelmeviaResult<int>(Client.PostAsync("api/notifications/newsfeed", ids), "UserNewsFeedDeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63407);
      return result;
    }
    /// <summary>
    /// Raw form of the news feed POST, sending the same array body.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawUserNewsFeedDeleteAsync(int[] ids) {
      HttpResponseMessage result = await Client.PostAsync("api/notifications/newsfeed", ids);
      return result;
    }
    /// <summary>
    /// Blocking wrapper around UserNewsFeedDeleteAsync.
    /// </summary>
    public virtual PelmeviaResult<int> UserNewsFeedDelete(int[] ids) { return AsyncPump.Run(() => UserNewsFeedDeleteAsync(ids)); }
    /// <summary>
    /// POST api/notifications to send a notification. When TimeZoneDifference is not null, the
    /// model first goes through In, which changes the caller's object in place, so posting the same
    /// instance twice applies the date rewrite twice. When it is null, the model is sent as given.
    /// </summary>
    public async virtual Task<PelmeviaResult<int>> PostAsync(NotificationEditModel notification) {
      // TimeZoneInfoId.IsNull is checked on the inherited TimeZoneDifference before the request is
      // started, so the body already carries the rewritten dates when Client.PostAsync serialises
      // it.
      if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
        notification = In(notification);
      }
      PelmeviaResult<int> result = await DecodePelmeviaResult<int>(Client.PostAsync("api/notifications", notification), "PostAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63441);
      return result;
    }
    /// <summary>
    /// The raw form runs the same conditional In step before sending, so raw and decoded posts send
    /// the same body for the same input.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawPostAsync(NotificationEditModel notification) {
      if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
        notification = In(notification);
      }
      HttpResponseMessage result = await Client.PostAsync("api/notifications", notification);
      return result;
    }
    /// <summary>
    /// Blocking wrapper around PostAsync; the In step and its in-place change still happen, inside
    /// the async method.
    /// </summary>
    public virtual PelmeviaResult<int> Post(NotificationEditModel notification) { return AsyncPump.Run(() => PostAsync(notification)); }
    /// <summary>
    /// PUT api/notifications with the same conditional In step and the same in-place change to the
    /// argument as PostAsync. It uses the same route as the POST and differs only in the HTTP verb.
    /// </summary>
    public async virtual Task<PelmeviaResult<int>> PutAsync(NotificationEditModel notification) {
      if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
        notification = In(notification);
      }
      PelmeviaResult<int> result = await DecodePelmeviaResult<int>(Client.PutAsync("api/notifications", notification), "PutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63480);
      return result;
    }
    /// <summary>
    /// Raw PUT, again applying In first when TimeZoneDifference is not null.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawPutAsync(NotificationEditModel notification) {
      if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
        notification = In(notification);
      }
      HttpResponseMessage result = await Client.PutAsync("api/notifications", notification);
      return result;
    }
    /// <summary>
    /// Blocking wrapper around PutAsync.
    /// </summary>
    public virtual PelmeviaResult<int> Put(NotificationEditModel notification) { return AsyncPump.Run(() => PutAsync(notification)); }
    /// <summary>
    /// POST api/notifications/{notificationId}/{objectId} with a null body; both ids travel in the
    /// path, so 12 and 5 give api/notifications/12/5. The reply decodes into TT, which must be
    /// PelmeviaReportConfiguration or a subtype.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> VerifyNotificationAsyncAs<TT>(int notificationId, int objectId) where TT : PelmeviaReportConfiguration {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/notifications/{notificationId}/{objectId}", null), "VerifyNotificationAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63517);
      return result;
    }
    public virtual PelmeviaResult<TT> VerifyNotificationAs<TT>(int notificationId, int objectId) where TT : PelmeviaReportConfiguration { return AsyncPump.Run(() => VerifyNotificationAsyncAs<TT>(notificationId, objectId)); }
    /// <summary>
    /// Fixed-type form decoding into PelmeviaReportConfiguration; the path is built the same way.
    /// </summary>
    public async virtual Task<PelmeviaResult<PelmeviaReportConfiguration>> VerifyNotificationAsync(int notificationId, int objectId) {
      PelmeviaResult<PelmeviaReportConfiguration> result = await DecodePelmeviaResult<PelmeviaReportConfiguration>(Client.PostAsync($"api/notifications/{notificationId}/{objectId}", null), "VerifyNotificationAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63539);
      return result;
    }
    /// <summary>
    /// Raw form of the two-id POST with a null body.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawVerifyNotificationAsync(int notificationId, int objectId) {
      HttpResponseMessage result = await Client.PostAsync($"api/notifications/{notificationId}/{objectId}", null);
      return result;
    }
    public virtual PelmeviaResult<PelmeviaReportConfiguration> VerifyNotification(int notificationId, int objectId) { return AsyncPump.Run(() => VerifyNotificationAsync(notificationId, objectId)); }
    /// <summary>
    /// Same shape as VerifyNotification but under
    /// api/notifications/callback/{notificationId}/{objectId}, so 12 and 5 give
    /// api/notifications/callback/12/5. Only the route and the name and number passed to the
    /// decoder differ.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> VerifyNotificationConsistentPelmeviaResultAsyncAs<TT>(int notificationId, int objectId) where TT : PelmeviaReportConfiguration {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/notifications/callback/{notificationId}/{objectId}", null), "VerifyNotificationConsistentPelmeviaResultAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63575);
      return result;
    }
    public virtual PelmeviaResult<TT> VerifyNotificationConsistentPelmeviaResultAs<TT>(int notificationId, int objectId) where TT : PelmeviaReportConfiguration { return AsyncPump.Run(() => VerifyNotificationConsistentPelmeviaResultAsyncAs<TT>(notificationId, objectId)); }
    /// <summary>
    /// Fixed-type callback form decoding into PelmeviaReportConfiguration.
    /// </summary>
    public async virtual Task<PelmeviaResult<PelmeviaReportConfiguration>> VerifyNotificationConsistentPelmeviaResultAsync(int notificationId, int objectId) {
      PelmeviaResult<PelmeviaReportConfiguration> result = await DecodePelmeviaResult<PelmeviaReportConfiguration>(Client.PostAsync($"api/notifications/callback/{notificationId}/{objectId}", null), "VerifyNotificationConsistentPelmeviaResultAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63599);
      return result;
    }
    /// <summary>
    /// Raw form of the callback POST.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawVerifyNotificationConsistentPelmeviaResultAsync(int notificationId, int objectId) {
      HttpResponseMessage result = await Client.PostAsync($"api/notifications/callback/{notificationId}/{objectId}", null);
      return result;
    }
    public virtual PelmeviaResult<PelmeviaReportConfiguration> VerifyNotificationConsistentPelmeviaResult(int notificationId, int objectId) { return AsyncPump.Run(() => VerifyNotificationConsistentPelmeviaResultAsync(notificationId, objectId)); }
    /// <summary>
    /// POST api/notifications/licenseNotification with no parameters and a null body, decoded into
    /// PelmeviaReportConfiguration or the subtype TT.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> VerifyNotificationForLicenseAsyncAs<TT>() where TT : PelmeviaReportConfiguration {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/notifications/licenseNotification", null), "VerifyNotificationForLicenseAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63634);
      return result;
    }
    public virtual PelmeviaResult<TT> VerifyNotificationForLicenseAs<TT>() where TT : PelmeviaReportConfiguration { return AsyncPump.Run(() => VerifyNotificationForLicenseAsyncAs<TT>()); }
    /// <summary>
    /// Fixed-type form of the license notification call.
    /// </summary>
    public async virtual Task<PelmeviaResult<PelmeviaReportConfiguration>> VerifyNotificationForLicenseAsync() {
      PelmeviaResult<PelmeviaReportConfiguration> result = await DecodePelmeviaResult<PelmeviaReportConfiguration>(Client.PostAsync("api/notifications/licenseNotification", null), "VerifyNotificationForLicenseAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63652);
      return result;
    }
    /// <summary>
    /// Raw form of the license notification POST.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawVerifyNotificationForLicenseAsync() {
      HttpResponseMessage result = await Client.PostAsync("api/notifications/licenseNotification", null);
      return result;
    }
    public virtual PelmeviaResult<PelmeviaReportConfiguration> VerifyNotificationForLicense() { return AsyncPump.Run(() => VerifyNotificationForLicenseAsync()); }
    /// <summary>
    /// GET api/notifications/userNewsFeed/ followed by what Client.In returns for the name
    /// "language" and the given value. The language string is not put into the path directly, so
    /// how it ends up in the URL is decided by Client.In. The reply is a list of UserNewsFeedItem
    /// or the subtype TT.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> UserNewsFeedItemsAsyncAs<TT>(string language) where TT : UserNewsFeedItem {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/notifications/userNewsFeed/{Client.In("language", language)}"), "UserNewsFeedItemsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63682);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> UserNewsFeedItemsAs<TT>(string language) where TT : UserNewsFeedItem { return AsyncPump.Run(() => UserNewsFeedItemsAsyncAs<TT>(language)); }
    /// <summary>
    /// Fixed-type news feed list decoding into UserNewsFeedItem, with the same Client.In path
    /// segment.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<UserNewsFeedItem>>> UserNewsFeedItemsAsync(string language) {
      PelmeviaResult<List<UserNewsFeedItem>> result = await DecodePelmeviaResult<List<UserNewsFeedItem>>(Client.GetAsync($"api/notifications/userNewsFeed/{Client.In("language", language)}"), "UserNewsFeedItemsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63702);
      return result;
    }
    /// <summary>
    /// Raw form of the news feed request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawUserNewsFeedItemsAsync(string language) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/userNewsFeed/{Client.In("language", language)}");
      return result;
    }
    public virtual PelmeviaResult<List<UserNewsFeedItem>> UserNewsFeedItems(string language) { return AsyncPump.Run(() => UserNewsFeedItemsAsync(language)); }
    /// <summary>
    /// GET api/notifications/userNewsFeedCount with no parameters, decoded into an int; this
    /// endpoint has no generic form.
    /// </summary>
    public async virtual Task<PelmeviaResult<int>> UserNewsFeedCountAsync() {
      PelmeviaResult<int> result = await DecodePelmeviaResult<int>(Client.GetAsync("api/notifications/userNewsFeedCount"), "UserNewsFeedCountAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63734);
      return result;
    }
    /// <summary>
    /// Raw form of the news feed count request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawUserNewsFeedCountAsync() {
      HttpResponseMessage result = await Client.GetAsync("api/notifications/userNewsFeedCount");
      return result;
    }
    public virtual PelmeviaResult<int> UserNewsFeedCount() { return AsyncPump.Run(() => UserNewsFeedCountAsync()); }
    /// <summary>
    /// GET api/notifications/useralertnewsfeed/ plus the Client.In segment for language, decoded
    /// into an int. The route is useralertnewsfeed, not the userNewsFeed path used by
    /// UserNewsFeedItems.
    /// </summary>
    public async virtual Task<PelmeviaResult<int>> GetNotificationtoDeleteAsync(string language) {
      PelmeviaResult<int> result = await DecodePelmeviaResult<int>(Client.GetAsync($"api/notifications/useralertnewsfeed/{Client.In("language", language)}"), "GetNotificationtoDeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63765);
      return result;
    }
    /// <summary>
    /// Raw form, building the language segment through Client.In in the same way.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetNotificationtoDeleteAsync(string language) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/useralertnewsfeed/{Client.In("language", language)}");
      return result;
    }
    public virtual PelmeviaResult<int> GetNotificationtoDelete(string language) { return AsyncPump.Run(() => GetNotificationtoDeleteAsync(language)); }
    /// <summary>
    /// POST api/notifications/getusinggridfilterfornotification with the GridRequestModel as the
    /// body rather than in the query string. The reply decodes into GridFilterResultModel or the
    /// subtype TT.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> GetUsingGridFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/notifications/getusinggridfilterfornotification", model), "GetUsingGridFilterAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63796);
      return result;
    }
    public virtual PelmeviaResult<TT> GetUsingGridFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel { return AsyncPump.Run(() => GetUsingGridFilterAsyncAs<TT>(model)); }
    /// <summary>
    /// Fixed-type grid filter call decoding into GridFilterResultModel.
    /// </summary>
    public async virtual Task<PelmeviaResult<GridFilterResultModel>> GetUsingGridFilterAsync(GridRequestModel model) {
      PelmeviaResult<GridFilterResultModel> result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/notifications/getusinggridfilterfornotification", model), "GetUsingGridFilterAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63814);
      return result;
    }
    /// <summary>
    /// Raw form of the grid filter POST.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetUsingGridFilterAsync(GridRequestModel model) {
      HttpResponseMessage result = await Client.PostAsync("api/notifications/getusinggridfilterfornotification", model);
      return result;
    }
    public virtual PelmeviaResult<GridFilterResultModel> GetUsingGridFilter(GridRequestModel model) { return AsyncPump.Run(() => GetUsingGridFilterAsync(model)); }
    /// <summary>
    /// GET api/notifications/calloutdatatree/{eventTypeId}, decoded as a list of
    /// NotificationCalloutDataTypeModel or the subtype TT for one event type id.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> CalloutDataTreeAsyncAs<TT>(int eventTypeId) where TT : NotificationCalloutDataTypeModel {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/notifications/calloutdatatree/{eventTypeId}"), "CalloutDataTreeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63844);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> CalloutDataTreeAs<TT>(int eventTypeId) where TT : NotificationCalloutDataTypeModel { return AsyncPump.Run(() => CalloutDataTreeAsyncAs<TT>(eventTypeId)); }
    /// <summary>
    /// Fixed-type callout data tree request.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<NotificationCalloutDataTypeModel>>> CalloutDataTreeAsync(int eventTypeId) {
      PelmeviaResult<List<NotificationCalloutDataTypeModel>> result = await DecodePelmeviaResult<List<NotificationCalloutDataTypeModel>>(Client.GetAsync($"api/notifications/calloutdatatree/{eventTypeId}"), "CalloutDataTreeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63864);
      return result;
    }
    /// <summary>
    /// Raw form of the callout data tree request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawCalloutDataTreeAsync(int eventTypeId) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/calloutdatatree/{eventTypeId}");
      return result;
    }
    public virtual PelmeviaResult<List<NotificationCalloutDataTypeModel>> CalloutDataTree(int eventTypeId) { return AsyncPump.Run(() => CalloutDataTreeAsync(eventTypeId)); }
    /// <summary>
    /// GET api/notifications/calloutnotices with no filter, decoded as a list of
    /// NotificationCalloutTriggerNoticeViewModel or the subtype TT. The by-notification calls below
    /// add the notification id as one more path segment.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> CalloutTriggerNoticesAllAsyncAs<TT>() where TT : NotificationCalloutTriggerNoticeViewModel {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/notifications/calloutnotices"), "CalloutTriggerNoticesAllAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63895);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> CalloutTriggerNoticesAllAs<TT>() where TT : NotificationCalloutTriggerNoticeViewModel { return AsyncPump.Run(() => CalloutTriggerNoticesAllAsyncAs<TT>()); }
    /// <summary>
    /// Fixed-type form of the unfiltered callout notice list.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>>> CalloutTriggerNoticesAllAsync() {
      PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>> result = await DecodePelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>>(Client.GetAsync("api/notifications/calloutnotices"), "CalloutTriggerNoticesAllAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63913);
      return result;
    }
    /// <summary>
    /// Raw form of the unfiltered callout notice list.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawCalloutTriggerNoticesAllAsync() {
      HttpResponseMessage result = await Client.GetAsync("api/notifications/calloutnotices");
      return result;
    }
    public virtual PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>> CalloutTriggerNoticesAll() { return AsyncPump.Run(() => CalloutTriggerNoticesAllAsync()); }
    /// <summary>
    /// GET api/notifications/calloutnotices/{notificationId}, so notification 8 gives
    /// api/notifications/calloutnotices/8; the element type is the same as in the unfiltered call.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> CalloutTriggerNoticesByNotificationIdAsyncAs<TT>(int notificationId) where TT : NotificationCalloutTriggerNoticeViewModel {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/notifications/calloutnotices/{notificationId}"), "CalloutTriggerNoticesByNotificationIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63943);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> CalloutTriggerNoticesByNotificationIdAs<TT>(int notificationId) where TT : NotificationCalloutTriggerNoticeViewModel { return AsyncPump.Run(() => CalloutTriggerNoticesByNotificationIdAsyncAs<TT>(notificationId)); }
    /// <summary>
    /// Fixed-type form of the per-notification callout notice list.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>>> CalloutTriggerNoticesByNotificationIdAsync(int notificationId) {
      PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>> result = await DecodePelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>>(Client.GetAsync($"api/notifications/calloutnotices/{notificationId}"), "CalloutTriggerNoticesByNotificationIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63963);
      return result;
    }
    /// <summary>
    /// Raw form of the per-notification callout notice request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawCalloutTriggerNoticesByNotificationIdAsync(int notificationId) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/calloutnotices/{notificationId}");
      return result;
    }
    public virtual PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>> CalloutTriggerNoticesByNotificationId(int notificationId) { return AsyncPump.Run(() => CalloutTriggerNoticesByNotificationIdAsync(notificationId)); }
    /// <summary>
    /// GET api/notifications/callout-email/ plus the Client.In segment for calloutName, decoded
    /// into a string. There is no generic form, only decoded, raw and blocking ones.
    /// </summary>
    public async virtual Task<PelmeviaResult<string>> CalloutCreatorEmailFromNotificationNameAsync(string calloutName) {
      PelmeviaResult<string> result = await DecodePelmeviaResult<string>(Client.GetAsync($"api/notifications/callout-email/{Client.In("calloutName", calloutName)}"), "CalloutCreatorEmailFromNotificationNameAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 63996);
      return result;
    }
    /// <summary>
    /// Raw form of the callout email lookup, building the path segment through Client.In.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawCalloutCreatorEmailFromNotificationNameAsync(string calloutName) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/callout-email/{Client.In("calloutName", calloutName)}");
      return result;
    }
    public virtual PelmeviaResult<string> CalloutCreatorEmailFromNotificationName(string calloutName) { return AsyncPump.Run(() => CalloutCreatorEmailFromNotificationNameAsync(calloutName)); }
    /// <summary>
    /// GET api/notifications/calloutresults/{calloutTriggerNoticeId}, decoded as a list of
    /// NotificationCalloutTriggerResultsViewModel or the subtype TT. The trigger notice id is a
    /// long, as in the other callout trigger notice calls.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> CalloutTriggerResultsByTriggerNoticeIdAsyncAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutTriggerResultsViewModel {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/notifications/calloutresults/{calloutTriggerNoticeId}"), "CalloutTriggerResultsByTriggerNoticeIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64028);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> CalloutTriggerResultsByTriggerNoticeIdAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutTriggerResultsViewModel { return AsyncPump.Run(() => CalloutTriggerResultsByTriggerNoticeIdAsyncAs<TT>(calloutTriggerNoticeId)); }
    /// <summary>
    /// Fixed-type form of the callout results list.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<NotificationCalloutTriggerResultsViewModel>>> CalloutTriggerResultsByTriggerNoticeIdAsync(long calloutTriggerNoticeId) {
      PelmeviaResult<List<NotificationCalloutTriggerResultsViewModel>> result = await DecodePelmeviaResult<List<NotificationCalloutTriggerResultsViewModel>>(Client.GetAsync($"api/notifications/calloutresults/{calloutTriggerNoticeId}"), "CalloutTriggerResultsByTriggerNoticeIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64048);
      return result;
    }
    /// <summary>
    /// Raw form of the callout results request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawCalloutTriggerResultsByTriggerNoticeIdAsync(long calloutTriggerNoticeId) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/calloutresults/{calloutTriggerNoticeId}");
      return result;
    }
    public virtual PelmeviaResult<List<NotificationCalloutTriggerResultsViewModel>> CalloutTriggerResultsByTriggerNoticeId(long calloutTriggerNoticeId) { return AsyncPump.Run(() => CalloutTriggerResultsByTriggerNoticeIdAsync(calloutTriggerNoticeId)); }
    /// <summary>
    /// POST api/notifications/calloutbuild/{calloutTriggerNoticeId} with a null body; the reply
    /// decodes into a bool.
    /// </summary>
    public async virtual Task<PelmeviaResult<bool>> CalloutBuildRequestAsync(long calloutTriggerNoticeId) {
      PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync($"api/notifications/calloutbuild/{calloutTriggerNoticeId}", null), "CalloutBuildRequestAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64081);
      return result;
    }
    /// <summary>
    /// Raw form of the build request, also with a null body.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawCalloutBuildRequestAsync(long calloutTriggerNoticeId) {
      HttpResponseMessage result = await Client.PostAsync($"api/notifications/calloutbuild/{calloutTriggerNoticeId}", null);
      return result;
    }
    public virtual PelmeviaResult<bool> CalloutBuildRequest(long calloutTriggerNoticeId) { return AsyncPump.Run(() => CalloutBuildRequestAsync(calloutTriggerNoticeId)); }
    /// <summary>
    /// POST api/notifications/calloutretry/{calloutTriggerNoticeId} with a null body, decoded into
    /// a bool; it differs from the build call only in its route segment.
    /// </summary>
    public async virtual Task<PelmeviaResult<bool>> CalloutRetryRequestAsync(long calloutTriggerNoticeId) {
      PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync($"api/notifications/calloutretry/{calloutTriggerNoticeId}", null), "CalloutRetryRequestAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64114);
      return result;
    }
    /// <summary>
    /// Raw form of the retry request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawCalloutRetryRequestAsync(long calloutTriggerNoticeId) {
      HttpResponseMessage result = await Client.PostAsync($"api/notifications/calloutretry/{calloutTriggerNoticeId}", null);
      return result;
    }
    public virtual PelmeviaResult<bool> CalloutRetryRequest(long calloutTriggerNoticeId) { return AsyncPump.Run(() => CalloutRetryRequestAsync(calloutTriggerNoticeId)); }
    /// <summary>
    /// Despite the Get prefix, this sends a POST with a null body to
    /// api/notifications/calloutmodel/{calloutTriggerNoticeId}. Switching it to Client.GetAsync
    /// would change the request the server receives. The reply decodes into
    /// NotificationCalloutModel or the subtype TT.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> GetCalloutModelByTriggerNoticeIdAsyncAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutModel {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/notifications/calloutmodel/{calloutTriggerNoticeId}", null), "GetCalloutModelByTriggerNoticeIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64146);
      return result;
    }
    public virtual PelmeviaResult<TT> GetCalloutModelByTriggerNoticeIdAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutModel { return AsyncPump.Run(() => GetCalloutModelByTriggerNoticeIdAsyncAs<TT>(calloutTriggerNoticeId)); }
    /// <summary>
    /// Fixed-type form of the callout model request, also a POST.
    /// </summary>
    public async virtual Task<PelmeviaResult<NotificationCalloutModel>> GetCalloutModelByTriggerNoticeIdAsync(long calloutTriggerNoticeId) {
      PelmeviaResult<NotificationCalloutModel> result = await DecodePelmeviaResult<NotificationCalloutModel>(Client.PostAsync($"api/notifications/calloutmodel/{calloutTriggerNoticeId}", null), "GetCalloutModelByTriggerNoticeIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64166);
      return result;
    }
    /// <summary>
    /// Raw form, again a POST with a null body.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetCalloutModelByTriggerNoticeIdAsync(long calloutTriggerNoticeId) {
      HttpResponseMessage result = await Client.PostAsync($"api/notifications/calloutmodel/{calloutTriggerNoticeId}", null);
      return result;
    }
    public virtual PelmeviaResult<NotificationCalloutModel> GetCalloutModelByTriggerNoticeId(long calloutTriggerNoticeId) { return AsyncPump.Run(() => GetCalloutModelByTriggerNoticeIdAsync(calloutTriggerNoticeId)); }
    /// <summary>
    /// Also a POST with a null body despite its Get prefix, sent to
    /// api/notifications/propertyvalues/{calloutTriggerNoticeId} and decoded as a list of
    /// NotificationCalloutPropertyValueModel or the subtype TT.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<TT>>> GetCalloutPropertyValueModelsByTriggerNoticeIdAsyncAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutPropertyValueModel {
      PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/notifications/propertyvalues/{calloutTriggerNoticeId}", null), "GetCalloutPropertyValueModelsByTriggerNoticeIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64198);
      return result;
    }
    public virtual PelmeviaResult<List<TT>> GetCalloutPropertyValueModelsByTriggerNoticeIdAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutPropertyValueModel { return AsyncPump.Run(() => GetCalloutPropertyValueModelsByTriggerNoticeIdAsyncAs<TT>(calloutTriggerNoticeId)); }
    /// <summary>
    /// Fixed-type form of the property value request.
    /// </summary>
    public async virtual Task<PelmeviaResult<List<NotificationCalloutPropertyValueModel>>> GetCalloutPropertyValueModelsByTriggerNoticeIdAsync(long calloutTriggerNoticeId) {
      PelmeviaResult<List<NotificationCalloutPropertyValueModel>> result = await DecodePelmeviaResult<List<NotificationCalloutPropertyValueModel>>(Client.PostAsync($"api/notifications/propertyvalues/{calloutTriggerNoticeId}", null), "GetCalloutPropertyValueModelsByTriggerNoticeIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64218);
      return result;
    }
    /// <summary>
    /// Raw form of the property value POST.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawGetCalloutPropertyValueModelsByTriggerNoticeIdAsync(long calloutTriggerNoticeId) {
      HttpResponseMessage result = await Client.PostAsync($"api/notifications/propertyvalues/{calloutTriggerNoticeId}", null);
      return result;
    }
    public virtual PelmeviaResult<List<NotificationCalloutPropertyValueModel>> GetCalloutPropertyValueModelsByTriggerNoticeId(long calloutTriggerNoticeId) { return AsyncPump.Run(() => GetCalloutPropertyValueModelsByTriggerNoticeIdAsync(calloutTriggerNoticeId)); }
    /// <summary>
    /// POST to api/notifications/calloutresult/{calloutTriggerNoticeId}, with the id in the path
    /// and the triggerResultsModel as the body; the reply decodes into a bool. Unlike Post and Put,
    /// this model is not passed through In.
    /// </summary>
    public async virtual Task<PelmeviaResult<bool>> SubmitCalloutResultsAsync(long calloutTriggerNoticeId, NotificationCalloutTriggerResultsModel triggerResultsModel) {
      PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync($"api/notifications/calloutresult/{calloutTriggerNoticeId}", triggerResultsModel), "SubmitCalloutResultsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64252);
      return result;
    }
    /// <summary>
    /// Raw form sending the same id and body.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawSubmitCalloutResultsAsync(long calloutTriggerNoticeId, NotificationCalloutTriggerResultsModel triggerResultsModel) {
      HttpResponseMessage result = await Client.PostAsync($"api/notifications/calloutresult/{calloutTriggerNoticeId}", triggerResultsModel);
      return result;
    }
    public virtual PelmeviaResult<bool> SubmitCalloutResults(long calloutTriggerNoticeId, NotificationCalloutTriggerResultsModel triggerResultsModel) { return AsyncPump.Run(() => SubmitCalloutResultsAsync(calloutTriggerNoticeId, triggerResultsModel)); }
    /// <summary>
    /// POST the grid request to api/notifications/getcalloutnoticesusinggridfilter. It follows the
    /// GetUsingGridFilter pattern on the callout notice route and decodes into
    /// GridFilterResultModel or the subtype TT.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> CalloutTriggerNoticesUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/notifications/getcalloutnoticesusinggridfilter", model), "CalloutTriggerNoticesUsingServerSideFilterAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64285);
      return result;
    }
    public virtual PelmeviaResult<TT> CalloutTriggerNoticesUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel { return AsyncPump.Run(() => CalloutTriggerNoticesUsingServerSideFilterAsyncAs<TT>(model)); }
    /// <summary>
    /// Fixed-type form of the callout notice grid filter.
    /// </summary>
    public async virtual Task<PelmeviaResult<GridFilterResultModel>> CalloutTriggerNoticesUsingServerSideFilterAsync(GridRequestModel model) {
      PelmeviaResult<GridFilterResultModel> result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/notifications/getcalloutnoticesusinggridfilter", model), "CalloutTriggerNoticesUsingServerSideFilterAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64303);
      return result;
    }
    /// <summary>
    /// Raw form of the callout notice grid filter POST.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawCalloutTriggerNoticesUsingServerSideFilterAsync(GridRequestModel model) {
      HttpResponseMessage result = await Client.PostAsync("api/notifications/getcalloutnoticesusinggridfilter", model);
      return result;
    }
    public virtual PelmeviaResult<GridFilterResultModel> CalloutTriggerNoticesUsingServerSideFilter(GridRequestModel model) { return AsyncPump.Run(() => CalloutTriggerNoticesUsingServerSideFilterAsync(model)); }
    /// <summary>
    /// GET api/notifications/apiClient/{calloutTriggerNoticeId}, decoding the reply into a
    /// WebApiCalloutClient or the subtype TT. The returned object comes from the decoded response,
    /// not from this class's own Client.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> PrepareApiClientForServiceCalloutAsyncAs<TT>(long calloutTriggerNoticeId) where TT : WebApiCalloutClient {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/notifications/apiClient/{calloutTriggerNoticeId}"), "PrepareApiClientForServiceCalloutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64337);
      return result;
    }
    public virtual PelmeviaResult<TT> PrepareApiClientForServiceCalloutAs<TT>(long calloutTriggerNoticeId) where TT : WebApiCalloutClient { return AsyncPump.Run(() => PrepareApiClientForServiceCalloutAsyncAs<TT>(calloutTriggerNoticeId)); }
    /// <summary>
    /// Fixed-type form decoding into WebApiCalloutClient.
    /// </summary>
    public async virtual Task<PelmeviaResult<WebApiCalloutClient>> PrepareApiClientForServiceCalloutAsync(long calloutTriggerNoticeId) {
      PelmeviaResult<WebApiCalloutClient> result = await DecodePelmeviaResult<WebApiCalloutClient>(Client.GetAsync($"api/notifications/apiClient/{calloutTriggerNoticeId}"), "PrepareApiClientForServiceCalloutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64365);
      return result;
    }
    /// <summary>
    /// Raw form of the apiClient request.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawPrepareApiClientForServiceCalloutAsync(long calloutTriggerNoticeId) {
      HttpResponseMessage result = await Client.GetAsync($"api/notifications/apiClient/{calloutTriggerNoticeId}");
      return result;
    }
    public virtual PelmeviaResult<WebApiCalloutClient> PrepareApiClientForServiceCallout(long calloutTriggerNoticeId) { return AsyncPump.Run(() => PrepareApiClientForServiceCalloutAsync(calloutTriggerNoticeId)); }
    /// <summary>
    /// POST api/notifications/RetriggerCheckout with sSerializedData as the body. The string is
    /// handed to Client.PostAsync as it stands, so how it is encoded on the wire is decided there.
    /// The reply decodes into PelmeviaReportConfiguration or the subtype TT.
    /// </summary>
    public async virtual Task<PelmeviaResult<TT>> RetriggerCheckOutAsyncAs<TT>(string sSerializedData) where TT : PelmeviaReportConfiguration {
      PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/notifications/RetriggerCheckout", sSerializedData), "RetriggerCheckOutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64404);
      return result;
    }
    public virtual PelmeviaResult<TT> RetriggerCheckOutAs<TT>(string sSerializedData) where TT : PelmeviaReportConfiguration { return AsyncPump.Run(() => RetriggerCheckOutAsyncAs<TT>(sSerializedData)); }
    /// <summary>
    /// Fixed-type form of the retrigger call.
    /// </summary>
    public async virtual Task<PelmeviaResult<PelmeviaReportConfiguration>> RetriggerCheckOutAsync(string sSerializedData) {
      PelmeviaResult<PelmeviaReportConfiguration> result = await DecodePelmeviaResult<PelmeviaReportConfiguration>(Client.PostAsync("api/notifications/RetriggerCheckout", sSerializedData), "RetriggerCheckOutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64422);
      return result;
    }
    /// <summary>
    /// Raw form of the retrigger POST, sending the same string body.
    /// </summary>
    public async virtual Task<HttpResponseMessage> RawRetriggerCheckOutAsync(string sSerializedData) {
      HttpResponseMessage result = await Client.PostAsync("api/notifications/RetriggerCheckout", sSerializedData);
      return result;
    }
    public virtual PelmeviaResult<PelmeviaReportConfiguration> RetriggerCheckOut(string sSerializedData) { return AsyncPump.Run(() => RetriggerCheckOutAsync(sSerializedData)); }
    /// <summary>
    /// Explicit IClientBase members: each one forwards to the inherited member of the same name.
    /// Code that holds only the interface therefore gets the same Client, Log, Response and
    /// ExtractMessages as this class uses.
    /// </summary>
    IPelmeviaHttpClient IClientBase.Client => Client;
    IPelmeviaLogging IClientBase.Log => Log;
    HttpResponseMessage IClientBase.Response => Response;
    string IClientBase.ExtractMessages(List<WtResult> Messages) => ExtractMessages(Messages);
  } // NotificationsClient
} // Pelmevia.MobileAsset.Web.Proxy.Clients
