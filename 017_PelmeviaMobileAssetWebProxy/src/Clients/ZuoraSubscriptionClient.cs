using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients {

    /// <summary>
    /// Client for the subscription endpoints. Only outgoing models have their dates shifted;
    /// results from the read calls are returned without any conversion.
    /// </summary>
    public class ZuoraSubscriptionClient: ClientExtensions, IZuoraSubscriptionClient {
        /// <summary>
        /// Changes the model in place and returns the same reference, so the caller's object holds
        /// the shifted dates after the call.
        /// </summary>
        protected ZuoraSubscriptionModel In(ZuoraSubscriptionModel dto)
        {
            // A null model is passed through unchanged, and no exception is raised here.
            if (dto != null)
            {
                // Start and expiry are shifted together so the two dates stay on the same clock.
                dto.StartDate = base.In(dto.StartDate);
                dto.ExpirationDate = base.In(dto.ExpirationDate);
            }
            return dto;
        }

        /// <summary>
        /// Uses trace logging and passes no time zone id to the base.
        /// </summary>
        public ZuoraSubscriptionClient(IPelmeviaHttpClient httpClient): base(httpClient, new PelmeviaTraceLogging(), null)         {
            
        }

        /// <summary>
        /// The time zone id is optional; when it is omitted, null is passed to the base just as in
        /// the shorter constructor.
        /// </summary>
        public ZuoraSubscriptionClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null): base(httpClient, log, timezoneInfoId)
        {

        }


        /// <summary>
        /// Get subscription list
        /// </summary>
        /// <returns>Subscription list</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetSubscriptionsAsyncAs<TT>() where TT: ZuoraSubscriptionModel    {
            // All variants of this call use the same relative path, so the base address of Client
            // decides which host is reached.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/zuorasubscription"),"GetSubscriptionsAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97230);
            return result;
        }
        
        /// <summary>
        /// Get subscription list
        /// </summary>
        /// <returns>Subscription list</returns>
        public virtual PelmeviaResult<List<TT>> GetSubscriptionsAs<TT>() where TT: ZuoraSubscriptionModel { return Microsoft.Threading.AsyncPump.Run(() => GetSubscriptionsAsyncAs<TT>()); }
        

        /// <summary>
        /// Get subscription list
        /// </summary>
        /// <returns>Subscription list</returns>
        public virtual async Task<PelmeviaResult<List<ZuoraSubscriptionModel>>> GetSubscriptionsAsync()    {
            var result = await DecodePelmeviaResult<List<ZuoraSubscriptionModel>>(Client.GetAsync("api/zuorasubscription"),"GetSubscriptionsAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97248);
            return result;
        }
        
        /// <summary>
        /// Get subscription list
        /// </summary>
        /// <returns>HttpResponseMessage</returns>
        public virtual async Task<HttpResponseMessage> RawGetSubscriptionsAsync()    {
            // The response is returned undecoded, so the caller must check the status and dispose
            // the message.
            var result = await Client.GetAsync("api/zuorasubscription");
            return result;
        }
        
        /// <summary>
        /// Get subscription list
        /// </summary>
        /// <returns>Subscription list</returns>
        public virtual PelmeviaResult<List<ZuoraSubscriptionModel>> GetSubscriptions() { return Microsoft.Threading.AsyncPump.Run(() => GetSubscriptionsAsync()); }
        

        /// <summary>
        /// Get subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id</param>
        /// <returns>Subscription</returns>
        public virtual async Task<PelmeviaResult<TT>> GetSubscriptionAsyncAs<TT>(int subscriptionId) where TT: ZuoraSubscriptionModel    {
            // The int id is appended as a path segment, for example 42 becomes
            // "api/zuorasubscription/42"; an int needs no escaping.
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/zuorasubscription/"+subscriptionId),"GetSubscriptionAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97278);
            return result;
        }
        
        /// <summary>
        /// Get subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id</param>
        /// <returns>Subscription</returns>
        public virtual PelmeviaResult<TT> GetSubscriptionAs<TT>(int subscriptionId) where TT: ZuoraSubscriptionModel { return Microsoft.Threading.AsyncPump.Run(() => GetSubscriptionAsyncAs<TT>(subscriptionId)); }
        

        /// <summary>
        /// Get subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id</param>
        /// <returns>Subscription</returns>
        public virtual async Task<PelmeviaResult<ZuoraSubscriptionModel>> GetSubscriptionAsync(int subscriptionId)    {
            var result = await DecodePelmeviaResult<ZuoraSubscriptionModel>(Client.GetAsync("api/zuorasubscription/"+subscriptionId),"GetSubscriptionAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97298);
            return result;
        }
        
        /// <summary>
        /// Get subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id</param>
        /// <returns>HttpResponseMessage</returns>
        public virtual async Task<HttpResponseMessage> RawGetSubscriptionAsync(int subscriptionId)    {
            // Same path as the decoded variant; the caller owns and disposes the returned
            // response.
            var result = await Client.GetAsync("api/zuorasubscription/"+subscriptionId);
            return result;
        }
        
        /// <summary>
        /// Get subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id</param>
        /// <returns>Subscription</returns>
        public virtual PelmeviaResult<ZuoraSubscriptionModel> GetSubscription(int subscriptionId) { return Microsoft.Threading.AsyncPump.Run(() => GetSubscriptionAsync(subscriptionId)); }
        

        /// <summary>
        /// Get license list for subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id used to get license list</param>
        /// <returns>License list</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetLicensesForSubscriptionAsyncAs<TT>(int subscriptionId) where TT: LicenseConfigModel    {
            // For id 42 the request goes to "api/zuorasubscription/42/licenses".
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/zuorasubscription/"+subscriptionId+"/licenses"),"GetLicensesForSubscriptionAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97330);
            return result;
        }
        
        /// <summary>
        /// Get license list for subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id used to get license list</param>
        /// <returns>License list</returns>
        public virtual PelmeviaResult<List<TT>> GetLicensesForSubscriptionAs<TT>(int subscriptionId) where TT: LicenseConfigModel { return Microsoft.Threading.AsyncPump.Run(() => GetLicensesForSubscriptionAsyncAs<TT>(subscriptionId)); }
        

        /// <summary>
        /// Get license list for subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id used to get license list</param>
        /// <returns>License list</returns>
        public virtual async Task<PelmeviaResult<List<LicenseConfigModel>>> GetLicensesForSubscriptionAsync(int subscriptionId)    {
            var result = await DecodePelmeviaResult<List<LicenseConfigModel>>(Client.GetAsync("api/zuorasubscription/"+subscriptionId+"/licenses"),"GetLicensesForSubscriptionAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97350);
            return result;
        }
        
        /// <summary>
        /// Get license list for subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id used to get license list</param>
        /// <returns>HttpResponseMessage</returns>
        public virtual async Task<HttpResponseMessage> RawGetLicensesForSubscriptionAsync(int subscriptionId)    {
            // Undecoded response; the caller checks the status and disposes it.
            var result = await Client.GetAsync("api/zuorasubscription/"+subscriptionId+"/licenses");
            return result;
        }
        
        /// <summary>
        /// Get license list for subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription id used to get license list</param>
        /// <returns>License list</returns>
        public virtual PelmeviaResult<List<LicenseConfigModel>> GetLicensesForSubscription(int subscriptionId) { return Microsoft.Threading.AsyncPump.Run(() => GetLicensesForSubscriptionAsync(subscriptionId)); }
        

        /// <summary>
        /// Add new subscription
        /// </summary>
        /// <param name="subscription">New subscription</param>
        /// <returns>Newly created subscription</returns>
        public virtual async Task<PelmeviaResult<TT>> AddNewSubscriptionAsyncAs<TT>(ZuoraSubscriptionModel subscription) where TT: ZuoraSubscriptionModel    {
             // The shift runs only when a time zone difference is set. Because In edits the
             // caller's instance, reusing that instance for a second add or update applies the
             // shift again to dates that were already converted.
             if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) subscription = In(subscription);
            // The posted body is the same object that In modified, not a copy.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/zuorasubscription",  subscription),"AddNewSubscriptionAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97385);
            return result;
        }
        
        /// <summary>
        /// Add new subscription
        /// </summary>
        /// <param name="subscription">New subscription</param>
        /// <returns>Newly created subscription</returns>
        public virtual PelmeviaResult<TT> AddNewSubscriptionAs<TT>(ZuoraSubscriptionModel subscription) where TT: ZuoraSubscriptionModel { return Microsoft.Threading.AsyncPump.Run(() => AddNewSubscriptionAsyncAs<TT>(subscription)); }
        

        /// <summary>
        /// Add new subscription
        /// </summary>
        /// <param name="subscription">New subscription</param>
        /// <returns>Newly created subscription</returns>
        public virtual async Task<PelmeviaResult<ZuoraSubscriptionModel>> AddNewSubscriptionAsync(ZuoraSubscriptionModel subscription)    {
             // Same rule as the generic add: the passed model is changed in place before it is
             // posted.
             if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) subscription = In(subscription);
            var result = await DecodePelmeviaResult<ZuoraSubscriptionModel>(Client.PostAsync("api/zuorasubscription",  subscription),"AddNewSubscriptionAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97407);
            return result;
        }
        
        /// <summary>
        /// Add new subscription
        /// </summary>
        /// <param name="subscription">New subscription</param>
        /// <returns>HttpResponseMessage</returns>
        public virtual async Task<HttpResponseMessage> RawAddNewSubscriptionAsync(ZuoraSubscriptionModel subscription)    {
             // The raw variant shifts the dates as well, so it sends the same body as the decoded
             // variants.
             if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) subscription = In(subscription);
            // The caller owns the returned response and decides how to treat a non-success status.
            var result = await Client.PostAsync("api/zuorasubscription",  subscription);
            return result;
        }
        
        /// <summary>
        /// Add new subscription
        /// </summary>
        /// <param name="subscription">New subscription</param>
        /// <returns>Newly created subscription</returns>
        public virtual PelmeviaResult<ZuoraSubscriptionModel> AddNewSubscription(ZuoraSubscriptionModel subscription) { return Microsoft.Threading.AsyncPump.Run(() => AddNewSubscriptionAsync(subscription)); }
        

        /// <summary>
        /// Update subscription
        /// </summary>
        /// <param name="subscription">Updated subscription</param>
        /// <returns>Updated subscription</returns>
        public virtual async Task<PelmeviaResult<TT>> UpdateSubscriptionAsyncAs<TT>(ZuoraSubscriptionModel subscription) where TT: ZuoraSubscriptionModel    {
             // Update shifts the dates the same way as add, so a model fetched, edited and sent
             // back has its dates converted on the way out.
             if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) subscription = In(subscription);
            // Update uses PUT on the collection path, with no id in the URL; the target
            // subscription is identified only by the body.
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/zuorasubscription",  subscription),"UpdateSubscriptionAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97444);
            return result;
        }
        
        /// <summary>
        /// Update subscription
        /// </summary>
        /// <param name="subscription">Updated subscription</param>
        /// <returns>Updated subscription</returns>
        public virtual PelmeviaResult<TT> UpdateSubscriptionAs<TT>(ZuoraSubscriptionModel subscription) where TT: ZuoraSubscriptionModel { return Microsoft.Threading.AsyncPump.Run(() => UpdateSubscriptionAsyncAs<TT>(subscription)); }
        

        /// <summary>
        /// Update subscription
        /// </summary>
        /// <param name="subscription">Updated subscription</param>
        /// <returns>Updated subscription</returns>
        public virtual async Task<PelmeviaResult<ZuoraSubscriptionModel>> UpdateSubscriptionAsync(ZuoraSubscriptionModel subscription)    {
             // Same in-place shift as the generic update; do not pass an instance that has already
             // been sent.
             if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) subscription = In(subscription);
            var result = await DecodePelmeviaResult<ZuoraSubscriptionModel>(Client.PutAsync("api/zuorasubscription",  subscription),"UpdateSubscriptionAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97466);
            return result;
        }
        
        /// <summary>
        /// Update subscription
        /// </summary>
        /// <param name="subscription">Updated subscription</param>
        /// <returns>HttpResponseMessage</returns>
        public virtual async Task<HttpResponseMessage> RawUpdateSubscriptionAsync(ZuoraSubscriptionModel subscription)    {
             // Dates are shifted here too, so the raw update sends the same body as the decoded
             // update.
             if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) subscription = In(subscription);
            // The response is returned undecoded for the caller to inspect and dispose.
            var result = await Client.PutAsync("api/zuorasubscription",  subscription);
            return result;
        }
        
        /// <summary>
        /// Update subscription
        /// </summary>
        /// <param name="subscription">Updated subscription</param>
        /// <returns>Updated subscription</returns>
        public virtual PelmeviaResult<ZuoraSubscriptionModel> UpdateSubscription(ZuoraSubscriptionModel subscription) { return Microsoft.Threading.AsyncPump.Run(() => UpdateSubscriptionAsync(subscription)); }
        

        /// <summary>
        /// Delete subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription Id</param>
        /// <returns>True if the subscription was successfully deleted</returns>
        public virtual async Task<PelmeviaResult<bool>> DeleteSubscriptionAsync(int subscriptionId)    {
            // Unlike the get calls, delete passes the id as a query parameter, for example
            // "api/zuorasubscription?subscriptionId=42", rather than as a path segment.
            var result = await DecodePelmeviaResult<bool>(Client.DeleteAsync("api/zuorasubscription?subscriptionId="+subscriptionId),"DeleteSubscriptionAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",97501);
            return result;
        }
        
        /// <summary>
        /// Delete subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription Id</param>
        /// <returns>HttpResponseMessage</returns>
        public virtual async Task<HttpResponseMessage> RawDeleteSubscriptionAsync(int subscriptionId)    {
            // Same query-string form as the decoded delete; the caller owns the returned response.
            var result = await Client.DeleteAsync("api/zuorasubscription?subscriptionId="+subscriptionId);
            return result;
        }
        
        /// <summary>
        /// Delete subscription
        /// </summary>
        /// <param name="subscriptionId">Subscription Id</param>
        /// <returns>True if the subscription was successfully deleted</returns>
        public virtual PelmeviaResult<bool> DeleteSubscription(int subscriptionId) { return Microsoft.Threading.AsyncPump.Run(() => DeleteSubscriptionAsync(subscriptionId)); }
        
        
        /// <summary>
        /// Explicit implementations forward these members to the inherited ones, so they can be
        /// reached only through an IClientBase reference.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => Client;
        
        IPelmeviaLogging IClientBase.Log => Log;
        
        HttpResponseMessage IClientBase.Response => Response;
        
        /// <summary>
        /// Forwards to the inherited ExtractMessages unchanged.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => ExtractMessages(Messages);
    }

}
