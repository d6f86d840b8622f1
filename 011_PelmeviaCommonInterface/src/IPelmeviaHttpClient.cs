/*
 * Declares an HTTP client wrapper with a settable logger, a cancellation token, and Get, Post, Put
 * and Delete calls that take a function URL and return the raw HttpResponseMessage.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaHttpClient
    {
        IPelmeviaLogging Logger { get; set; }

        CancellationToken CancelToken { get; }

        Task<HttpResponseMessage>GetAsync(string functionUrl);

        /// <summary>
        /// Here model defaults to null; PutAsync has no default, so callers must pass an argument.
        /// </summary>
        Task<HttpResponseMessage> PostAsync(string functionUrl, Object model = null);

        Task<HttpResponseMessage> PutAsync(string functionUrl, Object model);

        Task<HttpResponseMessage> DeleteAsync(string functionUrl);


        string In(String sParam, String sValue);

    } // end interface
} // end namespace
