/*
 * Declares the client contract for holiday codes: list them, fetch one by id, create, update and
 * delete, plus a processing call over a date range. Each of the list, fetch, create, update and
 * delete operations comes in four forms: awaitable or blocking, each generic or fixed to the base
 * type. The generic TT is bounded by HolidayCodeModel, or by WtResult for delete. Every result is
 * wrapped in PelmeviaResult.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.DTO;
using System.Net.Http.Headers;
using Pelmevia.MobileAsset.DTO.WT;

	public interface IHolidayCodeClient : IClientBase
	{
        /// <summary>
        /// The listing takes no filter parameter.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : HolidayCodeModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : HolidayCodeModel;
        Task<PelmeviaResult<List<HolidayCodeModel>>> GetAsync();
        PelmeviaResult<List<HolidayCodeModel>> Get();
        Task<PelmeviaResult<TT>> GetHolidayCodeByIdAsyncAs<TT>(int id) where TT : HolidayCodeModel;
        PelmeviaResult<TT> GetHolidayCodeByIdAs<TT>(int id) where TT : HolidayCodeModel;
        Task<PelmeviaResult<HolidayCodeModel>> GetHolidayCodeByIdAsync(int id);
        PelmeviaResult<HolidayCodeModel> GetHolidayCodeById(int id);
        /// <summary>
        /// Post and Put take a single HolidayCodeModel, named holcd, and return one
        /// HolidayCodeModel.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(HolidayCodeModel holcd) where TT : HolidayCodeModel;
        PelmeviaResult<TT> PostAs<TT>(HolidayCodeModel holcd) where TT : HolidayCodeModel;
        Task<PelmeviaResult<HolidayCodeModel>> PostAsync(HolidayCodeModel holcd);
        PelmeviaResult<HolidayCodeModel> Post(HolidayCodeModel holcd);
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(HolidayCodeModel holcd) where TT : HolidayCodeModel;
        PelmeviaResult<TT> PutAs<TT>(HolidayCodeModel holcd) where TT : HolidayCodeModel;
        Task<PelmeviaResult<HolidayCodeModel>> PutAsync(HolidayCodeModel holcd);
        PelmeviaResult<HolidayCodeModel> Put(HolidayCodeModel holcd);
        /// <summary>
        /// Delete by an array of ids returns a list of WtResult rather than a single result.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
        /// <summary>
        /// Processes holidays between startDate and endDate and returns a bool in PelmeviaResult.
        /// This contract does not say whether the range bounds are inclusive or whether the time
        /// part of each DateTime is used.
        /// </summary>
        Task<PelmeviaResult<bool>> ProcessHolidaysAsync(DateTime startDate, DateTime endDate);
        /// <summary>
        /// Blocking counterpart of ProcessHolidaysAsync. It takes the same two DateTime parameters
        /// and has no generic variant.
        /// </summary>
        PelmeviaResult<bool> ProcessHolidays(DateTime startDate, DateTime endDate);
	}

}
