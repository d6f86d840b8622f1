/*
 * Declares a client contract for license operations, where each operation comes in four forms:
 * asynchronous or synchronous, and either generic over a caller-chosen subtype or fixed to the
 * base model. Every member wraps its payload in a PelmeviaResult, so callers read the outcome and
 * the data from one object. The interface adds IDisposable to IClientBase, so whoever holds an
 * implementation should dispose of it when finished.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Implementations must supply every overload, because the interface gives no default bodies.
    /// </summary>
    public interface ILicenseClient : IClientBase, IDisposable
    {
        /// <summary>
        /// The TT constraint lets a caller ask for a type derived from LicenseConfigModel, and the
        /// result is typed as a list of that subtype. The non-generic pair below returns the base
        /// model.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>(int appId) where TT : LicenseConfigModel;
        PelmeviaResult<List<TT>> GetAs<TT>(int appId) where TT : LicenseConfigModel;
        Task<PelmeviaResult<List<LicenseConfigModel>>> GetAsync(int appId);
        PelmeviaResult<List<LicenseConfigModel>> Get(int appId);

        /// <summary>
        /// These overloads follow the same appId-keyed pattern as Get, but their list elements are
        /// LicenseBitExpirationModel or a subtype of it.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLicenseExpirationDatesAsyncAs<TT>(int appId) where TT : LicenseBitExpirationModel;
        PelmeviaResult<List<TT>> GetLicenseExpirationDatesAs<TT>(int appId) where TT : LicenseBitExpirationModel;
        Task<PelmeviaResult<List<LicenseBitExpirationModel>>> GetLicenseExpirationDatesAsync(int appId);
        PelmeviaResult<List<LicenseBitExpirationModel>> GetLicenseExpirationDates(int appId);

        /// <summary>
        /// Besides appId, these overloads take an sSchema string that the signature passes through
        /// as given.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetSchemaLicenseAsyncAs<TT>(int appId, string sSchema) where TT : LicenseConfigModel;
        PelmeviaResult<List<TT>> GetSchemaLicenseAs<TT>(int appId, string sSchema) where TT : LicenseConfigModel;
        Task<PelmeviaResult<List<LicenseConfigModel>>> GetSchemaLicenseAsync(int appId, string sSchema);
        PelmeviaResult<List<LicenseConfigModel>> GetSchemaLicense(int appId, string sSchema);

        /// <summary>
        /// These overloads take no parameters, unlike the appId-keyed queries above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllLicensesAsyncAs<TT>() where TT : LicenseConfigModel;
        PelmeviaResult<List<TT>> GetAllLicensesAs<TT>() where TT : LicenseConfigModel;
        Task<PelmeviaResult<List<LicenseConfigModel>>> GetAllLicensesAsync();
        PelmeviaResult<List<LicenseConfigModel>> GetAllLicenses();

        /// <summary>
        /// These overloads take a LicenseKeyQueryModel and return one LicenseKeyResponseModel, or a
        /// subtype of it, instead of a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetKeyAsyncAs<TT>(LicenseKeyQueryModel model) where TT : LicenseKeyResponseModel;
        PelmeviaResult<TT> GetKeyAs<TT>(LicenseKeyQueryModel model) where TT : LicenseKeyResponseModel;
        Task<PelmeviaResult<LicenseKeyResponseModel>> GetKeyAsync(LicenseKeyQueryModel model);
        PelmeviaResult<LicenseKeyResponseModel> GetKey(LicenseKeyQueryModel model);

        /// <summary>
        /// These overloads share their parameter and result types with GetKey, so callers tell the
        /// two apart only by the method they call.
        /// </summary>
        Task<PelmeviaResult<TT>> GetTokenLoginKeyAsyncAs<TT>(LicenseKeyQueryModel model) where TT : LicenseKeyResponseModel;
        PelmeviaResult<TT> GetTokenLoginKeyAs<TT>(LicenseKeyQueryModel model) where TT : LicenseKeyResponseModel;
        Task<PelmeviaResult<LicenseKeyResponseModel>> GetTokenLoginKeyAsync(LicenseKeyQueryModel model);
        PelmeviaResult<LicenseKeyResponseModel> GetTokenLoginKey(LicenseKeyQueryModel model);

        /// <summary>
        /// These overloads look up one record by id and return it as a single model instead of a
        /// list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetByIdAsyncAs<TT>(int id) where TT : LicenseConfigModel;
        PelmeviaResult<TT> GetByIdAs<TT>(int id) where TT : LicenseConfigModel;
        Task<PelmeviaResult<LicenseConfigModel>> GetByIdAsync(int id);
        PelmeviaResult<LicenseConfigModel> GetById(int id);

        /// <summary>
        /// Post and Put both take the base LicenseConfigModel as input, even when the caller
        /// requests a derived TT as output.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(LicenseConfigModel license) where TT : LicenseConfigModel;
        PelmeviaResult<TT> PostAs<TT>(LicenseConfigModel license) where TT : LicenseConfigModel;
        Task<PelmeviaResult<LicenseConfigModel>> PostAsync(LicenseConfigModel license);
        PelmeviaResult<LicenseConfigModel> Post(LicenseConfigModel license);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(LicenseConfigModel license) where TT : LicenseConfigModel;
        PelmeviaResult<TT> PutAs<TT>(LicenseConfigModel license) where TT : LicenseConfigModel;
        Task<PelmeviaResult<LicenseConfigModel>> PutAsync(LicenseConfigModel license);
        PelmeviaResult<LicenseConfigModel> Put(LicenseConfigModel license);

        /// <summary>
        /// These overloads take an array of ids but declare a single model as the result.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteAsyncAs<TT>(int[] ids) where TT : LicenseConfigModel;
        PelmeviaResult<TT> DeleteAs<TT>(int[] ids) where TT : LicenseConfigModel;
        Task<PelmeviaResult<LicenseConfigModel>> DeleteAsync(int[] ids);
        PelmeviaResult<LicenseConfigModel> Delete(int[] ids);

        /// <summary>
        /// The IC variants below have the same shape, so the method chosen is the only thing that
        /// tells the two sets of statistics apart.
        /// </summary>
        Task<PelmeviaResult<TT>> GetStatisticsAsyncAs<TT>() where TT : AssetStatisticsModel;
        PelmeviaResult<TT> GetStatisticsAs<TT>() where TT : AssetStatisticsModel;
        Task<PelmeviaResult<AssetStatisticsModel>> GetStatisticsAsync();
        PelmeviaResult<AssetStatisticsModel> GetStatistics();

        Task<PelmeviaResult<TT>> GetICStatisticsAsyncAs<TT>() where TT : AssetStatisticsModel;
        PelmeviaResult<TT> GetICStatisticsAs<TT>() where TT : AssetStatisticsModel;
        Task<PelmeviaResult<AssetStatisticsModel>> GetICStatisticsAsync();
        PelmeviaResult<AssetStatisticsModel> GetICStatistics();

        /// <summary>
        /// These overloads return a plain int in the result wrapper, and there is no generic form.
        /// </summary>
        Task<PelmeviaResult<int>> GetUserCountAsync();
        PelmeviaResult<int> GetUserCount();

        /// <summary>
        /// These overloads take no parameters and return a single DateTime rather than per-app
        /// expiration lists.
        /// </summary>
        Task<PelmeviaResult<DateTime>> GetLicenseExpirationAsync();
        PelmeviaResult<DateTime> GetLicenseExpiration();
    }
}
