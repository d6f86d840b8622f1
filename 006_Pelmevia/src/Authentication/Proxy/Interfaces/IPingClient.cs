using Pelmevia.Authentication.Service.Models;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Pelmevia.Authentication.Proxy.Interfaces
{
    /// <summary>
    /// Pelmevia.Authentication.Proxy Reference Interface for PingController
    /// </summary>
    public interface IPingClient : IClientBase
    {
        /// <summary>
        /// Ping the authentication web service
        /// </summary>
        /// <returns>
        /// PingResponseModel
        /// <para>Value indicating if the call to the service completed without errors</para>
        /// <para>List of message values returned from service - Empty if no messages</para>
        /// <para>PingResponseModel - Time the service call was made, in UTC and MillicroSeconds</para>
        /// </returns>
        Task<T> GetAsyncAs<T>() where T : PingResponseModel;
        /// <summary>
        /// The result carries the call time in UTC, so callers should not read it as local time.
        /// </summary>
        T GetAs<T>() where T : PingResponseModel;
        /// <summary>
        /// This is a reachability check: a returned model shows the service answered.
        /// </summary>
        Task<PingResponseModel> GetAsync();
        PingResponseModel Get();
    }
}
