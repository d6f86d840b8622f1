using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;

using static System.Console;

using Pelmevia.Common;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Class;
using Newtonsoft.Json;

using Pelmevia.Common.Interface;
using Microsoft.Threading;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Diagnostics;

namespace ApiDirectToStorefront.Pelmevia.Integration
    {
    public abstract class ApiDirectToStorefrontBaseClassCurl : CurlLite, ICurlKeyApiVersion
        {
        public const Boolean IS_DEBUG_BUILD = true;
        public const String RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY = "Rate-Limit-Attempted-Over-Total";
        private String _fldAccessToken = null;   // don't use these directly, use the less-than-subtitle-TRUE crypto aware properties
        private String _fldStoreKeyOrHash = null;    //  see above
        public const Int32 TWO_BILLION = 2_000_000_000; // used for integer flag fields.
        public static readonly  Decimal CONVERSION_FACTOR_KILOGRAM_TO_OUNCE = 35.27396194958m;
        public static readonly  Decimal CONVERSION_FACTOR_CENTIMETER_TO_INCH = 0.39370078740157m;
        public virtual String AccessToken
            {
            get => this._fldAccessToken;
            set => this._fldAccessToken = value.TryDecryptPassword(isBase64Encoded: true);
            }

        public virtual String ApiKeyPlainText
            { get => this.AccessToken;
              set => this.AccessToken = value;
            } 
        public virtual String StoreKeyOrHash
            {
            get => this._fldStoreKeyOrHash;
            set => this._fldStoreKeyOrHash = value.TryDecryptPassword(isBase64Encoded: true);
            }
      
        public virtual String ApiVersion { get; set; } = "2023-01";
        public virtual Int64 ThrottledEventCounter { get; protected internal set; } = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Decimal totalMillisecondsDelayed = 0.0m;

        #region contructors
        public ApiDirectToStorefrontBaseClassCurl() : base() 
            {

            this.SupressHttpCallExceptions = true;

            }
        #endregion
        protected virtual async Task<Int32> TaskDelayByThresholdsAsync(Int32 millisecondsSlice, Decimal ratio, Decimal[] ratios)
        {
            Int32 ttl = 0;
            Int32 count = ratios?.Length ?? 0;
            if (count < 1) return 0;
            ratios = ratios.Where(xx => xx > 0.0m).OrderBy(xx => xx).ToArray();
            count = ratios.Length;
            if (!(millisecondsSlice.IsBetween(1, 10000))) return 0;
            for (Int32 ix0 = 0; ix0 < count; ix0++)
            {
                Decimal xx = ratios[ix0];
                if (xx > ratio) break;
                await Task.Delay(millisecondsSlice);
                ttl += millisecondsSlice;
            }
            return ttl;
        }
        public virtual KeyValuePair<String, String>[] GetApiHeaderKeyValuePairs ()
            {
            var hdr = this.GetApiHeaderDictionary().Select(xxx => new KeyValuePair<String, String>(xxx.Key, xxx.Value?.ToString()));
            return hdr.ToArray();
            }
        protected virtual Int32 ParseThrottlingMilliSeconds (Int32 httpCode, OrdinalIgnoreCaseDictionary headers)
            {
            Int64 milliSeconds = 0;
            Int32 returnValue = 0;

            if (null == headers) return 0;
            else if (!(429 == httpCode && headers.Count > 0)
                || headers.ContainsKey("Z-QuadeTia-HTTP429-Handled"))   // condition to avoid dubble messages
                {
                headers["Z-QuadeTia-HTTP429-Handled"] = $"HTTP: {httpCode} Milliseconds: {milliSeconds}";
                return returnValue;
                }

            String temps = headers.TryGetValueEx2("X-Rate-Limit-Time-Reset-Ms", "X-Wait-Milliseconds", null)?.ToString();
            milliSeconds = (Int64)Math.Ceiling(temps.TryParseValueOrNullable<Decimal>() ?? -1.0m);

            if (milliSeconds <= 0)
                {
                temps = headers.TryGetValueEx2("Retry-After", "X-Retry-After", "")?.ToString() ?? "";
                milliSeconds = 1000 * (Int64)Math.Ceiling(temps.TryParseValueOrNullable<Double>() ?? -123.45);
                }

            if (milliSeconds < 1) returnValue = 0;
            else if (milliSeconds.IsBetween(1, 500)) returnValue = 500;
            else if (milliSeconds > 3600000) returnValue = 3600000;
            else returnValue = (Int32)milliSeconds;

            headers["Z-QuadeTia-HTTP429-Handled"] = $"HTTP: {httpCode} Milliseconds: {milliSeconds}";
            return returnValue;
            }
        protected virtual async Task<Boolean> HandleThrottledAsync (InvocationResult priorInvocation, Int32 uncondionalPrecheckDelayMilliseconds = 0)
            {
            if (uncondionalPrecheckDelayMilliseconds.IsBetween(1, 60000))
               {
                var coarsegrainedBy128 = uncondionalPrecheckDelayMilliseconds / 128;
                var mod128 = uncondionalPrecheckDelayMilliseconds % 128;
                coarsegrainedBy128 = coarsegrainedBy128 + (mod128 == 0 ? 0 : 1);
                uncondionalPrecheckDelayMilliseconds = coarsegrainedBy128 * 200;
                while ( uncondionalPrecheckDelayMilliseconds > 0)
                    {
                    uncondionalPrecheckDelayMilliseconds -= 128;
                    await Task.Delay(128);
                    }
                }

            String temps = "";
            OrdinalIgnoreCaseDictionary priorInvocationResponseHeaders = priorInvocation?.ResponseHeaders ?? new OrdinalIgnoreCaseDictionary();
            
            Boolean returnFlag = (priorInvocationResponseHeaders == null);

            String[] rateLimitHeaderKeys = { ApiDirectToStorefrontBaseClassCurl.RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY, "X-Shopify-Shop-Api-Call-Limit", "Shopify-Shop-Api-Call-Limit" };
            
            temps = priorInvocationResponseHeaders?.TryGetValueEx3(rateLimitHeaderKeys)?.ToString();
            if (!temps.IsNullOrEmpty())
                {
                var arr = temps.SplitAndRemoveEmptyEntries('/', ' ', '\t');
                var attempted = arr.ElementAtEx(0, "0").TryParseValueOrNullable<Decimal>()
                    .GetValueOrDefault(0.0m);
                var limit = arr.ElementAtEx(1, "0").TryParseValueOrNullable<Decimal>().GetValueOrDefault(0.0m);
                var ratio = limit > 0 ? attempted / limit : 0.0m;
                if (ratio > 0.25m)
                    {
                    Decimal[] thresholds = { 0.50m, 0.6666666666666666666666666667m, 0.80m, 0.90m, 0.96m };
                    await this.TaskDelayByThresholdsAsync(200, ratio, thresholds);
                    }
                }


            if (priorInvocationResponseHeaders == null) return returnFlag;
            Int32 milliSeconds = this.ParseThrottlingMilliSeconds((Int32)(priorInvocation?.StatusCode ?? 9999),
                priorInvocationResponseHeaders);
            returnFlag = milliSeconds > 0;
            temps = SourceCodeDiagnosticsInfo.GetShortString();
            priorInvocationResponseHeaders["Z-QuadeTia-Retry-After-Seconds"] = $"{milliSeconds / 1000.0m} @@{temps}";
            
            if (returnFlag)
                {
                this.ThrottledEventCounter++;
                this.TotalMillisecondsDelayed += (Decimal)milliSeconds;

                Debug.WriteLine($"       HTTP 429 delay (ms) = {milliSeconds} should delay: {returnFlag}");
                }
            while (milliSeconds > 0)
                {
                milliSeconds -= 500;
                await Task.Delay(500);
                }

            return  returnFlag;
            }



        #region common public methods
        public virtual Decimal TotalMillisecondsDelayed { get => this.totalMillisecondsDelayed; protected internal set => this.totalMillisecondsDelayed = value; }

        public override async Task<InvocationResult> InvokeAsync(String httpVerb, 
            String url, Object postData,
            Func<KeyValuePair<String, String>[]> headerKeyValuePairsCallbackProvider = null)
            {
            var result = await base.InvokeAsync(httpVerb, url, postData, headerKeyValuePairsCallbackProvider);
            await this.HandleThrottledAsync(result, 128);
            return result;
            }
        public virtual InvocationResult<InvariantCultureIgnoreCaseDictionary> BaseInvokeAndDecodeDictionary(String httpVerb,
                    String url, Object postData)
            {
            var invokeResult = AsyncPump.Run(async () => await this.BaseInvokeAsync(httpVerb, url, postData, null));
            InvocationResult<InvariantCultureIgnoreCaseDictionary> z = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
            if (z != null)
                {
                invokeResult.CopyInto(z);
                z.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(invokeResult.ContentString);
                }
            return z;
            }

        public override async Task<InvocationResult> BaseInvokeAsync(String httpVerb,
            String url, Object postData, 
            params KeyValuePair<String, String>[] headerKeyValuePairs)
            {
            url = url.TrimWhiteSpaceEx();
            httpVerb = httpVerb.FallbackIfNullEmptyWhitespacesStringEx(null)
                    ?? (postData != null && (!postData.ToString().IsNullOrEmpty())
                    
                    ? "POST" : "GET");
            if (headerKeyValuePairs == null)
                {
                headerKeyValuePairs = this.GetApiHeaderKeyValuePairs();
                }

            String thisName = this.GetType().Name;
            if (thisName.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "shopify"))
                {
                url = url.Replace("/api/2023-01/", "/api/{api_version}/",
                    StringComparison.InvariantCultureIgnoreCase);
                }
            else if (thisName.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "bigCommerce", "Walmart"))
                {
                if (url.StartsWith("/v3/", StringComparison.InvariantCultureIgnoreCase))
                    url = "/{api_version}/" + url.Substring(4).TrimStart('/');
                else if (url.StartsWith("v3/", StringComparison.InvariantCultureIgnoreCase))
                    url = "/{api_version}/" + url.Substring(3).TrimStart('/');
                }

            url = url.Replace("2022-04-01/", "{api_version}/"
                , StringComparison.InvariantCultureIgnoreCase);

            url = url.Replace("/{{STORE_HASH}}/", "/{store_hash}/", StringComparison.InvariantCultureIgnoreCase);

            var storeKeyOrHashEncodedForUrl = CurlLite.HttpUtilityUrlEncode(this.StoreKeyOrHash);
            url = url.ToStringFromCurlyBracePlaceholders(StringMultipleReplacementOptions.DoNothing,
                CurlLite.HttpUtilityUrlEncode(this.ApiKeyPlainText),
                CurlLite.HttpUtilityUrlEncode(this.ApiVersion), 
                storeKeyOrHashEncodedForUrl, 
                storeKeyOrHashEncodedForUrl, 
                CurlLite.HttpUtilityUrlEncode(this.ApiVersion),
                "{since_id}", "{since_id}");

            httpVerb = httpVerb.FallbackIfNullEmptyWhitespacesStringEx("GET");
            var xx = await base.InvokeAsync(httpVerb, url, postData, () => headerKeyValuePairs);
            if (xx != null && xx.Exception == null)
                {
                var is429response = await this.HandleThrottledAsync(xx);
                if (is429response)
                    {
                    await this.HandleThrottledAsync(null, 200);
                    xx = await base.InvokeAsync(httpVerb, url, postData, () => headerKeyValuePairs);
                    await this.HandleThrottledAsync(xx);
                    }
                }
            return xx;
            }
        
        public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> InvokeAndReturnDictionaryListAsync(String httpVerb, String url, Object postData, InvariantCultureIgnoreCaseDictionary additionalHeaders)
            {
            
            url = url.ToStringFromCurlyBracePlaceholders(
                StringMultipleReplacementOptions.DoNothing, this.ApiVersion, this.ApiVersion, "{since_id}", "{since_id}");
            httpVerb = httpVerb.FallbackIfNullEmptyWhitespacesStringEx("GET");
            var xx = await base.InvokeAndReturnDictionaryListAsync(httpVerb, url, postData, additionalHeaders);
            await this.HandleThrottledAsync(xx, 128);
            return  xx;
            }

        public static new Boolean IsDebugOrTraceBuild()
            { 
#if DEBUG || TRACE
            return true;
#else
            return false;
#endif
            }
        public static Boolean IsAllHexadecimalStoreKey (String candidate, Boolean allowDashes)
            {
            if (String.IsNullOrEmpty(candidate)) return false;
            var ay = candidate.ToCharArray();
            for (int ix0 = ay.Length - 1; ix0 >= 0; ix0--)
                {
                Char xx = ay[ix0];
                var isHexadDigit = ('0' <= xx && xx <= '9' || 'a' <= xx && xx <= 'f' || 'A' <= xx && xx <= 'F');
                if (xx == '-')
                    {
                    if (!allowDashes) return false;
                    }
                else if (!isHexadDigit)
                    {
                    return false;
                    }
                }
            return true;
            }
        public static Boolean IsShippingProvider(String cartId)
            {
            Boolean returnValue = cartId.ContainsAllPatternsSequentially(StringComparison.CurrentCultureIgnoreCase, "ship", "station");
            return returnValue;
            }

        public static Boolean DefaultFindAllDebuggerOut<T>(T product) where T : InvariantCultureIgnoreCaseDictionary
            {
            string xx = product.ToJsonEx(true);
            Debug.WriteLine(xx);
            System.Console.WriteLine(xx);
            return true;
            }

        /// <summary>
        /// Create the appropriate integration object to work with the Cart/Provider indicated in the input parameter
        /// </summary>
        public static ApiDirectToStorefrontBaseClassCurl NewCart(String cartId, 
            String baseUrlApiServer, String accessToken, String storeKeyOrHash = null, String apiVersion = null)
            {
            ApiDirectToStorefrontBaseClassCurl returnValue = null as ApiDirectToStorefrontBaseClassCurl;

            if (!baseUrlApiServer.IsNullOrEmpty())
                {
                baseUrlApiServer = baseUrlApiServer.TryDecryptPassword(isBase64Encoded: true);
                }
            InvariantCultureIgnoreCaseDictionary dict_with_token_url_storekey_cart = new InvariantCultureIgnoreCaseDictionary();
            // first of all, validate the API2Cart Access token)
            if (accessToken?.Length > 140)  // encrypted API2Cart response dictionaries are a LONG string
                {

                const int TRIE_COUNT_MAX = 4;
                // NOTE WELL: THIS MEANS THAT THE PASSPHRASE  IS *ALSO* HARD-CODED IN ORDER TO HAVE A NON-EMPTY PASSPHRASE GENERATED
                String checksumSecret = ConfigurationManager.AppSettings.GetValueWithDefaultFallbackEx<String>(
                        (IList<String>)new[] { "Api2Cart_WebhookPrivateCryptoPassPhrase", "Api2Cart.WebhookPrivateCryptoPassPhrase", "Api2CartWebhookPrivateCryptoPassPhrase" },
                        "", true, false).FallbackIfNullEmptyWhitespacesStringEx(null)
                    ?? ConfigurationManager.AppSettings.GetValueWithDefaultFallbackEx<String>(
                        (IList<String>)new[] { "Api2Cart_WebhookChecksumSecret", "Api2Cart.WebhookChecksumSecret", "Api2CartWebhookChecksumSecret" },
                        "", true, false).FallbackIfNullEmptyWhitespacesStringEx(null)
                    ?? "YOUR_WEBHOOK_PASSPHRASE";
                EntropyCryptographer crypto_cchecker = new EntropyCryptographer(checksumSecret, true, 2);
                for (Int32 ix = TRIE_COUNT_MAX; --ix >= 0 && EntropyCryptographer
                        .GetInitVectorFromEncryptedHeader(accessToken) >= 0; accessToken = accessToken.TryDecryptPassword(isBase64Encoded: true))
                    {
                    accessToken = crypto_cchecker.TryDecrypt2(accessToken);
                    }
                dict_with_token_url_storekey_cart = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(accessToken);
                if (dict_with_token_url_storekey_cart != null && dict_with_token_url_storekey_cart.Count >= 2)
                    {
                    accessToken = dict_with_token_url_storekey_cart.TryGetValueEx2("bigcommerceapi_access_token",
                    "shopify_access_token", null)?.ToString().FallbackIfNullEmptyWhitespacesStringEx(null)
                    ?? dict_with_token_url_storekey_cart.Where(xxx => xxx.Key.EndsWith("access_token",
                            StringComparison.InvariantCultureIgnoreCase))
                            .Select(xxx => xxx.Value).FirstOrDefault()?.ToString();
                    if (storeKeyOrHash.IsNullOrEmpty())
                        storeKeyOrHash = dict_with_token_url_storekey_cart.TryGetValueEx2("store_key",
                        "storeKey", "")?.ToString();
                    if (baseUrlApiServer.IsNullOrEmpty())
                        {
                        baseUrlApiServer = dict_with_token_url_storekey_cart.TryGetValueEx3(
                            "store_url", "storeUrl", "store_url__", "storeUrl__")?.ToString();
                        baseUrlApiServer = CleanUpUrl(baseUrlApiServer, null);
                        }
                    if (cartId.IsNullOrEmpty())
                        cartId = dict_with_token_url_storekey_cart.TryGetValueEx2("cart_id", "cartId", "")?.ToString();

                    }
                }

            cartId = cartId.FallbackIfNullEmptyWhitespacesStringEx(baseUrlApiServer).FallbackIfNullEmptyWhitespacesStringEx("");
            if (dict_with_token_url_storekey_cart != null && !dict_with_token_url_storekey_cart.ContainsKey("store_url"))
                {
                var temps = dict_with_token_url_storekey_cart["storeUrl", null]?.ToString();
                if (!temps.IsNullOrEmpty())
                    {
                    dict_with_token_url_storekey_cart.RemoveIfKeysExistsEx("storeUrl");
                    dict_with_token_url_storekey_cart["store_url"] = temps;
                    }

                temps = dict_with_token_url_storekey_cart["api_server", null]?.ToString();
                if (!temps.IsNullOrEmpty())
                    {
                    dict_with_token_url_storekey_cart.RemoveIfKeysExistsEx("api_server");
                    dict_with_token_url_storekey_cart["store_url"] = temps;
                    }
                }





            if (cartId.IsNullOrEmpty())
                {
                // we won't throw an exception because some derived classes accept parameterless constructors, though this one never will :)
                }
            else if (IsShippingProvider(cartId))
                {
                baseUrlApiServer = baseUrlApiServer.FallbackIfNullEmptyWhitespacesStringEx(null);
                if (baseUrlApiServer == null)
                    {
                    baseUrlApiServer = dict_with_token_url_storekey_cart.TryGetValueEx3("store_url", "storeUrl", "store_url__",
                           "storeUrl__", "api_server", "api_server__", "server", "server__")?.ToString();
                    baseUrlApiServer = baseUrlApiServer.FallbackIfNullEmptyWhitespacesStringEx("https://ssapi.shipstation.com");
                    baseUrlApiServer = CleanUpUrl(baseUrlApiServer, null);
                    }

                accessToken = accessToken.FallbackIfNullEmptyWhitespacesStringEx(null);
                if (accessToken == null)
                    {
                    accessToken = dict_with_token_url_storekey_cart.TryGetValueEx3("api_key", "api_key__",
                                    "key__", "token__", "user", "user_name", "user_name__", "user__")?.ToString();
                    accessToken = accessToken.TryDecryptPassword(isBase64Encoded: true);
                    }

                var apiSecret = "".FallbackIfNullEmptyWhitespacesStringEx(null);
                storeKeyOrHash = "";  // No concept of store hash in ShipStation
                if (apiSecret == null)
                    {
                    apiSecret = dict_with_token_url_storekey_cart.TryGetValueEx3("api_secret", "api_secret",
                          "secret", "secret__", "password", "password__")?.ToString();
                    apiSecret = apiSecret.TryDecryptPassword(isBase64Encoded: true);
                    }

                ShipStation3rdPartyCurl shipStationCurl = new ShipStation3rdPartyCurl()
                    {
                    BaseUri = new Uri(baseUrlApiServer), ApiVersion = "0.0.0", 
                    ApiKeyPlainText = accessToken, ApiSecret = apiSecret
                    };
                apiVersion = "0.0.0";
                baseUrlApiServer = ""; storeKeyOrHash = ""; accessToken = "";   // don't need these variables anymore, so clear then for GC
                returnValue = shipStationCurl;
                }

            else if (cartId.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "bigCommerce"))
                {
                returnValue = new ApiDirectToStorefrontBigCommerceApiCurl();
                if (!baseUrlApiServer.IsNullOrEmpty())
                    {
                    if (baseUrlApiServer.StartsWith("https://store-", StringComparison.InvariantCultureIgnoreCase)
                        && (baseUrlApiServer.EndsWith(".mybigcommerce.com", StringComparison.InvariantCultureIgnoreCase)))
                        {
                        baseUrlApiServer = baseUrlApiServer.Substring("https://store-".Length, baseUrlApiServer.Length - "https://store-".Length - ".mybigcommerce.com".Length);
                        storeKeyOrHash = storeKeyOrHash.FallbackIfNullEmptyWhitespacesStringEx(baseUrlApiServer);
                        baseUrlApiServer = null;
                        }
                    }
                }
            else if (cartId.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "shopify"))
                { returnValue = new ApiDirectToStorefrontShopifyCurl(); }
            else if (cartId.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "AmazonSP", "AmazonSpApi") 
                || cartId.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Amazon", "Sell", "Partner"))
                {
                returnValue = new ApiDirectToStorefrontAmazonSPApiSellingPartnersApiCurl();
                }
            else if (cartId.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "Walmart"))
                {
                returnValue = new ApiDirectToStorefrontWalmartMarketPlaceCurl();
                returnValue.AuthenticateOrDie();
                }
            else if (cartId.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "WooCommerceApi"))
                {
                WooCommerceDirectApiCurl wooBC = new WooCommerceDirectApiCurl();

                accessToken = accessToken.FallbackIfNullEmptyWhitespacesStringEx(
                    dict_with_token_url_storekey_cart.TryGetValueEx2
                    ("wc_consumer_key", "consumer_key", "")?.ToString());
                accessToken = accessToken.TryDecryptPassword(isBase64Encoded: true);

                storeKeyOrHash = storeKeyOrHash.FallbackIfNullEmptyWhitespacesStringEx(
                        dict_with_token_url_storekey_cart.TryGetValueEx2
                        ("wc_consumer_secret", "consumer_secret", "")?.ToString());
                storeKeyOrHash = storeKeyOrHash.TryDecryptPassword(isBase64Encoded: true);

                if (accessToken.StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase, "ck_") )
                    {
                    wooBC.AuthenticationConsumerKey = accessToken;
                    wooBC.AuthencationConsumerSecret = storeKeyOrHash;
                    }
                else
                    {
                    wooBC.AuthenticationConsumerKey = storeKeyOrHash;
                    wooBC.AuthencationConsumerSecret = accessToken;
                    }
                storeKeyOrHash = null; accessToken = null;
                returnValue = wooBC;
                }
            else
                {
                returnValue = returnValue ?? new Api2CartThirdPartyInterfaceCurl();
                baseUrlApiServer = null; accessToken = null;
                }

            if (returnValue == null) return returnValue;
            if (!apiVersion.IsNullOrEmpty()) returnValue.ApiVersion = apiVersion;
            if (!baseUrlApiServer.IsNullOrEmpty()) returnValue.BaseUri = new Uri(baseUrlApiServer);
            if (!storeKeyOrHash.IsNullOrEmpty())
                {
                storeKeyOrHash = storeKeyOrHash.TryDecryptPassword(isBase64Encoded: true);
                returnValue.StoreKeyOrHash = storeKeyOrHash;
                }
            if (!accessToken.IsNullOrEmpty())
                {
                accessToken = accessToken.TryDecryptPassword(isBase64Encoded: true);
                returnValue.AccessToken = accessToken;
                }

            if (returnValue != null)
                {
                returnValue.SupressHttpCallExceptions = true;
                }
            return returnValue;
            }

        public static async Task<NotImplementedException> NewNotImplementedExceptionAsync (String message = null)
            {
            var task1 = Task.Run(() => message.IsNullOrEmpty()
                ? new NotImplementedException()
                : new NotImplementedException(message));
            return await task1;
            }
        public virtual T TryUpcastOrNull<T>() where T : class
            {
            return this as T;
            }
        #endregion
        #region overridable methods
        public abstract Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> ProductUpdateQuantityAsync(Decimal? setQuantityTo, String forNativeProductId, String andNativeVariantId,
            String andNewSKU = null, String andNewBarcodeItemNumber = null,
            String andNewNameValue = null,   // to change the PRODUCT name
            String andAlsoChangeNewVariantNameTo = null,  //see below for why there has to be ANOTHER one of these
            String andNewWhatEverValue = null,
            String andNewWhatEverValue2 = null
           );
        public abstract InvariantCultureIgnoreCaseDictionary<String> GetApiHeaderDictionary();

        public abstract String[] GetPagingApiHeaderLinkKeyNames();

        #region Locations subset of the API
        public abstract Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> PingOrDieAsync();
        public virtual InvocationResult<InvariantCultureIgnoreCaseDictionary> PingOrDie()
            {
            InvocationResult<InvariantCultureIgnoreCaseDictionary> ic = AsyncPump.Run(
                async () => await this.PingOrDieAsync());
            return ic;
            }

        public virtual async Task AuthenticateOrDieAsync(InvariantCultureIgnoreCaseDictionary authInitData = null)
            {
            await this.PingOrDieAsync();
            }

        public void AuthenticateOrDie(InvariantCultureIgnoreCaseDictionary authInitData = null)
            {
            AsyncPump.Run(async () => await this.PingOrDieAsync()); // there's supposed to be a way to do this without Microsoft.AsyncPump, but I couldn't find it
            }

        #endregion

        #region Catalog/Categories subset of the API

        /// <summary>
        /// Retrieves a complete list of product categories within store.
        /// </summary>
        /// <returns>Each element in the returned collection will be in the form of a key/value pair that <BR/>
        ///          typically indicates a category ID in the forst ("key") value and a human-readable description <BR/>
        ///          label for that category in its "value" component.</returns>
        public abstract Task<InvocationResult<List<IdNameDictionaryModel>>> CategoriesFindAllAsync();


        #endregion

        #region ProductVariants subset of the API
        public abstract Task<InvocationResult<List<T>>> ProductsFindAllAsync<T>(Predicate<T> predicate)
            where T : InvariantCultureIgnoreCaseDictionary, new();
        public abstract Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ProductsFindByAsync
            (String sku, String nativeProductId, String barcode = null);

        public abstract Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ProductsFindAndEnumerateByIdAsync
            (String productVendor, String productTitleDescription,
            
            // The return value indicates whether to keep going or not: False==KeepEnumerating   True==Stop
            Func<(String shortIdNativeForm, Int64? id64BitForm, String productWrapperName, 
            
            String productTitleDescription
            
            ,InvariantCultureIgnoreCaseDictionary productStateDictionary), Boolean> productFoundCallback
           );

        public abstract Task<InvocationResult<List<ProductVariantModel>>> ProductVariantReadAsync
                (String productIdToReadFrom);
        #endregion
        #endregion

        }
    }
