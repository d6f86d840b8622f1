/*
 * Declares the contract for a client over time-site records, built on IClientBase. Every operation
 * comes as four overloads: an awaitable generic form, a blocking generic form, and awaitable and
 * blocking forms fixed to a base model type. A caller therefore picks both sync or async and
 * whether to receive a derived model type. Each generic parameter is constrained to the same base
 * type that the non-generic form returns, and every payload is wrapped in PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Implementers must also supply every member of IClientBase.
    /// </summary>
    public interface ITimeSitesClient : IClientBase
    {
        /// <summary>
        /// The parameterless list lookups return TimeSiteListModel items, and T may be any type
        /// derived from it.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetTimeSiteAsyncAs<T>() where T : TimeSiteListModel;

        PelmeviaResult<List<T>> GetTimeSiteAs<T>() where T : TimeSiteListModel;

        Task<PelmeviaResult<List<TimeSiteListModel>>> GetTimeSiteAsync();

        PelmeviaResult<List<TimeSiteListModel>> GetTimeSite();

        /// <summary>
        /// The same list lookup, narrowed by a single string argument.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetTimeSiteAsyncAs<T>(string val) where T : TimeSiteListModel;

        PelmeviaResult<List<T>> GetTimeSiteAs<T>(string val) where T : TimeSiteListModel;

        Task<PelmeviaResult<List<TimeSiteListModel>>> GetTimeSiteAsync(string val);

        PelmeviaResult<List<TimeSiteListModel>> GetTimeSite(string val);


        /// <summary>
        /// Takes the same string argument as the lookups above but yields one TimeSiteListModel
        /// instead of a list.
        /// </summary>
        Task<PelmeviaResult<T>> GetExactTimeSiteAsyncAs<T>(string val) where T : TimeSiteListModel;

        PelmeviaResult<T> GetExactTimeSiteAs<T>(string val) where T : TimeSiteListModel;

        Task<PelmeviaResult<TimeSiteListModel>> GetExactTimeSiteAsync(string val);

        PelmeviaResult<TimeSiteListModel> GetExactTimeSite(string val);


        /// <summary>
        /// Exact lookup whose criteria arrive as a SearchStringBaseModel rather than a bare string.
        /// </summary>
        Task<PelmeviaResult<T>> GetExactTimeSiteMobileAsyncAs<T>(SearchStringBaseModel val) where T : TimeSiteListModel;

        PelmeviaResult<T> GetExactTimeSiteMobileAs<T>(SearchStringBaseModel val) where T : TimeSiteListModel;

        Task<PelmeviaResult<TimeSiteListModel>> GetExactTimeSiteMobileAsync(SearchStringBaseModel val);

        PelmeviaResult<TimeSiteListModel> GetExactTimeSiteMobile(SearchStringBaseModel val);


        /// <summary>
        /// From here the constraint switches from TimeSiteListModel to TimeSiteModel, so these
        /// calls return the fuller model type.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetTimeSiteListAsyncAs<T>(APIQueryByIdModel request) where T : TimeSiteModel;

        PelmeviaResult<List<T>> GetTimeSiteListAs<T>(APIQueryByIdModel request) where T : TimeSiteModel;

        Task<PelmeviaResult<List<TimeSiteModel>>> GetTimeSiteListAsync(APIQueryByIdModel request);

        PelmeviaResult<List<TimeSiteModel>> GetTimeSiteList(APIQueryByIdModel request);

        /// <summary>
        /// Parameterless fetch of TimeSiteModel items, unlike the TimeSiteListModel lookups at the
        /// top.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetAsyncAs<T>() where T : TimeSiteModel;

        PelmeviaResult<List<T>> GetAs<T>() where T : TimeSiteModel;

        Task<PelmeviaResult<List<TimeSiteModel>>> GetAsync();

        PelmeviaResult<List<TimeSiteModel>> Get();

        // Get Dynamic List

        Task<PelmeviaResult<T>> GetAllTimeSiteDynamicListAsyncAs<T>(GridRequestModel model) where T : GridFilterResultModel;

        /// <summary>
        /// The grid calls take a GridRequestModel and return one GridFilterResultModel, or a
        /// subtype, rather than a plain list.
        /// </summary>
        PelmeviaResult<T> GetAllTimeSiteDynamicListAs<T>(GridRequestModel model) where T : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> GetAllTimeSiteDynamicListAsync(GridRequestModel model);

        PelmeviaResult<GridFilterResultModel> GetAllTimeSiteDynamicList(GridRequestModel model);


        // GetAll For Permissions

        Task<PelmeviaResult<List<T>>> GetAllForSecurityAsyncAs<T>() where T : TimeSiteModel;

        /// <summary>
        /// These take no arguments and return TimeSiteModel lists, so any narrowing is left to the
        /// implementation.
        /// </summary>
        PelmeviaResult<List<T>> GetAllForSecurityAs<T>() where T : TimeSiteModel;

        Task<PelmeviaResult<List<TimeSiteModel>>> GetAllForSecurityAsync();

        PelmeviaResult<List<TimeSiteModel>> GetAllForSecurity();

        /// <summary>
        /// Same signature shape as the time-site dynamic list, but exposed under a separate name.
        /// </summary>
        Task<PelmeviaResult<T>> GetDynamicListAsyncAs<T>(GridRequestModel model) where T : GridFilterResultModel;

        PelmeviaResult<T> GetDynamicListAs<T>(GridRequestModel model) where T : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> GetDynamicListAsync(GridRequestModel model);

        PelmeviaResult<GridFilterResultModel> GetDynamicList(GridRequestModel model);


        /// <summary>
        /// Looks up one record by integer id.
        /// </summary>
        Task<PelmeviaResult<T>> GetTimeSiteByIdAsyncAs<T>(int id) where T : TimeSiteModel;

        PelmeviaResult<T> GetTimeSiteByIdAs<T>(int id) where T : TimeSiteModel;

        Task<PelmeviaResult<TimeSiteModel>> GetTimeSiteByIdAsync(int id);

        PelmeviaResult<TimeSiteModel> GetTimeSiteById(int id);

        /// <summary>
        /// The input is always the base TimeSiteModel; T controls only the type of the returned
        /// record.
        /// </summary>
        Task<PelmeviaResult<T>> PostAsyncAs<T>(TimeSiteModel site) where T : TimeSiteModel;

        PelmeviaResult<T> PostAs<T>(TimeSiteModel site) where T : TimeSiteModel;

        Task<PelmeviaResult<TimeSiteModel>> PostAsync(TimeSiteModel site);

        PelmeviaResult<TimeSiteModel> Post(TimeSiteModel site);

        /// <summary>
        /// Drop-down lookups take their own search request type and return TimeSiteModelDropDown
        /// items instead of full models.
        /// </summary>
        Task<PelmeviaResult<List<T>>> TimeSiteInfoForDropDownAsyncAs<T>(TimeSiteModelDropDownSearchRequest searchParam) where T : TimeSiteModelDropDown;

        PelmeviaResult<List<T>> TimeSiteInfoForDropDownAs<T>(TimeSiteModelDropDownSearchRequest searchParam) where T : TimeSiteModelDropDown;

        Task<PelmeviaResult<List<TimeSiteModelDropDown>>> TimeSiteInfoForDropDownAsync(TimeSiteModelDropDownSearchRequest searchParam);

        PelmeviaResult<List<TimeSiteModelDropDown>> TimeSiteInfoForDropDown(TimeSiteModelDropDownSearchRequest searchParam);

        /// <summary>
        /// Same input and output shape as Post: a base TimeSiteModel in and one T out.
        /// </summary>
        Task<PelmeviaResult<T>> PutAsyncAs<T>(TimeSiteModel site) where T : TimeSiteModel;

        PelmeviaResult<T> PutAs<T>(TimeSiteModel site) where T : TimeSiteModel;

        Task<PelmeviaResult<TimeSiteModel>> PutAsync(TimeSiteModel site);

        PelmeviaResult<TimeSiteModel> Put(TimeSiteModel site);

        /// <summary>
        /// Takes a batch of ids in one array and returns a list of WtResult values rather than a
        /// single outcome.
        /// </summary>
        Task<PelmeviaResult<List<T>>> DeleteAsyncAs<T>(int[] ids) where T : WtResult;

        PelmeviaResult<List<T>> DeleteAs<T>(int[] ids) where T : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);

        PelmeviaResult<List<WtResult>> Delete(int[] ids);



        /// <summary>
        /// Takes no arguments yet returns one TimeSiteListModel rather than a list.
        /// </summary>
        Task<PelmeviaResult<T>> GetSingleTimeSiteAsyncAs<T>() where T : TimeSiteListModel;

        PelmeviaResult<T> GetSingleTimeSiteAs<T>() where T : TimeSiteListModel;

        Task<PelmeviaResult<TimeSiteListModel>> GetSingleTimeSiteAsync();

        PelmeviaResult<TimeSiteListModel> GetSingleTimeSite();
    }
}
