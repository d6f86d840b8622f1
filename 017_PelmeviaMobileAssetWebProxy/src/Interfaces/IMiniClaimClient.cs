using System.Threading.Tasks;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IMiniClaimClient : IClientBase
    {
        /// <summary>
        /// A mini key is the short-lived key that stands for a set of login claims.
        /// </summary>
        Task<PelmeviaResult<string>> GetNewMiniKeyAsync();
        PelmeviaResult<string> GetNewMiniKey();
        Task<PelmeviaResult<string>> GetCurrentUsersMiniKeyAsync();
        PelmeviaResult<string> GetCurrentUsersMiniKey();
        /// <summary>
        /// Looks up the claims text for a given mini key.
        /// </summary>
        Task<PelmeviaResult<string>> GetClaimsStringAsync(string sMiniKey);
        PelmeviaResult<string> GetClaimsString(string sMiniKey);
        /// <summary>
        /// The result is nested. The outer PelmeviaResult covers the call, and the inner one holds
        /// the claims lookup for the current user, so both need checking.
        /// </summary>
        Task<PelmeviaResult<PelmeviaResult<string>>> GetCurrentUserClaimsStringAsync();
        PelmeviaResult<PelmeviaResult<string>> GetCurrentUserClaimsString();
    }
}
