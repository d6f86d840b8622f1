/*
 * Declares the client contract for payroll codes: searching with or without a string, listing full
 * models, fetching one by id, creating, updating, and deleting a batch of ids. Search returns
 * PayrollCodeSearchModel while the other reads and writes use PayrollCodeModel, so callers pick
 * the member by the shape they need. Every operation has async and blocking forms, generic and
 * non-generic, and wraps its result in PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPayrollCodeClient : IClientBase
    {
        /// <summary>
        /// GetPayrollCodes is overloaded on a string val, and the parameterless overload below
        /// returns the same list of search models.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetPayrollCodesAsyncAs<T>(string val) where T : PayrollCodeSearchModel;
        PelmeviaResult<List<T>> GetPayrollCodesAs<T>(string val) where T : PayrollCodeSearchModel;
        Task<PelmeviaResult<List<PayrollCodeSearchModel>>> GetPayrollCodesAsync(string val);
        PelmeviaResult<List<PayrollCodeSearchModel>> GetPayrollCodes(string val);
        Task<PelmeviaResult<List<T>>> GetPayrollCodesAsyncAs<T>() where T : PayrollCodeSearchModel;
        PelmeviaResult<List<T>> GetPayrollCodesAs<T>() where T : PayrollCodeSearchModel;
        Task<PelmeviaResult<List<PayrollCodeSearchModel>>> GetPayrollCodesAsync();
        PelmeviaResult<List<PayrollCodeSearchModel>> GetPayrollCodes();
        /// <summary>
        /// Get returns full PayrollCodeModel entries, unlike GetPayrollCodes, which returns search
        /// models.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetAsyncAs<T>() where T : PayrollCodeModel;
        PelmeviaResult<List<T>> GetAs<T>() where T : PayrollCodeModel;
        Task<PelmeviaResult<List<PayrollCodeModel>>> GetAsync();
        PelmeviaResult<List<PayrollCodeModel>> Get();
        Task<PelmeviaResult<T>> GetPayrollCodeByIdAsyncAs<T>(int id) where T : PayrollCodeModel;
        PelmeviaResult<T> GetPayrollCodeByIdAs<T>(int id) where T : PayrollCodeModel;
        Task<PelmeviaResult<PayrollCodeModel>> GetPayrollCodeByIdAsync(int id);
        PelmeviaResult<PayrollCodeModel> GetPayrollCodeById(int id);
        /// <summary>
        /// Post and Put take the base PayrollCodeModel as paycd; T only sets the type of the
        /// returned model.
        /// </summary>
        Task<PelmeviaResult<T>> PostAsyncAs<T>(PayrollCodeModel paycd) where T : PayrollCodeModel;
        PelmeviaResult<T> PostAs<T>(PayrollCodeModel paycd) where T : PayrollCodeModel;
        Task<PelmeviaResult<PayrollCodeModel>> PostAsync(PayrollCodeModel paycd);
        PelmeviaResult<PayrollCodeModel> Post(PayrollCodeModel paycd);
        Task<PelmeviaResult<T>> PutAsyncAs<T>(PayrollCodeModel paycd) where T : PayrollCodeModel;
        PelmeviaResult<T> PutAs<T>(PayrollCodeModel paycd) where T : PayrollCodeModel;
        Task<PelmeviaResult<PayrollCodeModel>> PutAsync(PayrollCodeModel paycd);
        PelmeviaResult<PayrollCodeModel> Put(PayrollCodeModel paycd);
        /// <summary>
        /// Delete takes an int array and returns a list of WtResult, or of a subtype, not a single
        /// status.
        /// </summary>
        Task<PelmeviaResult<List<T>>> DeleteAsyncAs<T>(int[] ids) where T : WtResult;
        PelmeviaResult<List<T>> DeleteAs<T>(int[] ids) where T : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
    }
}
