/*
 * Wraps an HttpClient for calls to an authentication server and logs each call with the caller's
 * method, file and line. Derived clients start a request through the nested AuthHttpClient and
 * pass the pending task to DecodeVoid or DecodeResult, which await it and log success or failure.
 * DecodeResult also reads the body and turns it into the requested type. The last response is kept
 * in shared state, so each decode disposes the one before it, and Dispose releases the final one.
 */
namespace Pelmevia.Authentication.Proxy.Clients
{
    using Microsoft.Owin.Security;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web.Script.Serialization;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;

    public abstract class ClientBase:IDisposable
    {
        public AuthHttpClient Client { get; protected set; }
        public IPelmeviaLogging Log
        {
            // Log comes from the wrapped client, so it works only once the constructor has set
            // Client.
            get { return Client.Logger; }
        }
        /// <summary>
        /// Holds the latest response only, and a later DecodeVoid or DecodeResult call disposes it.
        /// </summary>
        public HttpResponseMessage Response { get; protected set; }
        public string RawResultAsString { get; protected set; }
        public TimeZoneInfoId TimeZoneDifference { get; protected set; }

        protected ClientBase(HttpClient httpClient, IPelmeviaLogging log, CancellationToken cancelToken, TimeZoneInfoId timezoneInfoId = null)
        {
            // Debug.Assert runs only in debug builds, and derived clients pass relative paths such
            // as "token" that resolve against this absolute base address.
            Debug.Assert(httpClient.BaseAddress.IsAbsoluteUri);
            Client = new AuthHttpClient(httpClient, log, cancelToken);
            TimeZoneDifference = timezoneInfoId;
        }

        public async Task<HttpResponseMessage> DecodeVoid(Task<HttpResponseMessage> lTask,
            [CallerMemberName] string sFunction = "", [CallerFilePath] string sPath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            string sCallContext = string.Format("{0}({1})\r\n{2} ", sPath, sourceLineNumber, sFunction);
            Log.Verbose(sCallContext + "[in]");
            // The previous response is disposed before the new task is awaited, so a caller must
            // finish with one result before starting the next decode.
            if (Response != null)
                Response.Dispose();
            Response = await lTask;
            sCallContext += Response.RequestMessage.RequestUri?.ToString() + " ";
            if (Response.IsSuccessStatusCode)
                Log.Verbose(sCallContext + "[out]: Response is success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());
            else
                Log.Error(sCallContext + "[out]: Response is not success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());
            return Response;
        }

        public async Task<T> DecodeResult<T>(Task<HttpResponseMessage> lTask,
            [CallerMemberName] string sFunction = "", [CallerFilePath] string sPath = "", [CallerLineNumber] int sourceLineNumber = 0) where T : class
        {
            string sCallContext = string.Format("{0}({1})\r\n{2} ", sPath, sourceLineNumber, sFunction);
            Log.Verbose(sCallContext + "[in]");
            if (Response != null)
                Response.Dispose();
            Response = await lTask;

            // When T can hold the HttpResponseMessage itself, for example T = HttpResponseMessage,
            // the response is returned at once, with no logging and without reading the body.
            if (typeof(T).IsAssignableFrom(Response.GetType()))
                return Response as T;
            
            sCallContext += Response.RequestMessage.RequestUri?.ToString() + " ";
            if (Response.IsSuccessStatusCode)
                Log.Verbose(sCallContext + "[out]: Response is success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());
            else
                Log.Error(sCallContext + "[out]: Response is not success: " + Response.ReasonPhrase + "\r\n" + Response.ToString());
            // Error responses are read and deserialized too, and RawResultAsString keeps the body
            // text for callers to inspect.
            RawResultAsString = await Response.Content.ReadAsStringAsync();
            T result;
            if (Response is T)
                result = Response as T;
            else if (typeof(T).IsSubclassOf(typeof(AuthenticationProperties)) || typeof(T) == typeof(AuthenticationProperties))
            {
                var js = new JavaScriptSerializer();
                // The limit is set just above the body length so bodies larger than the
                // serializer's default limit still deserialize; a 10-character body gives a limit
                // of 11.
                js.MaxJsonLength = RawResultAsString.Length + 1;
                var data = js.Deserialize<Dictionary<string, string>>(RawResultAsString);
                result = (T)Activator.CreateInstance(typeof(T), data);
            }
            else
            {
                var js = new JavaScriptSerializer();
                js.MaxJsonLength = RawResultAsString.Length + 1;
                result = js.Deserialize<T>(RawResultAsString);
            }
            if (result == null)
                Log.Info(sCallContext + "[out]: " + typeof(T).Name + " is null");
            else
                Log.Verbose(sCallContext + "[out]: JavaScript Deserialized User List Result:" + result?.ToString());
            return result;
        }

        /// <summary>
        /// Joins the message texts into one string, or returns an empty string for null or empty
        /// input.
        /// </summary>
        public string ExtractMessages(List<WtResult> Messages)
        {
            if ((Messages == null) || (Messages.Count < 1))
                return "";
            // The text starts with a space, and each message ends with a newline, so "a" and "b"
            // give " a", a newline, "b" and a newline.
            StringBuilder builder = new StringBuilder(" ");
            foreach (var item in Messages)
                builder.AppendLine(item.Message);
            return builder.ToString();
        }

        /// <summary>
        /// Only the last response is disposed here, and the HttpClient handed to the constructor is
        /// left alone.
        /// </summary>
        public void Dispose()
        {
            if (Response != null)
                Response.Dispose();
        }

        /// <summary>
        /// Adapts an HttpClient to IPelmeviaHttpClient and carries the logger and cancellation
        /// token used by the owning client.
        /// </summary>
        public class AuthHttpClient : IPelmeviaHttpClient
        {
            public HttpClient Client { get; set; }
            public IPelmeviaLogging Logger { get; set; }
            public CancellationToken CancelToken { get; set; }

            public AuthHttpClient(HttpClient client, IPelmeviaLogging log, CancellationToken cancelToken)
            {
                Client = client;
                Logger = log;
                CancelToken = cancelToken;
            }

            public Task<HttpResponseMessage> GetAsync(string functionUrl)
            {
                return Client.GetAsync(functionUrl);
            }

            public Task<HttpResponseMessage> PostAsync(string functionUrl, object model)
            {
                // AuthenticationProperties are sent as a form-urlencoded body built from their
                // Dictionary, and any other model is sent as JSON using SecureWebClient's
                // formatter together with CancelToken.
                return (model is AuthenticationProperties authPropsModel)
                    ? Client.PostAsync(functionUrl, new FormUrlEncodedContent(authPropsModel.Dictionary))
                    : Client.PostAsync(functionUrl, model, SecureWebClient.JsonFormatter.Value, CancelToken);
            }

            public Task<HttpResponseMessage> PutAsync(string functionUrl, object model)
            {
                // The same body rules as PostAsync.
                return (model is AuthenticationProperties authPropsModel)
                    ? Client.PutAsync(functionUrl, new FormUrlEncodedContent(authPropsModel.Dictionary))
                    : Client.PutAsync(functionUrl, model, SecureWebClient.JsonFormatter.Value, CancelToken);
            }

            public async Task<HttpResponseMessage> DeleteAsync(string functionUrl)
            {
                return await Client.DeleteAsync(functionUrl);
            }

            /// <summary>
            /// Returns sValue as given.
            /// </summary>
            public string In(string sParam, string sValue)
            {
                return sValue;
            }
        }
    }
}
