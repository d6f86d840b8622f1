/*
 * Declares the client contract for integration triggers. It offers a token check and, for four
 * asset events (created, moved, disposed, checked out), the same set of subscribe, unsubscribe and
 * two parameterless perform calls. Every member exists as an async and a blocking form. Each
 * returns the raw HttpResponseMessage, so the caller must read the status code and content itself
 * and dispose the response.
 */
using System;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using System.Net.Http;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// It extends IClientBase and IDisposable, so instances should be disposed after use.
    /// </summary>
    public interface IIntegrationsClient : IClientBase, IDisposable
    {
        /// <summary>
        /// The token check takes no arguments, so no token is passed per call.
        /// </summary>
        Task<HttpResponseMessage> ValidateApiTokenAsync();
        HttpResponseMessage ValidateApiToken();

        // Asset Created/Added endpoints
        Task<HttpResponseMessage> Subscribe_Asset_Created_Trigger_V2Async(IntegrationsSubscriptionModel request);
        /// <summary>
        /// Subscribe and unsubscribe both take an IntegrationsSubscriptionModel, and this shape
        /// repeats for each event group below.
        /// </summary>
        HttpResponseMessage Subscribe_Asset_Created_Trigger_V2(IntegrationsSubscriptionModel request);
        Task<HttpResponseMessage> Unsubscribe_Asset_Created_Trigger_V2Async(IntegrationsSubscriptionModel request);
        HttpResponseMessage Unsubscribe_Asset_Created_Trigger_V2(IntegrationsSubscriptionModel request);
        /// <summary>
        /// PerformList and Perform take no parameters and give no typed payload, so the caller
        /// parses the response content.
        /// </summary>
        Task<HttpResponseMessage> PerformList_Asset_Created_Trigger_V2Async();
        HttpResponseMessage PerformList_Asset_Created_Trigger_V2();        
        Task<HttpResponseMessage> Perform_Asset_Created_Trigger_V2Async();
        HttpResponseMessage Perform_Asset_Created_Trigger_V2();

        // Asset Moved endpoints
        Task<HttpResponseMessage> Subscribe_Asset_Moved_Trigger_V2Async(IntegrationsSubscriptionModel request);
        /// <summary>
        /// The moved group mirrors the created group member for member and differs only in the
        /// event named.
        /// </summary>
        HttpResponseMessage Subscribe_Asset_Moved_Trigger_V2(IntegrationsSubscriptionModel request);
        Task<HttpResponseMessage> Unsubscribe_Asset_Moved_Trigger_V2Async(IntegrationsSubscriptionModel request);
        HttpResponseMessage Unsubscribe_Asset_Moved_Trigger_V2(IntegrationsSubscriptionModel request);
        Task<HttpResponseMessage> PerformList_Asset_Moved_Trigger_V2Async();
        HttpResponseMessage PerformList_Asset_Moved_Trigger_V2();
        Task<HttpResponseMessage> Perform_Asset_Moved_Trigger_V2Async();
        HttpResponseMessage Perform_Asset_Moved_Trigger_V2();

        // Asset Disposed endpoints
        Task<HttpResponseMessage> Subscribe_Asset_Disposed_Trigger_V2Async(IntegrationsSubscriptionModel request);
        /// <summary>
        /// The disposed group follows the same eight-member pattern, with both async and blocking
        /// forms.
        /// </summary>
        HttpResponseMessage Subscribe_Asset_Disposed_Trigger_V2(IntegrationsSubscriptionModel request);
        Task<HttpResponseMessage> Unsubscribe_Asset_Disposed_Trigger_V2Async(IntegrationsSubscriptionModel request);
        HttpResponseMessage Unsubscribe_Asset_Disposed_Trigger_V2(IntegrationsSubscriptionModel request);
        Task<HttpResponseMessage> PerformList_Asset_Disposed_Trigger_V2Async();
        HttpResponseMessage PerformList_Asset_Disposed_Trigger_V2();
        Task<HttpResponseMessage> Perform_Asset_Disposed_Trigger_V2Async();
        HttpResponseMessage Perform_Asset_Disposed_Trigger_V2();

        // Asset Checked Out endpoints
        Task<HttpResponseMessage> Subscribe_Asset_CheckedOut_Trigger_V2Async(IntegrationsSubscriptionModel request);
        /// <summary>
        /// The checked-out group is the last of the four and keeps the same request model for
        /// subscribing and unsubscribing.
        /// </summary>
        HttpResponseMessage Subscribe_Asset_CheckedOut_Trigger_V2(IntegrationsSubscriptionModel request);
        Task<HttpResponseMessage> Unsubscribe_Asset_CheckedOut_Trigger_V2Async(IntegrationsSubscriptionModel request);
        HttpResponseMessage Unsubscribe_Asset_CheckedOut_Trigger_V2(IntegrationsSubscriptionModel request);
        Task<HttpResponseMessage> PerformList_Asset_CheckedOut_Trigger_V2Async();
        HttpResponseMessage PerformList_Asset_CheckedOut_Trigger_V2();
        /// <summary>
        /// As in the other groups, the caller disposes the returned response once its content has
        /// been read.
        /// </summary>
        Task<HttpResponseMessage> Perform_Asset_CheckedOut_Trigger_V2Async();
        HttpResponseMessage Perform_Asset_CheckedOut_Trigger_V2();
    }
}
