/*
 * Declares the client contract for subscriptions and the license configurations tied to them,
 * adding to whatever it inherits from IClientBase. It follows the pattern of the product catalog
 * client. Each operation except delete has async and blocking forms, each in a plain version and a
 * generic one constrained to a model subclass. Results come back inside PelmeviaResult, and
 * subscriptions are addressed by an int subscriptionId.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IZuoraSubscriptionClient : IClientBase
    {
        /// <summary>
        /// T must derive from ZuoraSubscriptionModel here, while the license queries below
        /// constrain T to LicenseConfigModel instead.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetSubscriptionsAsyncAs<T>() where T : ZuoraSubscriptionModel;
        PelmeviaResult<List<T>> GetSubscriptionsAs<T>() where T : ZuoraSubscriptionModel;
        Task<PelmeviaResult<List<ZuoraSubscriptionModel>>> GetSubscriptionsAsync();
        PelmeviaResult<List<ZuoraSubscriptionModel>> GetSubscriptions();
        Task<PelmeviaResult<T>> GetSubscriptionAsyncAs<T>(int subscriptionId) where T : ZuoraSubscriptionModel;
        PelmeviaResult<T> GetSubscriptionAs<T>(int subscriptionId) where T : ZuoraSubscriptionModel;
        Task<PelmeviaResult<ZuoraSubscriptionModel>> GetSubscriptionAsync(int subscriptionId);
        PelmeviaResult<ZuoraSubscriptionModel> GetSubscription(int subscriptionId);
        /// <summary>
        /// Licenses are looked up by the owning subscription's id and come back as a list, one
        /// wrapped result per call.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetLicensesForSubscriptionAsyncAs<T>(int subscriptionId) where T : LicenseConfigModel;
        PelmeviaResult<List<T>> GetLicensesForSubscriptionAs<T>(int subscriptionId) where T : LicenseConfigModel;
        Task<PelmeviaResult<List<LicenseConfigModel>>> GetLicensesForSubscriptionAsync(int subscriptionId);
        PelmeviaResult<List<LicenseConfigModel>> GetLicensesForSubscription(int subscriptionId);
        /// <summary>
        /// As with products, add and update accept the base model type, and only the returned value
        /// uses the caller's chosen T.
        /// </summary>
        Task<PelmeviaResult<T>> AddNewSubscriptionAsyncAs<T>(ZuoraSubscriptionModel subscription) where T : ZuoraSubscriptionModel;
        PelmeviaResult<T> AddNewSubscriptionAs<T>(ZuoraSubscriptionModel subscription) where T : ZuoraSubscriptionModel;
        Task<PelmeviaResult<ZuoraSubscriptionModel>> AddNewSubscriptionAsync(ZuoraSubscriptionModel subscription);
        PelmeviaResult<ZuoraSubscriptionModel> AddNewSubscription(ZuoraSubscriptionModel subscription);
        Task<PelmeviaResult<T>> UpdateSubscriptionAsyncAs<T>(ZuoraSubscriptionModel subscription) where T : ZuoraSubscriptionModel;
        PelmeviaResult<T> UpdateSubscriptionAs<T>(ZuoraSubscriptionModel subscription) where T : ZuoraSubscriptionModel;
        Task<PelmeviaResult<ZuoraSubscriptionModel>> UpdateSubscriptionAsync(ZuoraSubscriptionModel subscription);
        PelmeviaResult<ZuoraSubscriptionModel> UpdateSubscription(ZuoraSubscriptionModel subscription);
        /// <summary>
        /// Like DeleteProduct, this returns PelmeviaResult&lt;bool&gt; and has no generic form.
        /// </summary>
        Task<PelmeviaResult<bool>> DeleteSubscriptionAsync(int subscriptionId);
        PelmeviaResult<bool> DeleteSubscription(int subscriptionId);
    }
}
