/*
 * Declares two grant calls, password validation and token refresh, each offered only in async form
 * with a typed result.
 */
using Pelmevia.Authentication.Service.Models;
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Pelmevia.Authentication.Proxy.Interfaces
{
    /// <summary>
    /// Pelmevia.Authentication.Proxy Reference Interface for GrantController
    /// </summary>
    public interface IGrantClient : IClientBase
    {
        /// <summary>
        /// When a caller leaves out the three trailing arguments, the compiler fills in the calling
        /// member's name, its source file path and its position in that file.
        /// </summary>
        Task<GrantPasswordResponseModel> ValidatePasswordAsync(GrantPasswordRequestModel model, [CallerMemberName] string sFunction = "", [CallerFilePath] string sPath = "", [CallerLineNumber] Int32  sourceLineNumber =0 );
        Task<GrantRefreshTokenResponseModel> RefreshTokenAsync(GrantRefreshTokenRequestModel model, [CallerMemberName] string sFunction = "", [CallerFilePath] string sPath = "", [CallerLineNumber] Int32 sourceLineNumber = 0);
    }
}
