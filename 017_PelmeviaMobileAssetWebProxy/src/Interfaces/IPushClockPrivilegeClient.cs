/*
 * Declares a create, read, update and delete client contract for PushClockPrivilegeModel records
 * keyed by an int id. Reads, posts and puts each come in four forms: async or blocking, and typed
 * either as the base model or as a derived T. Deletes take an array of ids and return a list of
 * WtResult, or of a type derived from WtResult, so the generic deletes are constrained differently
 * from the other generic members. Every call wraps its payload in PelmeviaResult, and whoever
 * holds the client must dispose it.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockPrivilegeClient : IClientBase, System.IDisposable
    {
        Task<PelmeviaResult<System.Collections.Generic.List<T>>> GetAsyncAs<T>() where T : PushClockPrivilegeModel;

        PelmeviaResult<System.Collections.Generic.List<T>> GetAs<T>() where T : PushClockPrivilegeModel;

        Task<PelmeviaResult<List<PushClockPrivilegeModel>>> GetAsync();

        PelmeviaResult<List<PushClockPrivilegeModel>> Get();

        Task<PelmeviaResult<T>> GetPushClockPrivilegeByIdAsyncAs<T>(int id) where T : PushClockPrivilegeModel;

        PelmeviaResult<T> GetPushClockPrivilegeByIdAs<T>(int id) where T : PushClockPrivilegeModel;

        Task<PelmeviaResult<PushClockPrivilegeModel>> GetPushClockPrivilegeByIdAsync(int id);

        PelmeviaResult<PushClockPrivilegeModel> GetPushClockPrivilegeById(int id);

        /// <summary>
        /// Post and Put accept the base model, but the generic forms return T, so the argument and
        /// the result may be different types.
        /// </summary>
        Task<PelmeviaResult<T>> PostAsyncAs<T>(PushClockPrivilegeModel privilegeModel) where T : PushClockPrivilegeModel;

        PelmeviaResult<T> PostAs<T>(PushClockPrivilegeModel privilegeModel) where T : PushClockPrivilegeModel;

        Task<PelmeviaResult<PushClockPrivilegeModel>> PostAsync(PushClockPrivilegeModel privilegeModel);

        PelmeviaResult<PushClockPrivilegeModel> Post(PushClockPrivilegeModel privilegeModel);

        Task<PelmeviaResult<T>> PutAsyncAs<T>(PushClockPrivilegeModel privilegeModel) where T : PushClockPrivilegeModel;

        PelmeviaResult<T> PutAs<T>(PushClockPrivilegeModel privilegeModel) where T : PushClockPrivilegeModel;

        Task<PelmeviaResult<PushClockPrivilegeModel>> PutAsync(PushClockPrivilegeModel privilegeModel);

        PelmeviaResult<PushClockPrivilegeModel> Put(PushClockPrivilegeModel privilegeModel);

        Task<PelmeviaResult<System.Collections.Generic.List<T>>> DeleteAsyncAs<T>(int[] ids) where T : WtResult;

        PelmeviaResult<System.Collections.Generic.List<T>> DeleteAs<T>(int[] ids) where T : WtResult;

        Task<PelmeviaResult<System.Collections.Generic.List<WtResult>>> DeleteAsync(int[] ids);

        PelmeviaResult<System.Collections.Generic.List<WtResult>> Delete(int[] ids);
    }
}
