/*
 * Declares the client contract for location operations: creating, updating, deleting and querying
 * locations by code, site, zone, usage type, text value, numeric id or server-side grid filter.
 * Nearly every operation comes in four forms: an asynchronous and a synchronous call, each offered
 * as a generic As variant and as a plain variant. In each generic variant the type parameter is
 * constrained to the plain variant's result type. Every result except the dynamic list is wrapped
 * in PelmeviaResult. The contract also requires IClientBase and IDisposable, so holders of an
 * instance should dispose it when done, for example with a using block.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Common; 

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Extending IDisposable means every implementation or test double must supply Dispose
    /// alongside the IClientBase members and the location calls declared here.
    /// </summary>
    public interface ILocationsClient : IClientBase, IDisposable
    {
        #region Create
        /// <summary>
        /// The As forms let the caller name TT, any type assignable to Results, and receive
        /// PelmeviaResult&lt;TT&gt;, while CreateAsync and Create return Results itself. The whole
        /// list goes in one call and comes back as one Results, not one per location.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<LocationModelInfo> listLocations) where TT : Results;
        PelmeviaResult<TT> CreateAs<TT>(List<LocationModelInfo> listLocations) where TT : Results;
        Task<PelmeviaResult<Results>> CreateAsync(List<LocationModelInfo> listLocations);
        PelmeviaResult<Results> Create(List<LocationModelInfo> listLocations);
        #endregion

        #region Update
        /// <summary>
        /// Update has the same shape as Create: a batch of LocationModelInfo goes in and a single
        /// Results comes out, so the return type has no per-item slot.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<LocationModelInfo> listLocations) where TT : Results;
        PelmeviaResult<TT> UpdateAs<TT>(List<LocationModelInfo> listLocations) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateAsync(List<LocationModelInfo> listLocations);
        PelmeviaResult<Results> Update(List<LocationModelInfo> listLocations);
        #endregion
        
        #region Exact location code search
        /// <summary>
        /// Unlike the other searches here, the result is a single LocationModelSimple rather than a
        /// list, and TT for the As forms must derive from LocationModelSimple.
        /// </summary>
        Task<PelmeviaResult<TT>> GetExactLocationApiAsyncAs<TT>(LocationSearchSimpleModel locationCode) where TT : LocationModelSimple;
        PelmeviaResult<TT> GetExactLocationApiAs<TT>(LocationSearchSimpleModel locationCode) where TT : LocationModelSimple;
        Task<PelmeviaResult<LocationModelSimple>> GetExactLocationApiAsync(LocationSearchSimpleModel locationCode);
        PelmeviaResult<LocationModelSimple> GetExactLocationApi(LocationSearchSimpleModel locationCode);
        #endregion

        #region Advanced Search Location Model Info
        /// <summary>
        /// Takes AdvancedSearchParameters and returns a flat list inside one envelope; TT for the
        /// As forms must derive from LocationModelInfo.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> LocationModelInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : LocationModelInfo;
        PelmeviaResult<List<TT>> LocationModelInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : LocationModelInfo;
        Task<PelmeviaResult<List<LocationModelInfo>>> LocationModelInfoAdvancedSearchAsync(AdvancedSearchParameters model);
        PelmeviaResult<List<LocationModelInfo>> LocationModelInfoAdvancedSearch(AdvancedSearchParameters model);
        #endregion

        #region Get locations at site by code
        /// <summary>
        /// The result is nested: an outer PelmeviaResult for the call and a PelmeviaResult for each
        /// list element. A caller therefore has to check the outer envelope and then each inner one
        /// before using a location.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetLocationsByCodeAsyncAs<TT>(List<LocationCodeWithSiteName> listLocationsRequest) where TT : LocationModelInfo;
        PelmeviaResult<List<PelmeviaResult<TT>>> GetLocationsByCodeAs<TT>(List<LocationCodeWithSiteName> listLocationsRequest) where TT : LocationModelInfo;
        Task<PelmeviaResult<List<PelmeviaResult<LocationModelInfo>>>> GetLocationsByCodeAsync(List<LocationCodeWithSiteName> listLocationsRequest);
        PelmeviaResult<List<PelmeviaResult<LocationModelInfo>>> GetLocationsByCode(List<LocationCodeWithSiteName> listLocationsRequest);
        #endregion

        #region Search location details model info
        /// <summary>
        /// Unlike GetLocationsByCode, this takes a single LocationCodeWithSiteName and returns one
        /// envelope around a flat list, so there are no per-item results to check.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> LocationModelInfoSearchAsyncAs<TT>(LocationCodeWithSiteName param) where TT : LocationModelInfo;
        PelmeviaResult<List<TT>> LocationModelInfoSearchAs<TT>(LocationCodeWithSiteName param) where TT : LocationModelInfo;
        Task<PelmeviaResult<List<LocationModelInfo>>> LocationModelInfoSearchAsync(LocationCodeWithSiteName param);
        PelmeviaResult<List<LocationModelInfo>> LocationModelInfoSearch(LocationCodeWithSiteName param);
        #endregion

        #region Delete By Code
        /// <summary>
        /// Takes the same request type as GetLocationsByCode, so one list can feed both calls.
        /// Delete, further down, instead takes numeric ids and returns a list of WtResult rather
        /// than a single Results.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteLocationByCodeAsyncAs<TT>(List<LocationCodeWithSiteName> listLocationsRequest) where TT : Results;
        PelmeviaResult<TT> DeleteLocationByCodeAs<TT>(List<LocationCodeWithSiteName> listLocationsRequest) where TT : Results;
        Task<PelmeviaResult<Results>> DeleteLocationByCodeAsync(List<LocationCodeWithSiteName> listLocationsRequest);
        PelmeviaResult<Results> DeleteLocationByCode(List<LocationCodeWithSiteName> listLocationsRequest);
        #endregion

        #region Get Locations At Site
        /// <summary>
        /// id, val, type and bAllSites come in the same order here and in
        /// GetLocationsAtSiteByCodeDescAndPath, so a call site can switch between the two without
        /// reordering arguments.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLocationsAtSiteAsyncAs<TT>(int id, string val, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel;
        PelmeviaResult<List<TT>> GetLocationsAtSiteAs<TT>(int id, string val, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel;
        Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAtSiteAsync(int id, string val, WtUsageType type, bool bAllSites);
        PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocationsAtSite(int id, string val, WtUsageType type, bool bAllSites);
        #endregion

        #region Get Locations At Site By Code Desc And Path
        Task<PelmeviaResult<List<TT>>> GetLocationsAtSiteByCodeDescAndPathAsyncAs<TT>(int id, string val, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel;
        PelmeviaResult<List<TT>> GetLocationsAtSiteByCodeDescAndPathAs<TT>(int id, string val, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel;
        Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAtSiteByCodeDescAndPathAsync(int id, string val, WtUsageType type, bool bAllSites);
        PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocationsAtSiteByCodeDescAndPath(int id, string val, WtUsageType type, bool bAllSites);
        #endregion

        #region Get Locations At Zone
        /// <summary>
        /// The zone query has no bAllSites flag and returns LocationSearchModel rather than the
        /// LocationWithSiteSearchModel of the site queries, so TT here has a different base type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLocationsAtZoneAsyncAs<TT>(int id, string val, WtUsageType type) where TT : LocationSearchModel;
        PelmeviaResult<List<TT>> GetLocationsAtZoneAs<TT>(int id, string val, WtUsageType type) where TT : LocationSearchModel;
        Task<PelmeviaResult<List<LocationSearchModel>>> GetLocationsAtZoneAsync(int id, string val, WtUsageType type);
        PelmeviaResult<List<LocationSearchModel>> GetLocationsAtZone(int id, string val, WtUsageType type);
        #endregion

        #region Get Locations By Site 
        /// <summary>
        /// Same parameters as GetLocationsAtSite minus the text value val.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLocationsBySiteAsyncAs<TT>(int id, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel;
        PelmeviaResult<List<TT>> GetLocationsBySiteAs<TT>(int id, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel;
        Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsBySiteAsync(int id, WtUsageType type, bool bAllSites);
        PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocationsBySite(int id, WtUsageType type, bool bAllSites);
        #endregion

        #region Get Locations
        /// <summary>
        /// GetLocations is overloaded by parameter types: (string, WtUsageType) here, (int[]) and
        /// (string, int[]) below, and a parameterless form after them. All four return lists of
        /// LocationWithSiteSearchModel, and any new overload has to differ from these in parameter
        /// types.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLocationsAsyncAs<TT>(string val, WtUsageType type) where TT : LocationWithSiteSearchModel;
        PelmeviaResult<List<TT>> GetLocationsAs<TT>(string val, WtUsageType type) where TT : LocationWithSiteSearchModel;
        Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAsync(string val, WtUsageType type);
        PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocations(string val, WtUsageType type);
        #endregion

        #region Get Locations withSites
        /// <summary>
        /// These overloads filter by an array of site ids instead of a usage type, and can be
        /// combined with a text value in the two-argument form.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLocationsAsyncAs<TT>(int[] workingSites) where TT : LocationWithSiteSearchModel;
        PelmeviaResult<List<TT>> GetLocationsAs<TT>(int[] workingSites) where TT : LocationWithSiteSearchModel;
        Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAsync(int[] workingSites);
        PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocations(int[] workingSites);
        Task<PelmeviaResult<List<TT>>> GetLocationsAsyncAs<TT>(string val, int[] workingSites) where TT : LocationWithSiteSearchModel;
        PelmeviaResult<List<TT>> GetLocationsAs<TT>(string val, int[] workingSites) where TT : LocationWithSiteSearchModel;
        Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAsync(string val, int[] workingSites);
        PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocations(string val, int[] workingSites);
        #endregion
        /// <summary>
        /// The parameterless overloads take no filter at all and return the same model as the
        /// filtered GetLocations calls.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLocationsAsyncAs<TT>() where TT : LocationWithSiteSearchModel;
        PelmeviaResult<List<TT>> GetLocationsAs<TT>() where TT : LocationWithSiteSearchModel;
        Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAsync();
        PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocations();
        /// <summary>
        /// Get returns LocationDetailsModel rows, a different model from the
        /// LocationWithSiteSearchModel returned by the parameterless GetLocations.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : LocationDetailsModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : LocationDetailsModel;
        Task<PelmeviaResult<List<LocationDetailsModel>>> GetAsync();
        PelmeviaResult<List<LocationDetailsModel>> Get();
        /// <summary>
        /// This is the only call here whose result is not wrapped in PelmeviaResult. It returns raw
        /// key/value rows, so there is no result envelope to check.
        /// </summary>
        Task<List<Dictionary<string, object>>> GetDynamicListAsync();
        /// <summary>
        /// Synchronous counterpart of GetDynamicListAsync with the same raw row shape.
        /// </summary>
        List<Dictionary<string, object>> GetDynamicList();
        /// <summary>
        /// Takes a GridRequestModel and returns a single GridFilterResultModel in its envelope, not
        /// a list; TT for the As forms must derive from GridFilterResultModel.
        /// </summary>
        Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> GetUsingServerSideFilterAsync(GridRequestModel model);
        PelmeviaResult<GridFilterResultModel> GetUsingServerSideFilter(GridRequestModel model);
        /// <summary>
        /// Fetches one location by numeric id and returns the same LocationDetailsModel type that
        /// Get returns as a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetLocationByIdAsyncAs<TT>(int id) where TT : LocationDetailsModel;
        PelmeviaResult<TT> GetLocationByIdAs<TT>(int id) where TT : LocationDetailsModel;
        Task<PelmeviaResult<LocationDetailsModel>> GetLocationByIdAsync(int id);
        PelmeviaResult<LocationDetailsModel> GetLocationById(int id);
        /// <summary>
        /// Post and Put both send and receive LocationModel, and TT for their As forms must derive
        /// from LocationModel.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(LocationModel location) where TT : LocationModel;
        PelmeviaResult<TT> PostAs<TT>(LocationModel location) where TT : LocationModel;
        Task<PelmeviaResult<LocationModel>> PostAsync(LocationModel location);
        PelmeviaResult<LocationModel> Post(LocationModel location);
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(LocationModel location) where TT : LocationModel;
        PelmeviaResult<TT> PutAs<TT>(LocationModel location) where TT : LocationModel;
        Task<PelmeviaResult<LocationModel>> PutAsync(LocationModel location);
        PelmeviaResult<LocationModel> Put(LocationModel location);
        /// <summary>
        /// Deletes by numeric ids and returns a list of WtResult inside one envelope, unlike
        /// DeleteLocationByCode, which takes code and site pairs and returns one Results.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
        /// <summary>
        /// Takes no arguments and lists LocationUsageTypeModel entries; TT for the As forms must
        /// derive from that type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllUsageTypesAsyncAs<TT>() where TT : LocationUsageTypeModel;
        PelmeviaResult<List<TT>> GetAllUsageTypesAs<TT>() where TT : LocationUsageTypeModel;
        Task<PelmeviaResult<List<LocationUsageTypeModel>>> GetAllUsageTypesAsync();
        PelmeviaResult<List<LocationUsageTypeModel>> GetAllUsageTypes();
        /// <summary>
        /// The input is a list of LocationDetailsModel but the output is a list of LocationModel,
        /// so callers should not expect the same type back.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SaveLocationSequenceAsyncAs<TT>(List<LocationDetailsModel> model) where TT : LocationModel;
        PelmeviaResult<List<TT>> SaveLocationSequenceAs<TT>(List<LocationDetailsModel> model) where TT : LocationModel;
        Task<PelmeviaResult<List<LocationModel>>> SaveLocationSequenceAsync(List<LocationDetailsModel> model);
        PelmeviaResult<List<LocationModel>> SaveLocationSequence(List<LocationDetailsModel> model);
        /// <summary>
        /// zoneId is int?, so callers may pass null for it, while siteId is a plain int and must
        /// always be supplied.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetLocationsBySiteAndZoneAsyncAs<TT>(int siteId, WtUsageType type, int? zoneId) where TT : LocationWithSiteSearchModel;
        PelmeviaResult<List<TT>> GetLocationsBySiteAndZoneAs<TT>(int siteId, WtUsageType type, int? zoneId) where TT : LocationWithSiteSearchModel;
        Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsBySiteAndZoneAsync(int siteId, WtUsageType type, int? zoneId);
        PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocationsBySiteAndZone(int siteId, WtUsageType type, int? zoneId);
    }
}
