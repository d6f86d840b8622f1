/*
 * Wraps a web API's integrations endpoints as client calls over an IPelmeviaHttpClient that the
 * base ClientExtensions keeps. Each of the seventeen endpoints gets three methods. The first is an
 * async call whose pending response task is handed to the base DecodeVoid together with the
 * method's name, a path string and a number. The second is a Raw async call that returns the
 * response just as the client yields it. The third is a blocking call that runs the first through
 * AsyncPump. Subscribe and unsubscribe calls POST an IntegrationsSubscriptionModel, perform and
 * perform-list calls GET with no arguments, and the token check POSTs a null body.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Microsoft.Threading;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Keeps no fields of its own: the client, log and response live in the base, so every request
    /// made here goes through the one IPelmeviaHttpClient given at construction. Every request
    /// method is virtual. Each blocking method reaches its decoded async method through a virtual
    /// call, so a subclass that overrides the async method also changes what the blocking one
    /// returns.
    /// </summary>
    public class IntegrationsClient : ClientExtensions, IIntegrationsClient, IClientBase
    {
        /// <summary>
        /// Supplies a new PelmeviaTraceLogging as the log. It passes no time zone, so the base
        /// receives only the client and the log.
        /// </summary>
        public IntegrationsClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : base(httpClient, (Pelmevia.Common.Interface.IPelmeviaLogging)new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {
        }
        /// <summary>
        /// Passes the client, log and time zone to the base unchanged. When timezoneInfoId is left
        /// out, null is what reaches the base, so this overload also serves callers that need a
        /// custom log but no time zone.
        /// </summary>
        public IntegrationsClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// Starts the POST without awaiting it and passes the pending task to DecodeVoid, then
        /// awaits only DecodeVoid's result. What the caller gets back on a failed or non-success
        /// response therefore depends on DecodeVoid, not on this method. The body argument is null,
        /// so no request model is sent for the token check.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> ValidateApiTokenAsync()
        {
            // The name argument matches the enclosing method's name, and the same is true for
            // every decoded method in this class. The path string and the number after it are
            // passed through as they are.
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/test_authentication_V2",
                      null)
               , "ValidateApiTokenAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40094);
            return result;

        }
        /// <summary>
        /// Skips DecodeVoid entirely. The response comes back exactly as the client's PostAsync
        /// returns it, so checking the status and reading the body are left to the caller.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawValidateApiTokenAsync()
        {
            var result = await Client.PostAsync("api/integrations/test_authentication_V2"
                     , null);
            return result;
        }
        /// <summary>
        /// Blocks the calling thread until ValidateApiTokenAsync finishes, running it through
        /// AsyncPump.Run. It wraps the decoded variant, not the raw one, so it returns the same
        /// response the decoded async call would.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage ValidateApiToken()
        {
            return Microsoft.Threading.AsyncPump.Run(() => ValidateApiTokenAsync());
        }
        /// <summary>
        /// Passes the request model to the client's PostAsync as given. Nothing here checks it for
        /// null or validates its contents, so any such handling happens in the client or on the
        /// server.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Subscribe_Asset_Created_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/new_asset_trigger_subscribe_V2",
                       request)
               , "Subscribe_Asset_Created_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40124);
            return result;

        }
        /// <summary>
        /// Posts the same model to the same route as the decoded subscribe call but returns the
        /// client's response without passing it through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSubscribe_Asset_Created_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await Client.PostAsync("api/integrations/new_asset_trigger_subscribe_V2"
                     , request);
            return result;
        }
        /// <summary>
        /// Runs the decoded subscribe call through AsyncPump and blocks until it completes. The
        /// request object is captured by the lambda and reaches the async method unchanged.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Subscribe_Asset_Created_Trigger_V2(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => Subscribe_Asset_Created_Trigger_V2Async(request));
        }
        /// <summary>
        /// Uses the same IntegrationsSubscriptionModel type as the subscribe call, sent to the
        /// matching unsubscribe route for the created trigger. The request is again forwarded
        /// without checks.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Unsubscribe_Asset_Created_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/new_asset_trigger_unsubscribe_V2",
                       request)
               , "Unsubscribe_Asset_Created_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40154);
            return result;

        }
        /// <summary>
        /// Raw form of the created-trigger unsubscribe. It returns the client's response directly,
        /// bypassing DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUnsubscribe_Asset_Created_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await Client.PostAsync("api/integrations/new_asset_trigger_unsubscribe_V2"
                     , request);
            return result;
        }
        /// <summary>
        /// Blocking form of the created-trigger unsubscribe, which runs the decoded async method
        /// through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Unsubscribe_Asset_Created_Trigger_V2(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => Unsubscribe_Asset_Created_Trigger_V2Async(request));
        }
        /// <summary>
        /// Issues a GET with no body and no query arguments, so the route string alone decides what
        /// is requested. Each trigger type has its own pair of perform-list and perform routes.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> PerformList_Asset_Created_Trigger_V2Async()
        {
            var result = await base.DecodeVoid(
                 Client.GetAsync(
                       "api/integrations/new_asset_trigger_perform_list_V2")
               , "PerformList_Asset_Created_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40184);
            return result;

        }
        /// <summary>
        /// Raw GET of the created-trigger perform-list route. The response is returned without
        /// passing through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPerformList_Asset_Created_Trigger_V2Async()
        {
            var result = await Client.GetAsync("api/integrations/new_asset_trigger_perform_list_V2");
            return result;
        }
        /// <summary>
        /// Blocks on the decoded perform-list call through AsyncPump and returns its response.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage PerformList_Asset_Created_Trigger_V2()
        {
            return Microsoft.Threading.AsyncPump.Run(() => PerformList_Asset_Created_Trigger_V2Async());
        }
        /// <summary>
        /// Same shape as the perform-list call: a parameterless GET whose pending task goes to
        /// DecodeVoid. Only the route, name, path string and number differ.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Perform_Asset_Created_Trigger_V2Async()
        {
            var result = await base.DecodeVoid(
                 Client.GetAsync(
                       "api/integrations/new_asset_trigger_perform_V2")
               , "Perform_Asset_Created_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40214);
            return result;

        }
        /// <summary>
        /// Raw GET of the created-trigger perform route. It bypasses DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPerform_Asset_Created_Trigger_V2Async()
        {
            var result = await Client.GetAsync("api/integrations/new_asset_trigger_perform_V2");
            return result;
        }
        /// <summary>
        /// Blocking form of the created-trigger perform call, which runs the decoded method through
        /// AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Perform_Asset_Created_Trigger_V2()
        {
            return Microsoft.Threading.AsyncPump.Run(() => Perform_Asset_Created_Trigger_V2Async());
        }
        /// <summary>
        /// The moved, disposed and checked-out groups repeat the created group's four operations:
        /// subscribe, unsubscribe, perform list and perform. They differ only in their routes and
        /// in the name, path string and number passed to DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Subscribe_Asset_Moved_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/asset_moved_trigger_subscribe_V2",
                       request)
               , "Subscribe_Asset_Moved_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40244);
            return result;

        }
        /// <summary>
        /// Raw moved-trigger subscribe. It posts the model and returns the client's response
        /// unchanged.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSubscribe_Asset_Moved_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await Client.PostAsync("api/integrations/asset_moved_trigger_subscribe_V2"
                     , request);
            return result;
        }
        /// <summary>
        /// Blocking moved-trigger subscribe, which runs through AsyncPump on the decoded method.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Subscribe_Asset_Moved_Trigger_V2(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => Subscribe_Asset_Moved_Trigger_V2Async(request));
        }
        /// <summary>
        /// POSTs the subscription model to the moved-trigger unsubscribe route and decodes the
        /// response through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Unsubscribe_Asset_Moved_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/asset_moved_trigger_unsubscribe_V2",
                       request)
               , "Unsubscribe_Asset_Moved_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40274);
            return result;

        }
        /// <summary>
        /// Raw moved-trigger unsubscribe, with no DecodeVoid step.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUnsubscribe_Asset_Moved_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await Client.PostAsync("api/integrations/asset_moved_trigger_unsubscribe_V2"
                     , request);
            return result;
        }
        /// <summary>
        /// Blocking moved-trigger unsubscribe, which runs the decoded method through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Unsubscribe_Asset_Moved_Trigger_V2(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => Unsubscribe_Asset_Moved_Trigger_V2Async(request));
        }
        /// <summary>
        /// Parameterless GET of the moved-trigger perform-list route, decoded through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> PerformList_Asset_Moved_Trigger_V2Async()
        {
            var result = await base.DecodeVoid(
                 Client.GetAsync(
                       "api/integrations/asset_moved_trigger_perform_list_V2")
               , "PerformList_Asset_Moved_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40304);
            return result;

        }
        /// <summary>
        /// Raw GET of the moved-trigger perform-list route.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPerformList_Asset_Moved_Trigger_V2Async()
        {
            var result = await Client.GetAsync("api/integrations/asset_moved_trigger_perform_list_V2");
            return result;
        }
        /// <summary>
        /// Blocking form of the moved-trigger perform-list call, run through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage PerformList_Asset_Moved_Trigger_V2()
        {
            return Microsoft.Threading.AsyncPump.Run(() => PerformList_Asset_Moved_Trigger_V2Async());
        }
        /// <summary>
        /// Parameterless GET of the moved-trigger perform route, decoded through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Perform_Asset_Moved_Trigger_V2Async()
        {
            var result = await base.DecodeVoid(
                 Client.GetAsync(
                       "api/integrations/asset_moved_trigger_perform_V2")
               , "Perform_Asset_Moved_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40334);
            return result;

        }
        /// <summary>
        /// Raw GET of the moved-trigger perform route, returned without DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPerform_Asset_Moved_Trigger_V2Async()
        {
            var result = await Client.GetAsync("api/integrations/asset_moved_trigger_perform_V2");
            return result;
        }
        /// <summary>
        /// Blocking form of the moved-trigger perform call, run through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Perform_Asset_Moved_Trigger_V2()
        {
            return Microsoft.Threading.AsyncPump.Run(() => Perform_Asset_Moved_Trigger_V2Async());
        }
        /// <summary>
        /// First of the disposed-trigger group. It POSTs the model to the disposed subscribe route
        /// and decodes the response through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Subscribe_Asset_Disposed_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/asset_disposed_trigger_subscribe_V2",
                       request)
               , "Subscribe_Asset_Disposed_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40364);
            return result;

        }
        /// <summary>
        /// Raw disposed-trigger subscribe. The client's response is returned unchanged.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSubscribe_Asset_Disposed_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await Client.PostAsync("api/integrations/asset_disposed_trigger_subscribe_V2"
                     , request);
            return result;
        }
        /// <summary>
        /// Blocking disposed-trigger subscribe, run through AsyncPump on the decoded method.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Subscribe_Asset_Disposed_Trigger_V2(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => Subscribe_Asset_Disposed_Trigger_V2Async(request));
        }
        /// <summary>
        /// POSTs the model to the disposed unsubscribe route and decodes the response through
        /// DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Unsubscribe_Asset_Disposed_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/asset_disposed_trigger_unsubscribe_V2",
                       request)
               , "Unsubscribe_Asset_Disposed_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40394);
            return result;

        }
        /// <summary>
        /// Raw disposed-trigger unsubscribe, with no DecodeVoid step.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUnsubscribe_Asset_Disposed_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await Client.PostAsync("api/integrations/asset_disposed_trigger_unsubscribe_V2"
                     , request);
            return result;
        }
        /// <summary>
        /// Blocking disposed-trigger unsubscribe, run through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Unsubscribe_Asset_Disposed_Trigger_V2(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => Unsubscribe_Asset_Disposed_Trigger_V2Async(request));
        }
        /// <summary>
        /// Parameterless GET of the disposed-trigger perform-list route, decoded through
        /// DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> PerformList_Asset_Disposed_Trigger_V2Async()
        {
            var result = await base.DecodeVoid(
                 Client.GetAsync(
                       "api/integrations/asset_disposed_trigger_perform_list_V2")
               , "PerformList_Asset_Disposed_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40424);
            return result;

        }
        /// <summary>
        /// Raw GET of the disposed-trigger perform-list route.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPerformList_Asset_Disposed_Trigger_V2Async()
        {
            var result = await Client.GetAsync("api/integrations/asset_disposed_trigger_perform_list_V2");
            return result;
        }
        /// <summary>
        /// Blocking disposed-trigger perform-list call, run through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage PerformList_Asset_Disposed_Trigger_V2()
        {
            return Microsoft.Threading.AsyncPump.Run(() => PerformList_Asset_Disposed_Trigger_V2Async());
        }
        /// <summary>
        /// Parameterless GET of the disposed-trigger perform route, decoded through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Perform_Asset_Disposed_Trigger_V2Async()
        {
            var result = await base.DecodeVoid(
                 Client.GetAsync(
                       "api/integrations/asset_disposed_trigger_perform_V2")
               , "Perform_Asset_Disposed_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40454);
            return result;

        }
        /// <summary>
        /// Raw GET of the disposed-trigger perform route.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPerform_Asset_Disposed_Trigger_V2Async()
        {
            var result = await Client.GetAsync("api/integrations/asset_disposed_trigger_perform_V2");
            return result;
        }
        /// <summary>
        /// Blocking disposed-trigger perform call, run through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Perform_Asset_Disposed_Trigger_V2()
        {
            return Microsoft.Threading.AsyncPump.Run(() => Perform_Asset_Disposed_Trigger_V2Async());
        }
        /// <summary>
        /// First of the checked-out group. Its routes spell the event as checked_out, while the
        /// method names use CheckedOut, so a search for one spelling will not find the other.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Subscribe_Asset_CheckedOut_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/asset_checked_out_trigger_subscribe_V2",
                       request)
               , "Subscribe_Asset_CheckedOut_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40484);
            return result;

        }
        /// <summary>
        /// Raw checked-out subscribe. It posts the model and returns the client's response
        /// unchanged.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSubscribe_Asset_CheckedOut_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await Client.PostAsync("api/integrations/asset_checked_out_trigger_subscribe_V2"
                     , request);
            return result;
        }
        /// <summary>
        /// Blocking checked-out subscribe, run through AsyncPump on the decoded method.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Subscribe_Asset_CheckedOut_Trigger_V2(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => Subscribe_Asset_CheckedOut_Trigger_V2Async(request));
        }
        /// <summary>
        /// POSTs the model to the checked-out unsubscribe route and decodes the response through
        /// DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Unsubscribe_Asset_CheckedOut_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await base.DecodeVoid(
                 Client.PostAsync(
                       "api/integrations/asset_checked_out_trigger_unsubscribe_V2",
                       request)
               , "Unsubscribe_Asset_CheckedOut_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40514);
            return result;

        }
        /// <summary>
        /// Raw checked-out unsubscribe, with no DecodeVoid step.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUnsubscribe_Asset_CheckedOut_Trigger_V2Async(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            var result = await Client.PostAsync("api/integrations/asset_checked_out_trigger_unsubscribe_V2"
                     , request);
            return result;
        }
        /// <summary>
        /// Blocking checked-out unsubscribe, run through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Unsubscribe_Asset_CheckedOut_Trigger_V2(Pelmevia.MobileAsset.DTO.IntegrationsSubscriptionModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => Unsubscribe_Asset_CheckedOut_Trigger_V2Async(request));
        }
        /// <summary>
        /// Parameterless GET of the checked-out perform-list route, decoded through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> PerformList_Asset_CheckedOut_Trigger_V2Async()
        {
            var result = await base.DecodeVoid(
                 Client.GetAsync(
                       "api/integrations/asset_checked_out_trigger_perform_list_V2")
               , "PerformList_Asset_CheckedOut_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40544);
            return result;

        }
        /// <summary>
        /// Raw GET of the checked-out perform-list route.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPerformList_Asset_CheckedOut_Trigger_V2Async()
        {
            var result = await Client.GetAsync("api/integrations/asset_checked_out_trigger_perform_list_V2");
            return result;
        }
        /// <summary>
        /// Blocking checked-out perform-list call, run through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage PerformList_Asset_CheckedOut_Trigger_V2()
        {
            return Microsoft.Threading.AsyncPump.Run(() => PerformList_Asset_CheckedOut_Trigger_V2Async());
        }
        /// <summary>
        /// Parameterless GET of the checked-out perform route, decoded through DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> Perform_Asset_CheckedOut_Trigger_V2Async()
        {
            var result = await base.DecodeVoid(
                 Client.GetAsync(
                       "api/integrations/asset_checked_out_trigger_perform_V2")
               , "Perform_Asset_CheckedOut_Trigger_V2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40574);
            return result;

        }
        /// <summary>
        /// Raw GET of the checked-out perform route, returned without DecodeVoid.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPerform_Asset_CheckedOut_Trigger_V2Async()
        {
            var result = await Client.GetAsync("api/integrations/asset_checked_out_trigger_perform_V2");
            return result;
        }
        /// <summary>
        /// Blocking checked-out perform call, the last of the seventeen blocking wrappers, run
        /// through AsyncPump.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage Perform_Asset_CheckedOut_Trigger_V2()
        {
            return Microsoft.Threading.AsyncPump.Run(() => Perform_Asset_CheckedOut_Trigger_V2Async());
        }

        /// <summary>
        /// The IClientBase members are explicit implementations, so they are reachable only through
        /// an IClientBase reference. Each one forwards to the inherited member of the same name, so
        /// code holding the interface sees the same client the request methods use.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient IClientBase.Client => Client;

        /// <summary>
        /// Exposes the inherited log through the interface. With the one-argument constructor, this
        /// is the PelmeviaTraceLogging instance created there.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaLogging IClientBase.Log => Log;

        /// <summary>
        /// Returns whatever the base's Response holds at the moment it is read. No method in this
        /// class assigns it.
        /// </summary>
        HttpResponseMessage IClientBase.Response => Response;

        /// <summary>
        /// Forwards the WtResult list to the base ExtractMessages unchanged and returns the string
        /// it produces.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
