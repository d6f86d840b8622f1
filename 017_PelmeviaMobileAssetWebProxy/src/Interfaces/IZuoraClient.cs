/*
 * Declares subscription, amendment, tenant and usage calls, each as an awaitable and a blocking
 * pair. The parameterless forms ending in "Zuora" stand beside forms that take subscription and
 * amendment id strings. Those calls yield bool results, usage upload and its status yield string
 * results, and tenant validation and provisioning return ZuoraProvisionResult bare. Tenant calls
 * share ZuoraTenantProvisionModel as their input.
 */
using System;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.BaseClients.TokenHost;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
	public interface IZuoraClient : IClientBase, IDisposable
	{
		/// <summary>
		/// The forms ending in "Zuora" take no arguments, so the caller passes nothing that
		/// identifies a subscription or amendment.
		/// </summary>
		Task<PelmeviaResult<bool>> NewSubscriptionZuoraAsync();
		PelmeviaResult<bool> NewSubscriptionZuora();

		Task<PelmeviaResult<bool>> AmendmentNewProductZuoraAsync();
		PelmeviaResult<bool> AmendmentNewProductZuora();

		Task<PelmeviaResult<bool>> AmendmentUpdateProductZuoraAsync();
		PelmeviaResult<bool> AmendmentUpdateProductZuora();

		Task<PelmeviaResult<bool>> AmendmentRemoveProductZuoraAsync();
		PelmeviaResult<bool> AmendmentRemoveProductZuora();

		Task<PelmeviaResult<bool>> AmendmentRenewalZuoraAsync();
		PelmeviaResult<bool> AmendmentRenewalZuora();

		Task<PelmeviaResult<bool>> AmendmentTermsAndConditionsZuoraAsync();
		PelmeviaResult<bool> AmendmentTermsAndConditionsZuora();

		Task<PelmeviaResult<bool>> AmendmentCancellationZuoraAsync();
		PelmeviaResult<bool> AmendmentCancellationZuora();

		/// <summary>
		/// Takes only the subscription id string.
		/// </summary>
		Task<PelmeviaResult<bool>> NewSubscriptionAsync(string subscriptionId);
		PelmeviaResult<bool> NewSubscription(string subscriptionId);

		/// <summary>
		/// Both arguments are strings: the subscription id first, then the provision result.
		/// </summary>
		Task<PelmeviaResult<bool>> NewSubscriptionTenantProvisionCallbackAsync(string subscriptionId, string provisionResult);
		PelmeviaResult<bool> NewSubscriptionTenantProvisionCallback(string subscriptionId, string provisionResult);

		/// <summary>
		/// Takes no arguments and yields a bool result.
		/// </summary>
		Task<PelmeviaResult<bool>> UpdateProductCatalogAsync();
		PelmeviaResult<bool> UpdateProductCatalog();

		/// <summary>
		/// Every amendment call takes the subscription id first and the amendment id second. Both
		/// are strings, so swapping them still compiles.
		/// </summary>
		Task<PelmeviaResult<bool>> AmendmentNewProductAsync(string subscriptionId, string amendmentId);
		PelmeviaResult<bool> AmendmentNewProduct(string subscriptionId, string amendmentId);

		Task<PelmeviaResult<bool>> AmendmentUpdateProductAsync(string subscriptionId, string amendmentId);
		PelmeviaResult<bool> AmendmentUpdateProduct(string subscriptionId, string amendmentId);

		Task<PelmeviaResult<bool>> AmendmentRemoveProductAsync(string subscriptionId, string amendmentId);
		PelmeviaResult<bool> AmendmentRemoveProduct(string subscriptionId, string amendmentId);

		Task<PelmeviaResult<bool>> AmendmentRenewalAsync(string subscriptionId, string amendmentId);
		PelmeviaResult<bool> AmendmentRenewal(string subscriptionId, string amendmentId);

		Task<PelmeviaResult<bool>> AmendmentTermsAndConditionsAsync(string subscriptionId, string amendmentId);
		PelmeviaResult<bool> AmendmentTermsAndConditions(string subscriptionId, string amendmentId);

		Task<PelmeviaResult<bool>> AmendmentCancellationAsync(string subscriptionId, string amendmentId);
		PelmeviaResult<bool> AmendmentCancellation(string subscriptionId, string amendmentId);

		/// <summary>
		/// The tenant validation and provisioning calls return ZuoraProvisionResult directly,
		/// without the PelmeviaResult wrapper the other calls use, so callers check that result type
		/// instead of a wrapper.
		/// </summary>
		Task<TT> ValidateTenantAsyncAs<TT>(ZuoraTenantProvisionModel tenantModel) where TT : ZuoraProvisionResult;
		TT ValidateTenantAs<TT>(ZuoraTenantProvisionModel tenantModel) where TT : ZuoraProvisionResult;

		Task<ZuoraProvisionResult> ValidateTenantAsync(ZuoraTenantProvisionModel tenantModel);
		ZuoraProvisionResult ValidateTenant(ZuoraTenantProvisionModel tenantModel);

		/// <summary>
		/// Provisioning takes the same ZuoraTenantProvisionModel type as validation, so one model
		/// instance fits both calls.
		/// </summary>
		Task<TT> ProvisionTenantAsyncAs<TT>(ZuoraTenantProvisionModel tenantModel) where TT : ZuoraProvisionResult;
		TT ProvisionTenantAs<TT>(ZuoraTenantProvisionModel tenantModel) where TT : ZuoraProvisionResult;

		Task<ZuoraProvisionResult> ProvisionTenantAsync(ZuoraTenantProvisionModel tenantModel);
		ZuoraProvisionResult ProvisionTenant(ZuoraTenantProvisionModel tenantModel);

		/// <summary>
		/// Takes no arguments and yields a string result. The status pair below takes an
		/// importStatusKey string and also yields a string.
		/// </summary>
		Task<PelmeviaResult<string>> UploadUsageDataAsync();
		PelmeviaResult<string> UploadUsageData();

		Task<PelmeviaResult<string>> UploadUsageDataStatusAsync(string importStatusKey);
		PelmeviaResult<string> UploadUsageDataStatus(string importStatusKey);

		/// <summary>
		/// Tenant name comes first and email address second. Both are strings, so argument order is
		/// not checked by the compiler.
		/// </summary>
		Task<PelmeviaResult<bool>> ValidateTenantEmailAsync(string tenantName, string emailAddress);
		PelmeviaResult<bool> ValidateTenantEmail(string tenantName, string emailAddress);
	}
}
