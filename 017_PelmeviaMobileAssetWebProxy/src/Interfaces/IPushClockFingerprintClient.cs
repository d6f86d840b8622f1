/*
 * Declares the client contract for fingerprint records held per clock, reached by SN, by PIN, or
 * by SN, PIN and FID together. Each read comes in four forms: async or blocking, and typed either
 * as PushClockFingerprintModel or as a type T derived from it. The removes, the list request, and
 * the bulk remove and submit come only as an async and blocking pair. Every call wraps its payload
 * in PelmeviaResult, and because the interface extends System.IDisposable, whoever holds a client
 * is responsible for disposing it.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockFingerprintClient : IClientBase, System.IDisposable
    {
        /// <summary>
        /// The generic forms return List&lt;T&gt; instead of the base model list, and the where
        /// clause rejects at compile time any T that is not PushClockFingerprintModel or a subclass
        /// of it.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetAllFingerprintsAllClocksAsyncAs<T>() where T : PushClockFingerprintModel;

        PelmeviaResult<List<T>> GetAllFingerprintsAllClocksAs<T>() where T : PushClockFingerprintModel;

        Task<PelmeviaResult<List<PushClockFingerprintModel>>> GetAllFingerprintsAllClocksAsync();

        PelmeviaResult<List<PushClockFingerprintModel>> GetAllFingerprintsAllClocks();

        Task<PelmeviaResult<List<T>>> GetAllFingerprintsOneClockAsyncAs<T>(string SN) where T : PushClockFingerprintModel;

        PelmeviaResult<List<T>> GetAllFingerprintsOneClockAs<T>(string SN) where T : PushClockFingerprintModel;

        Task<PelmeviaResult<List<PushClockFingerprintModel>>> GetAllFingerprintsOneClockAsync(string SN);

        PelmeviaResult<List<PushClockFingerprintModel>> GetAllFingerprintsOneClock(string SN);

        Task<PelmeviaResult<List<T>>> GetOneUserAllFingerprintsAllClocksAsyncAs<T>(string PIN) where T : PushClockFingerprintModel;

        PelmeviaResult<List<T>> GetOneUserAllFingerprintsAllClocksAs<T>(string PIN) where T : PushClockFingerprintModel;

        Task<PelmeviaResult<List<PushClockFingerprintModel>>> GetOneUserAllFingerprintsAllClocksAsync(string PIN);

        PelmeviaResult<List<PushClockFingerprintModel>> GetOneUserAllFingerprintsAllClocks(string PIN);

        Task<PelmeviaResult<List<T>>> GetOneUserAllFingerprintsOneClockAsyncAs<T>(string SN, string PIN) where T : PushClockFingerprintModel;

        PelmeviaResult<List<T>> GetOneUserAllFingerprintsOneClockAs<T>(string SN, string PIN) where T : PushClockFingerprintModel;

        Task<PelmeviaResult<List<PushClockFingerprintModel>>> GetOneUserAllFingerprintsOneClockAsync(string SN, string PIN);

        PelmeviaResult<List<PushClockFingerprintModel>> GetOneUserAllFingerprintsOneClock(string SN, string PIN);

        /// <summary>
        /// Unlike the list reads, these single-record reads need all three keys and yield one model
        /// rather than a list.
        /// </summary>
        Task<PelmeviaResult<T>> GetOneFingerprintOneClockAsyncAs<T>(string SN, string PIN, int FID) where T : PushClockFingerprintModel;

        PelmeviaResult<T> GetOneFingerprintOneClockAs<T>(string SN, string PIN, int FID) where T : PushClockFingerprintModel;

        Task<PelmeviaResult<PushClockFingerprintModel>> GetOneFingerprintOneClockAsync(string SN, string PIN, int FID);

        PelmeviaResult<PushClockFingerprintModel> GetOneFingerprintOneClock(string SN, string PIN, int FID);

        /// <summary>
        /// Removal results carry a string rather than a model, so callers get no fingerprint back
        /// from these calls.
        /// </summary>
        Task<PelmeviaResult<string>> RemoveOneFingerprintOneClockAsync(string SN, string PIN, int FID);

        PelmeviaResult<string> RemoveOneFingerprintOneClock(string SN, string PIN, int FID);

        Task<PelmeviaResult<string>> RemoveAllFingerprintsOneUserOneClockAsync(string SN, string PIN);

        PelmeviaResult<string> RemoveAllFingerprintsOneUserOneClock(string SN, string PIN);

        Task<PelmeviaResult<string>> RemoveAllFingerprintsOneClockAsync(string SN);

        PelmeviaResult<string> RemoveAllFingerprintsOneClock(string SN);

        /// <summary>
        /// The list request returns only an int inside its result, not any fingerprint records.
        /// </summary>
        Task<PelmeviaResult<int>> RequestFingerprintListOneClockAsync(string SN);

        PelmeviaResult<int> RequestFingerprintListOneClock(string SN);

        /// <summary>
        /// Bulk remove and submit take a list of base PushClockFingerprintModel items rather than
        /// T, and return a List&lt;int&gt; inside the result rather than models.
        /// </summary>
        Task<PelmeviaResult<List<int>>> RemoveFingerprintsAsync(List<PushClockFingerprintModel> PushClockFingerprints);

        PelmeviaResult<List<int>> RemoveFingerprints(List<PushClockFingerprintModel> PushClockFingerprints);

        Task<PelmeviaResult<List<int>>> SubmitFingerprintsAsync(List<PushClockFingerprintModel> PushClockFingerprints);

        PelmeviaResult<List<int>> SubmitFingerprints(List<PushClockFingerprintModel> PushClockFingerprints);
    }
}
