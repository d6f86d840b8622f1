using Pelmevia.Common.Class;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.SFDC;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Defines the proxying client for the CRM subscription service: subscriptions, amendments,
    /// tenant validation and provisioning, and usage uploads. Every operation comes as a pair, an
    /// asynchronous method returning a Task and a synchronous method, and each result is wrapped in
    /// a PelmeviaResult. The typed query variants limit TT to SubscriptionQueryResult or a type derived
    /// from it. The interface extends IDisposable, so callers that create a client should dispose
    /// of it once they have finished with it. Amendment calls take a subscription id and an
    /// amendment id, both passed as strings.
    /// </summary>
    public interface ISFDCClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Asynchronously calls for a new subscription to SFDC
        /// </summary>
        Task<PelmeviaResult<bool>> NewSubscriptionSFDCAsync(NewSubscriptionRequest request);

        /// <summary>
        /// Synchronously calls for a new subscription to SFDC
        /// </summary>
        PelmeviaResult<bool> NewSubscriptionSFDC(NewSubscriptionRequest request);


        /// <summary>
        /// Asynchronously calls to add comment to new subscription
        /// </summary>
        Task<PelmeviaResult<bool>> NewSubscriptionAsync(string subscriptionId);

        /// <summary>
        /// Synchronously calls to add comment to new subscription
        /// </summary>
        PelmeviaResult<bool> NewSubscription(string subscriptionId);

        /// <summary>
        /// Asynchronously gets a list of subscriptions from salesforce
        /// </summary>
        Task<PelmeviaResult<List<TT>>> QuerySubscriptionsSFDCAsyncAs<TT>(SubscriptionQueryRequest request) where TT : SubscriptionQueryResult;

        /// <summary>
        /// Synchronously gets a list of subscriptions from salesforce
        /// </summary>
        PelmeviaResult<List<TT>> QuerySubscriptionsSFDCAs<TT>(SubscriptionQueryRequest request) where TT : SubscriptionQueryResult;

        /// <summary>
        /// Asynchronously gets a list of subscriptions from salesforce
        /// </summary>
        Task<PelmeviaResult<List<SubscriptionQueryResult>>> QuerySubscriptionsSFDCAsync(SubscriptionQueryRequest request);

        /// <summary>
        /// Synchronously gets a list of subscriptions from salesforce
        /// </summary>
        PelmeviaResult<List<SubscriptionQueryResult>> QuerySubscriptionsSFDC(SubscriptionQueryRequest request);

        /// <summary>
        /// Asynchronously gets the product LicenseTermType from Assets__c for a given tenant name
        /// </summary>
        /// <param name="sTenantName">salesforce AccountID</param>
        /// <param name="appId">pelmevia application id</param>
        Task<PelmeviaResult<string>> GetLicenseTermTypeAsync(string sTenantName, WtApplicationId appId);

        /// <summary>
        /// Synchronously gets the product LicenseTermType from Assets__c for a given tenant name
        /// </summary>
        /// <param name="sTenantName">salesforce AccountID</param>
        /// <param name="appId">pelmevia application id</param>
        PelmeviaResult<string> GetLicenseTermType(string sTenantName, WtApplicationId appId);

        /// <summary>
        /// Asynchronously calls for a new subscription tenant provision callback to SFDC
        /// </summary>
        Task<PelmeviaResult<bool>> NewSubscriptionTenantProvisionCallbackAsync(string subscriptionId, string provisionResult);

        /// <summary>
        /// Synchronously calls for a new subscription tenant provision callback to SFDC
        /// </summary>
        PelmeviaResult<bool> NewSubscriptionTenantProvisionCallback(string subscriptionId, string provisionResult);

        /// <summary>
        /// Asynchronously calls to update the product catalog 
        /// </summary>
        Task<PelmeviaResult<bool>> UpdateProductCatalogAsync();

        /// <summary>
        /// Synchronously calls to update the product catalog
        /// </summary>
        PelmeviaResult<bool> UpdateProductCatalog();

        /// <summary>
        /// Assynchronously informa that a new license/product will be added to an existing subscription
        /// </summary>
        Task<PelmeviaResult<bool>> AmendmentNewProductAsync(string subscriptionId, string amendmentId);

        /// <summary>
        /// Synchronously informa that a new license/product will be added to an existing subscription
        /// </summary>
        PelmeviaResult<bool> AmendmentNewProduct(string subscriptionId, string amendmentId);

        /// <summary>
        /// Assynchronously informa that an existing license/product will be updated in an existing subscription
        /// </summary>
        Task<PelmeviaResult<bool>> AmendmentUpdateProductAsync(string subscriptionId, string amendmentId);

        /// <summary>
        /// Synchronously informa that an existing license/product will be updated in an existing subscription
        /// </summary>
        PelmeviaResult<bool> AmendmentUpdateProduct(string subscriptionId, string amendmentId);

        /// <summary>
        /// Assynchronously informs that an existing license/product will be removed from an existing subscription
        /// </summary>
        Task<PelmeviaResult<bool>> AmendmentRemoveProductAsync(string subscriptionId, string amendmentId);

        /// <summary>
        /// Synchronously informs that an existing license/product will be removed from an existing subscription
        /// </summary>
        PelmeviaResult<bool> AmendmentRemoveProduct(string subscriptionId, string amendmentId);

        /// <summary>
        /// Assynchronously informs that an existing subscription was renewed with a new term end date
        /// </summary>
        Task<PelmeviaResult<bool>> AmendmentRenewalAsync(string subscriptionId, string amendmentId);

        /// <summary>
        /// Synchronously informs that an existing subscription was renewed with a new term end date
        /// </summary>
        PelmeviaResult<bool> AmendmentRenewal(string subscriptionId, string amendmentId);

        /// <summary>
        /// Assynchronously informs that an existing subscription must have the Terms and Conditions updated
        /// </summary>
        Task<PelmeviaResult<bool>> AmendmentTermsAndConditionsAsync(string subscriptionId, string amendmentId);

        /// <summary>
        /// Synchronously informs that an existing subscription must have the Terms and Conditions updated
        /// </summary>
        PelmeviaResult<bool> AmendmentTermsAndConditions(string subscriptionId, string amendmentId);

        /// <summary>
        /// Assynchronously informs that an existing subscription must be cancelled
        /// </summary>
        Task<PelmeviaResult<bool>> AmendmentCancellationAsync(string subscriptionId, string amendmentId);

        /// <summary>
        /// Synchronously informs that an existing subscription must be cancelled
        /// </summary>
        PelmeviaResult<bool> AmendmentCancellation(string subscriptionId, string amendmentId);

        /// <summary>
        /// Asynchronously validates a Tenant. It will check if the Tenant already exists.
        /// </summary>
        Task<PelmeviaResult<bool>> ValidateTenantAsync(VerifyTenantRequest tenantModel);

        /// <summary>
        /// Synchronously validates a Tenant. It will check if the Tenant already exists.
        /// </summary>
        PelmeviaResult<bool> ValidateTenant(VerifyTenantRequest tenantModel);

        /// <summary>
        /// Asynchronously provision a Tenant. 
        /// </summary>
        Task<PelmeviaResult<bool>> ProvisionTenantAsync(TenantProvisionModel tenantModel);

        /// <summary>
        /// Synchronously provision a Tenant. 
        /// </summary>
        PelmeviaResult<bool> ProvisionTenant(TenantProvisionModel tenantModel);

        /// <summary>
        /// Asynchronously tigger EMP tenant usage data on demand.
        /// </summary>
        Task<PelmeviaResult<string>> UploadUsageDataAsync();

        /// <summary>
        /// Synchronously triger EMP tenant usage data on demand.
        /// </summary>
        PelmeviaResult<string> UploadUsageData();

        /// <summary>
        /// Asynchronously checks the status of an usage import 
        /// </summary>
        Task<PelmeviaResult<string>> UploadUsageDataStatusAsync(string importStatusKey);

        /// <summary>
        /// Synchronously checks the status of an usage import 
        /// </summary>
        PelmeviaResult<string> UploadUsageDataStatus(string importStatusKey);

        /// <summary>
        /// Asynchronously validates a Tenant email.
        /// </summary>
        Task<PelmeviaResult<bool>> ValidateTenantEmailAsync(string tenantName, string emailAddress);

        /// <summary>
        /// Synchronously validates a Tenant email.
        /// </summary>
        PelmeviaResult<bool> ValidateTenantEmail(string tenantName, string emailAddress);

    }
}
