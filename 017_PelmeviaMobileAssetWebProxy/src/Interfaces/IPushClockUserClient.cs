/*
 * Declares the client contract for users held per clock, reached by SN, by PIN, or by both. Each
 * read comes in four forms: async or blocking, and typed either as PushClockUserModel or as a
 * derived T; the extended-info read uses PushClockUserExtendedInfoModel instead. The removes, the
 * list request, and the bulk remove and submit come only as async and blocking pairs, returning a
 * string, an int or a List<int> inside PelmeviaResult.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockUserClient : IClientBase, System.IDisposable
    {
        Task<PelmeviaResult<List<T>>> GetAllUsersAllClocksAsyncAs<T>() where T : PushClockUserModel;

        PelmeviaResult<List<T>> GetAllUsersAllClocksAs<T>() where T : PushClockUserModel;

        Task<PelmeviaResult<List<PushClockUserModel>>> GetAllUsersAllClocksAsync();

        PelmeviaResult<List<PushClockUserModel>> GetAllUsersAllClocks();

        Task<PelmeviaResult<List<T>>> GetAllUsersOneClockAsyncAs<T>(string SN) where T : PushClockUserModel;

        PelmeviaResult<List<T>> GetAllUsersOneClockAs<T>(string SN) where T : PushClockUserModel;

        Task<PelmeviaResult<List<PushClockUserModel>>> GetAllUsersOneClockAsync(string SN);

        PelmeviaResult<List<PushClockUserModel>> GetAllUsersOneClock(string SN);

        Task<PelmeviaResult<List<T>>> GetOneUserAllClocksAsyncAs<T>(string PIN) where T : PushClockUserModel;

        PelmeviaResult<List<T>> GetOneUserAllClocksAs<T>(string PIN) where T : PushClockUserModel;

        Task<PelmeviaResult<List<PushClockUserModel>>> GetOneUserAllClocksAsync(string PIN);

        PelmeviaResult<List<PushClockUserModel>> GetOneUserAllClocks(string PIN);

        /// <summary>
        /// With both SN and PIN given, the result is one model rather than a list.
        /// </summary>
        Task<PelmeviaResult<T>> GetOneUserOneClockAsyncAs<T>(string SN, string PIN) where T : PushClockUserModel;

        PelmeviaResult<T> GetOneUserOneClockAs<T>(string SN, string PIN) where T : PushClockUserModel;

        Task<PelmeviaResult<PushClockUserModel>> GetOneUserOneClockAsync(string SN, string PIN);

        PelmeviaResult<PushClockUserModel> GetOneUserOneClock(string SN, string PIN);

        /// <summary>
        /// Extended info is a separate model type with its own constraint, so a T chosen for the
        /// user reads is not accepted here unless it derives from PushClockUserExtendedInfoModel.
        /// </summary>
        Task<PelmeviaResult<T>> GetOneUserExtendedInfoOneClockAsyncAs<T>(string SN, string PIN) where T : PushClockUserExtendedInfoModel;

        PelmeviaResult<T> GetOneUserExtendedInfoOneClockAs<T>(string SN, string PIN) where T : PushClockUserExtendedInfoModel;

        Task<PelmeviaResult<PushClockUserExtendedInfoModel>> GetOneUserExtendedInfoOneClockAsync(string SN, string PIN);

        PelmeviaResult<PushClockUserExtendedInfoModel> GetOneUserExtendedInfoOneClock(string SN, string PIN);

        Task<PelmeviaResult<string>> RemoveOneUserOneClockAsync(string SN, string PIN);

        PelmeviaResult<string> RemoveOneUserOneClock(string SN, string PIN);

        /// <summary>
        /// Removing all users for a clock needs only SN, and the result holds a string.
        /// </summary>
        Task<PelmeviaResult<string>> RemoveAllUsersOneClockAsync(string SN);

        PelmeviaResult<string> RemoveAllUsersOneClock(string SN);

        Task<PelmeviaResult<int>> RequestUserListOneClockAsync(string SN);

        PelmeviaResult<int> RequestUserListOneClock(string SN);

        /// <summary>
        /// Bulk remove and submit take base PushClockUserModel items and return a List&lt;int&gt;
        /// rather than models.
        /// </summary>
        Task<PelmeviaResult<List<int>>> RemoveUsersAsync(List<PushClockUserModel> PushClockUsers);

        PelmeviaResult<List<int>> RemoveUsers(List<PushClockUserModel> PushClockUsers);

        Task<PelmeviaResult<List<int>>> SubmitUsersAsync(List<PushClockUserModel> PushClockUsers);

        PelmeviaResult<List<int>> SubmitUsers(List<PushClockUserModel> PushClockUsers);
    }
}
