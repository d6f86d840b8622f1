/*
 * Calls an HTTP JSON API synchronously and turns the reply into a PelmeviaResult. InvokeHttp is
 * the entry point and gathers every exception into a list. Below it, InvokeHttpInternalSynchronous
 * cleans the token, serializes the payload, applies the configured timeout, blocks on
 * InvokeHttpAsync and deserializes the text. A four-slot string array is passed down so the
 * address, raw token, status line and body or error reach the caller even on failure.
 * BaseUrlAddress and PublicApiToken must be set before any call.
 */
using global::System.Net.Http;
using global::System.Net.Http.Headers;
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Reflection;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::Pelmevia.Common;
using global::Pelmevia.Common.Class;
using global::Pelmevia.Common.ExtensionMethods;
using global::Pelmevia.Common.Logging;
using Microsoft.Threading;

namespace ActiveDirectoryLDSExtractionTool
{
    public static class PublicApiHelper
    {
        /// <summary>
        /// Backing field for Logger; the first read of Logger fills it, and a logger assigned here
        /// beforehand is used instead.
        /// </summary>
        public static IPelmeviaMultiInstanceLogger _logger = null;
        public static IPelmeviaMultiInstanceLogger Logger
        {
            get
            {
                var logger = _logger;
                if (logger == null)
                {
                    // The folder comes from LoggerDirectory in the ActiveDirectoryLDSImport
                    // section, else a fixed path under %ProgramData%; environment variables are
                    // expanded either way, and Init gets a 30 MB size limit and a count of 20.
                    var logDir = ConfigMgr["LoggerDirectory", "ActiveDirectoryLDSImport"];
                    if (string.IsNullOrEmpty(logDir))
                    {
                        logDir = @"%ProgramData%\Pelmevia Barcode Technologies\MobileAssetWeb\Log\localhost\ActiveDirectoryLDSExtractionTool\";
                    }
                    logDir = Environment.ExpandEnvironmentVariables(logDir);
                    var logFile = Path.Combine(logDir, "Pelmevia.ADLDSExtractionTool.log");
                    logger = _logger = new PelmeviaMultiInstanceLogger();
                    logger.Init(
                              logfile: logFile
                            , level: Pelmevia.Common.Interface.EPelmeviaLogLevel.INFO
                            , maxLogFileSizeByte: 1024 * 1024 * 30
                            , maxLogFileCount: 20
                            , serviceName: "Pelmevia.ActiveDirectoryLDSExtractionTool"
                            , tenant: null
                            );
                }
                return logger;
            }
        }

        /// <summary>
        /// Shared default configuration file, read by key and section throughout this class.
        /// </summary>
        public static ApplicationIniFile ConfigMgr { get; private set; } = ApplicationIniFile.Default;

        public static string BaseUrlAddress { get; set; }

        /// <summary>
        /// May hold the token, the token prefixed with "PublicApiToken=", or a path to a file
        /// containing it.
        /// </summary>
        public static string PublicApiToken { get; set; }

        private static int _fldPublicApiRecordsPerBatch = 0;
        /// <summary>
        /// Read once and cached. A missing key uses "01000", which parses to 1000; unparsable text
        /// gives 1200; then 0 or less becomes 1000 and 5000 or more becomes 5000, e.g. "7500"
        /// yields 5000. The cached value is always positive, so later reads skip configuration.
        /// </summary>
        public static int PublicApiRecordsPerBatch
        {
            get
            {
                if (_fldPublicApiRecordsPerBatch > 0)
                    return _fldPublicApiRecordsPerBatch;

                int batchSizeValue;
                var strValue = ConfigMgr["PublicApiRecordsPerBatch", "ActiveDirectoryLDSImport"] ?? "01000";
                if (!int.TryParse(strValue, out batchSizeValue))
                    batchSizeValue = 1200;

                if (batchSizeValue <= 0)
                    batchSizeValue = 1000;
                else if (batchSizeValue >= 5000)
                    batchSizeValue = 5000;

                _fldPublicApiRecordsPerBatch = batchSizeValue;
                return batchSizeValue;
            }
        }

        /// <summary>
        /// Invoke HTTP API synchronously BUT HAVING AN ASYNC PUMP; *NOT* "Wait()" or using ".Result" .  See code below; use {Microsoft.Threading.AsyncPump} as a horrible-but-necessary workaround.
        /// </summary>
        /// <param name="verb"></param>
        /// <param name="api"></param>
        /// <param name="dataModels"></param>
        /// <param name="preInvocationCallback"></param>
        /// <param name="invocationCompletedCallback"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static (
            PelmeviaResult wasprsult
            , string verb
            , string api
            , string httpBaseAddress
            , string httpToken
            , string httpReasonPhrase
            , string httpData
            , List<Exception> errorsAggregated
            )                               InvokeHttp(string
            verb
            , string api
            , Object dataModels
            , Action<HttpClient, HttpRequestMessage, HttpContentHeaders> preInvocationCallback
            , Action<HttpResponseMessage, string, Exception> invocationCompletedCallback
            , CancellationToken? cancellationToken = default
            )
        {
            // Exceptions do not leave this method: each is added to errorsAggregated, inner ones
            // before their outer one, and wasprsult stays null.
            var errorsAggregated = new List<Exception>();
            // Filled by the internal call: [0] base address, [1] raw token, [2] status line, [3]
            // response body or error text.
            var httpdata = new string[4];
            PelmeviaResult wasprsult = null;
            try
            {
                wasprsult = InvokeHttpInternalSynchronous(
                          verb
                        , api
                        , dataModels
                        , httpdata
                        , preInvocationCallback
                        , invocationCompletedCallback
                        , cancellationToken
                        );
            }
            catch (AggregateException aex)
            {
                // For an AggregateException only its direct inner exceptions are added, then the
                // aggregate itself.
                var eei = aex?.InnerExceptions;
                if (eei != null && eei.Count > 0)
                    errorsAggregated.AddRange(eei);

                errorsAggregated.Add(aex);
            }
            catch (Exception ex)
            {
                // Walks the InnerException chain from nearest to deepest, then appends the outer
                // exception last.
                for (var eix = ex.InnerException; eix != null; eix = eix.InnerException)
                    errorsAggregated.Add(eix);

                errorsAggregated.Add(ex);
            }
            return (wasprsult, verb, api, httpdata[0], httpdata[1], httpdata[2], httpdata[3], (errorsAggregated));
        }

        private static PelmeviaResult InvokeHttpInternalSynchronous(
            string verb
            , string api
            , Object dataModels
            , string[] baseAddressAndTokenArr
            , Action<HttpClient, HttpRequestMessage, HttpContentHeaders> preInvocationCallback
            , Action<HttpResponseMessage, string, Exception> invocationCompletedCallback
            , CancellationToken? cancellationToken = default
            )
        {
            // After the caller's callback runs, slot 2 records the status as four digits with the
            // reason, e.g. "0404: Not Found", and slot 3 keeps the body or else the exception
            // text. With no response the status falls back to 500, giving "0500: <null>".
            var invocationCompletedCallbackLocal = new Action<HttpResponseMessage, string, Exception>((xrmsg, xxxstr, xxerrrorxx) =>
            {
                int sc = ((int?)xrmsg?.StatusCode) ?? (int)System.Net.HttpStatusCode.InternalServerError;
                invocationCompletedCallback?.Invoke(xrmsg, xxxstr, xxerrrorxx);
                baseAddressAndTokenArr[2] = ($"{sc:0000}: {xrmsg?.ReasonPhrase ?? "<null>"}");
                baseAddressAndTokenArr[3] = xxxstr ?? (xxerrrorxx?.ToString());
            });


            var bearerToken = PublicApiToken;

            var baseAddress = BaseUrlAddress;

            // Recorded before the token is cleaned, so slot 1 holds the configured value as given.
            baseAddressAndTokenArr[0] = baseAddress;
            baseAddressAndTokenArr[1] = bearerToken;

            if (bearerToken != null && bearerToken.StartsWith("PublicApiToken=", StringComparison.InvariantCultureIgnoreCase))
                bearerToken = bearerToken.Substring("PublicApiToken=".Length);
            bearerToken =  (bearerToken ?? string.Empty).Trim(' ', '\r', '\n', '\a', '\t');

            // A token of 1 to 256 characters is also tried as a file path; if that file exists and
            // its trimmed text is non-empty, the text becomes the token.
            FileInfo fi = bearerToken.Length > 256 || bearerToken.Length == 0 ? null : new FileInfo(bearerToken);
            if (fi != null && fi.Exists)
            {
                var fialltext = fi.ReadAllTextEx().TrimWhiteSpaceEx();
                if (!fialltext.IsNullOrEmpty())
                    bearerToken = fialltext;
            }

            if (string.IsNullOrEmpty(baseAddress))
                throw new ApplicationException($"Configuration file missing key 'PublicApiBaseAddress'");
            if (string.IsNullOrEmpty(bearerToken))
                throw new ApplicationException($"Configuration file missing key 'PublicApiToken'");

            // Text that is not valid Base64 makes FromBase64String throw a FormatException, which
            // InvokeHttp collects.
            if (Convert.FromBase64String(bearerToken) == null)
                throw new ApplicationException($"Bearer Token invalid or missing");

            verb = !string.IsNullOrEmpty(verb) ? verb : "GET";
            string mediaType = "application/json";
            string json = "";

            // A string payload is sent as is, any other object is serialized to JSON, and no
            // payload leaves the body empty.
            if (dataModels != null)
            {
                json = dataModels as string;
                if (json == null)
                    json =  Pelmevia.Common.Class.JsonSerializer.Instance.SerializeToString(dataModels);
            }

            int timeoutSeconds;
            var strtov = ConfigMgr["PublicApiTimeoutSeconds", "ActiveDirectoryLDSImport"];
            // A missing or non-numeric value sets int.MinValue so the HttpClient keeps its own
            // timeout.
            if (!int.TryParse(strtov ?? string.Empty, out timeoutSeconds))
            {
                timeoutSeconds = int.MinValue;
            }

            // Blocks until InvokeHttpAsync completes. The timeout is set before the caller's
            // pre-invocation callback runs, so that callback can still change it.
            object o = AsyncPump.Run<object>(() => InvokeHttpAsync(verb, baseAddress, api, json, bearerToken, mediaType
                , new Action<HttpClient, HttpRequestMessage, HttpContentHeaders>((client, message, headers) =>
                {
                    if (timeoutSeconds >= 0)
                    {
                        client.Timeout = TimeSpan.FromSeconds(timeoutSeconds);
                    }

                    if (preInvocationCallback != null)
                        preInvocationCallback(client, message, headers);
                })
                , invocationCompletedCallbackLocal
                , cancellationToken
                ));

            var jsonstr = o?.ToString();
            // Only text starting with "{" and ending with "}" is deserialized; a null reply, an
            // array or plain text becomes a result with only HasError set.
            if (jsonstr == null || !jsonstr.StartsWith("{") || !jsonstr.EndsWith("}"))
                return new PelmeviaResult() { HasError = true };

            PelmeviaResult waspdata = null;
            // The list-of-dictionaries shape is tried first. Failing that, a reply whose Data is a
            // string is wrapped as one dictionary under the empty key, keeping Messages and the
            // count (0 if absent) but not the flags. Null is returned when neither fits.
            waspdata = JsonSerializer.TryParseDeserialize<PelmeviaResult>(jsonstr);
            if (waspdata == null)
            {
                var waspjtdata = JsonSerializer.TryParseDeserialize<PelmeviaResult<string>>(jsonstr);
                if (waspjtdata != null)
                {
                    waspdata = new PelmeviaResult()
                    {
                        Messages = waspjtdata.Messages
                        , TotalRecordsLongCount = waspjtdata?.TotalRecordsLongCount ?? 0L
                        , Data = new List<IgnoreCaseNameValueDictionary<object>>()
                        {
                            new IgnoreCaseNameValueDictionary<object> { ["" /* anon */ ] = waspjtdata.Data }
                        }
                    };
                }
            }
            return waspdata;
        }

        /// <summary>
        /// a.k.a "function that returns a Task, which, when Awaited, returns the data from the actual job we're supposed to be invoking here. (and not the Task itself)"
        /// </summary>
        /// <param name="verb"></param>
        /// <param name="baseAddress"></param>
        /// <param name="api"></param>
        /// <param name="json">JSON data to pass as "post" EntityBody</param>
        /// <param name="bearerToken"></param>
        /// <param name="mediaType"></param>
        /// <param name="preInvocationCallback"></param>
        /// <param name="invocationCompletedCallback"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async Task<object> InvokeHttpAsync(
              string verb
            , string baseAddress
            , string api
            , string json
            , string bearerToken
            , string mediaType
            , Action<HttpClient, HttpRequestMessage, HttpContentHeaders> preInvocationCallback
            , Action<HttpResponseMessage, string, Exception> invocationCompletedCallback
            , CancellationToken? cancellationToken = default
            )
        {
            string responseData = null;

            // An empty verb means POST here, whereas the synchronous wrapper already defaults it
            // to GET.
            if (string.IsNullOrEmpty(verb))
                verb = "POST";

            if (string.IsNullOrWhiteSpace(mediaType))
                mediaType = @"application/json";

            baseAddress = (baseAddress ?? string.Empty).TrimEnd('/');
            api = (api ?? string.Empty).TrimStart('/');

            var url2 = !string.IsNullOrEmpty(baseAddress) && !string.IsNullOrEmpty(api) ? $"{baseAddress}/{api}" : $"{baseAddress}{api}";

            Logger.Log(Pelmevia.Common.Interface.EPelmeviaLogLevel.INFO, "URL: " + url2);

            try
            {

                using (var client = new HttpClient())
                {
                    // An empty or malformed base address throws here, inside the try, so it
                    // reaches the completion callback or is rethrown.
                    client.BaseAddress = new Uri(baseAddress);

                    if (!string.IsNullOrEmpty(bearerToken))
                        client.DefaultRequestHeaders.Add("Authorization", "Bearer " + bearerToken);
                    client.DefaultRequestHeaders.UserAgent.Add(AssemblyUserAgent.Value);

                    using (var message = new HttpRequestMessage())
                    using (var content = new StringContent(json))
                    {
                        content.Headers.ContentType.MediaType = mediaType;
                        // A GET with no JSON is sent without a body; every other request carries
                        // the content, even an empty string.
                        if (!string.IsNullOrEmpty(json) || !string.Equals(verb, "GET", StringComparison.OrdinalIgnoreCase))
                            message.Content = content;

                        message.Method = new HttpMethod(verb);
                        message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(mediaType));
                        message.RequestUri = new Uri(url2, UriKind.RelativeOrAbsolute);

                        // ResponseHeadersRead lets SendAsync return once headers arrive; the body
                        // is read below while the response is still open.
                        using (var response = await client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, cancellationToken ?? System.Threading.CancellationToken.None))
                        {
                            if (response == null)
                                throw new ApplicationException($@"HTTP response from HttpClient.Send() is null: {message?.RequestUri}");
                            // A success status whose reason phrase is invalid_token is still
                            // raised as an error.
                            if (response.IsSuccessStatusCode)
                                if ((response.ReasonPhrase == "invalid_token"))
                                    throw new ApplicationException($@"HTTP response from HttpClient.Send() response.ReasonPhrase is invald_token. HTTP Status code: {response?.StatusCode}");
                            responseData = await response.Content.ReadAsStringAsync();
                            if (responseData.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "invalid_token"))
                                throw new ApplicationException($@"invalid_token: HTTP response from HttpClient.Send() response.ReasonPhrase is invald_token. HTTP Status code: {response?.StatusCode}");

                            // The callback sees the response before it is disposed at the end of
                            // this block.
                            invocationCompletedCallback?.Invoke(response, responseData, null);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // With a callback present, the error goes to it, using the direct inner
                // exception's message when there is one. Nothing is rethrown, and whatever
                // responseData held is returned.
                string errorMessage = ex?.InnerException?.Message ?? ex?.Message ?? null;
                if (invocationCompletedCallback == null)
                    throw;
                invocationCompletedCallback(null, errorMessage, ex);
            }
            return responseData;
        }

        /// <summary>
        /// Built on first use and shared by every request as the User-Agent value.
        /// </summary>
        internal static Lazy<ProductInfoHeaderValue> AssemblyUserAgent = new Lazy<ProductInfoHeaderValue>(GetUserAgent);


        /// <summary>
        /// Produces "PelmeviaMobileAPIClient/&lt;assembly version&gt;"; if reading the version
        /// fails, the product name is sent without a version.
        /// </summary>
        private static ProductInfoHeaderValue GetUserAgent()
        {
            string afxval = $"PelmeviaMobileAPIClient";
            var headerval = default(ProductInfoHeaderValue);
            try
            {
                Version tmp = Assembly.GetExecutingAssembly().GetName().Version;
                headerval = new ProductInfoHeaderValue(afxval, tmp.ToString());
            }
            catch (Exception)
            {
                // This "should" not happen, but "just-in-case"
            }
            return headerval ?? new ProductInfoHeaderValue(afxval);
        }

    }
}
