/*
 * Declares the client for absence codes, the catalogue of codes that absences refer to. It covers
 * listing them, fetching one by id, creating, updating and deleting them. Each operation has four
 * forms: async or blocking, and either generic over a subtype of the model or fixed to the base
 * model. Every result is wrapped in PelmeviaResult.
 */
using System;
using Pelmevia.Authentication.Proxy.Interfaces;
using Pelmevia.Common.Class;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IAbsenceCodeClient : IClientBase, IDisposable
    {
        /// <summary>
        /// In the generic "As" forms the caller picks a subtype TT of AbsenceCodeModel as the
        /// result type, and the other pair returns the base model.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : AbsenceCodeModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : AbsenceCodeModel;

        Task<PelmeviaResult<List<AbsenceCodeModel>>> GetAsync();
        PelmeviaResult<List<AbsenceCodeModel>> Get();

        Task<PelmeviaResult<TT>> GetAbsenceCodeByIdAsyncAs<TT>(int id) where TT : AbsenceCodeModel;
        PelmeviaResult<TT> GetAbsenceCodeByIdAs<TT>(int id) where TT : AbsenceCodeModel;

        Task<PelmeviaResult<AbsenceCodeModel>> GetAbsenceCodeByIdAsync(int id);
        PelmeviaResult<AbsenceCodeModel> GetAbsenceCodeById(int id);

        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(AbsenceCodeModel abscd) where TT : AbsenceCodeModel;
        PelmeviaResult<TT> PostAs<TT>(AbsenceCodeModel abscd) where TT : AbsenceCodeModel;

        Task<PelmeviaResult<AbsenceCodeModel>> PostAsync(AbsenceCodeModel abscd);
        PelmeviaResult<AbsenceCodeModel> Post(AbsenceCodeModel abscd);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(AbsenceCodeModel abscd) where TT : AbsenceCodeModel;
        PelmeviaResult<TT> PutAs<TT>(AbsenceCodeModel abscd) where TT : AbsenceCodeModel;

        Task<PelmeviaResult<AbsenceCodeModel>> PutAsync(AbsenceCodeModel abscd);
        PelmeviaResult<AbsenceCodeModel> Put(AbsenceCodeModel abscd);

        /// <summary>
        /// Delete takes an array of ids so that several codes can go in one call. It returns a list
        /// of WtResult, not models, so TT is constrained to WtResult.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
    }
}
