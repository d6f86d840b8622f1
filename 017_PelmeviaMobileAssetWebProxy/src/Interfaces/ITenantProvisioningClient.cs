using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Queuing;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.TenantProvisioning;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Client contract for tenant provisioning, licensing, backup, restore and renaming. Like the
    /// other clients, each call comes in four forms: async typed, sync typed, async and sync, with
    /// the typed forms constrained to the default result type.
    /// </summary>
    public interface ITenantProvisioningClient : IClientBase
    {
        /// <summary>
        /// Sends a client-side date/time model and returns the server's list of the same model
        /// type. The constraint names DTO.TenantProvisioning.DateTimeConversionPingModel
        /// explicitly, so TT must derive from that type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PingDateTimeAsyncAs<TT>(DateTimeConversionPingModel clientModel) where TT : DTO.TenantProvisioning.DateTimeConversionPingModel;

        /// <summary>
        /// Sync form of PingDateTimeAsyncAs; same constraint on TT.
        /// </summary>
        PelmeviaResult<List<TT>> PingDateTimeAs<TT>(DateTimeConversionPingModel clientModel) where TT : DTO.TenantProvisioning.DateTimeConversionPingModel;

        /// <summary>
        /// Untyped async form; returns the list as DateTimeConversionPingModel.
        /// </summary>
        Task<PelmeviaResult<List<DateTimeConversionPingModel>>> PingDateTimeAsync(DateTimeConversionPingModel clientModel);

        /// <summary>
        /// Untyped sync form of PingDateTimeAsync.
        /// </summary>
        PelmeviaResult<List<DateTimeConversionPingModel>> PingDateTime(DateTimeConversionPingModel clientModel);

        /// <summary>
        /// Updates a given tenant's license bits
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="model">Data for updating license bits</param>
        /// <returns>zero-based array of license bits</returns>
        Task<PelmeviaResult<List<TT>>> UpdateTenantLicenseBitsAsyncAs<TT>(TenantLicenseBitUpdateRequestModel model) where TT : TenantLicenseBitUpdateResponseModel;

        /// <summary>
        /// Updates a given tenant's license bits
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="model">Data for updating license bits</param>
        /// <returns>zero-based array of license bits</returns>
        PelmeviaResult<List<TT>> UpdateTenantLicenseBitsAs<TT>(TenantLicenseBitUpdateRequestModel model) where TT : TenantLicenseBitUpdateResponseModel;

        /// <summary>
        /// Updates a given tenant's license bits
        /// </summary>
        /// <param name="model">Data for updating license bits</param>
        /// <returns>zero-based array of license bits</returns>
        Task<PelmeviaResult<List<TenantLicenseBitUpdateResponseModel>>> UpdateTenantLicenseBitsAsync(TenantLicenseBitUpdateRequestModel model);

        /// <summary>
        /// Updates a given tenant's license bits
        /// </summary>
        /// <param name="model">Data for updating license bits</param>
        /// <returns>zero-based array of license bits</returns>
        PelmeviaResult<List<TenantLicenseBitUpdateResponseModel>> UpdateTenantLicenseBits(TenantLicenseBitUpdateRequestModel model);

        /// <summary>
        /// Using the new date stamping logic from PELMEVIA-12128
        /// </summary>
        /// <param name="datagram">-</param>
        /// <returns>A string to display the user in the response modal</returns>
        Task<PelmeviaResult<List<string>>> TenantProvisioning20190823Async(TenantProvisioningRequestDatagram datagram);

        /// <summary>
        /// Sync form of TenantProvisioning20190823Async. It takes the same datagram and returns the
        /// same list of display strings.
        /// </summary>
        PelmeviaResult<List<string>> TenantProvisioning20190823(TenantProvisioningRequestDatagram datagram);

        /// <summary>
        /// This method can be called by an SE to check whether a tenant schema
        /// may be safely destroyed here.
        /// </summary>
        Task<PelmeviaResult<bool>> IsSafeToDestroyTenantSchemaAsync();

        /// <summary>
        /// This method can be called by an SE to check whether a tenant schema
        /// may be safely destroyed here.
        /// </summary>
        PelmeviaResult<bool> IsSafeToDestroyTenantSchema();

        /// <summary>
        /// Starts provisioning a tenant from the request model. The single string result is
        /// returned as is, with no typed form.
        /// </summary>
        Task<PelmeviaResult<string>> ProvisionNewTenantAsync(TenantProvisioningRequestModel model);

        /// <summary>
        /// Sync form of ProvisionNewTenantAsync.
        /// </summary>
        PelmeviaResult<string> ProvisionNewTenant(TenantProvisioningRequestModel model);

        /// <summary>
        /// Reports a successful provisioning run. It takes the same request model type as
        /// ProvisionNewTenant, so callers can pass back the model they used to start it.
        /// </summary>
        Task<PelmeviaResult<string>> ProvisionNewTenantSuccessCallbackAsync(TenantProvisioningRequestModel model);

        /// <summary>
        /// Sync form of ProvisionNewTenantSuccessCallbackAsync.
        /// </summary>
        PelmeviaResult<string> ProvisionNewTenantSuccessCallback(TenantProvisioningRequestModel model);

        /// <summary>
        /// Reports a failed provisioning run. It uses the same request model type as the success
        /// callback; only the call chosen tells the two outcomes apart.
        /// </summary>
        Task<PelmeviaResult<string>> ProvisionNewTenantFailureCallbackAsync(TenantProvisioningRequestModel model);

        /// <summary>
        /// Sync form of ProvisionNewTenantFailureCallbackAsync.
        /// </summary>
        PelmeviaResult<string> ProvisionNewTenantFailureCallback(TenantProvisioningRequestModel model);

        /// <summary>
        /// Returns the list of tenants
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <returns>List of tenants if successful</returns>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : TenantModel;

        /// <summary>
        /// Returns the list of tenants
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <returns>List of tenants if successful</returns>
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : TenantModel;

        /// <summary>
        /// Returns the list of tenants
        /// </summary>
        /// <returns>List of tenants if successful</returns>
        Task<PelmeviaResult<List<TenantModel>>> GetAsync();

        /// <summary>
        /// Returns the list of tenants
        /// </summary>
        /// <returns>List of tenants if successful</returns>
        PelmeviaResult<List<TenantModel>> Get();

        /// <summary>
        /// Looks up the tenant that owns the named schema. The result is a single TenantModel, not
        /// a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetTenantForSchemaAsyncAs<TT>(string sSchema) where TT : TenantModel;

        /// <summary>
        /// Sync form of GetTenantForSchemaAsyncAs.
        /// </summary>
        PelmeviaResult<TT> GetTenantForSchemaAs<TT>(string sSchema) where TT : TenantModel;

        /// <summary>
        /// Untyped async form of the schema-to-tenant lookup.
        /// </summary>
        Task<PelmeviaResult<TenantModel>> GetTenantForSchemaAsync(string sSchema);

        /// <summary>
        /// Untyped sync form of the schema-to-tenant lookup.
        /// </summary>
        PelmeviaResult<TenantModel> GetTenantForSchema(string sSchema);

        /// <summary>
        /// Returns a TenantModel for the named schema, not a bare connection string. Any connection
        /// details travel inside that model.
        /// </summary>
        Task<PelmeviaResult<TT>> GetSchemaConnectionAsyncAs<TT>(string sSchema) where TT : TenantModel;

        /// <summary>
        /// Sync form of GetSchemaConnectionAsyncAs.
        /// </summary>
        PelmeviaResult<TT> GetSchemaConnectionAs<TT>(string sSchema) where TT : TenantModel;

        /// <summary>
        /// Untyped async form of GetSchemaConnection.
        /// </summary>
        Task<PelmeviaResult<TenantModel>> GetSchemaConnectionAsync(string sSchema);

        /// <summary>
        /// Untyped sync form of GetSchemaConnectionAsync.
        /// </summary>
        PelmeviaResult<TenantModel> GetSchemaConnection(string sSchema);

        #region DynamicGrid
        /// <summary>
        /// Grid fetch for tenants. Unlike the supplier and task grids, which return a
        /// GridFilterResultModel, this returns a plain list of TenantModel. Any paging totals must
        /// come from somewhere other than this result.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTenantsGridFetchAsyncAs<TT>(GridRequestModel gridRequest) where TT : TenantModel;

        /// <summary>
        /// Sync form of GetTenantsGridFetchAsyncAs.
        /// </summary>
        PelmeviaResult<List<TT>> GetTenantsGridFetchAs<TT>(GridRequestModel gridRequest) where TT : TenantModel;

        /// <summary>
        /// Untyped async grid fetch; returns a plain list of TenantModel.
        /// </summary>
        Task<PelmeviaResult<List<TenantModel>>> GetTenantsGridFetchAsync(GridRequestModel gridRequest);

        /// <summary>
        /// Untyped sync grid fetch; returns a plain list of TenantModel.
        /// </summary>
        PelmeviaResult<List<TenantModel>> GetTenantsGridFetch(GridRequestModel gridRequest);
        #endregion

        /// <summary>
        /// Returns a particular tenant
        /// </summary>
        /// <typeparam name="TT">Type of model object to return</typeparam>
        /// <param name="model">Request data</param>
        /// <returns>Returns the tenant</returns>
        Task<PelmeviaResult<TT>> UpdateTenantPropertiesAsyncAs<TT>(TenantProvisioningRequestModel model) where TT : TenantModel;

        /// <summary>
        /// Returns a particular tenant
        /// </summary>
        /// <typeparam name="TT">Type of model object to return</typeparam>
        /// <param name="model">Request data</param>
        /// <returns>Returns the tenant</returns>
        PelmeviaResult<TT> UpdateTenantPropertiesAs<TT>(TenantProvisioningRequestModel model) where TT : TenantModel;

        /// <summary>
        /// Returns a particular tenant
        /// </summary>
        /// <param name="model">Request data</param>
        /// <returns>Returns the tenant</returns>
        Task<PelmeviaResult<TenantModel>> UpdateTenantPropertiesAsync(TenantProvisioningRequestModel model);

        /// <summary>
        /// Returns a particular tenant
        /// </summary>
        /// <param name="model">Request data</param>
        /// <returns>Returns the tenant</returns>
        PelmeviaResult<TenantModel> UpdateTenantProperties(TenantProvisioningRequestModel model);

        /// <summary>
        /// UpdateTenantPostalCode
        /// </summary>
        /// <param name="model">
        /// Dictionary<string, object> type is use when only postal code is required.
        /// Dictionary<"pc": v> where v = < postal code > is required property.
        /// </param>
        /// <returns>boolean</returns>
        Task<PelmeviaResult<bool>> UpdateTenantPostalCodeAsync(Dictionary<string, object> model);

        /// <summary>
        /// UpdateTenantPostalCode
        /// </summary>
        /// <param name="model">
        /// Dictionary<string, object> type is use when only postal code is required.
        /// Dictionary<"pc": v> where v = < postal code > is required property.
        /// </param>
        /// <returns>boolean</returns>
        PelmeviaResult<bool> UpdateTenantPostalCode(Dictionary<string, object> model);

        /// <summary>
        /// Restore the tenant from the archived table
        /// </summary>
        /// <param name="model">Restore request data</param>
        /// <returns>Number of rows affected.  -1 fails</returns>
        Task<PelmeviaResult<int>> RestoreTenantAsync(TenantDataRestoreModel model);

        /// <summary>
        /// Restore the tenant from the archived table
        /// </summary>
        /// <param name="model">Restore request data</param>
        /// <returns>Number of rows affected.  -1 fails</returns>
        PelmeviaResult<int> RestoreTenant(TenantDataRestoreModel model);

        /// <summary>
        /// Requests that the tenant's data be back-upped for the given date range.
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="request">Backup request data</param>
        /// <returns>-</returns>
        Task<PelmeviaResult<TT>> BackupTenantDataAsyncAs<TT>(TenantDataBackupRequestModel request) where TT : EnqueueResponseModel;

        /// <summary>
        /// Requests that the tenant's data be back-upped for the given date range.
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="request">Backup request data</param>
        /// <returns>-</returns>
        PelmeviaResult<TT> BackupTenantDataAs<TT>(TenantDataBackupRequestModel request) where TT : EnqueueResponseModel;

        /// <summary>
        /// Requests that the tenant's data be back-upped for the given date range.
        /// </summary>
        /// <param name="request">Backup request data</param>
        /// <returns>-</returns>
        Task<PelmeviaResult<EnqueueResponseModel>> BackupTenantDataAsync(TenantDataBackupRequestModel request);

        /// <summary>
        /// Requests that the tenant's data be back-upped for the given date range.
        /// </summary>
        /// <param name="request">Backup request data</param>
        /// <returns>-</returns>
        PelmeviaResult<EnqueueResponseModel> BackupTenantData(TenantDataBackupRequestModel request);

        /// <summary>
        /// Renames a tenant from a loosely typed key/value request, so the compiler checks no
        /// property names. The list of strings is the server's response messages.
        /// </summary>
        Task<PelmeviaResult<List<string>>> RenameTenantAsync(Dictionary<string, object> request);

        /// <summary>
        /// Sync form of RenameTenantAsync; takes the same dictionary shape.
        /// </summary>
        PelmeviaResult<List<string>> RenameTenant(Dictionary<string, object> request);
    }
}
