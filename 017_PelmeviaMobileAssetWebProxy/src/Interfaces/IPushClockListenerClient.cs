/*
 * Declares the client contract for clock data, heartbeat and command-result calls, each taking a
 * PushClockInterfaceModel and returning a string inside PelmeviaResult, in async and blocking
 * forms. There are two Get-named calls, for clock data and heartbeat, and two Post-named calls,
 * for clock data and command results.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockListenerClient : IClientBase, System.IDisposable
    {
        Task<PelmeviaResult<string>> GetClockDataAsync(PushClockInterfaceModel pcim);

        PelmeviaResult<string> GetClockData(PushClockInterfaceModel pcim);

        Task<PelmeviaResult<string>> GetHeartbeatAsync(PushClockInterfaceModel pcim);

        PelmeviaResult<string> GetHeartbeat(PushClockInterfaceModel pcim);

        Task<PelmeviaResult<string>> PostClockDataAsync(PushClockInterfaceModel pcim);

        PelmeviaResult<string> PostClockData(PushClockInterfaceModel pcim);

        Task<PelmeviaResult<string>> PostCommandResultsAsync(PushClockInterfaceModel pcim);

        PelmeviaResult<string> PostCommandResults(PushClockInterfaceModel pcim);
    }
}
