/*
 * Async HTTP client contract over a settable BaseAddress, offering GET, form-encoded POST, JSON
 * POST and JSON PUT. Most calls come in two forms: one returns the status code with a string, and
 * a generic one puts a deserialized TResult where the status code was.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Pelmevia.Common.Interface
{
    public interface IWebApiClient : IPelmeviaHttpClient, IDisposable
    {
        Uri BaseAddress { get; set; }
        Task<Tuple<HttpStatusCode, string>> GetAndAwaitResponseAsync(string sApiString);
        /// <summary>
        /// The overloads use different parameter names (sApiString vs apiString), which matters to
        /// callers who pass named arguments.
        /// </summary>
        Task<Tuple<TGetResult, string>> GetAndAwaitResponseAsync<TGetResult>(string apiString) where TGetResult : class;
        Task<Tuple<HttpStatusCode, string>> PostFormUrlEncodedContentAsync(string sApiString, System.Collections.Generic.Dictionary<string,string> dtoToPost);
        Task<Tuple<HttpStatusCode, string>> PostJsonAndWaitResponseAsync(string sApiString, object dtoToPost);
        Task<Tuple<TPostResult, string>> PostJsonAndWaitResponseAsync<TPostResult>(string apiString, object dataTransferObjectToPost) where TPostResult : class;
        Task<Tuple<HttpStatusCode, string>> PutJsonAndWaitResponseAsync(string sApiString, object dtoToPost);
        Task<Tuple<TPostResult, string>> PutJsonAndWaitResponseAsync<TPostResult>(string apiString, object dataTransferObjectToPost) where TPostResult : class;
    }
}
