/*
 * Declares the client contract for info items per clock: read all items for one SN, one InfoKey
 * across all clocks, or one item by both keys. Each read has async and blocking forms, typed
 * either as PushClockInfoModel or as a derived T. The refresh call comes only as an async and
 * blocking pair and returns an int inside PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockInfoClient : IClientBase, System.IDisposable
    {
        Task<PelmeviaResult<System.Collections.Generic.List<T>>> GetAllInfoItemsOneClockAsyncAs<T>(string SN) where T : PushClockInfoModel;

        PelmeviaResult<System.Collections.Generic.List<T>> GetAllInfoItemsOneClockAs<T>(string SN) where T : PushClockInfoModel;

        Task<PelmeviaResult<List<PushClockInfoModel>>> GetAllInfoItemsOneClockAsync(string SN);

        PelmeviaResult<List<PushClockInfoModel>> GetAllInfoItemsOneClock(string SN);

        Task<PelmeviaResult<List<T>>> GetOneInfoItemAllClocksAsyncAs<T>(string InfoKey) where T : PushClockInfoModel;

        PelmeviaResult<List<T>> GetOneInfoItemAllClocksAs<T>(string InfoKey) where T : PushClockInfoModel;

        Task<PelmeviaResult<List<PushClockInfoModel>>> GetOneInfoItemAllClocksAsync(string InfoKey);

        PelmeviaResult<List<PushClockInfoModel>> GetOneInfoItemAllClocks(string InfoKey);

        /// <summary>
        /// Supplying both SN and InfoKey narrows the result to a single model instead of a list.
        /// </summary>
        Task<PelmeviaResult<T>> GetOneInfoItemOneClockAsyncAs<T>(string SN, string InfoKey) where T : PushClockInfoModel;

        PelmeviaResult<T> GetOneInfoItemOneClockAs<T>(string SN, string InfoKey) where T : PushClockInfoModel;

        Task<PelmeviaResult<PushClockInfoModel>> GetOneInfoItemOneClockAsync(string SN, string InfoKey);

        PelmeviaResult<PushClockInfoModel> GetOneInfoItemOneClock(string SN, string InfoKey);

        Task<PelmeviaResult<int>> RefreshInfoItemsOneClockAsync(string SN);

        PelmeviaResult<int> RefreshInfoItemsOneClock(string SN);
    }
}
