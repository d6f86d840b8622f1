/*
 * Talks to the token endpoint of the authentication server. Password validation and refresh-token
 * requests both POST their model to "token", relative to the HttpClient's base address, and
 * DecodeResult deserializes the JSON reply into the matching response model.
 */
namespace Pelmevia.Authentication.Proxy.Clients {
    // source: D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.Authentication.Proxy\WebStsProxy.cs
    using Pelmevia.Authentication.Proxy.Interfaces;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using Pelmevia.Authentication.Service.Models;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    
    
    public class GrantClient : ClientBase, IGrantClient {
        
        /// <summary>
        /// Without a logger, a PelmeviaTraceLogging built from a null string is supplied.
        /// </summary>
        public GrantClient(HttpClient httpClient, CancellationToken cancelToken) : 
                this(httpClient, new PelmeviaTraceLogging((string)null), cancelToken) {
        }
        
        public GrantClient(HttpClient httpClient, IPelmeviaLogging log, CancellationToken cancelToken) : 
                base(httpClient, log, cancelToken) {
        }
        
        public Task<GrantPasswordResponseModel> ValidatePasswordAsync(GrantPasswordRequestModel model, [System.Runtime.CompilerServices.CallerMemberName] string sFunction="", [System.Runtime.CompilerServices.CallerFilePath] string sPath="", [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0) {
            // The call context that DecodeResult logs comes from the fixed name, path and number
            // passed here.
            return this.DecodeResult<GrantPasswordResponseModel>(Client.PostAsync("token", model), "ValidatePasswordAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.cs", 356);
        }
        
        public Task<GrantRefreshTokenResponseModel> RefreshTokenAsync(GrantRefreshTokenRequestModel model, [System.Runtime.CompilerServices.CallerMemberName] string sFunction="", [System.Runtime.CompilerServices.CallerFilePath] string sPath="", [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0) {
            // Uses the same endpoint as password validation, and only the request model differs.
            return this.DecodeResult<GrantRefreshTokenResponseModel>(Client.PostAsync("token", model), "RefreshTokenAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.cs", 423);
        }
    }
}
