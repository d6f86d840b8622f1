/*
 * Declares a proxy client that lists RefreshToken records and deletes them either by one Id or by
 * a user name and client id pair.
 */
using Pelmevia.Common.Class;
using Pelmevia.Authentication.Proxy.Models;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Pelmevia.Authentication.Proxy.Interfaces
{
    /// <summary>
    /// Pelmevia.Authentication.Proxy Reference Interface for RefreshTokensController
    /// </summary>
    public interface IRefreshTokensClient : IClientBase
    {
        #region Get
        Task<List<T>> GetAsyncAs<T>() where T : RefreshToken;
        List<T> GetAs<T>() where T : RefreshToken;
        Task<List<RefreshToken>> GetAsync();
        List<RefreshToken> Get();
        #endregion Get
        /// <summary>
        /// Delete is overloaded by argument count: one string selects the Id form, and two select
        /// the UserName and ClientId form.
        /// </summary>
        Task<HttpResponseMessage> DeleteAsync(string Id);
        HttpResponseMessage Delete(string Id);
        Task<HttpResponseMessage> DeleteAsync(string UserName, string ClientId);
        HttpResponseMessage Delete(string UserName, string ClientId);
    }
}
