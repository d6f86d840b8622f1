/*
 * Declares the client contract for gender records: list them, fetch one by id, create, update and
 * delete. Each operation has an awaitable and a blocking form, and each of those has a generic
 * variant. Its TT is bounded by GenderModel, or by WtResult for delete. Every result comes back
 * inside PelmeviaResult.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.DTO;
using System.Net.Http.Headers;
using Pelmevia.MobileAsset.DTO.WT;

	public interface IGenderClient : IClientBase
	{
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : GenderModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : GenderModel;
        Task<PelmeviaResult<List<GenderModel>>> GetAsync();
        PelmeviaResult<List<GenderModel>> Get();
        Task<PelmeviaResult<TT>> GetGenderByIdAsyncAs<TT>(int id) where TT : GenderModel;
        PelmeviaResult<TT> GetGenderByIdAs<TT>(int id) where TT : GenderModel;
        Task<PelmeviaResult<GenderModel>> GetGenderByIdAsync(int id);
        PelmeviaResult<GenderModel> GetGenderById(int id);
        /// <summary>
        /// Post and Put each take a single GenderModel and return one GenderModel.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(GenderModel gender) where TT : GenderModel;
        PelmeviaResult<TT> PostAs<TT>(GenderModel gender) where TT : GenderModel;
        Task<PelmeviaResult<GenderModel>> PostAsync(GenderModel gender);
        PelmeviaResult<GenderModel> Post(GenderModel gender);
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(GenderModel gender) where TT : GenderModel;
        PelmeviaResult<TT> PutAs<TT>(GenderModel gender) where TT : GenderModel;
        Task<PelmeviaResult<GenderModel>> PutAsync(GenderModel gender);
        PelmeviaResult<GenderModel> Put(GenderModel gender);
        /// <summary>
        /// Delete takes an array of ids and returns a list of WtResult instead of a GenderModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
	}

}
