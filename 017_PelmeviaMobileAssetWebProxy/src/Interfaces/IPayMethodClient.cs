/*
 * Declares the client contract for pay-method records: listing all of them, fetching one by id,
 * deleting a batch of ids, and creating and updating. Each operation comes in async and blocking
 * forms, each of them both generic, with T bounded to PayMethodModel or WtResult, and non-generic
 * over that base type, and every result is wrapped in PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPayMethodClient : IClientBase
    {
        Task<PelmeviaResult<List<T>>> GetAllPayMethodsAsyncAs<T>() where T : PayMethodModel;
        PelmeviaResult<List<T>> GetAllPayMethodsAs<T>() where T : PayMethodModel;
        Task<PelmeviaResult<List<PayMethodModel>>> GetAllPayMethodsAsync();
        PelmeviaResult<List<PayMethodModel>> GetAllPayMethods();
        /// <summary>
        /// The id parameter is spelled PayMethodID, so callers using named arguments must match
        /// that exact casing.
        /// </summary>
        Task<PelmeviaResult<T>> GetPayMethodByIdAsyncAs<T>(int PayMethodID) where T : PayMethodModel;
        PelmeviaResult<T> GetPayMethodByIdAs<T>(int PayMethodID) where T : PayMethodModel;
        Task<PelmeviaResult<PayMethodModel>> GetPayMethodByIdAsync(int PayMethodID);
        PelmeviaResult<PayMethodModel> GetPayMethodById(int PayMethodID);
        Task<PelmeviaResult<List<T>>> DeleteAsyncAs<T>(int[] PayMethodIds) where T : WtResult;
        PelmeviaResult<List<T>> DeleteAs<T>(int[] PayMethodIds) where T : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] PayMethodIds);
        PelmeviaResult<List<WtResult>> Delete(int[] PayMethodIds);
        /// <summary>
        /// Input is always the base PayMethodModel; T only sets the type of the returned model.
        /// </summary>
        Task<PelmeviaResult<T>> PostAsyncAs<T>(PayMethodModel payMethod) where T : PayMethodModel;
        PelmeviaResult<T> PostAs<T>(PayMethodModel payMethod) where T : PayMethodModel;
        Task<PelmeviaResult<PayMethodModel>> PostAsync(PayMethodModel payMethod);
        PelmeviaResult<PayMethodModel> Post(PayMethodModel payMethod);
        Task<PelmeviaResult<T>> PutAsyncAs<T>(PayMethodModel payMethod) where T : PayMethodModel;
        PelmeviaResult<T> PutAs<T>(PayMethodModel payMethod) where T : PayMethodModel;
        Task<PelmeviaResult<PayMethodModel>> PutAsync(PayMethodModel payMethod);
        PelmeviaResult<PayMethodModel> Put(PayMethodModel payMethod);
    }
}
