using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// A small HTTP client over HttpClient: relative urls resolve against BaseUri, a model is sent as JSON,
    /// UserId/Password give a Basic authorization header, and every answer comes back as an InvocationResult.
    /// </summary>
    public class CurlLite
    {
        public virtual Uri BaseUri { get; set; }
        public virtual string UserId { get; set; }
        public virtual string Password { get; set; }
        public virtual TimeSpan TimeOut { get; set; } = TimeSpan.FromSeconds(100);
        /// <summary>When true a failed call (no answer) comes back as a result holding the Exception instead of throwing.</summary>
        public virtual bool SupressHttpCallExceptions { get; set; } = false;

        public class InvocationResult
        {
            public int? StatusCode { get; set; }
            public HttpStatusCode? HttpStatusCode => (HttpStatusCode?)StatusCode;
            public bool IsSuccessStatusCode { get; set; }
            public string ReasonPhrase { get; set; }
            public string ContentString { get; set; }
            public OrdinalIgnoreCaseDictionary ResponseHeaders { get; set; }
            public string AbsoluteUrl { get; set; }
            /// <summary>The JSON body that was sent, if any.</summary>
            public string JsonData { get; set; }
            [JsonIgnore]
            public Exception Exception { get; set; }
            public InvariantCultureIgnoreCaseDictionary UserDefinedExtraData { get; set; }

            public virtual bool HasHttpError() => !IsSuccessStatusCode;
            public virtual bool HasPayloadError() => Exception != null || ContentString == null;

            public virtual void CopyInto(InvocationResult target)
            {
                target.StatusCode = StatusCode;
                target.IsSuccessStatusCode = IsSuccessStatusCode;
                target.ReasonPhrase = ReasonPhrase;
                target.ContentString = ContentString;
                target.ResponseHeaders = ResponseHeaders;
                target.AbsoluteUrl = AbsoluteUrl;
                target.JsonData = JsonData;
                target.Exception = Exception;
                target.UserDefinedExtraData = UserDefinedExtraData;
            }
        }

        public class InvocationResult<T> : InvocationResult
        {
            public T ObjectFromDeserializedContentString { get; set; }

            public T Get() => ObjectFromDeserializedContentString;

            /// <summary>The item at index of a list result, or the default when there is none.</summary>
            public TItem Get<TItem>(int index)
            {
                var list = ObjectFromDeserializedContentString as IList;
                return (list != null && index >= 0 && index < list.Count && list[index] is TItem) ? (TItem)list[index] : default(TItem);
            }

            public override bool HasPayloadError() => base.HasPayloadError() || ObjectFromDeserializedContentString == null;
        }

        /// <summary>Sets a Basic authorization header from UserId and Password when a UserId is given.</summary>
        protected virtual void InitAuthenticationHeader(HttpClient httpClient)
        {
            if (string.IsNullOrEmpty(UserId)) return;
            var bytes = Encoding.UTF8.GetBytes(UserId + ":" + Password);
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(bytes));
        }

        public virtual async Task<InvocationResult> InvokeAsync(string httpVerb, string url, object postData,
            Func<KeyValuePair<string, string>[]> headerKeyValuePairsCallbackProvider = null)
        {
            var verb = (httpVerb ?? "").Trim().ToUpperInvariant();
            if (verb.Length == 0) verb = postData == null ? "GET" : "POST";
            else if (verb == "DEL") verb = "DELETE";
            var uri = BaseUri == null ? new Uri(url.Trim()) : new Uri(BaseUri, url.Trim());
            var ret = new InvocationResult { AbsoluteUrl = uri.AbsoluteUri };
            using (var client = new HttpClient { Timeout = TimeOut })
            using (var request = new HttpRequestMessage(new HttpMethod(verb), uri))
            {
                InitAuthenticationHeader(client);
                if (postData != null)
                {
                    ret.JsonData = postData as string ?? JsonConvert.SerializeObject(postData);
                    request.Content = new StringContent(ret.JsonData, Encoding.UTF8, "application/json");
                }
                foreach (var kvp in headerKeyValuePairsCallbackProvider?.Invoke() ?? new KeyValuePair<string, string>[0])
                {
                    if (!request.Headers.TryAddWithoutValidation(kvp.Key, kvp.Value))
                        request.Content?.Headers.TryAddWithoutValidation(kvp.Key, kvp.Value);
                }
                try
                {
                    using (var response = await client.SendAsync(request))
                    {
                        ret.StatusCode = (int)response.StatusCode;
                        ret.IsSuccessStatusCode = response.IsSuccessStatusCode;
                        ret.ReasonPhrase = response.ReasonPhrase;
                        ret.ContentString = await response.Content.ReadAsStringAsync();
                        ret.ResponseHeaders = new OrdinalIgnoreCaseDictionary();
                        foreach (var hdr in response.Headers.Concat(response.Content.Headers))
                            ret.ResponseHeaders[hdr.Key] = string.Join(", ", hdr.Value);
                    }
                }
                catch (Exception ex) when (SupressHttpCallExceptions)
                {
                    ret.Exception = ex;
                    ret.ReasonPhrase = ex.Message;
                }
            }
            return ret;
        }

        public virtual Task<InvocationResult> BaseInvokeAsync(string httpVerb, string url, object postData,
            params KeyValuePair<string, string>[] headerKeyValuePairs)
        {
            return InvokeAsync(httpVerb, url, postData, () => headerKeyValuePairs);
        }

        public Task<InvocationResult> BaseInvokeAsync(string httpMethod, string url, object model = null)
        {
            return BaseInvokeAsync(httpMethod, url, model, null);
        }

        /// <summary>Invokes through BaseInvokeAsync and reads the answer as a JSON array (or a single object) of dictionaries.</summary>
        public virtual async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> InvokeAndReturnDictionaryListAsync(
            string httpVerb, string url, object postData, InvariantCultureIgnoreCaseDictionary additionalHeaders)
        {
            var r1 = await BaseInvokeAsync(httpVerb, url, postData,
                additionalHeaders?.Select(x => new KeyValuePair<string, string>(x.Key, x.Value?.ToString())).ToArray());
            var ret = new InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>();
            r1.CopyInto(ret);
            ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary
                .FromNewtonsoftJArrayToListInvariants<InvariantCultureIgnoreCaseDictionary>(r1.ContentString);
            return ret;
        }

        public static string HttpUtilityUrlEncode(string value) => WtHelper.UrlEncode(value);

        public static string UrlEncode(string value) => value == null ? null : Uri.EscapeDataString(value);

        /// <summary>
        /// Trims the url and appends the parameters as an encoded query string, e.g.
        /// ("products", per_page=40) gives "products?per_page=40".
        /// </summary>
        public static string CleanUpUrl(string url, params KeyValuePair<string, object>[] queryParameters)
        {
            var sb = new StringBuilder((url ?? "").Trim());
            foreach (var kvp in queryParameters ?? new KeyValuePair<string, object>[0])
            {
                sb.Append(sb.ToString().Contains("?") ? "&" : "?");
                sb.Append(UrlEncode(kvp.Key)).Append('=').Append(UrlEncode(Convert.ToString(kvp.Value, System.Globalization.CultureInfo.InvariantCulture)));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Splits "a/b?x=1&amp;y=2" into the path under the empty key and each decoded query parameter.
        /// </summary>
        public static InvariantCultureIgnoreCaseDictionary SplitQueryStringParameters(string url)
        {
            var ret = new InvariantCultureIgnoreCaseDictionary();
            if (url == null) return ret;
            var ix = url.IndexOf('?');
            ret[string.Empty] = ix < 0 ? url : url.Substring(0, ix);
            if (ix < 0) return ret;
            foreach (var pair in url.Substring(ix + 1).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var iz = pair.IndexOf('=');
                var key = HttpUtility.UrlDecode(iz < 0 ? pair : pair.Substring(0, iz));
                ret[key] = iz < 0 ? "" : HttpUtility.UrlDecode(pair.Substring(iz + 1));
            }
            return ret;
        }

        /// <summary>
        /// Splits text around the first &lt;tag&gt;…&lt;/tag&gt; (the tag given as "sku" or "&lt;sku&gt;"): [0] before,
        /// [1] inside, [2] after; without a closing tag, [1] is the rest of the text and [2] null. All null when the
        /// tag is not there.
        /// </summary>
        public static string[] SplitHtml(string tag, string text)
        {
            var ret = new string[3];
            var name = (tag ?? "").Trim('<', '>');
            if (name.Length == 0 || string.IsNullOrEmpty(text)) return ret;
            var open = text.IndexOf("<" + name + ">", StringComparison.InvariantCultureIgnoreCase);
            if (open < 0) return ret;
            var start = open + name.Length + 2;
            var close = text.IndexOf("</" + name + ">", start, StringComparison.InvariantCultureIgnoreCase);
            ret[0] = text.Substring(0, open);
            ret[1] = close < 0 ? text.Substring(start) : text.Substring(start, close - start);
            ret[2] = close < 0 ? null : text.Substring(close + name.Length + 3);
            return ret;
        }

        public static bool IsDebugOrTraceBuild()
        {
#if DEBUG || TRACE
            return true;
#else
            return false;
#endif
        }
    }
}
