/*
 * Declares a create, read, update and delete client contract for PushClockTypeModel records keyed
 * by an int id, with the same shape as the privilege client. Reads, posts and puts each have async
 * and blocking forms, typed as the base model or as a derived T. Deletes take an int array and
 * return a list of WtResult or of a derived type. Results come wrapped in PelmeviaResult, and the
 * client is disposable, so its holder must release it.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockTypeClient : IClientBase, System.IDisposable
    {
        Task<PelmeviaResult<System.Collections.Generic.List<T>>> GetAsyncAs<T>() where T : PushClockTypeModel;

        PelmeviaResult<System.Collections.Generic.List<T>> GetAs<T>() where T : PushClockTypeModel;

        Task<PelmeviaResult<List<PushClockTypeModel>>> GetAsync();

        PelmeviaResult<List<PushClockTypeModel>> Get();

        Task<PelmeviaResult<T>> GetPushClockTypeByIdAsyncAs<T>(int id) where T : PushClockTypeModel;

        PelmeviaResult<T> GetPushClockTypeByIdAs<T>(int id) where T : PushClockTypeModel;

        Task<PelmeviaResult<PushClockTypeModel>> GetPushClockTypeByIdAsync(int id);

        PelmeviaResult<PushClockTypeModel> GetPushClockTypeById(int id);

        /// <summary>
        /// Post and Put take the base PushClockTypeModel whatever T is, so only the returned value
        /// carries the derived type.
        /// </summary>
        Task<PelmeviaResult<T>> PostAsyncAs<T>(PushClockTypeModel pushClockType) where T : PushClockTypeModel;

        PelmeviaResult<T> PostAs<T>(PushClockTypeModel pushClockType) where T : PushClockTypeModel;

        Task<PelmeviaResult<PushClockTypeModel>> PostAsync(PushClockTypeModel pushClockType);

        PelmeviaResult<PushClockTypeModel> Post(PushClockTypeModel pushClockType);

        Task<PelmeviaResult<T>> PutAsyncAs<T>(PushClockTypeModel pushClockType) where T : PushClockTypeModel;

        PelmeviaResult<T> PutAs<T>(PushClockTypeModel pushClockType) where T : PushClockTypeModel;

        Task<PelmeviaResult<PushClockTypeModel>> PutAsync(PushClockTypeModel pushClockType);

        PelmeviaResult<PushClockTypeModel> Put(PushClockTypeModel pushClockType);

        /// <summary>
        /// Here T is constrained to WtResult rather than PushClockTypeModel, so the generic delete
        /// is chosen by a different type than the generic reads and writes.
        /// </summary>
        Task<PelmeviaResult<System.Collections.Generic.List<T>>> DeleteAsyncAs<T>(int[] ids) where T : WtResult;

        PelmeviaResult<System.Collections.Generic.List<T>> DeleteAs<T>(int[] ids) where T : WtResult;

        Task<PelmeviaResult<System.Collections.Generic.List<WtResult>>> DeleteAsync(int[] ids);

        PelmeviaResult<System.Collections.Generic.List<WtResult>> Delete(int[] ids);
    }
}
