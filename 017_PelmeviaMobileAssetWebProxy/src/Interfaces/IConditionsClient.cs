/*
 * Declares a client contract for conditions with the same layout as the categories client:
 * listing, searching by a string, looking up by id, creating, updating and deleting by ids. Each
 * operation comes in four shapes, Task-returning or direct, and each has a generic variant whose
 * TT must derive from the listed type. All results come inside a PelmeviaResult.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Implementation;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IConditionsClient : IClientBase
    {
        /// <summary>
        /// Get and the parameterless GetConditions have the same return type, so the compiler
        /// cannot catch a call to one that was meant for the other.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : ConditionModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : ConditionModel;
        Task<PelmeviaResult<List<ConditionModel>>> GetAsync();
        PelmeviaResult<List<ConditionModel>> Get();

        Task<PelmeviaResult<List<TT>>> GetConditionsAsyncAs<TT>() where TT : ConditionModel;
        PelmeviaResult<List<TT>> GetConditionsAs<TT>() where TT : ConditionModel;
        Task<PelmeviaResult<List<ConditionModel>>> GetConditionsAsync();
        PelmeviaResult<List<ConditionModel>> GetConditions();

        /// <summary>
        /// This is the string-taking overload of GetConditions. Unlike the categories client, there
        /// is no exact-match form here.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetConditionsAsyncAs<TT>(string val) where TT : ConditionModel;
        PelmeviaResult<List<TT>> GetConditionsAs<TT>(string val) where TT : ConditionModel;
        Task<PelmeviaResult<List<ConditionModel>>> GetConditionsAsync(string val);
        PelmeviaResult<List<ConditionModel>> GetConditions(string val);

        Task<PelmeviaResult<TT>> GetConditionByIdAsyncAs<TT>(int id) where TT : ConditionModel;
        PelmeviaResult<TT> GetConditionByIdAs<TT>(int id) where TT : ConditionModel;
        Task<PelmeviaResult<ConditionModel>> GetConditionByIdAsync(int id);
        PelmeviaResult<ConditionModel> GetConditionById(int id);

        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(ConditionModel condition) where TT : ConditionModel;
        PelmeviaResult<TT> PostAs<TT>(ConditionModel condition) where TT : ConditionModel;
        Task<PelmeviaResult<ConditionModel>> PostAsync(ConditionModel condition);
        PelmeviaResult<ConditionModel> Post(ConditionModel condition);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(ConditionModel condition) where TT : ConditionModel;
        PelmeviaResult<TT> PutAs<TT>(ConditionModel condition) where TT : ConditionModel;
        Task<PelmeviaResult<ConditionModel>> PutAsync(ConditionModel condition);
        PelmeviaResult<ConditionModel> Put(ConditionModel condition);

        /// <summary>
        /// Delete takes an array of ids and returns a list of WtResult, or a derived TT, rather
        /// than condition models.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
    }
}
