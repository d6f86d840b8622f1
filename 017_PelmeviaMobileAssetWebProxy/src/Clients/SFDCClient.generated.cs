/*
 * Sends requests to the api/sfdc web API routes through typed methods, covering subscriptions,
 * amendments, tenant checks and provisioning, and usage uploads. Each async method builds a
 * relative route, passes any query values through Client.In, sends it with GET or POST through the
 * inherited Client, and hands the pending response to the inherited DecodePelmeviaResult for the
 * result type it returns. Raw methods send the same request and return the response without
 * decoding it. Blocking methods call the matching async method through AsyncPump.Run. SFDCClient
 * declares no fields of its own; any shared state, such as Response, lives in the base class.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ajax.Utilities;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using Kendo.Mvc;
using Kendo.Mvc.UI;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Const;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	/// <summary>
	/// Typed client for the api/sfdc routes. Every call comes in three forms that share one route
	/// and verb: an async form that decodes the body into a PelmeviaResult, a Raw form that returns
	/// the HttpResponseMessage as received, and a blocking form that runs the async one. A route or
	/// verb changed in one form and not the other two makes them disagree.
	/// </summary>
	public class SFDCClient : ClientExtensions, ISFDCClient
	{
		/// <summary>
		/// Uses PelmeviaTraceLogging and no TimeZoneInfoId. The other constructor is needed to
		/// supply a different logger or a time zone.
		/// </summary>
		public SFDCClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(), null) {}
		/// <summary>
		/// If timezoneInfoId is left out, the time zone is null, the same as with the one-argument
		/// constructor, so only the logger differs.
		/// </summary>
		public SFDCClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) {}
		
		// ********** METHODS **********
		public virtual async Task<PelmeviaResult<bool>> NewSubscriptionSFDCAsync(Pelmevia.SFDC.NewSubscriptionRequest request)
		{
			var uri = "api/sfdc/newsubscription";
			// The task goes to DecodePelmeviaResult unawaited, along with the method name, file
			// path and number as literals. These literals are passed as written, so a renamed
			// method still reports its old name here until the string is edited as well.
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, request), "NewSubscriptionSFDCAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77466);
			return result;
		}
		
		/// <summary>
		/// Sends the same POST to api/sfdc/newsubscription as NewSubscriptionSFDCAsync but makes no
		/// status check and does no decoding. Nothing here disposes the returned message, so the
		/// caller gets it still open and is responsible for it.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawNewSubscriptionSFDCAsync(Pelmevia.SFDC.NewSubscriptionRequest request)
		{
			var uri = "api/sfdc/newsubscription";
			var result = await Client.PostAsync(uri, request);
			return result;
		}
		
		/// <summary>
		/// Blocks the calling thread until NewSubscriptionSFDCAsync completes and then returns its
		/// result. The call goes through the virtual async method, so a subclass that overrides the
		/// async form changes this blocking form as well. The Raw form is not affected by that
		/// override.
		/// </summary>
		public virtual PelmeviaResult<bool> NewSubscriptionSFDC(Pelmevia.SFDC.NewSubscriptionRequest request)
		{
			return Microsoft.Threading.AsyncPump.Run(() => NewSubscriptionSFDCAsync(request));
		}
		
		/// <summary>
		/// Takes only an identifier and sends it on the query string of the newsubscriptiondirect
		/// route. The POST carries a null body instead of a request object.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> NewSubscriptionAsync(string subscriptionId)
		{
			// Client.In gets the parameter name together with the value, and its result is
			// appended after the '=' sign. The name in the literal and the name given to Client.In
			// are kept equal only by hand.
			var uri = "api/sfdc/newsubscriptiondirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId);
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, null), "NewSubscriptionAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77497);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawNewSubscriptionAsync(string subscriptionId)
		{
			var uri = "api/sfdc/newsubscriptiondirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId);
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		/// <summary>
		/// Blocking form; runs NewSubscriptionAsync to completion and returns its decoded bool
		/// result.
		/// </summary>
		public virtual PelmeviaResult<bool> NewSubscription(string subscriptionId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => NewSubscriptionAsync(subscriptionId));
		}
		
		/// <summary>
		/// Generic form of QuerySubscriptionsSFDCAsync with the same route, verb and body. The only
		/// difference is that the reply is decoded into a List of TT, so a caller can ask for a
		/// type derived from SubscriptionQueryResult. No Raw form takes TT, because the raw
		/// response does not depend on the decode type, so RawQuerySubscriptionsSFDCAsync serves
		/// both typed forms.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> QuerySubscriptionsSFDCAsyncAs<TT>(Pelmevia.SFDC.SubscriptionQueryRequest request) where TT : Pelmevia.SFDC.SubscriptionQueryResult
		{
			var uri = "api/sfdc/querysubscription";
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync(uri, request), "QuerySubscriptionsSFDCAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77528);
			return result;
		}
		
		/// <summary>
		/// TT has to be given explicitly at the call site, because it appears only in the return
		/// type and cannot be inferred from the request argument.
		/// </summary>
		public virtual PelmeviaResult<List<TT>> QuerySubscriptionsSFDCAs<TT>(Pelmevia.SFDC.SubscriptionQueryRequest request) where TT : Pelmevia.SFDC.SubscriptionQueryResult
		{
			return Microsoft.Threading.AsyncPump.Run(() => QuerySubscriptionsSFDCAsyncAs<TT>(request));
		}
		
		/// <summary>
		/// Decodes into the base SubscriptionQueryResult type. Callers that need a derived element
		/// type use QuerySubscriptionsSFDCAsyncAs on the same route.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<Pelmevia.SFDC.SubscriptionQueryResult>>> QuerySubscriptionsSFDCAsync(Pelmevia.SFDC.SubscriptionQueryRequest request)
		{
			var uri = "api/sfdc/querysubscription";
			var result = await DecodePelmeviaResult<List<Pelmevia.SFDC.SubscriptionQueryResult>>(Client.PostAsync(uri, request), "QuerySubscriptionsSFDCAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77546);
			return result;
		}
		
		/// <summary>
		/// The raw response from this route is the same whichever typed form would have decoded it.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawQuerySubscriptionsSFDCAsync(Pelmevia.SFDC.SubscriptionQueryRequest request)
		{
			var uri = "api/sfdc/querysubscription";
			var result = await Client.PostAsync(uri, request);
			return result;
		}
		
		/// <summary>
		/// Blocking form of the non-generic query; it runs QuerySubscriptionsSFDCAsync to
		/// completion.
		/// </summary>
		public virtual PelmeviaResult<List<Pelmevia.SFDC.SubscriptionQueryResult>> QuerySubscriptionsSFDC(Pelmevia.SFDC.SubscriptionQueryRequest request)
		{
			return Microsoft.Threading.AsyncPump.Run(() => QuerySubscriptionsSFDCAsync(request));
		}
		
		public virtual async Task<PelmeviaResult<string>> GetLicenseTermTypeAsync(string sTenantName, WtApplicationId appId)
		{
			// appId is appended as its ToString() text directly. sTenantName, by contrast, goes
			// through Client.In with its parameter name first.
			var uri = "api/sfdc/querysubscription?sTenantName=" + Client.In("sTenantName", sTenantName) + "&appId=" + appId.ToString();
			var result = await DecodePelmeviaResult<string>(Client.PostAsync(uri, null), "GetLicenseTermTypeAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77578);
			return result;
		}
		
		/// <summary>
		/// Builds the URI with the same expression as GetLicenseTermTypeAsync, so the two must
		/// change together.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLicenseTermTypeAsync(string sTenantName, WtApplicationId appId)
		{
			var uri = "api/sfdc/querysubscription?sTenantName=" + Client.In("sTenantName", sTenantName) + "&appId=" + appId.ToString();
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		/// <summary>
		/// Blocking form; runs GetLicenseTermTypeAsync to completion and returns the decoded string
		/// result.
		/// </summary>
		public virtual PelmeviaResult<string> GetLicenseTermType(string sTenantName, WtApplicationId appId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetLicenseTermTypeAsync(sTenantName, appId));
		}
		
		/// <summary>
		/// Unlike most calls here, this one uses GET, with both values in the query string and no
		/// body. The Raw form also uses GET, so a change of verb has to be made in both places.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> NewSubscriptionTenantProvisionCallbackAsync(string subscriptionId, string provisionResult)
		{
			// Example: with subscriptionId S1 and provisionResult R, and if Client.In returned its
			// value unchanged, the route would be
			// api/sfdc/newsubscriptiontenantprovisioncallback?subscriptionId=S1&provisionResult=R.
			// Whatever Client.In returns is used as is, so handling of '&' or '=' inside the
			// values depends entirely on it.
			var uri = "api/sfdc/newsubscriptiontenantprovisioncallback?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&provisionResult=" + Client.In("provisionResult", provisionResult);
			var result = await DecodePelmeviaResult<bool>(Client.GetAsync(uri), "NewSubscriptionTenantProvisionCallbackAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77614);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawNewSubscriptionTenantProvisionCallbackAsync(string subscriptionId, string provisionResult)
		{
			var uri = "api/sfdc/newsubscriptiontenantprovisioncallback?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&provisionResult=" + Client.In("provisionResult", provisionResult);
			var result = await Client.GetAsync(uri);
			return result;
		}
		
		public virtual PelmeviaResult<bool> NewSubscriptionTenantProvisionCallback(string subscriptionId, string provisionResult)
		{
			return Microsoft.Threading.AsyncPump.Run(() => NewSubscriptionTenantProvisionCallbackAsync(subscriptionId, provisionResult));
		}
		
		/// <summary>
		/// Takes no arguments and posts a null body, so the request is identified by its route
		/// alone. The reply is decoded as bool.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> UpdateProductCatalogAsync()
		{
			var uri = "api/sfdc/updateproductcatalog";
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, null), "UpdateProductCatalogAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77648);
			return result;
		}
		
		/// <summary>
		/// Raw form for the catalog update; it uses the same route and the same null body.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUpdateProductCatalogAsync()
		{
			var uri = "api/sfdc/updateproductcatalog";
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		public virtual PelmeviaResult<bool> UpdateProductCatalog()
		{
			return Microsoft.Threading.AsyncPump.Run(() => UpdateProductCatalogAsync());
		}
		
		/// <summary>
		/// The amendment calls that follow share one shape. subscriptionId and amendmentId go on
		/// the query string of a route that differs for each amendment kind, the POST carries a
		/// null body, and the reply is decoded as bool. Only the route literal changes, so a copy
		/// made for a new kind must change the route in both the async and Raw forms.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> AmendmentNewProductAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/newproductdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, null), "AmendmentNewProductAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77680);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawAmendmentNewProductAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/newproductdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		public virtual PelmeviaResult<bool> AmendmentNewProduct(string subscriptionId, string amendmentId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => AmendmentNewProductAsync(subscriptionId, amendmentId));
		}
		
		/// <summary>
		/// Same shape as AmendmentNewProductAsync, on the updateproductdirect route.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> AmendmentUpdateProductAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/updateproductdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, null), "AmendmentUpdateProductAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77716);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawAmendmentUpdateProductAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/updateproductdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		public virtual PelmeviaResult<bool> AmendmentUpdateProduct(string subscriptionId, string amendmentId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => AmendmentUpdateProductAsync(subscriptionId, amendmentId));
		}
		
		/// <summary>
		/// Same shape as AmendmentNewProductAsync, on the removeproductdirect route.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> AmendmentRemoveProductAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/removeproductdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, null), "AmendmentRemoveProductAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77752);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawAmendmentRemoveProductAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/removeproductdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		public virtual PelmeviaResult<bool> AmendmentRemoveProduct(string subscriptionId, string amendmentId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => AmendmentRemoveProductAsync(subscriptionId, amendmentId));
		}
		
		/// <summary>
		/// Same shape as AmendmentNewProductAsync, on the renewaldirect route.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> AmendmentRenewalAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/renewaldirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, null), "AmendmentRenewalAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77788);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawAmendmentRenewalAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/renewaldirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		public virtual PelmeviaResult<bool> AmendmentRenewal(string subscriptionId, string amendmentId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => AmendmentRenewalAsync(subscriptionId, amendmentId));
		}
		
		/// <summary>
		/// Same shape as AmendmentNewProductAsync, on the termsandconditionsdirect route.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> AmendmentTermsAndConditionsAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/termsandconditionsdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, null), "AmendmentTermsAndConditionsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77824);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawAmendmentTermsAndConditionsAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/termsandconditionsdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		public virtual PelmeviaResult<bool> AmendmentTermsAndConditions(string subscriptionId, string amendmentId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => AmendmentTermsAndConditionsAsync(subscriptionId, amendmentId));
		}
		
		/// <summary>
		/// Same shape as AmendmentNewProductAsync, on the cancellationdirect route.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> AmendmentCancellationAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/cancellationdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, null), "AmendmentCancellationAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77860);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawAmendmentCancellationAsync(string subscriptionId, string amendmentId)
		{
			var uri = "api/sfdc/cancellationdirect?subscriptionId=" + Client.In("subscriptionId", subscriptionId) + "&amendmentId=" + Client.In("amendmentId", amendmentId);
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		public virtual PelmeviaResult<bool> AmendmentCancellation(string subscriptionId, string amendmentId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => AmendmentCancellationAsync(subscriptionId, amendmentId));
		}
		
		/// <summary>
		/// Sends the VerifyTenantRequest as the POST body rather than on the query string, so
		/// nothing passes through Client.In here. The decoded bool is the only result this form
		/// exposes; the Raw form gives the full response instead.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> ValidateTenantAsync(Pelmevia.SFDC.VerifyTenantRequest tenantModel)
		{
			var uri = "api/sfdc/verifytenant";
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, tenantModel), "ValidateTenantAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77894);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawValidateTenantAsync(Pelmevia.SFDC.VerifyTenantRequest tenantModel)
		{
			var uri = "api/sfdc/verifytenant";
			var result = await Client.PostAsync(uri, tenantModel);
			return result;
		}
		
		public virtual PelmeviaResult<bool> ValidateTenant(Pelmevia.SFDC.VerifyTenantRequest tenantModel)
		{
			return Microsoft.Threading.AsyncPump.Run(() => ValidateTenantAsync(tenantModel));
		}
		
		/// <summary>
		/// Posts the whole TenantProvisionModel as the body to provisiontenant and decodes a bool.
		/// The Raw form posts the same object to the same route.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> ProvisionTenantAsync(Pelmevia.SFDC.TenantProvisionModel tenantModel)
		{
			var uri = "api/sfdc/provisiontenant";
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(uri, tenantModel), "ProvisionTenantAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77924);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawProvisionTenantAsync(Pelmevia.SFDC.TenantProvisionModel tenantModel)
		{
			var uri = "api/sfdc/provisiontenant";
			var result = await Client.PostAsync(uri, tenantModel);
			return result;
		}
		
		public virtual PelmeviaResult<bool> ProvisionTenant(Pelmevia.SFDC.TenantProvisionModel tenantModel)
		{
			return Microsoft.Threading.AsyncPump.Run(() => ProvisionTenantAsync(tenantModel));
		}
		
		/// <summary>
		/// Uses GET even though it takes no arguments and sends no query values, and decodes the
		/// reply as a string. The Raw form uses the same verb.
		/// </summary>
		public virtual async Task<PelmeviaResult<string>> UploadUsageDataAsync()
		{
			var uri = "api/sfdc/usage/upload";
			var result = await DecodePelmeviaResult<string>(Client.GetAsync(uri), "UploadUsageDataAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77954);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawUploadUsageDataAsync()
		{
			var uri = "api/sfdc/usage/upload";
			var result = await Client.GetAsync(uri);
			return result;
		}
		
		public virtual PelmeviaResult<string> UploadUsageData()
		{
			return Microsoft.Threading.AsyncPump.Run(() => UploadUsageDataAsync());
		}
		
		/// <summary>
		/// Unlike UploadUsageDataAsync, this call uses POST with a null body and carries
		/// importStatusKey on the query string through Client.In.
		/// </summary>
		public virtual async Task<PelmeviaResult<string>> UploadUsageDataStatusAsync(string importStatusKey)
		{
			var uri = "api/sfdc/usage/status?importStatusKey=" + Client.In("importStatusKey", importStatusKey);
			var result = await DecodePelmeviaResult<string>(Client.PostAsync(uri, null), "UploadUsageDataStatusAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 77985);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawUploadUsageDataStatusAsync(string importStatusKey)
		{
			var uri = "api/sfdc/usage/status?importStatusKey=" + Client.In("importStatusKey", importStatusKey);
			var result = await Client.PostAsync(uri, null);
			return result;
		}
		
		public virtual PelmeviaResult<string> UploadUsageDataStatus(string importStatusKey)
		{
			return Microsoft.Threading.AsyncPump.Run(() => UploadUsageDataStatusAsync(importStatusKey));
		}
		
		/// <summary>
		/// Sends tenantName and emailAddress as query values on a GET and decodes the reply as
		/// bool. Each value passes through Client.In under its own parameter name.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> ValidateTenantEmailAsync(string tenantName, string emailAddress)
		{
			var uri = "api/sfdc/usage/status?tenantName=" + Client.In("tenantName", tenantName) + "&emailAddress=" + Client.In("emailAddress", emailAddress);
			var result = await DecodePelmeviaResult<bool>(Client.GetAsync(uri), "ValidateTenantEmailAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 78019);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawValidateTenantEmailAsync(string tenantName, string emailAddress)
		{
			var uri = "api/sfdc/usage/status?tenantName=" + Client.In("tenantName", tenantName) + "&emailAddress=" + Client.In("emailAddress", emailAddress);
			var result = await Client.GetAsync(uri);
			return result;
		}
		
		/// <summary>
		/// Blocking form; runs ValidateTenantEmailAsync to completion and returns its decoded bool
		/// result.
		/// </summary>
		public virtual PelmeviaResult<bool> ValidateTenantEmail(string tenantName, string emailAddress)
		{
			return Microsoft.Threading.AsyncPump.Run(() => ValidateTenantEmailAsync(tenantName, emailAddress));
		}
		/// <summary>
		/// Explicit IClientBase members. Each one forwards to the inherited member of the same
		/// name, so these are reached only through an IClientBase reference. Calls made on an
		/// SFDCClient variable go to the inherited members directly.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client
		{
			get { return Client; }
		}
		
		IPelmeviaLogging IClientBase.Log
		{
			get { return Log; }
		}
		
		/// <summary>
		/// Returns whatever the base class holds in Response at the time of the call. Nothing in
		/// SFDCClient assigns it.
		/// </summary>
		HttpResponseMessage IClientBase.Response
		{
			get { return Response; }
		}
		
		/// <summary>
		/// Passes the list unchanged to the inherited ExtractMessages. The result for a null or
		/// empty list is whatever that method returns.
		/// </summary>
		string IClientBase.ExtractMessages(List<WtResult> Messages)
		{
			return ExtractMessages(Messages);
		}
	}
}
