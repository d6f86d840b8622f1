/*
 * Declares a client contract for department data, with every operation offered in four forms:
 * asynchronous generic, synchronous generic, and asynchronous and synchronous with fixed model
 * types. Each member wraps its payload in PelmeviaResult, and each generic form constrains TT to
 * the matching base model so callers can ask for a derived type. The contract extends IClientBase
 * and IDisposable, so whoever holds a client is expected to dispose it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface ITimeDepartmentsClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Search lookups come as overloads that either take a string or take no argument, and they
        /// return DepartmentSearchModel lists rather than full DepartmentModel records.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTimeDepartmentsAsyncAs<TT>(string val) where TT : DepartmentSearchModel;
        PelmeviaResult<List<TT>> GetTimeDepartmentsAs<TT>(string val) where TT : DepartmentSearchModel;
        Task<PelmeviaResult<List<DepartmentSearchModel>>> GetTimeDepartmentsAsync(string val);
        PelmeviaResult<List<DepartmentSearchModel>> GetTimeDepartments(string val);
        Task<PelmeviaResult<List<TT>>> GetTimeDepartmentsAsyncAs<TT>() where TT : DepartmentSearchModel;
        PelmeviaResult<List<TT>> GetTimeDepartmentsAs<TT>() where TT : DepartmentSearchModel;
        Task<PelmeviaResult<List<DepartmentSearchModel>>> GetTimeDepartmentsAsync();
        PelmeviaResult<List<DepartmentSearchModel>> GetTimeDepartments();

        /// <summary>
        /// Returns full DepartmentModel lists, unlike the search lookups above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : DepartmentModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : DepartmentModel;
        Task<PelmeviaResult<List<DepartmentModel>>> GetAsync();
        PelmeviaResult<List<DepartmentModel>> Get();
        Task<PelmeviaResult<TT>> GetTimeDepartmentByIdAsyncAs<TT>(int id) where TT : DepartmentModel;
        PelmeviaResult<TT> GetTimeDepartmentByIdAs<TT>(int id) where TT : DepartmentModel;
        Task<PelmeviaResult<DepartmentModel>> GetTimeDepartmentByIdAsync(int id);
        PelmeviaResult<DepartmentModel> GetTimeDepartmentById(int id);

        /// <summary>
        /// Grid requests return a single GridFilterResultModel, or a TT derived from it, rather
        /// than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetDynamicListAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        PelmeviaResult<TT> GetDynamicListAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> GetDynamicListAsync(GridRequestModel model);
        PelmeviaResult<GridFilterResultModel> GetDynamicList(GridRequestModel model);

        /// <summary>
        /// Post and Put accept a base DepartmentModel but can return it as any TT that derives from
        /// DepartmentModel.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(DepartmentModel department) where TT : DepartmentModel;
        PelmeviaResult<TT> PostAs<TT>(DepartmentModel department) where TT : DepartmentModel;
        Task<PelmeviaResult<DepartmentModel>> PostAsync(DepartmentModel department);
        PelmeviaResult<DepartmentModel> Post(DepartmentModel department);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(DepartmentModel department) where TT : DepartmentModel;
        PelmeviaResult<TT> PutAs<TT>(DepartmentModel department) where TT : DepartmentModel;
        Task<PelmeviaResult<DepartmentModel>> PutAsync(DepartmentModel department);
        PelmeviaResult<DepartmentModel> Put(DepartmentModel department);

        /// <summary>
        /// Delete takes an array of ids in one call and returns a list of WtResult or TT values.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
    }
}
