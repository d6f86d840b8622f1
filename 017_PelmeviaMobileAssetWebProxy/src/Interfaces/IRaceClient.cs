/*
 * Declares the race client contract: list all races, get one by int id, create, update, and delete
 * in bulk by an id array. Each operation has an async and a blocking method, each returning
 * PelmeviaResult. Generic As methods narrow the returned element to a type derived from RaceModel.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IRaceClient : IClientBase
    {
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : RaceModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : RaceModel;

        Task<PelmeviaResult<List<RaceModel>>> GetAsync();
        PelmeviaResult<List<RaceModel>> Get();

        Task<PelmeviaResult<TT>> GetRaceByIdAsyncAs<TT>(int id) where TT : RaceModel;
        PelmeviaResult<TT> GetRaceByIdAs<TT>(int id) where TT : RaceModel;

        Task<PelmeviaResult<RaceModel>> GetRaceByIdAsync(int id);
        PelmeviaResult<RaceModel> GetRaceById(int id);

        /// <summary>
        /// The input stays RaceModel in PostAs and PutAs; TT only types what is handed back.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(RaceModel race) where TT : RaceModel;
        PelmeviaResult<TT> PostAs<TT>(RaceModel race) where TT : RaceModel;

        Task<PelmeviaResult<RaceModel>> PostAsync(
            RaceModel race);

        PelmeviaResult<RaceModel> Post(
            RaceModel race);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(RaceModel race) where TT : RaceModel;
        PelmeviaResult<TT> PutAs<TT>(RaceModel race) where TT : RaceModel;

        Task<PelmeviaResult<RaceModel>> PutAsync(
            RaceModel race);

        PelmeviaResult<RaceModel> Put(
            RaceModel race);

        /// <summary>
        /// The delete variants are typed on WtResult rather than RaceModel, and one list comes back
        /// for the whole id array.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

    }
}
