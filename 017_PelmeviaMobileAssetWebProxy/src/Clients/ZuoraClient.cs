/*
 * Wraps a group of relative HTTP endpoints under api/zuora in typed calls, each sent through the
 * IPelmeviaHttpClient that the ClientExtensions base class exposes as Client. Most operations come
 * in three forms. The async form hands the pending request task and a name string to a base
 * decoding helper. The Raw form sends the same request and returns the HttpResponseMessage
 * undecoded. The blocking form runs the async form through AsyncPump.Run and returns its result.
 * Success flags and strings are decoded by DecodePelmeviaResult into a PelmeviaResult, while
 * tenant validation and provisioning go through DecodeResult into ZuoraProvisionResult or a
 * subtype the caller picks. The class declares no fields, so the client, logger and response all
 * come from the base and are only exposed again through IClientBase.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Interface;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Implements IZuoraClient and supplies the IClientBase members explicitly at the end. Because
    /// nothing is stored here, calls share only what the base class holds for the client passed to
    /// the constructor.
    /// </summary>
    public class ZuoraClient : ClientExtensions, IZuoraClient
    {
        /// <summary>
        /// Use this for callers without their own logger. It logs through a PelmeviaTraceLogging
        /// created with null and passes no time zone id, so that choice is left to the base class.
        /// </summary>
        public ZuoraClient(IPelmeviaHttpClient httpClient) : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(null)) { }
        /// <summary>
        /// Passes the caller's logger and optional time zone id straight to the base; leaving
        /// timezoneInfoId out passes null.
        /// </summary>
        public ZuoraClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }

        /// <summary>
        /// Sends a POST with null content to api/zuora/newsubscription and passes the still-pending
        /// task, not its result, to DecodePelmeviaResult, which awaits and decodes it into a
        /// PelmeviaResult&lt;bool&gt;.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> NewSubscriptionZuoraAsync()
        {
            // The second argument is a string literal rather than nameof, so renaming this method
            // does not change the name the base helper receives; every method below follows the
            // same rule.
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/newsubscription", null),"NewSubscriptionZuoraAsync");
    		return result;
        }

        /// <summary>
        /// Sends exactly the same request as NewSubscriptionZuoraAsync, but the response is
        /// returned without being read or disposed here, so checking the status and reading the
        /// body are left to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawNewSubscriptionZuoraAsync()
        {
            var result = await Client.PostAsync("api/zuora/newsubscription", null);
            return result;
        }

        /// <summary>
        /// Blocks the calling thread until NewSubscriptionZuoraAsync finishes by running it through
        /// AsyncPump.Run, then returns its PelmeviaResult; every other synchronous wrapper in this
        /// class is built the same way around its async twin.
        /// </summary>
        public virtual PelmeviaResult<bool> NewSubscriptionZuora()
        {
            return Microsoft.Threading.AsyncPump.Run(() => NewSubscriptionZuoraAsync());
        }

        /// <summary>
        /// The parameterless amendment calls from here to AmendmentCancellationZuora post to fixed
        /// paths (newproduct, updateproduct, removeproduct, renewal, termsandconditions,
        /// cancellation) with no body and no query, so nothing in these requests names a
        /// subscription or an amendment.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> AmendmentNewProductZuoraAsync()
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/newproduct", null),"AmendmentNewProductZuoraAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentNewProductZuoraAsync()
        {
            var result = await Client.PostAsync("api/zuora/newproduct", null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentNewProductZuora()
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentNewProductZuoraAsync());
        }

        public virtual async Task<PelmeviaResult<bool>> AmendmentUpdateProductZuoraAsync()
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/updateproduct", null),"AmendmentUpdateProductZuoraAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentUpdateProductZuoraAsync()
        {
            var result = await Client.PostAsync("api/zuora/updateproduct", null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentUpdateProductZuora()
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentUpdateProductZuoraAsync());
        }

        public virtual async Task<PelmeviaResult<bool>> AmendmentRemoveProductZuoraAsync()
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/removeproduct", null),"AmendmentRemoveProductZuoraAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentRemoveProductZuoraAsync()
        {
            var result = await Client.PostAsync("api/zuora/removeproduct", null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentRemoveProductZuora()
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentRemoveProductZuoraAsync());
        }

        public virtual async Task<PelmeviaResult<bool>> AmendmentRenewalZuoraAsync()
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/renewal", null),"AmendmentRenewalZuoraAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentRenewalZuoraAsync()
        {
            var result = await Client.PostAsync("api/zuora/renewal", null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentRenewalZuora()
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentRenewalZuoraAsync());
        }

        public virtual async Task<PelmeviaResult<bool>> AmendmentTermsAndConditionsZuoraAsync()
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/termsandconditions", null),"AmendmentTermsAndConditionsZuoraAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentTermsAndConditionsZuoraAsync()
        {
            var result = await Client.PostAsync("api/zuora/termsandconditions", null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentTermsAndConditionsZuora()
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentTermsAndConditionsZuoraAsync());
        }

        /// <summary>
        /// Same shape as the other parameterless amendments, posting to api/zuora/cancellation; its
        /// Raw and blocking partners below send the identical request.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> AmendmentCancellationZuoraAsync()
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/cancellation", null),"AmendmentCancellationZuoraAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentCancellationZuoraAsync()
        {
            var result = await Client.PostAsync("api/zuora/cancellation", null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentCancellationZuora()
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentCancellationZuoraAsync());
        }

        /// <summary>
        /// The direct variant carries the id in the query string by plain concatenation. For
        /// subscriptionId "S-1" the request is a POST to
        /// api/zuora/newsubscriptiondirect?subscriptionId=S-1 with null content. A null id
        /// concatenates as an empty string, giving subscriptionId= with no value.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> NewSubscriptionAsync(string subscriptionId)
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/newsubscriptiondirect?subscriptionId=" + subscriptionId, null),"NewSubscriptionAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawNewSubscriptionAsync(string subscriptionId)
        {
            var result = await Client.PostAsync("api/zuora/newsubscriptiondirect?subscriptionId=" + subscriptionId, null);
            return result;
        }

        public virtual PelmeviaResult<bool> NewSubscription(string subscriptionId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => NewSubscriptionAsync(subscriptionId));
        }

        /// <summary>
        /// This callback is sent as a GET, not a POST, and both arguments go into the query in
        /// fixed order: "S-1" and "ok" produce
        /// api/zuora/newsubscriptiontenantprovisioncallback?subscriptionId=S-1&amp;provisionResult=ok.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> NewSubscriptionTenantProvisionCallbackAsync(string subscriptionId, string provisionResult)
        {
            var result = await DecodePelmeviaResult<bool>(Client.GetAsync("api/zuora/newsubscriptiontenantprovisioncallback?subscriptionId=" + subscriptionId + "&provisionResult=" + provisionResult),"NewSubscriptionTenantProvisionCallbackAsync");
    		return result;
        }

        /// <summary>
        /// Builds the same GET URL as the decoded callback method, so any change to the query must
        /// be made in both places.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawNewSubscriptionTenantProvisionCallbackAsync(string subscriptionId, string provisionResult)
        {
            var result = await Client.GetAsync("api/zuora/newsubscriptiontenantprovisioncallback?subscriptionId=" + subscriptionId + "&provisionResult=" + provisionResult);
            return result;
        }

        public virtual PelmeviaResult<bool> NewSubscriptionTenantProvisionCallback(string subscriptionId, string provisionResult)
        {
            return Microsoft.Threading.AsyncPump.Run(() => NewSubscriptionTenantProvisionCallbackAsync(subscriptionId,provisionResult));
        }

        /// <summary>
        /// Posts to api/zuora/updateproductcatalog with no body or parameters and decodes a
        /// PelmeviaResult&lt;bool&gt;, like the parameterless amendment calls.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> UpdateProductCatalogAsync()
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/updateproductcatalog", null),"UpdateProductCatalogAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawUpdateProductCatalogAsync()
        {
            var result = await Client.PostAsync("api/zuora/updateproductcatalog", null);
            return result;
        }

        public virtual PelmeviaResult<bool> UpdateProductCatalog()
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateProductCatalogAsync());
        }

        /// <summary>
        /// Both ids are appended in fixed order. With subscriptionId "S-1" and amendmentId "A-7"
        /// the URL becomes api/zuora/newproductdirect?subscriptionId=S-1&amp;amendmentId=A-7. The
        /// update, remove, renewal, terms-and-conditions and cancellation direct methods below
        /// build the same query against their own paths.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> AmendmentNewProductAsync(string subscriptionId, string amendmentId)
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/newproductdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null),"AmendmentNewProductAsync");
    		return result;
        }

        /// <summary>
        /// Each Raw direct method repeats its URL rather than sharing it with the decoded method,
        /// so a path change has to be applied to both.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAmendmentNewProductAsync(string subscriptionId, string amendmentId)
        {
            var result = await Client.PostAsync("api/zuora/newproductdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentNewProduct(string subscriptionId, string amendmentId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentNewProductAsync(subscriptionId,amendmentId));
        }

        public virtual async Task<PelmeviaResult<bool>> AmendmentUpdateProductAsync(string subscriptionId, string amendmentId)
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/updateproductdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null),"AmendmentUpdateProductAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentUpdateProductAsync(string subscriptionId, string amendmentId)
        {
            var result = await Client.PostAsync("api/zuora/updateproductdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentUpdateProduct(string subscriptionId, string amendmentId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentUpdateProductAsync(subscriptionId,amendmentId));
        }

        public virtual async Task<PelmeviaResult<bool>> AmendmentRemoveProductAsync(string subscriptionId, string amendmentId)
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/removeproductdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null),"AmendmentRemoveProductAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentRemoveProductAsync(string subscriptionId, string amendmentId)
        {
            var result = await Client.PostAsync("api/zuora/removeproductdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentRemoveProduct(string subscriptionId, string amendmentId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentRemoveProductAsync(subscriptionId,amendmentId));
        }

        /// <summary>
        /// Posts to renewaldirect with the two-id query; as with the other direct calls, a null for
        /// either id leaves that parameter empty in the URL.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> AmendmentRenewalAsync(string subscriptionId, string amendmentId)
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/renewaldirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null),"AmendmentRenewalAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentRenewalAsync(string subscriptionId, string amendmentId)
        {
            var result = await Client.PostAsync("api/zuora/renewaldirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentRenewal(string subscriptionId, string amendmentId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentRenewalAsync(subscriptionId,amendmentId));
        }

        public virtual async Task<PelmeviaResult<bool>> AmendmentTermsAndConditionsAsync(string subscriptionId, string amendmentId)
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/termsandconditionsdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null),"AmendmentTermsAndConditionsAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentTermsAndConditionsAsync(string subscriptionId, string amendmentId)
        {
            var result = await Client.PostAsync("api/zuora/termsandconditionsdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentTermsAndConditions(string subscriptionId, string amendmentId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentTermsAndConditionsAsync(subscriptionId,amendmentId));
        }

        /// <summary>
        /// Last of the direct amendments, posting to cancellationdirect; the boolean outcome
        /// arrives inside the PelmeviaResult decoded by the base.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> AmendmentCancellationAsync(string subscriptionId, string amendmentId)
        {
            var result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/zuora/cancellationdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null),"AmendmentCancellationAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawAmendmentCancellationAsync(string subscriptionId, string amendmentId)
        {
            var result = await Client.PostAsync("api/zuora/cancellationdirect?subscriptionId=" + subscriptionId + "&amendmentId=" + amendmentId, null);
            return result;
        }

        public virtual PelmeviaResult<bool> AmendmentCancellation(string subscriptionId, string amendmentId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AmendmentCancellationAsync(subscriptionId,amendmentId));
        }

        /// <summary>
        /// This hits the same endpoint as ValidateTenantAsync but decodes into a subtype of
        /// ZuoraProvisionResult chosen by the caller. It goes through DecodeResult, so the reply is
        /// not wrapped in a PelmeviaResult.
        /// </summary>
        public virtual async Task<TT> ValidateTenantAsyncAs<TT>(ZuoraTenantProvisionModel tenantModel) where TT : ZuoraProvisionResult
        {
            // The only difference from ValidateTenantAsync is the type argument: the same
            // verifytenant POST is decoded by DecodeResult as TT, so the caller receives a value
            // statically typed as the subtype it named.
            var result = await DecodeResult<TT>(Client.PostAsync("api/zuora/verifytenant", tenantModel),"ValidateTenantAsyncAs");
    		return result;
        }
       /// <summary>
       /// There is no Raw form for the generic variant; RawValidateTenantAsync gives the undecoded
       /// response for the same endpoint.
       /// </summary>
       public virtual TT ValidateTenantAs<TT>(ZuoraTenantProvisionModel tenantModel) where TT : ZuoraProvisionResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => ValidateTenantAsyncAs<TT>(tenantModel));
        }

        /// <summary>
        /// Decodes through DecodeResult, not DecodePelmeviaResult, so the caller receives the
        /// ZuoraProvisionResult itself with no PelmeviaResult around it to inspect.
        /// </summary>
        public virtual async Task<ZuoraProvisionResult> ValidateTenantAsync(ZuoraTenantProvisionModel tenantModel)
        {
            // The model object is handed to IPelmeviaHttpClient as the POST content, and that
            // client decides how it is written to the request.
            var result = await DecodeResult<ZuoraProvisionResult>(Client.PostAsync("api/zuora/verifytenant", tenantModel),"ValidateTenantAsync");
    		return result;
        }

        /// <summary>
        /// Posts the same model to api/zuora/verifytenant and returns the response without decoding
        /// it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawValidateTenantAsync(ZuoraTenantProvisionModel tenantModel)
        {
            var result = await Client.PostAsync("api/zuora/verifytenant", tenantModel);
            return result;
        }

        public virtual ZuoraProvisionResult ValidateTenant(ZuoraTenantProvisionModel tenantModel)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ValidateTenantAsync(tenantModel));
        }

        /// <summary>
        /// Mirrors ValidateTenantAsyncAs but posts to api/zuora/provisiontenant. Nothing in this
        /// class links validation to provisioning, so a caller that needs the verify step first
        /// must make the two calls in that order itself.
        /// </summary>
        public virtual async Task<TT> ProvisionTenantAsyncAs<TT>(ZuoraTenantProvisionModel tenantModel) where TT : ZuoraProvisionResult
        {
            var result = await DecodeResult<TT>(Client.PostAsync("api/zuora/provisiontenant", tenantModel),"ProvisionTenantAsyncAs");
    		return result;
        }
       public virtual TT ProvisionTenantAs<TT>(ZuoraTenantProvisionModel tenantModel) where TT : ZuoraProvisionResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => ProvisionTenantAsyncAs<TT>(tenantModel));
        }

        /// <summary>
        /// Decodes the provisiontenant reply as the base ZuoraProvisionResult; use
        /// ProvisionTenantAsyncAs when a subtype is wanted.
        /// </summary>
        public virtual async Task<ZuoraProvisionResult> ProvisionTenantAsync(ZuoraTenantProvisionModel tenantModel)
        {
            var result = await DecodeResult<ZuoraProvisionResult>(Client.PostAsync("api/zuora/provisiontenant", tenantModel),"ProvisionTenantAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawProvisionTenantAsync(ZuoraTenantProvisionModel tenantModel)
        {
            var result = await Client.PostAsync("api/zuora/provisiontenant", tenantModel);
            return result;
        }

        public virtual ZuoraProvisionResult ProvisionTenant(ZuoraTenantProvisionModel tenantModel)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ProvisionTenantAsync(tenantModel));
        }

        /// <summary>
        /// Obtains the URL of the Azure Storage the client needs to upload their usage file to.
        /// </summary>
        public virtual async Task<PelmeviaResult<string>> UploadUsageDataAsync()
        {
            // A GET with no parameters. The string is decoded through
            // DecodePelmeviaResult<string>, so it arrives inside a PelmeviaResult rather than as a
            // bare string.
            var result = await DecodePelmeviaResult<string>(Client.GetAsync("api/zuora/usage/upload"),"UploadUsageDataAsync");
    		return result;
        }

        /// <summary>
        /// Returns the undecoded reply from the upload GET; the caller is left to read the string
        /// from the body.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUploadUsageDataAsync()
        {
            var result = await Client.GetAsync("api/zuora/usage/upload");
            return result;
        }

        public virtual PelmeviaResult<string> UploadUsageData()
        {
            return Microsoft.Threading.AsyncPump.Run(() => UploadUsageDataAsync());
        }

        /// <summary>
        /// Validates the usage content in the Azure Storage URL and if successful starts to import.
        /// </summary>
        public virtual async Task<PelmeviaResult<string>> UploadUsageDataStatusAsync(string importStatusKey)
        {
            // The key travels in the query of a POST with null content: for importStatusKey "K1"
            // the path is api/zuora/usage/status?importStatusKey=K1. The key is sent exactly as
            // given.
            var result = await DecodePelmeviaResult<string>(Client.PostAsync("api/zuora/usage/status?importStatusKey=" + importStatusKey, null),"UploadUsageDataStatusAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawUploadUsageDataStatusAsync(string importStatusKey)
        {
            var result = await Client.PostAsync("api/zuora/usage/status?importStatusKey=" + importStatusKey, null);
            return result;
        }

        public virtual PelmeviaResult<string> UploadUsageDataStatus(string importStatusKey)
        {
            return Microsoft.Threading.AsyncPump.Run(() => UploadUsageDataStatusAsync(importStatusKey));
        }

        /// <summary>
        /// Determines if the given Tenant and Email match up to one another before returning the Usage SAS URI
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> ValidateTenantEmailAsync(string tenantName, string emailAddress)
        {
            // Uses the same path as UploadUsageDataStatusAsync, api/zuora/usage/status, but as a
            // GET with tenantName and emailAddress instead of importStatusKey. The HTTP method and
            // the query names are therefore all that tell the two requests apart.
            var result = await DecodePelmeviaResult<bool>(Client.GetAsync("api/zuora/usage/status?tenantName=" + tenantName + "&emailAddress=" + emailAddress),"ValidateTenantEmailAsync");
    		return result;
        }

        public virtual async Task<HttpResponseMessage> RawValidateTenantEmailAsync(string tenantName, string emailAddress)
        {
            // Builds the same GET as ValidateTenantEmailAsync, with tenantName first and
            // emailAddress second, and returns the reply undecoded.
            var result = await Client.GetAsync("api/zuora/usage/status?tenantName=" + tenantName + "&emailAddress=" + emailAddress);
            return result;
        }

        public virtual PelmeviaResult<bool> ValidateTenantEmail(string tenantName, string emailAddress)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ValidateTenantEmailAsync(tenantName,emailAddress));
        }

        #region Helper methods
        /// <summary>
        /// The IClientBase members are implemented explicitly, so they are reachable only through
        /// an IClientBase reference. Each one forwards to the base-class member of the same name.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get
            {
                return Client;
            }
        }

        /// <summary>
        /// Forwards to the base Log; the logger itself is whatever the base kept from the
        /// constructor.
        /// </summary>
        IPelmeviaLogging IClientBase.Log
        {
            get
            {
                return Log;
            }
        }

        /// <summary>
        /// Exposes the base class's Response. What it holds and when it is set are decided by the
        /// base helpers, not by any code in this class.
        /// </summary>
        HttpResponseMessage IClientBase.Response
        {
            get
            {
                return Response;
            }
        }

        /// <summary>
        /// Delegates to the base ExtractMessages with the list passed on unchanged, including a
        /// null list.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return ExtractMessages(Messages);
        }
        #endregion
    }
}
