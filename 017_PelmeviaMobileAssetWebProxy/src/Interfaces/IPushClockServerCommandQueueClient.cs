/*
 * Declares the client contract for reading pending server commands for one clock, in async and
 * blocking forms, typed either as PushClockCommandModel or as a derived T.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockServerCommandQueueClient : IClientBase, System.IDisposable
    {
        /// <summary>
        /// Besides SN, every overload takes StaleAfterMinutes and MaxSelect as plain ints with no
        /// default values, so callers must always supply both.
        /// </summary>
        Task<PelmeviaResult<System.Collections.Generic.List<T>>> GetPendingServerCommandsOneClockAsyncAs<T>(string SN, int StaleAfterMinutes, int MaxSelect) where T : PushClockCommandModel;

        PelmeviaResult<System.Collections.Generic.List<T>> GetPendingServerCommandsOneClockAs<T>(string SN, int StaleAfterMinutes, int MaxSelect) where T : PushClockCommandModel;

        Task<PelmeviaResult<List<PushClockCommandModel>>> GetPendingServerCommandsOneClockAsync(string SN, int StaleAfterMinutes, int MaxSelect);

        PelmeviaResult<List<PushClockCommandModel>> GetPendingServerCommandsOneClock(string SN, int StaleAfterMinutes, int MaxSelect);
    }
}
