/*
 * An exception that carries an HTTP status code and the raw response body, so callers can inspect
 * both after a failed proxy call.
 */
using System;
using System.Net;

namespace Pelmevia.MobileAsset.Web.Proxy.Models
{
    public class WebApiProxyResponseException : Exception
    {
        public HttpStatusCode StatusCode { get; private set; }
        public String Content { get; private set; }

        /// <summary>
        /// The message joins the status name and number, e.g. NotFound gives "A NotFound (404) http
        /// exception occured."
        /// </summary>
        public WebApiProxyResponseException(HttpStatusCode statusCode, String content)
            : base(String.Concat("A ", statusCode.ToString(), " (", ((Int32)statusCode).ToString(), ") http exception occured. See Content for response body."))
        {
            StatusCode = statusCode;
            Content = content;
        }
    }
}
