using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Result;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Client contract for online-store integration through Api2Cart. It covers store registration
    /// and store keys, webhook subscription and replay, native store calls, event-log grids and
    /// shipping providers. Most operations come as async and sync pairs, often with a generic TT
    /// form constrained to the matching model type.
    /// </summary>
    public interface IApi2CartInterfaceClient : IClientBase
    {
        #region Api2CartWebhookCallback (For MobileAsset-API Endpoints Use Only!)

        /// <summary>
        /// 
        ///     For Api2Cart Webhook endpoint events only!
        /// 
        ///     Callback. Will take in the registered webhook event call back and will add or update data within the WMA Asset system.
        ///     This should ONLY be used by WMA based end points.
        /// 
        ///     Feature also disables ability for Api2Cart to call any of these methods for any non-Api2Cart clients.
        /// 
        /// </summary>
        Task<PelmeviaResult<string>> Api2CartWebhookCallbackAsync(Dictionary<string, object> thirdPartyToPelmeviaVariantDataModel);

        /// <summary>
        /// 
        ///     For Api2Cart Webhook endpoint events only!
        /// 
        ///     Callback. Will take in the registered webhook event call back and will add or update data within the WMA Asset system.
        ///     This should ONLY be used by WMA based end points.
        /// 
        /// </summary>
        PelmeviaResult<string> Api2CartWebhookCallback(Dictionary<string, object> thirdPartyToPelmeviaVariantDataModel);

        /// <summary>
        /// 
        ///     For Api2Cart Webhook endpoint events only!
        /// 
        ///     Callback. Will take in the any registered webhook event call back for the given store; will filter by entity type and action;
        ///     and will add or update data within the WMA Asset system. This should ONLY be used by WMA based end points.
        /// 
        ///     Feature also disables ability for Api2Cart to call any of these methods for any non-Api2Cart clients.
        /// 
        ///     New Feature. Newer, more efficient way to handle and redo (redo eventLog) store products/customers/orders webhook entityAction events.
        /// 
        /// </summary>
        Task<PelmeviaResult<string>> Api2CartWebhookCallbackForAnyEntityOrAnyActionAsync(Dictionary<string, object> thirdPartyToPelmeviaVariantDataModel);

        /// <summary>
        /// 
        ///     For Api2Cart Webhook endpoint events only!
        /// 
        ///     Callback. Will take in the any registered webhook event call back for the given store; will filter by entity type and action;
        ///     and will add or update data within the WMA Asset system. This should ONLY be used by WMA based end points.
        /// 
        ///     New Feature. Newer, more efficient way to handle and redo (redo eventLog) store products/customers/orders webhook entityAction events.
        /// 
        /// </summary>
        PelmeviaResult<string> Api2CartWebhookCallbackForAnyEntityOrAnyAction(Dictionary<string, object> thirdPartyToPelmeviaVariantDataModel);

        #endregion




        #region CheckCanTenantIntegrateWithShoppingCartProviders

        /// <summary>
        /// 
        ///    Endpoints (for the client, not the customer portal (for now)) to check and use to hide or show various third party
        ///    Third Party registration buttons and links etc.
        /// 
        /// </summary>
        Task<PelmeviaResult<bool>> CanTenantIntegrateWithShoppingCartProvidersAsync();
        /// <summary>
        /// Blocking counterpart of CanTenantIntegrateWithShoppingCartProvidersAsync. A false value
        /// is meant to hide store-registration buttons and links.
        /// </summary>
        PelmeviaResult<bool> CanTenantIntegrateWithShoppingCartProviders();

        /// <summary>
        /// Generic form of GetAllSupportedPlatformsAsync. TT must derive from
        /// ThirdPartyApi2CartStoreRegistrationHeaderModel, so each element still carries the
        /// registration header fields.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllSupportedPlatformsAsyncAs<TT>() where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;
        /// <summary>
        /// Blocking generic form of GetAllSupportedPlatforms.
        /// </summary>
        PelmeviaResult<List<TT>> GetAllSupportedPlatformsAs<TT>() where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;

        /// <summary>
        /// 
        ///    Will get all supported shopping cart e-commerce platforms.
        ///    
        ///    The model has WMA ecommerce URLs base on sandbox or production.
        /// 
        /// </summary>
        Task<PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>>> GetAllSupportedPlatformsAsync();
        /// <summary>
        /// Blocking counterpart of GetAllSupportedPlatformsAsync. It returns every supported
        /// platform, while GetSupportedPlatformsByCartId narrows the list to one cart id.
        /// </summary>
        PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>> GetAllSupportedPlatforms();

        /// <summary>
        /// Looks up supported platforms for one cart id. The result is a list, so a cart id can
        /// match more than one entry, or none.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetSupportedPlatformsByCartIdAsyncAs<TT>(string cartId) where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;
        /// <summary>
        /// Blocking generic form of GetSupportedPlatformsByCartId.
        /// </summary>
        PelmeviaResult<List<TT>> GetSupportedPlatformsByCartIdAs<TT>(string cartId) where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;
        /// <summary>
        /// Non-generic form of GetSupportedPlatformsByCartIdAsyncAs, returning the header model
        /// directly.
        /// </summary>
        Task<PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>>> GetSupportedPlatformsByCartIdAsync(string cartId);
        /// <summary>
        /// Blocking, non-generic lookup of supported platforms by cart id.
        /// </summary>
        PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>> GetSupportedPlatformsByCartId(string cartId); 
        #endregion

        #region WebHook Create Or Update 

        /// <summary>
        /// 
        ///     HTTP POST -- Create or update webhooks based upon validated store credentials. Will not remove old webhook
        ///     subscription entries.
        ///     Must provide ALL event callback types and tenant authentication string (database key).
        /// 
        /// </summary>
        Task<PelmeviaResult<List<string>>> WebhookCreateOrUpdateAsync(ThirdPartyApi2WebhookRegistrationRequestModel requestModel);

        /// <summary>
        /// 
        ///     HTTP POST -- Create or update webhooks based upon validated store credentials. Will not remove old webhook
        ///     subscription entries.
        ///     Must provide ALL event callback types and tenant authentication string (database key).
        /// 
        /// </summary>
        PelmeviaResult<List<string>> WebhookCreateOrUpdate(ThirdPartyApi2WebhookRegistrationRequestModel requestModel);

        #endregion



        #region Tenant Registered Stores (Api2Cart based stores) HTTP GET

        /// <summary>
        /// 
        ///     HTTP GET
        ///     Get the active Api2Carts that have been registered with the current database tenant. Only tenant api2cart profile
        ///     found in the MainResource database returned. 
        /// 
        /// </summary>
        Task<PelmeviaResult<List<TT>>> RegisteredStoresAsyncAs<TT>(ThirdPartyApi2CartRegisteredStoreModel requestModel) where TT : ThirdPartyApi2CartRegisteredStoreModel;
        /// <summary>
        /// Blocking generic form of RegisteredStores. The request model and TT share the
        /// ThirdPartyApi2CartRegisteredStoreModel type, so a subtype can be used both as the filter
        /// and as the result element.
        /// </summary>
        PelmeviaResult<List<TT>> RegisteredStoresAs<TT>(ThirdPartyApi2CartRegisteredStoreModel requestModel) where TT : ThirdPartyApi2CartRegisteredStoreModel;

        /// <summary>
        /// 
        ///     HTTP GET
        ///     Get the active Api2Carts that have been registered with the current database tenant. Only tenant api2cart profile
        ///     found in the MainResource database returned. 
        /// 
        /// </summary>
        Task<PelmeviaResult<List<ThirdPartyApi2CartRegisteredStoreModel>>> RegisteredStoresAsync(ThirdPartyApi2CartRegisteredStoreModel requestModel);

        /// <summary>
        /// 
        ///     HTTP GET
        ///     Get the active Api2Carts that have been registered with the current database tenant. Only tenant api2cart profile
        ///     found in the MainResource database returned. 
        /// 
        /// </summary>
        PelmeviaResult<List<ThirdPartyApi2CartRegisteredStoreModel>> RegisteredStores(ThirdPartyApi2CartRegisteredStoreModel requestModel);

        #endregion

        #region GenerateInitialStoreKey and GetStoreKeyByEncryptedStoreUrl

        /// <summary>
        /// HTTP POST -- Api2Cart generates (and does not store) a new store key for you; you must pass in the encrypted url.
        /// </summary>
        Task<PelmeviaResult<TT>> GetStoreKeyByEncryptedStoreUrlAsyncAs<TT>(string encryptedValue) where TT : OrdinalIgnoreCaseDictionary;

        /// <summary>
        /// HTTP POST -- Api2Cart generates (and does not store) a new store key for you; you must pass in the encrypted url.
        /// </summary>
        PelmeviaResult<TT> GetStoreKeyByEncryptedStoreUrlAs<TT>(string encryptedValue) where TT : OrdinalIgnoreCaseDictionary;

        /// <summary>
        /// HTTP POST -- Api2Cart generates (and does not store) a new store key for you; you must pass in the encrypted url.
        /// </summary>
        Task<PelmeviaResult<OrdinalIgnoreCaseDictionary>> GetStoreKeyByEncryptedStoreUrlAsync(string encryptedValue);

        /// <summary>
        /// HTTP POST -- Api2Cart generates (and does not store) a new store key for you; you must pass in the encrypted url.
        /// </summary>
        PelmeviaResult<OrdinalIgnoreCaseDictionary> GetStoreKeyByEncryptedStoreUrl(string encryptedValue);

        #endregion

        #region GenerateInitialStoreKey() (HTTP POST), GenerateInitialStoreKey() (HTTP PUT), GetStoreKeyByEncryptedStoreUrl(HTTP POST)

        /// <summary>
        ///     Two Actions. 
        ///     [1] HTTP POST -- Requires a properly formatted  model. All fields are defaulted except for:
        ///             plarform assigned code and one of: store_url or store_key
        ///             * For  purposes, create the fields using SharedAuthentication32Bit.KeyValueEncryptor.EncryptString("Some String")
        /// 
        ///             WARNING: Do not pass the plaintext version.
        ///             See Http PUT for a mechanism (two part process) to catch false passwords and broken urls and/or domains.
        /// 
        /// </summary>
        Task<PelmeviaResult<string>> GenerateInitialStoreKeyAsync(OrdinalIgnoreCaseDictionary fieldInfo);

        /// <summary>
        ///     Two Actions. 
        ///     [1] HTTP POST -- Requires a properly formatted  model. All fields are defaulted except for:
        ///             plarform assigned code and one of: store_url or store_key
        ///             * For  purposes, create the fields using SharedAuthentication32Bit.KeyValueEncryptor.EncryptString("Some String")
        /// 
        ///             WARNING: Do not pass the plaintext version.
        ///             See Http PUT for a mechanism (two part process) to catch false passwords and broken urls and/or domains.
        /// 
        /// </summary>
        PelmeviaResult<string> GenerateInitialStoreKey(OrdinalIgnoreCaseDictionary fieldInfo);

        /// <summary>
        ///     Two Actions. 
        ///     [2] HTTP PUT -- Requires a proper model (empty values accepted for password and url, one must exist). 
        ///             * For oscommerce, you must provide a public domain that points to the  host. This is what you would
        ///             type into a browser to get it to go to the  host.
        ///             
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GenerateInitialStoreKeyHttpPutAsyncAs<TT>(OrdinalIgnoreCaseDictionary fieldInfo) where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;

        /// <summary>
        ///     Two Actions. 
        ///     [2] HTTP PUT -- Requires a proper model (empty values accepted for password and url, one must exist). 
        ///             * For oscommerce, you must provide a public domain that points to the  host. This is what you would
        ///             type into a browser to get it to go to the  host.
        /// 
        /// </summary>
        PelmeviaResult<List<TT>> GenerateInitialStoreKeyHttpPutAs<TT>(OrdinalIgnoreCaseDictionary fieldInfo) where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;

        /// <summary>
        ///     Two Actions. 
        ///     [2] HTTP PUT -- Requires a proper model (empty values accepted for password and url, one must exist). 
        ///             * For oscommerce, you must provide a public domain that points to the  host. This is what you would
        ///             type into a browser to get it to go to the  host.
        /// 
        /// </summary>
        Task<PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>>> GenerateInitialStoreKeyHttpPutAsync(OrdinalIgnoreCaseDictionary fieldInfo);

        /// <summary>
        ///     Two Actions. 
        ///     [2] HTTP PUT -- Requires a proper model (empty values accepted for password and url, one must exist). 
        ///             * For oscommerce, you must provide a public domain that points to the  host. This is what you would
        ///             type into a browser to get it to go to the  host.
        /// 
        /// </summary>
        PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>> GenerateInitialStoreKeyHttpPut(OrdinalIgnoreCaseDictionary fieldInfo);

        #endregion

        #region CreateOrUpdateWebhooksForAllRegisteredStores (HTTP POST)

        /// <summary>
        /// 
        ///     HTTP POST
        ///     Will take the platform assigned code and it's corresponding password (or store key) etc. values.
        ///     Will query all registered Api2Cart Clients and create or update the webhooks on their platforms for all
        ///     WMA Asset Entity and Action types that are available. Provide a list if url and password/store keys to apply.
        ///     
        /// </summary>
        Task<PelmeviaResult<List<string>>> CreateOrUpdateWebhooksForAllRegisteredStoresAsync(OrdinalIgnoreCaseDictionary requestModel);
        /// <summary>
        /// Blocking counterpart of CreateOrUpdateWebhooksForAllRegisteredStoresAsync. It acts on
        /// every registered store, not only one, so a single call can change webhook subscriptions
        /// across all stores.
        /// </summary>
        PelmeviaResult<List<string>> CreateOrUpdateWebhooksForAllRegisteredStores(OrdinalIgnoreCaseDictionary requestModel);


        #endregion


        #region DeleteStoresWithEncryptedUrlAddresses (HTTP POST)

        /// <summary>
        /// 
        ///     HTTP POST
        ///     Deletes one or more registered stores and REMOVES ALL WEBHOOK REGISTRATIONS FOR IT.
        /// 
        /// </summary>
        Task<PelmeviaResult<bool>> DeleteStoresWithEncryptedUrlAddressesAsync(List<String> store);

        /// <summary>
        /// 
        ///     HTTP POST
        ///     Deletes one or more registered stores and REMOVES ALL WEBHOOK REGISTRATIONS FOR IT.
        /// 
        /// </summary>
        PelmeviaResult<bool> DeleteStoresWithEncryptedUrlAddresses(List<String> store);

        #endregion


        #region GetExistingStoreWebhooksDirectly (HTTP POST)

        /// <summary>
        /// 
        ///     HTTP POST
        ///     Will return a JSON array of existing webhooks for the given store. 
        ///     The OrdinalIgnoreCaseDictionary serves as a map and contains the keys and all the vales of all the properties.
        /// 
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetExistingStoreWebhooksDirectlyAsyncAs<TT>(string storeUrlOrStoreKey) where TT : OrdinalIgnoreCaseDictionary;

        /// <summary>
        /// Blocking generic form of GetExistingStoreWebhooksDirectly. TT must derive from
        /// OrdinalIgnoreCaseDictionary, so property keys are matched without regard to case.
        /// </summary>
        PelmeviaResult<List<TT>> GetExistingStoreWebhooksDirectlyAs<TT>(string storeUrlOrStoreKey) where TT : OrdinalIgnoreCaseDictionary;

        /// <summary>
        /// Non-generic form that returns each webhook as an OrdinalIgnoreCaseDictionary. The
        /// argument may be either a store URL or a store key.
        /// </summary>
        Task<PelmeviaResult<List<OrdinalIgnoreCaseDictionary>>> GetExistingStoreWebhooksDirectlyAsync(string storeUrlOrStoreKey);
        /// <summary>
        /// Blocking counterpart of GetExistingStoreWebhooksDirectlyAsync.
        /// </summary>
        PelmeviaResult<List<OrdinalIgnoreCaseDictionary>> GetExistingStoreWebhooksDirectly(string storeUrlOrStoreKey);

        #endregion




        #region ExecuteNativeApiFunction HttpPost 

        /// <summary>
        /// Execute AND UPDATE! DATABASE with Multiple  NativeFunctionName3rd party function call.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ExecuteMultipleNativeApiFunctionHttpPostAsyncAs<TT>(List<ThirdPartyApi2CartNativeFunctionExecuteRequest> requestModels) where TT : ThirdPartyApi2CartNativeFunctionExecuteResult;

        /// <summary>
        /// Execute AND save in WMA! the result of  NativeFunctionName3rd party function call.
        /// </summary>
        PelmeviaResult<List<TT>> ExecuteMultipleNativeApiFunctionHttpPostAs<TT>(List<ThirdPartyApi2CartNativeFunctionExecuteRequest> requestModels) where TT : ThirdPartyApi2CartNativeFunctionExecuteResult;

        /// <summary>
        /// Execute AND save in WMA! the result of  NativeFunctionName3rd party function call.
        /// </summary>
        Task<PelmeviaResult<List<ThirdPartyApi2CartNativeFunctionExecuteResult>>> ExecuteMultipleNativeApiFunctionHttpPostAsync(List<ThirdPartyApi2CartNativeFunctionExecuteRequest> requestModels);

        /// <summary>
        /// Execute AND save in WMA! the result of  NativeFunctionName3rd party function call.
        /// </summary>
        PelmeviaResult<List<ThirdPartyApi2CartNativeFunctionExecuteResult>> ExecuteMultipleNativeApiFunctionHttpPost(List<ThirdPartyApi2CartNativeFunctionExecuteRequest> requestModels);



        /// <summary>
        /// Execute AND save in WMA! the result of  NativeFunctionName3rd party function call.
        /// </summary>
        Task<PelmeviaResult<TT>> ExecuteNativeApiFunctionHttpPostAsyncAs<TT>(ThirdPartyApi2CartNativeFunctionExecuteRequest requestModel) where TT : ThirdPartyApi2CartNativeFunctionExecuteResult;

        /// <summary>
        /// Execute AND save in WMA! the result of  NativeFunctionName3rd party function call.
        /// </summary>
        PelmeviaResult<TT> ExecuteNativeApiFunctionHttpPostAs<TT>(ThirdPartyApi2CartNativeFunctionExecuteRequest requestModel) where TT : ThirdPartyApi2CartNativeFunctionExecuteResult;

        /// <summary>
        /// Execute AND save in WMA! the result of  NativeFunctionName3rd party function call.
        /// </summary>
        Task<PelmeviaResult<ThirdPartyApi2CartNativeFunctionExecuteResult>> ExecuteNativeApiFunctionHttpPostAsync(ThirdPartyApi2CartNativeFunctionExecuteRequest requestModel);

        /// <summary>
        /// Execute AND save in WMA! the result of  NativeFunctionName3rd party function call.
        /// </summary>
        PelmeviaResult<ThirdPartyApi2CartNativeFunctionExecuteResult> ExecuteNativeApiFunctionHttpPost(ThirdPartyApi2CartNativeFunctionExecuteRequest requestModel);

        #endregion

        #region ExecuteNativeApiFunction HttpPut 

        /// <summary>
        /// Execute but do not save to WMA!  NativeFunctionName3rd party function call.
        /// </summary>
        Task<PelmeviaResult<TT>> ExecuteNativeApiFunctionHttpPutAsyncAs<TT>(ThirdPartyApi2CartNativeFunctionExecuteRequest requestModel) where TT : ThirdPartyApi2CartNativeFunctionExecuteResult;

        /// <summary>
        /// Execute but do not save to WMA!  NativeFunctionName3rd party function call.
        /// </summary>
        PelmeviaResult<TT> ExecuteNativeApiFunctionHttpPutAs<TT>(ThirdPartyApi2CartNativeFunctionExecuteRequest requestModel) where TT : ThirdPartyApi2CartNativeFunctionExecuteResult;

        /// <summary>
        /// Execute but do not save to WMA!  NativeFunctionName3rd party function call.
        /// </summary>
        Task<PelmeviaResult<ThirdPartyApi2CartNativeFunctionExecuteResult>> ExecuteNativeApiFunctionHttpPutAsync(ThirdPartyApi2CartNativeFunctionExecuteRequest requestModel);

        /// <summary>
        /// Execute but do not save to WMA!  NativeFunctionName3rd party function call.
        /// </summary>
        PelmeviaResult<ThirdPartyApi2CartNativeFunctionExecuteResult> ExecuteNativeApiFunctionHttpPut(ThirdPartyApi2CartNativeFunctionExecuteRequest requestModel);

        #endregion



        #region RedoWebhookEvents (HTTP POST)

        /// <summary>
        /// 
        ///     Provide a list of expired webhook event log ids. This will redo the webhook event that was triggered from
        ///     any number of Api2Cart registered 3rd party e-commerce stores.
        /// 
        /// </summary>
        Task<PelmeviaResult<List<string>>> RedoWebhookEventsAsync(List<long> requestModel);
        /// <summary>
        /// Blocking counterpart of RedoWebhookEventsAsync. It takes event-log ids as long values,
        /// which are the ids shown in the webhook event-log grid.
        /// </summary>
        PelmeviaResult<List<string>> RedoWebhookEvents(List<long> requestModel);

        #endregion


        #region Map Pelmevia Pick Order Api2Cart Shipment Creation

        /// <summary>
        /// Get a DataSet of the WMA pickorder determining if the pick id already exists in the 3rd party shopping cart.
        /// Then, create warehouse shipment for the orders that have not, in the 3rd party cart. This does not apply to tracking.
        /// 
        /// </summary>
        Task<PelmeviaResult<string>> MapPelmeviaPickOrderToShipmentOrderAsync(List<int> pickOrderIds);

        /// <summary>
        /// Get a DataSet of the WMA pickorder determining if the pick id already exists in the 3rd party shopping cart.
        /// Then, create warehouse shipment for the orders that have not, in the 3rd party cart. This does not apply to tracking.
        /// 
        /// </summary>
        PelmeviaResult<string> MapPelmeviaPickOrderToShipmentOrder(List<int> pickOrderIds);


        #endregion

        #region WebhookEventLogServerSideGridRequestCSV (HTTP POST)


        /// <summary>
        /// 
        ///     Busniess Logic.
        ///     Pass a kendo based server side binded grid model (filter, skip, take, etc.) and it will return the datatable requested.
        ///     Server Side Example: http://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-serverPaging
        /// 
        ///     (Supports blazor integration.)
        /// 
        /// </summary>
        /// <param name="model">Kendo Grid DataRequest Model</param>
        Task<PelmeviaResult<List<TT>>> WebhookEventLogServerSideGridRequestCSVAsyncAs<TT>(GridRequestModel model) where TT : ThirdPartyApi2CartWebhookEventLogEntry;

        /// <summary>
        /// 
        ///     Busniess Logic.
        ///     Pass a kendo based server side binded grid model (filter, skip, take, etc.) and it will return the datatable requested.
        ///     Server Side Example: http://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-serverPaging
        /// 
        ///     
        ///     (Supports blazor integration.)
        /// 
        /// </summary>
        /// <param name="model">Kendo Grid DataRequest Model</param>
        PelmeviaResult<List<TT>> WebhookEventLogServerSideGridRequestCSVAs<TT>(GridRequestModel model) where TT : ThirdPartyApi2CartWebhookEventLogEntry;

        /// <summary>
        /// 
        ///     Busniess Logic.
        ///     Pass a kendo based server side binded grid model (filter, skip, take, etc.) and it will return the datatable requested.
        ///     Server Side Example: http://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-serverPaging
        /// 
        ///     (Supports blazor integration.)
        /// 
        /// </summary>
        /// <param name="model">Kendo Grid DataRequest Model</param>
        Task<PelmeviaResult<List<ThirdPartyApi2CartWebhookEventLogEntry>>> WebhookEventLogServerSideGridRequestCSVAsync(GridRequestModel model);

        /// <summary>
        /// 
        ///     Busniess Logic.
        ///     Pass a kendo based server side binded grid model (filter, skip, take, etc.) and it will return the datatable requested.
        ///     Server Side Example: http://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-serverPaging
        /// 
        ///     
        ///     (Supports blazor integration.)
        /// 
        /// </summary>
        /// <param name="model">Kendo Grid DataRequest Model</param>
        PelmeviaResult<List<ThirdPartyApi2CartWebhookEventLogEntry>> WebhookEventLogServerSideGridRequestCSV(GridRequestModel model);




        #endregion


        #region StreamWebhookEventLogGridRequestCSV (HTTP POST)

        /// <summary>
        /// 
        ///     Busniess Logic.
        ///     Pass a kendo based server side binded grid model (filter, skip, take, etc.) and it will stream to memory (then generated the data)
        ///     Use this when you are streaming a lot of data or using large queries. 
        ///     Require SWAGGER-like GUI (not-blazor) (because we don't know about the hard coded Blazor design specs). For now leave this as Swagger and not-Blazor.
        ///     Correct your DateTime using TimeZone and daylightSavingsIsEnabled.
        ///     
        ///         * Pass in a properly formatted model for the model object. Everything else is the groupPageDescriptor
        ///         https://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-serverPaging
        /// 
        ///     Server Side Example: http://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-serverPaging
        /// 
        /// </summary>
        /// <param name="request">Kendo Grid DataRequest Model</param>
        Task<HttpResponseMessage> StreamWebhookEventLogGridRequestCSVAsync(GridStreamRequestModel request);

        /// <summary>
        /// 
        ///     Busniess Logic.
        ///     Pass a kendo based server side binded grid model (filter, skip, take, etc.) and it will stream to memory (then generated the data)
        ///     Use this when you are streaming a lot of data or using large queries. 
        ///     Require SWAGGER-like GUI (not-blazor) (because we don't know about the hard coded Blazor design specs). For now leave this as Swagger and not-Blazor.
        ///     Correct your DateTime using TimeZone and daylightSavingsIsEnabled.
        ///     
        ///         * Pass in a properly formatted model for the model object. Everything else is the groupPageDescriptor
        ///         https://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-serverPaging
        /// 
        ///     Server Side Example: http://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-serverPaging
        /// 
        /// </summary>
        /// <param name="request">Kendo Grid DataRequest Model</param>
        HttpResponseMessage StreamWebhookEventLogGridRequestCSV(GridStreamRequestModel request);

        #endregion


        #region CheckCanTenantIntegrateWithShippingProviders


        /// <summary>
        /// 
        ///    Endpoints (for the client, not the customer portal (for now)) to check and use to hide or show various third party
        ///    Third Party registration buttons and links etc.
        /// 
        /// </summary>
        Task<PelmeviaResult<bool>> CanTenantIntegrateWithShippingProvidersAsync();

        /// <summary>
        /// Blocking counterpart of CanTenantIntegrateWithShippingProvidersAsync, used to show or
        /// hide shipping-provider registration.
        /// </summary>
        PelmeviaResult<bool> CanTenantIntegrateWithShippingProviders();

        #endregion

        #region GetSupportedShippingProviderByName (HTTP GET)


        /// <summary>
        /// Generic form of GetSupportedShippingProviderByNameAsync. The parameter is the cart id,
        /// and '*' returns all supported providers. TT must derive from
        /// ThirdPartyApi2CartStoreRegistrationHeaderModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetSupportedShippingProviderByNameAsyncAs<TT>(string cartId) where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;
        /// <summary>
        /// Blocking generic form of GetSupportedShippingProviderByName, with the same '*' wildcard
        /// rule for cartId.
        /// </summary>
        PelmeviaResult<List<TT>> GetSupportedShippingProviderByNameAs<TT>(string cartId) where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;

        /// <summary>
        /// 
        ///    Busniess Logic.
        /// 
        ///    HTTP GET -- Get a supported 3rd-party shipping provider by their code.You can provide '*' as cart_id to get all supported shipping providers.
        /// 
        /// </summary>
        /// <param name="cartId">Example: woocommerce, woowcmmerce_version_2, magento2</param>
        Task<PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>>> GetSupportedShippingProviderByNameAsync(string cartId);

        /// <summary>
        /// 
        ///    Busniess Logic.
        /// 
        ///    HTTP GET -- Get a supported 3rd-party shipping provider by their code.You can provide '*' as cart_id to get all supported shipping providers.
        /// 
        /// </summary>
        /// <param name="cartId">Example: woocommerce, woowcmmerce_version_2, magento2</param>
        PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>> GetSupportedShippingProviderByName(string cartId);



        #endregion

        #region GetSupportedShippingProviders (HTTP GET)


        /// <summary>
        /// Generic form of GetSupportedShippingProvidersAsync. It returns all providers with no
        /// filter, the same set as passing '*' to GetSupportedShippingProviderByName.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetSupportedShippingProvidersAsyncAs<TT>() where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;
        /// <summary>
        /// Blocking generic form of GetSupportedShippingProviders.
        /// </summary>
        PelmeviaResult<List<TT>> GetSupportedShippingProvidersAs<TT>() where TT : ThirdPartyApi2CartStoreRegistrationHeaderModel;

        /// <summary>
        /// 
        ///    Busniess Logic.
        /// 
        ///    HTTP GET -- Get all supported shipping providers.
        /// 
        /// </summary>
        Task<PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>>> GetSupportedShippingProvidersAsync();

        /// <summary>
        ///     
        ///     Busniess Logic.
        /// 
        ///     HTTP GET -- Get all supported shipping providers.
        /// 
        /// </summary>
        PelmeviaResult<List<ThirdPartyApi2CartStoreRegistrationHeaderModel>> GetSupportedShippingProviders();


        #endregion



        #region RegisteredShippingProvider (HTTP GET)

        /// <summary>
        /// Generic form of RegisteredShippingProviderAsync. It reuses the store registration model
        /// as both the request and the result type, constrained by TT.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> RegisteredShippingProviderAsyncAs<TT>(ThirdPartyApi2CartRegisteredStoreModel requestModel) where TT : ThirdPartyApi2CartRegisteredStoreModel;

        /// <summary>
        /// Blocking generic form of RegisteredShippingProvider.
        /// </summary>
        PelmeviaResult<List<TT>> RegisteredShippingProviderAs<TT>(ThirdPartyApi2CartRegisteredStoreModel requestModel) where TT : ThirdPartyApi2CartRegisteredStoreModel;

        /// <summary>
        ///     Busniess Logic.
        /// 
        ///     HTTP GET -- Get all supported shipping providers.
        /// 
        /// </summary>
        Task<PelmeviaResult<List<ThirdPartyApi2CartRegisteredStoreModel>>> RegisteredShippingProviderAsync(ThirdPartyApi2CartRegisteredStoreModel requestModel);

        /// <summary>
        ///     Busniess Logic.
        /// 
        ///     HTTP GET -- Get all supported shipping providers.
        /// 
        /// </summary>
        PelmeviaResult<List<ThirdPartyApi2CartRegisteredStoreModel>> RegisteredShippingProvider(ThirdPartyApi2CartRegisteredStoreModel requestModel);


        #endregion
    }
}
