/*
 * Declares the client contract for depreciation classes. It covers listing classes in list and
 * full forms, listing depreciation methods, reading, creating, updating and deleting a class, and
 * running a depreciation calculation. Most operations appear as four members, async and sync in
 * base-typed and generic "As" variants, each wrapped in PelmeviaResult. CalculateDepreciation and
 * GetLastDepreciationDate break that pattern, with only async and sync forms and fixed result
 * types.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IDepreciationClassClient : IClientBase
    {
        #region V3

        /// <summary>
        /// GetDepreciationClasses yields DepreciationClassListModel lists, either with no arguments
        /// or taking a string val. Get below yields full DepreciationClassModel lists instead.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetDepreciationClassesAsyncAs<TT>() where TT : DepreciationClassListModel;
        PelmeviaResult<List<TT>> GetDepreciationClassesAs<TT>() where TT : DepreciationClassListModel;
        Task<PelmeviaResult<List<DepreciationClassListModel>>> GetDepreciationClassesAsync();
        PelmeviaResult<List<DepreciationClassListModel>> GetDepreciationClasses();

        Task<PelmeviaResult<List<TT>>> GetDepreciationClassesAsyncAs<TT>(string val) where TT : DepreciationClassListModel;
        PelmeviaResult<List<TT>> GetDepreciationClassesAs<TT>(string val) where TT : DepreciationClassListModel;
        Task<PelmeviaResult<List<DepreciationClassListModel>>> GetDepreciationClassesAsync(string val);
        PelmeviaResult<List<DepreciationClassListModel>> GetDepreciationClasses(string val);

        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : DepreciationClassModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : DepreciationClassModel;
        Task<PelmeviaResult<List<DepreciationClassModel>>> GetAsync();
        PelmeviaResult<List<DepreciationClassModel>> Get();

        /// <summary>
        /// GetMethods returns DepreciationMethodModel lists, a type separate from the class models.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetMethodsAsyncAs<TT>() where TT : DepreciationMethodModel;
        PelmeviaResult<List<TT>> GetMethodsAs<TT>() where TT : DepreciationMethodModel;
        Task<PelmeviaResult<List<DepreciationMethodModel>>> GetMethodsAsync();
        PelmeviaResult<List<DepreciationMethodModel>> GetMethods();

        Task<PelmeviaResult<TT>> GetDepreciationClassByIdAsyncAs<TT>(int id) where TT : DepreciationClassModel;
        PelmeviaResult<TT> GetDepreciationClassByIdAs<TT>(int id) where TT : DepreciationClassModel;
        Task<PelmeviaResult<DepreciationClassModel>> GetDepreciationClassByIdAsync(int id);
        PelmeviaResult<DepreciationClassModel> GetDepreciationClassById(int id);

        /// <summary>
        /// Post and Put each take and return a single DepreciationClassModel.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(DepreciationClassModel depreciationClass) where TT : DepreciationClassModel;
        PelmeviaResult<TT> PostAs<TT>(DepreciationClassModel depreciationClass) where TT : DepreciationClassModel;
        Task<PelmeviaResult<DepreciationClassModel>> PostAsync(DepreciationClassModel depreciationClass);
        PelmeviaResult<DepreciationClassModel> Post(DepreciationClassModel depreciationClass);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(DepreciationClassModel depreciationClass) where TT : DepreciationClassModel;
        PelmeviaResult<TT> PutAs<TT>(DepreciationClassModel depreciationClass) where TT : DepreciationClassModel;
        Task<PelmeviaResult<DepreciationClassModel>> PutAsync(DepreciationClassModel depreciationClass);
        PelmeviaResult<DepreciationClassModel> Put(DepreciationClassModel depreciationClass);

        /// <summary>
        /// Delete takes an id array and returns WtResult lists, the same shape as the Delete
        /// members of the DCF and department clients.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

        /// <summary>
        /// Unlike the other members here, the calculation takes an explicit token string and a
        /// throughDate, returns an int rather than a model, and has no generic "As" variant.
        /// </summary>
        Task<PelmeviaResult<int>> CalculateDepreciationAsync(string token, DateTime throughDate);
        PelmeviaResult<int> CalculateDepreciation(string token, DateTime throughDate);

        /// <summary>
        /// The result is a nullable DateTime, so a callable result may carry no date and callers
        /// must handle null.
        /// </summary>
        Task<PelmeviaResult<DateTime?>> GetLastDepreciationDateAsync();
        PelmeviaResult<DateTime?> GetLastDepreciationDate();

        #endregion
    }
}
