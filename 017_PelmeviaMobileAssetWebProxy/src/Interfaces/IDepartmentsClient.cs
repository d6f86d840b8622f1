/*
 * Declares the client contract for department operations, split into a V3 region and a V2 region.
 * The V3 members act on batches: create and update take lists of DepartmentModelInfo, search takes
 * DepartmentContainsSearchParameters, and deletion goes by a list of department codes. The batch
 * writes report a single Results object. The V2 members act on DepartmentModel and
 * DepartmentSearchModel, with one record per post or put, lookups by integer id, and deletion by
 * an id array returning WtResult lists. Each operation appears in four forms: async and sync, each
 * with a base-typed and a generic "As" variant.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Two model families coexist, DepartmentModelInfo in V3 and DepartmentModel or
    /// DepartmentSearchModel in V2, so the type a caller holds decides which region's members
    /// apply.
    /// </summary>
    public interface IDepartmentsClient : IClientBase
    {
        #region V3

        /// <summary>
        /// Create and Update accept a whole list and return one Results object for the batch rather
        /// than a result per item.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<DepartmentModelInfo> listDepartments) where TT : Results;
        PelmeviaResult<TT> CreateAs<TT>(List<DepartmentModelInfo> listDepartments) where TT : Results;
        Task<PelmeviaResult<Results>> CreateAsync(List<DepartmentModelInfo> listDepartments);
        PelmeviaResult<Results> Create(List<DepartmentModelInfo> listDepartments);

        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<DepartmentModelInfo> listDepartments) where TT : Results;
        PelmeviaResult<TT> UpdateAs<TT>(List<DepartmentModelInfo> listDepartments) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateAsync(List<DepartmentModelInfo> listDepartments);
        PelmeviaResult<Results> Update(List<DepartmentModelInfo> listDepartments);

        /// <summary>
        /// Returns DepartmentModelInfo lists, whereas the V2 searches below return
        /// DepartmentSearchModel lists.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DepartmentModelInfoSearchAsyncAs<TT>(DepartmentContainsSearchParameters param) where TT : DepartmentModelInfo;
        PelmeviaResult<List<TT>> DepartmentModelInfoSearchAs<TT>(DepartmentContainsSearchParameters param) where TT : DepartmentModelInfo;
        Task<PelmeviaResult<List<DepartmentModelInfo>>> DepartmentModelInfoSearchAsync(DepartmentContainsSearchParameters param);
        PelmeviaResult<List<DepartmentModelInfo>> DepartmentModelInfoSearch(DepartmentContainsSearchParameters param);

        /// <summary>
        /// Deletes by string codes, unlike the V2 Delete, which takes integer ids and returns a
        /// WtResult list.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteDepartmentsByCodeAsyncAs<TT>(List<string> listDepartmentCodes) where TT : Results;
        PelmeviaResult<TT> DeleteDepartmentsByCodeAs<TT>(List<string> listDepartmentCodes) where TT : Results;
        Task<PelmeviaResult<Results>> DeleteDepartmentsByCodeAsync(List<string> listDepartmentCodes);
        PelmeviaResult<Results> DeleteDepartmentsByCode(List<string> listDepartmentCodes);

        #endregion

        #region V2

        /// <summary>
        /// GetDepartments is overloaded with a string val and with no arguments, and both forms
        /// return DepartmentSearchModel lists.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetDepartmentsAsyncAs<TT>(string val) where TT : DepartmentSearchModel;
        PelmeviaResult<List<TT>> GetDepartmentsAs<TT>(string val) where TT : DepartmentSearchModel;
        Task<PelmeviaResult<List<DepartmentSearchModel>>> GetDepartmentsAsync(string val);
        PelmeviaResult<List<DepartmentSearchModel>> GetDepartments(string val);

        Task<PelmeviaResult<List<TT>>> GetDepartmentsAsyncAs<TT>() where TT : DepartmentSearchModel;
        PelmeviaResult<List<TT>> GetDepartmentsAs<TT>() where TT : DepartmentSearchModel;
        Task<PelmeviaResult<List<DepartmentSearchModel>>> GetDepartmentsAsync();
        PelmeviaResult<List<DepartmentSearchModel>> GetDepartments();

        /// <summary>
        /// The parameterless Get returns DepartmentModel lists, a different element type from the
        /// DepartmentSearchModel lists of GetDepartments.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : DepartmentModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : DepartmentModel;
        Task<PelmeviaResult<List<DepartmentModel>>> GetAsync();
        PelmeviaResult<List<DepartmentModel>> Get();

        Task<PelmeviaResult<TT>> GetDepartmentByIdAsyncAs<TT>(int id) where TT : DepartmentModel;
        PelmeviaResult<TT> GetDepartmentByIdAs<TT>(int id) where TT : DepartmentModel;
        Task<PelmeviaResult<DepartmentModel>> GetDepartmentByIdAsync(int id);
        PelmeviaResult<DepartmentModel> GetDepartmentById(int id);

        /// <summary>
        /// Post and Put each take and return one DepartmentModel, in contrast to the list-based V3
        /// Create and Update.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(DepartmentModel department) where TT : DepartmentModel;
        PelmeviaResult<TT> PostAs<TT>(DepartmentModel department) where TT : DepartmentModel;
        Task<PelmeviaResult<DepartmentModel>> PostAsync(DepartmentModel department);
        PelmeviaResult<DepartmentModel> Post(DepartmentModel department);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(DepartmentModel department) where TT : DepartmentModel;
        PelmeviaResult<TT> PutAs<TT>(DepartmentModel department) where TT : DepartmentModel;
        Task<PelmeviaResult<DepartmentModel>> PutAsync(DepartmentModel department);
        PelmeviaResult<DepartmentModel> Put(DepartmentModel department);

        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

        #endregion
    }
}
