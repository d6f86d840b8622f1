using System.Collections.Generic;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Contract for vendor and vendor checkout calls. Each operation comes in four forms: async and
    /// sync, each with a plain variant and a generic "As" variant whose type parameter is
    /// constrained to the model the plain variant returns; keep all four in step when changing one.
    /// CreateNewVendors and UpdateExisting take the same VendorSaveRequest and return Results, so
    /// the choice between creating and updating lies in which member is called, not in the request.
    /// AssetCheckOutStatus takes a single vendor number and returns a list of VendorCheckOutInfo
    /// for it. GetVendorByNumber takes a list of vendor numbers and returns a PelmeviaResult
    /// holding a list of further PelmeviaResult values, so the outer wrapper gives the outcome of
    /// the whole call and each inner wrapper carries its own outcome; callers must check both
    /// levels before reading a VendorModelInfo. VendorAdvancedSearch takes AdvancedSearchParameters
    /// and returns a flat list.
    /// </summary>
    public interface IVendorClient : IClientBase
    {
        /// <summary>
        /// Get the asset checkout status
        /// </summary>
        /// <param name="VendorNumber">Vendor number</param>
        /// <returns>list of Vendor checkout status</returns>
        Task<PelmeviaResult<List<TT>>> AssetCheckOutStatusAsyncAs<TT>(string VendorNumber) where TT : VendorCheckOutInfo;

        /// <summary>
        /// Get the asset checkout status
        /// </summary>
        /// <param name="VendorNumber">Vendor number</param>
        /// <returns>list of Vendor checkout status</returns>
        PelmeviaResult<List<TT>> AssetCheckOutStatusAs<TT>(string VendorNumber) where TT : VendorCheckOutInfo;

        /// <summary>
        /// Get the asset checkout status
        /// </summary>
        /// <param name="VendorNumber">Vendor number</param>
        /// <returns>list of Vendor checkout status</returns>
        Task<PelmeviaResult<List<VendorCheckOutInfo>>> AssetCheckOutStatusAsync(string VendorNumber);

        /// <summary>
        /// Get the asset checkout status
        /// </summary>
        /// <param name="VendorNumber">Vendor number</param>
        /// <returns>list of Vendor checkout status</returns>
        PelmeviaResult<List<VendorCheckOutInfo>> AssetCheckOutStatus(string VendorNumber);

        /// <summary>
        /// Save vendor
        /// </summary>
        /// <param name="request">VendorSaveRequest</param>
        /// <returns>The save results</returns>
        Task<PelmeviaResult<TT>> CreateNewVendorsAsyncAs<TT>(VendorSaveRequest request) where TT : Results;

        /// <summary>
        /// Save vendor
        /// </summary>
        /// <param name="request">VendorSaveRequest</param>
        /// <returns>The save results</returns>
        PelmeviaResult<TT> CreateNewVendorsAs<TT>(VendorSaveRequest request) where TT : Results;

        /// <summary>
        /// Save vendor
        /// </summary>
        /// <param name="request">VendorSaveRequest</param>
        /// <returns>The save results</returns>
        Task<PelmeviaResult<Results>> CreateNewVendorsAsync(VendorSaveRequest request);

        /// <summary>
        /// Save vendor
        /// </summary>
        /// <param name="request">VendorSaveRequest</param>
        /// <returns>The save results</returns>
        PelmeviaResult<Results> CreateNewVendors(VendorSaveRequest request);

        /// <summary>
        /// Save vendor
        /// </summary>
        /// <param name="request">VendorSaveRequest</param>
        /// <returns>The save results</returns>
        Task<PelmeviaResult<TT>> UpdateExistingAsyncAs<TT>(VendorSaveRequest request) where TT : Results;

        /// <summary>
        /// Save vendor
        /// </summary>
        /// <param name="request">VendorSaveRequest</param>
        /// <returns>The save results</returns>
        PelmeviaResult<TT> UpdateExistingAs<TT>(VendorSaveRequest request) where TT : Results;

        /// <summary>
        /// Save vendor
        /// </summary>
        /// <param name="request">VendorSaveRequest</param>
        /// <returns>The save results</returns>
        Task<PelmeviaResult<Results>> UpdateExistingAsync(VendorSaveRequest request);

        /// <summary>
        /// Save vendor
        /// </summary>
        /// <param name="request">VendorSaveRequest</param>
        /// <returns>The save results</returns>
        PelmeviaResult<Results> UpdateExisting(VendorSaveRequest request);

        /// <summary>
        /// Vendor advanced search
        /// </summary>
        /// <param name="model">AdvancedSearchParameters</param>
        /// <returns>A list of VendorModelInfo</returns>
        Task<PelmeviaResult<List<TT>>> VendorAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : VendorModelInfo;

        /// <summary>
        /// Vendor advanced search
        /// </summary>
        /// <param name="model">AdvancedSearchParameters</param>
        /// <returns>A list of VendorModelInfo</returns>
        PelmeviaResult<List<TT>> VendorAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : VendorModelInfo;

        /// <summary>
        /// Vendor advanced search
        /// </summary>
        /// <param name="model">AdvancedSearchParameters</param>
        /// <returns>A list of VendorModelInfo</returns>
        Task<PelmeviaResult<List<VendorModelInfo>>> VendorAdvancedSearchAsync(AdvancedSearchParameters model);

        /// <summary>
        /// Vendor advanced search
        /// </summary>
        /// <param name="model">AdvancedSearchParameters</param>
        /// <returns>A list of VendorModelInfo</returns>
        PelmeviaResult<List<VendorModelInfo>> VendorAdvancedSearch(AdvancedSearchParameters model);

        #region GetVendorByNumberAs

        /// <summary>
        /// List of Select vendor info
        /// </summary>
        /// <param name="listVendorNumber"> vendor numbers </param>
        /// <returns>
        /// A list of  vendor info selected by the Vendor numer.
        /// </returns>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetVendorByNumberAsyncAs<TT>(List<string> listVendorNumber) where TT : VendorModelInfo;

        /// <summary>
        /// List of Select vendor info
        /// </summary>
        /// <param name="listVendorNumber"> vendor numbers </param>
        /// <returns>
        /// A list of  vendor info selected by the Vendor numer.
        /// </returns>
        PelmeviaResult<List<PelmeviaResult<TT>>> GetVendorByNumberAs<TT>(List<string> listVendorNumber) where TT : VendorModelInfo;

        /// <summary>
        /// List of Select vendor info
        /// </summary>
        /// <param name="listVendorNumber"> vendor numbers </param>
        /// <returns>
        /// A list of  vendor info selected by the Vendor numer.
        /// </returns>
        Task<PelmeviaResult<List<PelmeviaResult<VendorModelInfo>>>> GetVendorByNumberAsync(List<string> listVendorNumber);

        /// <summary>
        /// List of Select vendor info
        /// </summary>
        /// <param name="listVendorNumber"> vendor numbers </param>
        /// <returns>
        /// A list of  vendor info selected by the Vendor numer.
        /// </returns>
        PelmeviaResult<List<PelmeviaResult<VendorModelInfo>>> GetVendorByNumber(List<string> listVendorNumber);

        #endregion
    }
}
