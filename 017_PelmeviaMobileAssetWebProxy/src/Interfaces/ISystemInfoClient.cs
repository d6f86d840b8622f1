using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Interface for SystemInfo Client
    /// </summary>
    public interface ISystemInfoClient : IClientBase
    {
        /// <summary>
        /// Task to get all system information
        /// </summary>
        Task<PelmeviaResult<Dictionary<string, string>>> GetAllSystemInfoAsync();

        /// <summary>
        /// Gets all system information
        /// </summary>
        PelmeviaResult<Dictionary<string, string>> GetAllSystemInfo();

        /// <summary>
        /// Task to get all user specific system information
        /// </summary>
        Task<PelmeviaResult<Dictionary<string, string>>> GetUserSystemInfoAsync();

        /// <summary>
        /// Gets all user specific system information
        /// </summary>
        PelmeviaResult<Dictionary<string, string>> GetUserSystemInfo();

        /// <summary>
        /// Posts the validation check 
        /// </summary>
        Task<HttpResponseMessage> PostValidateAsync();

        /// <summary>
        /// Posts the validation check
        /// </summary>
        HttpResponseMessage PostValidate();

        /// <summary>
        /// Async GET indicating the server type
        /// </summary>
        Task<PelmeviaResult<string>> ServerTypeAsync();

        /// <summary>
        /// Returns the server type
        /// </summary>
        PelmeviaResult<string> ServerType();
    }
}
