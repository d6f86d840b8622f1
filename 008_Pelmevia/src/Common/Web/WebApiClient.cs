/*
 * Sends GET, POST and PUT calls to a JSON web API through its base class and returns either a
 * status code with body text or a typed value with an error text. SetDefaultRequestHeaders and
 * AddAuthorizationTokenHeader override base hooks that put the Accept, Request-Timeout, custom,
 * Authorization and User-Agent headers on an HttpClient. SetDefaultRequestHeaders also parses the
 * bearer token's claims once to fill the tenant, application name, user name and Identity. The
 * response helpers turn an HttpResponseMessage into a tuple, leaving the value null whenever an
 * error text is returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Web
{
    public class WebApiClient : SecureWebClient, IPelmeviaHttpClient, IWebApiClient, IDisposable
    {
        public const string MediaTypeDefault = "application/json";

        /// <summary>
        /// Raw token text, with or without a Bearer prefix; both header methods accept either form.
        /// </summary>
        public string BearerToken { get; set; }

        /// <summary>
        /// Aliases the base ApiServerUrlBaseAddress; the form post resolves its relative path
        /// against this address.
        /// </summary>
        public Uri BaseAddress
        {
            get
            {
                return ApiServerUrlBaseAddress;
            }
            set
            {
                ApiServerUrlBaseAddress = value;
            }
        }

        /// <param name="loadFromConfigurationFile"></param>
        public WebApiClient(bool loadFromConfigurationFile):base(loadFromConfigurationFile)
        {
            // Clears the API address after the base constructor runs, so it must be set before
            // PostFormUrlEncodedContentAsync builds its Uri, which throws ArgumentNullException on
            // a null base.
            this.BaseAddress = null;
        }

        /// <param name="uri"></param>
        public WebApiClient(string uri) : this(new Uri(uri), string.Empty, null)
        {

        }

        /// <param name="uri"></param>
        /// <param name="authorization"></param>
        public WebApiClient(string uri, string authorization) : this(new Uri(uri), authorization, null)
        {
        }

        /// <param name="uri"></param>
        /// <param name="authorization"></param>
        /// <param name="mediaType"></param>
        public WebApiClient(string uri, string authorization, string mediaType) : this(new Uri(uri), authorization, mediaType)
        {
        }

        /// <param name="uri"></param>
        /// <param name="authorization"></param>
        /// <param name="mediaType"></param>
        public WebApiClient(Uri uri, string authorization, string mediaType = null) : base(null,null,null,null)
        {
            // Null is passed for every base argument. The API address and token are set here, and
            // the authentication server address is cleared.
            this.ApiServerUrlBaseAddress = uri;
            this.BearerToken = authorization;
            this.AuthenticationServerUrlBaseAddress = null;
        }

        /// <param name="client"></param>
        protected override void SetDefaultRequestHeaders(HttpClient client)
        {
            // Set request media type
            var httpType = new MediaTypeWithQualityHeaderValue(MediaType.EvalIfNullOrEmpty(()=> MediaTypeDefault));
            // The media type comes from MediaType, or application/json when that is null or empty.
            client.DefaultRequestHeaders.Accept.Add(httpType);

            // Using the given Uri Bearer Token assure that any required claim values are
            // set.
            if (!string.IsNullOrEmpty(this.BearerToken) && this.Identity == null)
            {
                // Skip the Bearer prefix          
                var token = this.BearerToken.StartsWith("Bearer ", StringComparison.InvariantCultureIgnoreCase)
                    ? this.BearerToken.Substring(7)
                    : this.BearerToken;

                // Claims are parsed from the token text after an optional case-insensitive Bearer
                // prefix, so Bearer abc and bearer abc both parse abc.
                Dictionary<string, Claim> claimMap = WtHelper.GetClaims(token);

                var tenant = string.Empty;
                var appName = string.Empty;
                // When GetClaimedTenant succeeds, the application name and tenant it returns fill
                // StsAppName and StsTenant only where these are still empty, so values set
                // beforehand win.
                if (claimMap.GetClaimedTenant(ref appName, ref tenant, idx => idx.Value, this.Logger))
                {
                    if (string.IsNullOrEmpty(this.StsAppName)) this.StsAppName = appName;
                    if (string.IsNullOrEmpty(this.StsTenant)) this.StsTenant = tenant;
                }

                // Requires a UserName claim whenever StsUserName is empty; without one, the
                // dictionary indexer throws KeyNotFoundException.
                if (string.IsNullOrEmpty(this.StsUserName)) this.StsUserName = claimMap["UserName"].Value; // ClaimTypes.Name

                // Setting Identity makes later calls skip the claim parsing, since this block runs
                // only while Identity is null.
                this.Identity = new ClaimsIdentity(claimMap.Values, "PelmeviaClaim");
            }

            // Clients with a timeout above 30 seconds ask the server for at least 15 minutes.
            if (client.Timeout.TotalSeconds > 30 && !client.DefaultRequestHeaders.Contains("Request-Timeout"))
                client.DefaultRequestHeaders.Add("Request-Timeout", Math.Max(client.Timeout.TotalSeconds, 15 * 60).ToString());

            // Custom headers are added only for names not already present, so headers set earlier,
            // such as Request-Timeout, keep their values.
            if (this.RequestHeaders != null)
            {
                foreach (KeyValuePair<string, string> header in this.RequestHeaders)
                    if( !client.DefaultRequestHeaders.Contains( header.Key) )
                        client.DefaultRequestHeaders.Add(header.Key, header.Value);
            }
        }

        /// <param name="client"></param>
        protected override void AddAuthorizationTokenHeader(HttpClient client)
        {
            // A null token becomes empty, so the header is then just the prefix.
            string authorization = this.BearerToken ?? string.Empty;
            // The prefix is added unless the text already starts with Bearer in any letter case:
            // abc becomes Bearer abc, while bearer abc is kept as it is.
            authorization = authorization.StartsWith("Bearer", StringComparison.InvariantCultureIgnoreCase) ? 
                authorization : $"Bearer {authorization}";
            client.DefaultRequestHeaders.Add("Authorization", authorization);
            client.DefaultRequestHeaders.UserAgent.Add(AssemblyUserAgent.Value);
        }

        /// <typeparam name="TGetResult"></typeparam>
        /// <param name="apiString"></param>
        /// <returns></returns>
        public virtual async Task<Tuple<TGetResult, string>> GetAndAwaitResponseAsync<TGetResult>(string apiString) where TGetResult:class
        {
            // The response is disposed when the using block ends, after its value or text has been
            // read.
            using (HttpResponseMessage response = await this.GetAsync(apiString))
                return await GetResponseMessageValue<TGetResult>(response);
        }

        /// <param name="sApiString"></param>
        /// <returns>Tuple{response code, response message}</returns>
        public virtual async Task<Tuple<HttpStatusCode, string>> GetAndAwaitResponseAsync(string sApiString)
        {
            // Returns the status code and body text for any status, so callers must check the code
            // themselves.
            using (HttpResponseMessage response = await this.GetAsync(sApiString))
                return await GetResponseMessage(response);
        }

        /// <param name="sApiString"></param>
        /// <param name="dtoToPost"></param>
        /// <returns></returns>
        public virtual async Task<Tuple<HttpStatusCode, string>> PostFormUrlEncodedContentAsync(string sApiString, Dictionary<String, String> dtoToPost)
        {
            using (HttpClient client = new HttpClient())
            {
                HttpResponseMessage response = await this.PostAsFormUrlEncodedContentAsync(client, new Uri(this.BaseAddress, sApiString), dtoToPost);
                return await GetResponseMessage(response);
            }
        }


        // ********************* POST For Serializable JSON Objectes ************************* //

        /// <param name="sApiString"></param>
        /// <param name="dtoToPost"></param>
        /// <returns></returns>
        public virtual async Task<Tuple<HttpStatusCode, string>> PostJsonAndWaitResponseAsync(string sApiString, object dtoToPost)
        {
            using (HttpResponseMessage response = await this.PostAsync(sApiString, dtoToPost))
                return await GetResponseMessage(response);
        }

        /// <param name="sApiString"></param>
        /// <param name="dtoToPost"></param>
        /// <returns></returns>
        public virtual async Task<Tuple<HttpStatusCode, string>> PutJsonAndWaitResponseAsync(string sApiString, object dtoToPost)
        {
            using (HttpResponseMessage response = await this.PutAsync(sApiString, dtoToPost))
                return await GetResponseMessage(response);
        }

        /// <typeparam name="TPostResult"></typeparam>
        /// <param name="apiString"></param>
        /// <param name="dataTransferObjectToPost"></param>
        /// <returns></returns>
        public virtual async Task<Tuple<TPostResult, string>> PostJsonAndWaitResponseAsync<TPostResult>(string apiString, object dataTransferObjectToPost) where TPostResult:class
        {
            // Use string as TPostResult to receive the raw body text on success.
            using (HttpResponseMessage response = await this.PostAsync(apiString, dataTransferObjectToPost))
                return await GetResponseMessageValue<TPostResult>(response);
        }

        /// <typeparam name="TPostResult"></typeparam>
        /// <param name="apiString"></param>
        /// <param name="dataTransferObjectToPost"></param>
        /// <returns></returns>
        public virtual async Task<Tuple<TPostResult, string>> PutJsonAndWaitResponseAsync<TPostResult>(string apiString, object dataTransferObjectToPost) where TPostResult : class
        {
            using (HttpResponseMessage response = await this.PutAsync(apiString, dataTransferObjectToPost))
                return await GetResponseMessageValue<TPostResult>(response);
        }

        /// <typeparam name="TValue"></typeparam>
        /// <param name="response"></param>
        /// <returns></returns>
        private static async Task<Tuple<TValue, string>> GetResponseMessageValue<TValue>(HttpResponseMessage response) where TValue:class
        {
            Tuple<TValue, string> @return;
            // Only a success status reads the body. Otherwise the value is null and the message is
            // the status and reason, such as NotFound: Not Found.
            if (response.IsSuccessStatusCode)
            {
                // A string result skips content conversion: the body is read as text and cast
                // through object, which is valid because TValue is then string.
                if (typeof(string) != typeof(TValue))
                {
                    TValue result = null;
                    // When the content value cannot be taken as TValue, the body text is returned
                    // as the message with a null value, so callers tell the cases apart by which
                    // item is null.
                    if (response.TryGetContentValue(out result))
                        @return = new Tuple<TValue, string>(result, null);
                    else
                    {
                        string responseMessage = await response.Content.ReadAsStringAsync();
                        @return = new Tuple<TValue, string>(null, responseMessage);
                    }
                }
                else
                {
                    string result = await response.Content.ReadAsStringAsync();
                    @return = new Tuple<TValue, string>((TValue) (object) result, null);
                }
            }
            else
                @return = new Tuple<TValue, string>(null, $"{response.StatusCode}: {response.ReasonPhrase}");
            return @return;
        }

        /// <param name="response"></param>
        /// <returns></returns>
        private static async Task<Tuple<HttpStatusCode, string>> GetResponseMessage(HttpResponseMessage response)
        {
            string responseMessage = await response.Content.ReadAsStringAsync();
            return new Tuple<HttpStatusCode, string>(response.StatusCode, responseMessage);
        }

        /// <summary>
        /// After BearerToken is cleared, a later AddAuthorizationTokenHeader on this instance would
        /// send Bearer with an empty token.
        /// </summary>
        public override void Dispose()
        {
            this.BearerToken = null;
        }

        /// <summary>
        /// Posts a model as JSON and returns the response text or the error message.
        /// </summary>
        public static async Task<Tuple<string,string>> PostJson<TModel>(string uri, string authorization, string apiString, TModel model)
        {
            try
            {
                // The client uses the default media type and is disposed on leaving, which clears
                // its token. The string type argument returns the raw body on success or the
                // status text on failure.
                using (WebApiClient client = new WebApiClient(new Uri(uri), authorization))
                {
                    return await client.PostJsonAndWaitResponseAsync<string>(apiString, model);
                }
            }
            catch (Exception e)
            {
                // The exception goes to debug output, then throw rethrows it with its original
                // stack trace.
                System.Diagnostics.Debug.WriteLine(e);
                throw;
            }
        }
    }
}
