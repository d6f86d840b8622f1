/*
 * Wraps a cart-integration web API behind one client class. The constructor picks the base
 * address, API version and API key from built-in defaults and then app settings. Each method
 * builds a URL template, sends it through BaseInvokeAsync and copies the raw result into a typed
 * InvocationResult whose payload is a case-insensitive dictionary model. StoreKeyOrHash is shared
 * state: account creation sets it, and the webhook, category and delete calls fall back to it when
 * no key is passed. Account creation with webhooks must run in order (create, list events, create
 * each webhook), and it deletes the new cart again when any webhook fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;
using static Pelmevia.Common.Class.CurlLite;
namespace ApiDirectToStorefront.Pelmevia.Integration
{

    /// <summary>
    /// Client for the API2Cart service, built on the base class and exposing the key and API
    /// version members through ICurlKeyApiVersion. Most methods return InvocationResult objects
    /// rather than throwing. The *OrDie* methods are the exception: they throw when their checks
    /// fail.
    /// </summary>
    public class Api2CartThirdPartyInterfaceCurl : ApiDirectToStoreAlwaysThrowNotImplementedExceptionBackInYourFaceCurl, ICurlKeyApiVersion
    {
        public static bool IsBuiltInDemoStore(string url)
        {
            return url.ContainsAllPatternsSequentially(StringComparison.CurrentCultureIgnoreCase, "http://", "demo.", "api2cart", ".com")
                || url.IsEqualToAny(StringComparison.CurrentCultureIgnoreCase, "<api2cart-demo-store-key>");
        }
        /// <summary>
        /// Every setting starts with a built-in default, and the app settings then override each
        /// one when present. For each setting, the three spellings of its key are tried in turn.
        /// </summary>
        public Api2CartThirdPartyInterfaceCurl()
        {
            // This placeholder text is longer than 64 characters. Account creation therefore
            // replaces it with the real store key, and the delete path replaces it with its fixed
            // fallback, both under their length checks.
            this.StoreKeyOrHash = "for api2cart.com, this should be the store guid issued by the json api call to create a new cart, given tenant url";
            string stageStr = "https://api.api2cart.com"; ;
            this.BaseUri = new Uri(stageStr);

            // The default key is stored encrypted and decrypted here with no entropy. If it cannot
            // be decrypted, the result depends on TryDecryptPassword.
            this.ApiKeyPlainText = EntropyCryptographer.TryDecryptPassword("<encrypted-demo-api-key>", null, false);
            this.ApiVersion = "v1.1";
            stageStr = System.Configuration.ConfigurationManager.AppSettings.GetValueWithDefaultFallbackEx<string>(new string[] { "Api2CartCurl_BaseAddress", "Api2CartCurl.BaseAddress", "Api2CartCurlBaseAddress" }, null, true, false);
            if (!string.IsNullOrEmpty(stageStr))
            {
                this.BaseUri = new Uri(stageStr);
            }
            stageStr = System.Configuration.ConfigurationManager.AppSettings.GetValueWithDefaultFallbackEx<string>(new string[] { "Api2CartCurl_ApiVersion", "Api2CartCurl.ApiVersion", "Api2CartCurlApiVersion" }, null, true, false);
            if (!string.IsNullOrEmpty(stageStr))
            {
                this.ApiVersion = stageStr;
            }
            stageStr = System.Configuration.ConfigurationManager.AppSettings.GetValueWithDefaultFallbackEx<string>(new string[] { "Api2CartCurl_ApiKey", "Api2CartCurl.ApiKey", "Api2CartCurlApiKey" }, null, true, false);
            if (!string.IsNullOrEmpty(stageStr))
            {
                // A configured key goes through the same decryption as the default, so the setting
                // can hold either an encrypted value or whatever TryDecryptPassword passes through
                // unchanged.
                this.ApiKeyPlainText = EntropyCryptographer.TryDecryptPassword(stageStr);
            }
        }

        /// <summary>
        /// NOTE: result object holder IS a IList of string dictionaries, but the list holder
        ///       IS the sole physical content obtained from a web api call.
        /// </summary>
        /// <returns></returns>
        public virtual async Task<InvocationResult<List<DataModelCartInfo>>> Api2cartAccountCartListAsync(string findByStoreUrl
                                                                               , string findByAssignedStoreKey
                                                                               , DateTime? creationStartDateFilter = null
                                                                               , DateTime? creationEndDateFilter = null
                                                                               )
        {
            // A missing start date becomes a fixed early UTC value and a missing end date becomes
            // a far-future one. The far-future end date fails the year check further down, so it
            // never reaches the request.
            creationStartDateFilter = creationStartDateFilter ?? new DateTime(2022, 2, 2, 2, 2, 2, DateTimeKind.Utc);
            creationEndDateFilter = creationEndDateFilter ?? new DateTime(2369, 7, 20, 00, 00, 00, DateTimeKind.Utc);

            // The two dates are swapped when given in reverse order, so the range sent is always
            // start ≤ end.
            if (creationEndDateFilter.Value < creationStartDateFilter.Value)
            {
                var temp = creationEndDateFilter.Value;
                creationEndDateFilter = creationStartDateFilter;
                creationStartDateFilter = temp;
            }
            // The two search arguments can be passed in either slot. A value in the URL slot that
            // IsAllHexadecimalStoreKey accepts is moved to the key slot when no key was given.
            if (findByAssignedStoreKey.IsNullOrEmpty())
            {
                if (IsAllHexadecimalStoreKey(findByStoreUrl, true))
                {
                    findByAssignedStoreKey = findByStoreUrl;
                    findByStoreUrl = null;
                }
            }
            // The reverse case: a value in the key slot that is not a hex store key is treated as
            // a URL when no URL was given. After both checks, at most one of each kind is filled.
            if (findByStoreUrl.IsNullOrEmpty())
            {
                if (!IsAllHexadecimalStoreKey(findByAssignedStoreKey, true))
                {
                    findByStoreUrl = findByAssignedStoreKey;
                    findByAssignedStoreKey = null;
                }
            }

            //            Literal format: id,url,store_key,cart_id,total_calls
            //params: json encoded array of requested fields.
            //Default value: 'id,url,cart_id,total_calls'.
            //Options:
            //        'force_all' - returns all available fields
            //        'cart_id'
            //        'store_id'

            var fields = "id,url,store_key,cart_id,total_calls";
            // The narrower field list above is overwritten, so the request always asks for all
            // fields.
            fields = "force_all";

            // The doubled braces produce literal {api_version} and {api_key} placeholders in the
            // string handed to BaseInvokeAsync.
            string url = $"/{{api_version}}/account.cart.list.json?api_key={{api_key}}&params={fields}";
            if (!findByStoreUrl.IsNullOrEmpty())
            {
                url += "&store_url=" + HttpUtilityUrlEncode(findByStoreUrl);
            }
            if (!findByAssignedStoreKey.IsNullOrEmpty())
            {
                url += "&store_key=" + HttpUtilityUrlEncode(findByAssignedStoreKey);
            }
            // The date range is sent only when neither a URL nor a key narrows the search. For
            // example, with a default end date, only request_from_date is added, because that year
            // is far beyond the current year plus one.
            if (findByStoreUrl.IsNullOrEmpty() && findByAssignedStoreKey.IsNullOrEmpty())
            {
                url += "&request_from_date=" + HttpUtilityUrlEncode(creationStartDateFilter.Value.ToString("yyyy/MM/dd"));
                if (creationEndDateFilter.Value.Year <= (DateTime.UtcNow.Year + 1))
                    url += "&request_to_date=" + HttpUtilityUrlEncode(creationEndDateFilter.Value.ToString("yyyy/MM/dd"));
            }
            // The API key goes in the headers from GetApiHeaderKeyValuePairs, and the {api_key}
            // placeholder is left in the URL.
            var r1 = await BaseInvokeAsync("GET", url, null, this.GetApiHeaderKeyValuePairs());
            var ret = new InvocationResult<List<DataModelCartInfo>>();
            if (r1 != null)
            {
                r1.CopyInto(ret);
            }
            // The list is assigned here on every path, so callers never see a null list from this
            // method. A missing body gives an empty list.
            ret.ObjectFromDeserializedContentString = new List<DataModelCartInfo>();
            if (r1?.ContentString != null)
            {
                var dict1 = JsonSerializer.TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>(r1.ContentString);
                dict1 = dict1 ?? new InvariantCultureIgnoreCaseDictionary();
                // A missing or non-numeric return_code becomes 32767.
                // DataModelCartInfo.IsDuplicateStoreUrl also treats 32767 as a duplicate.
                int rc = dict1["return_code", ""]?.ToString().TryParseValueOrNullable<int>() ?? 32767;
                string rm = dict1["return_message", "<failed to get return_message>"]?.ToString();
                var result = dict1["result", null] as Newtonsoft.Json.Linq.JObject;
                // One shared instance carries the code and message. It is inserted several times
                // below, so changing one entry changes all of them.
                var dummyNullObject = new DataModelCartInfo() { return_code = rc, return_code_and_message__ = rc + ": " + rm };

                // On an error code or a missing result, the list gets 10 dummies, then the whole
                // response as a cart object stamped with the filter dates, then 2 more dummies: 13
                // entries. Element 0 is therefore a dummy with no store_key. The delete paths rely
                // on that when they read element 0.
                if (rc != 0 || result == null)
                {
                    for (int i = 0; i < 10; i++)
                        ret.ObjectFromDeserializedContentString.Add(dummyNullObject);

                    { // ie: no rows could be created, but we still want a valid item
                        var oo = new DataModelCartInfo(dict1);
                        oo.filter_start_date__ = creationStartDateFilter;
                        oo.filter_end_date__ = creationEndDateFilter;
                        ret.ObjectFromDeserializedContentString.Add(oo);
                    }
                    ret.ObjectFromDeserializedContentString.Add(dummyNullObject);
                    ret.ObjectFromDeserializedContentString.Add(dummyNullObject);
                }
                else
                {
                    // Each object under result.carts becomes one element. Each element is
                    // converted to a dictionary (an empty one if conversion yields null) and
                    // stamped with the root code and message and the filter dates.
                    var clist = InvariantCultureIgnoreCaseDictionary.FlattenJsonObjects(result, "$.carts", true);
                    System.Diagnostics.Debug.Write("");
                    var rootmsg = $"{rc}: {rm}";
                    ret.ObjectFromDeserializedContentString.AddRange(clist.Select((xx) => new { xxx = xx, yy = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(xx) ?? new InvariantCultureIgnoreCaseDictionary() })
                                .Select((x) => new
                                {
                                    x,
                                    evaluated = x.yy.FluentNullSafeEval((z) =>
                                    {
                                        z["____root_return_code_message____"] = rootmsg;
                                        z["return_code"] = rc;
                                        z["filter_start_date__"] = creationStartDateFilter;
                                        z["filter_end_date__"] = creationEndDateFilter;
                                    })
                                })
                                .OrderBy((x) => x.x.yy == null ? 10 : 80)
                                .Select((x) => new DataModelCartInfo(x.x.yy)));
                }
            }
            return ret;
        }

        /// <summary>
        /// Creates a cart, then registers webhooks for every event that the callback provider gives
        /// a URL. Returns the create result, one info object per attempted webhook, and the
        /// remaining error count. It throws instead of returning when creation or any counted
        /// webhook fails.
        /// </summary>
        public virtual async Task<(InvocationResult<DataModelCartInfo>, List<DataModelWebhookEnumeratedInfo>, int)>
            Api2cartAccountCreateNewOrDieTryingAsync
                (
                    InvariantCultureIgnoreCaseDictionary model
                    , Func<InvariantCultureIgnoreCaseDictionary<string>, InvariantCultureIgnoreCaseDictionary<string>> callbackUrlProvider
                    , bool isActiveWebhook
                )
        {
            // Passing true makes Api2cartAccountCreateNewAsync throw when the store URL already
            // exists, so duplicate carts never reach webhook setup.
            var createResultTuple00 = await Api2cartAccountCreateNewAsync(model, true);
            var createResult = createResultTuple00.Item1;
            if (createResult?.ObjectFromDeserializedContentString == null || createResult.HasHttpError() || createResult.HasPayloadError())
                throw new BasicDataChainException<InvocationResult<DataModelCartInfo>>(int.MaxValue, "Failed to create store key")
                    .AddExceptionData(createResult);
            var storeKey = createResult.Get().store_key.FallbackIfNullEmptyWhitespacesStringEx();
            if (storeKey.IsNullOrEmpty()) throw new BasicDataChainException<InvocationResult<DataModelCartInfo>>(int.MaxValue, "store_key cannot be null/empty.")
                    .AddExceptionData(createResult);

            // This must be set before the webhook calls below, because
            // Api2cartWebhookCreateNewOrReplaceCallbackForStoreAsync reads the store key only from
            // StoreKeyOrHash.
            this.StoreKeyOrHash = storeKey;
            var availableInfo = await Api2cartWebhookEventsAvailableForStoreAsync(storeKey: storeKey);
            InvariantCultureIgnoreCaseDictionary<string> callbackTable = new InvariantCultureIgnoreCaseDictionary<string>();
            // Builds a table of every available "entity#action" key with an empty value. The
            // provider fills in the callback URLs it wants, and entries it leaves empty are
            // skipped.
            availableInfo.Item1.Get().ToDictionaryEx(() => callbackTable, x => x.Key, x => "");
            var l = new List<DataModelWebhookEnumeratedInfo>();
            int attemptCount = 0;
            int errorCount = 0;
            callbackTable = callbackUrlProvider(callbackTable);
            foreach (KeyValuePair<string, string> kvp in callbackTable)
            {
                var callback = kvp.Value;
                if (callback.IsNullOrEmpty()) continue;
                // Keys look like "product#update": the part before '#' is the entity and the part
                // after it is the action. A key without both parts throws ApplicationException
                // before any further webhook is attempted.
                var arr = kvp.Key.Split(new char[] { '#', });
                var entity = arr.ElementAtEx(0, "").TrimWhiteSpaceEx();
                var action = arr.ElementAtEx(1, "").TrimWhiteSpaceEx();
                if (string.IsNullOrEmpty(entity) || string.IsNullOrEmpty(action))
                {
                    throw new System.ApplicationException("entity#action value for " + kvp.Key + " ('" + entity + "#" + action + "') is invalid for callback: " + callback);
                }
                var webhookRx = await Api2cartWebhookCreateNewOrReplaceCallbackForStoreAsync(entity, action, callback, isActiveWebhook: isActiveWebhook);
                // A null payload is replaced by a placeholder with return code int.MaxValue and no
                // id, so it counts as an error below.
                var webhookInfo = webhookRx.Get() ?? new DataModelWebhookEnumeratedInfo() { entity = entity, action = action, callback = callback, id = "", webhook_id__ = "", return_message = "method Api2cartWebhookCreateNewOrReplaceCallbackForStoreAsync() returned null", return_code = int.MaxValue };
                l.Add(webhookInfo);
                attemptCount++;
                if (webhookRx.HasHttpError() || webhookRx.HasPayloadError() || webhookInfo.HasError())
                {
                    errorCount++;
                    // Code 109 is not counted as an error when the entity contains a dot (for
                    // example "order.shipment") or the action is "delete". Such entries stay in
                    // the list, marked inactive with empty callback and id.
                    if (webhookInfo.return_code == 109 && (entity.IndexOf('.') > 0 || "delete".IsEqualToAny(StringComparison.CurrentCultureIgnoreCase, action)))
                    {
                        errorCount--;
                        webhookInfo.active = false;
                        webhookInfo.callback = "";
                        webhookInfo.id = "";
                    }
                }
            }
            // With no webhooks registered or any counted failure, the new cart is deleted before
            // throwing. For example, 5 attempts with 1 failure give "Total webhook creation
            // failures = 1 #attempted: 5 #success: 4".
            if ((l.Count == 0) || (errorCount > 0))
            {
                await this.Api2cartAccountCartDeleteByAssignedStoreKeyProtecteedInternalImplAsync(storeKey);
                var msg = $"Total webhook creation failures = {errorCount} #attempted: {attemptCount} #success: {attemptCount - errorCount}";
                throw new BasicDataChainException<InvocationResult<DataModelCartInfo>>(errorCount, msg).AddExceptionData(createResult);
            }
            return (createResult, l, errorCount);
        }

        /// <summary>
        /// registers a new storefront cart from the given model and returns the result with the assigned store key.<br></br>
        /// shipping providers are probed directly instead of being added as a cart.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="throwExceptionIfAlreadyExists"></param>
        /// <returns></returns>
        public virtual async Task<(InvocationResult<DataModelCartInfo> obj, string storeKey, bool isDuplicateStore, string storeUrl, string cart_id, InvariantCultureIgnoreCaseDictionary request)> Api2cartAccountCreateNewAsync
            (
                IDictionary<string, object> model
                , bool throwExceptionIfAlreadyExists
            )
        {
            model = model ?? new InvariantCultureIgnoreCaseDictionary();
            // Each key is normalized to snake case: keys without an underscore go through
            // FromPascalCamelCaseToSnakeConventionEx, and keys with one are lowercased, so
            // "Store_URL" becomes "store_url". Keys starting with "__" or ending with "___" are
            // flagged to ignore. They are sorted after the rest and then by snake key.
            var originalModelKeyValuePairs = model.Select((xxx) =>
            {
                var shouldIgnoreFunctionality = xxx.Key.StartsWith("__") || xxx.Key.EndsWith("___");
                var keyYYY = !xxx.Key.Contains("_", StringComparison.InvariantCultureIgnoreCase) ? xxx.Key.FromPascalCamelCaseToSnakeConventionEx(true, '_') : xxx.Key.ToLowerInvariant();
                return new { xxx, x = new { Key = (string)xxx.Key, ShouldIgnore = shouldIgnoreFunctionality, KeySnakeConvention = (string)keyYYY, Value = xxx.Value, } };
            }).OrderBy((x) => x.x.ShouldIgnore ? 80 : 20).ThenBy((x) => x.x.KeySnakeConvention).Select((x) => x.x).ToList();
            // The request is rebuilt from scratch. Flagged keys and keys of one character or fewer
            // are not sent, but flagged keys are copied back into the returned request dictionary
            // after the call.
            model = new InvariantCultureIgnoreCaseDictionary();
            string cart_id = "";
            string store_url = "";
            int return_code = 99999999;
            string store_hash = "";
            foreach (var kvp in originalModelKeyValuePairs)
            {
                var key = kvp.Key;
                if ((key.Length <= 1)) continue; // invalid entries silently not transfered over.

                if (kvp.ShouldIgnore) continue;
                var snakeConvention = kvp.KeySnakeConvention;
                if (snakeConvention.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "cart_id"))
                {
                    // Quotes are trimmed, then leading underscores, so a value of "\"_abc\""
                    // becomes "abc".
                    cart_id = kvp.Value.ToString().Trim('"').TrimStart('_');
                    model[snakeConvention] = cart_id;
                }
                else if (snakeConvention.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "store_url"))
                {
                    store_url = kvp.Value?.ToString().Trim('"') ?? "";
                    model[snakeConvention] = store_url;
                }
                else
                {
                    if (kvp.Value is string s)
                    {
                        // Every other string value goes through TryDecryptPassword before it is
                        // sent, so encrypted credentials can sit in the model. Non-string values
                        // pass through unchanged.
                        model[snakeConvention] = s = EntropyCryptographer.TryDecryptPassword(s);
                    }
                    else
                    {
                        model[snakeConvention] = kvp.Value;
                    }
                }
            }
            var isShippingProvider = IsShippingProvider(cart_id);
            if (isShippingProvider)
            {
                // A shipping provider gets its URL from the model or, when that is blank, from app
                // settings, with an empty string as the last fallback.
                store_url = store_url.FallbackIfNullEmptyWhitespacesStringEx() ?? System.Configuration.ConfigurationManager.AppSettings.GetValueWithDefaultFallbackEx<string>(new string[] { "ShippingProvider_ShipStationBaseAddress", "ShippingProvider.ShipStationBaseAddress", "ShippingProviderShipStationBaseAddress" }, "", true, false);
                model["store_url"] = store_url;
            }
            // Only a shipping provider gets a concrete client. A null from NewCart or from the
            // upcast sends the request down the normal account.cart.add path.
            var tmpObj = isShippingProvider ? ApiDirectToStorefrontBaseClassCurl.NewCart(cart_id, store_url, model.ToJsonEx())?.TryUpcastOrNull<ShipStation3rdPartyCurl>() : null;
            if (tmpObj != null)
            {
            }
            else if (cart_id.StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase, "WalMart"))
            {
                // The environment value is read from either of two keys and reduced to "sandbox",
                // "production" or "". The "sand"/"box" test runs first, so "Production" gives
                // "production" but "prod-box" gives "sandbox". The plain "environment" key is
                // removed and only the prefixed key is sent.
                var walmart_environment = (model.TryGetValueEx2("walmart_environment", "environment")?.ToString()).FallbackIfNullEmptyWhitespacesStringEx("");
                if (walmart_environment.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "sand", "box")) walmart_environment = "sandbox";
                else if (walmart_environment.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "prd", "pro", "tion")) walmart_environment = "production";
                else walmart_environment = "";
                model.RemoveIfKeysExistsEx("environment");
                model["walmart_environment"] = walmart_environment;
            }
            else if (cart_id.StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase, "bigCommerce"))
            {
                string bigcommerceapi_context = "";
                bigcommerceapi_context = model.TryGetValueEx2("bigcommerceapi_context")?.ToString();
                if (bigcommerceapi_context.IsNullOrEmpty() && store_url.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "http", "://store-", ".mybigcommerce.com"))
                {
                    int ix = store_url.IndexOf("://store-", StringComparison.InvariantCultureIgnoreCase);
                    int iy = store_url.IndexOf(".", ix + 9 + 2, StringComparison.InvariantCultureIgnoreCase);
                    // ix ≥ 4 requires a scheme before "://". Together with the length check, the
                    // hash needs at least two characters.
                    if ((ix >= 4) && iy > (ix + 9))
                    {
                        bigcommerceapi_context = store_url.Substring(ix + 9, iy - ix - 9);
                        if (bigcommerceapi_context.Length >= 2)
                        {
                            model["bigcommerceapi_context"] = "stores/" + bigcommerceapi_context;
                            store_hash = bigcommerceapi_context;
                        }
                    }
                }
            }
            InvocationResult r1;
            if (tmpObj != null)
            {
                // A shipping provider is probed through its own webhook info endpoint instead of
                // being added as a cart. An HTTP error returns at once with a null store key and
                // request.
                var (a, b, c3) = tmpObj.ShippingWebhookGetApiFunctionInfo(false);
                var czz1 = tmpObj.BaseInvokeAsync(a, b, c3, null);
                r1 = await czz1;
                if (r1.HasHttpError())
                {
                    InvocationResult<DataModelCartInfo> r2 = new InvocationResult<DataModelCartInfo>();
                    r1.CopyInto(r2);
                    return (r2, null, false, store_url, cart_id, null);
                }
                else
                {
                    var rc = 0;
                    var rm = "";
                    var hobjc = new InvariantCultureIgnoreCaseDictionary();
                    // On success, an add-style JSON response is produced locally with return code
                    // 0 and a fresh 32-character GUID as the store key, so the shared parsing
                    // below handles both paths the same way.
                    hobjc.Add("store_key", System.Guid.NewGuid().ToString("n"));
                    var robjc = new { return_code = rc, return_message = rm, result = hobjc };
                    r1.AbsoluteUrl = store_url;
                    r1.ContentString = robjc.ToJsonEx(true);
                }
            }
            else
            {
                var url = $"/{{api_version}}/account.cart.add.json?api_key={{api_key}}";
                // The normalized model is sent as the PUT body. This call passes no extra headers,
                // unlike the list call.
                r1 = await BaseInvokeAsync("PUT", url, model, null);
            }
            var store_key0 = "";
            var ret = new InvocationResult<DataModelCartInfo>();
            r1?.CopyInto(ret);
            ret.ObjectFromDeserializedContentString = new DataModelCartInfo();
            if (r1?.ContentString != null)
            {
                var dict = JsonSerializer.TryParseDeserialize<DataModelCartInfo>(r1.ContentString);
                if (dict != null) ret.ObjectFromDeserializedContentString = dict;
                if (dict != null)
                {
                    // A missing return_code becomes 9999 here. The store key is read from
                    // result.store_key and stays empty when result is absent.
                    return_code = (dict["return_code", null]?.ToString().TryParseValueOrNullable<int>()) ?? 9999;
                    dict.return_code = return_code;
                    dict.return_code_and_message__ = return_code + ": " + dict["return_message", ""]?.ToString();
                    var jobj = (dict["result", null] as Newtonsoft.Json.Linq.JObject);
                    store_key0 = jobj != null ? jobj.SelectToken("$.store_key")?.ToString() : "";
                    dict.store_key = store_key0 ?? string.Empty;
                }
            }
            ret.Get()?.FluentNullSafeEval((x) =>
            {
                // cart_id and url are always overwritten with the values resolved from the
                // request, whatever the response contained.
                x.cart_id = cart_id; x.url = store_url;
            });
            var oldKey = StoreKeyOrHash;
            // StoreKeyOrHash is replaced only when it is empty or at least 64 characters long, as
            // the constructor placeholder is. A real key already set stays in place.
            if (oldKey.IsNullOrEmpty() || oldKey.Length >= 64) StoreKeyOrHash = store_key0;
            if (store_key0.IsNullOrEmpty())
            {
                ret.IsSuccessStatusCode = false;
                // Without a store key the call counts as failed. A missing status defaults to 200
                // in this test, so both a 1xx/2xx status and no status become 9999.
                if (ret.StatusCode.GetValueOrDefault(200).IsBetween(100, 299)) ret.StatusCode = 9999;
            }
            ret.ObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString ?? new DataModelCartInfo() { return_code = 32767, };
            bool isDemoStore = IsBuiltInDemoStore(store_url);
            // Demo-store URLs are never flagged as duplicates. Otherwise code 8, or 32767, marks
            // the store URL as already existing.
            var isDuplicateStore = !isDemoStore && ret.ObjectFromDeserializedContentString.IsDuplicateStoreUrl();
            var xretA = (ret, store_key0, isDuplicateStore, store_url, cart_id, request: ((InvariantCultureIgnoreCaseDictionary)model));
            xretA.request["is_demo_store_url__"] = isDemoStore;
            if (throwExceptionIfAlreadyExists && xretA.Item3)
            {
                var msg = "Storefront " + store_url + " already exists for cart " + cart_id;
                var ex = new BasicDataChainException<InvocationResult<DataModelCartInfo>>(return_code, msg);
                ex.ExceptionData.Add(ret);
                throw ex;
            }
            foreach (var xkvp in originalModelKeyValuePairs)
            {
                // Flagged keys come back under their snake-case names, so callers get their
                // bookkeeping values in the request dictionary without those values having been
                // sent.
                if (xkvp.ShouldIgnore) xretA.request[xkvp.KeySnakeConvention] = xkvp.Value;
            }
            if (!store_hash.IsNullOrEmpty()) xretA.request["store_hash__"] = store_hash;
            xretA.request["attempted_utc__"] = DateTime.UtcNow.ToString("o");
            xretA.request["api2cart_assigned_store_key__"] = xretA.Item2;
            // For a demo store, code 8 is rewritten to "0", so reusing the demo store reads as a
            // fresh success.
            if (isDemoStore && (xretA.Item1.ObjectFromDeserializedContentString["return_code", ""]?.ToString().FallbackIfNullEmptyWhitespacesStringEx("") == "8"))
            {
                xretA.Item1.ObjectFromDeserializedContentString["return_code"] = "0";
            }
            return xretA;
        }

        /// <summary>
        /// Creates one webhook for the store in StoreKeyOrHash. When the service answers 113, it
        /// deletes the existing webhook for the same entity#action and posts once more. Diagnostic
        /// fields for the created id, the deleted id and the delete response are stored on the
        /// result.
        /// </summary>
        public virtual async Task<InvocationResult<DataModelWebhookEnumeratedInfo>> Api2cartWebhookCreateNewOrReplaceCallbackForStoreAsync
            (
            string entity
            , string action
            , string callback
            , bool isActiveWebhook = true
            )
        {
            string webhookIdDeleted = "";
            string webhookDeleteStringContent = "";
            var storeKey = this.StoreKeyOrHash;

            entity = entity.FallbackIfNullEmptyWhitespacesStringEx("order#add");
            // Entity and action are joined and split again, so "Product#Update" with no action
            // gives "product" and "update". When the entity already contains '#', its second part
            // becomes the action and any action passed in is dropped. Blank parts fall back to
            // "order" and "add".
            var arr = (entity + "#" + action).SplitAndRemoveEmptyEntries('#', ' ', '\t', '\r', '\n', '\a', '\f', '\v');
            entity = arr.ElementAtEx(0, "").FallbackIfNullEmptyWhitespacesStringEx("order").ToLowerInvariant();
            action = arr.ElementAtEx(1, "").FallbackIfNullEmptyWhitespacesStringEx("add").ToLowerInvariant();

            var label = "Webhook on " + action + " for event type " + entity;
            var active = isActiveWebhook;
            var url = $"/{{api_version}}/webhook.create.json?api_key={{api_key}}" + $"&store_key={{store_key}}" + $"&entity={{entity}}" + $"&action={{action}}" + $"&label={{label}}" + $"&active={{active}}" + $"&callback={{callback}}" + $"&fields={{fields}}";
            // The URL carries URL-encoded values, and the same values are sent unencoded as the
            // POST body.
            url = StringMultipleReplacement.ToStringFromCurlyBracePlaceholders(url, new { api_version = HttpUtilityUrlEncode(this.ApiVersion), api_key = HttpUtilityUrlEncode(this.ApiKeyPlainText), store_key = HttpUtilityUrlEncode(storeKey), entity = HttpUtilityUrlEncode(entity), action = HttpUtilityUrlEncode(action), label = HttpUtilityUrlEncode(label), active = active, callback = HttpUtilityUrlEncode(callback), fields = HttpUtilityUrlEncode("force_all") }).ToString();
            var dict = new { api_version = this.ApiVersion, api_key = ApiKeyPlainText, store_key = storeKey, entity = entity, action = action, label = label, active = active, callback = callback, fields = "force_all" };
            var r1 = await BaseInvokeAsync("POST", url, dict, null);
            var ret = new InvocationResult<DataModelWebhookEnumeratedInfo>();
            r1?.CopyInto(ret);
            ret.ObjectFromDeserializedContentString = new DataModelWebhookEnumeratedInfo(JsonSerializer.TryParseDeserialize<DataModelWebhookEnumeratedInfo>(r1?.ContentString) ?? new DataModelWebhookEnumeratedInfo());
            var oo = ret.ObjectFromDeserializedContentString;
            int errCode = oo.TryGetValueOrDefaultEx("return_code")?.ToString()?.TryParseValueOrNullable<int>() ?? 9999;
            // Only code 113 triggers the replace path. Any other error returns as-is after the
            // field fill-in below.
            if (113 == errCode)
            {
                var gres0 = await Api2cartWebhookListRegisteredCallbacksForStoreAsync(storeKey, entity + "#" + action);
                var gres1 = gres0.Item1?.ObjectFromDeserializedContentString;
                // Only the first listed webhook for this entity#action is deleted. When none is
                // found, nothing is deleted and the failed result stands.
                webhookIdDeleted = gres1.ElementAtEx(0)?.TryGetValueEx2("id", "webhook_id")?.ToString() ?? "";
                if (!string.IsNullOrEmpty(webhookIdDeleted))
                {
                    var urlDel = $"/{{api_version}}/webhook.delete.json?api_key={{api_key}}" + $"&store_key={{store_key}}" + $"&id={{id}}";
                    var modelDelete = new { id = webhookIdDeleted, api_version = HttpUtilityUrlEncode(this.ApiVersion), api_key = HttpUtilityUrlEncode(this.ApiKeyPlainText), store_key = HttpUtilityUrlEncode(storeKey), label = HttpUtilityUrlEncode(label), active = active, callback = HttpUtilityUrlEncode(callback), fields = HttpUtilityUrlEncode("force_all") };
                    urlDel = StringMultipleReplacement.ToStringFromCurlyBracePlaceholders(urlDel, modelDelete).ToString();
                    var rxxr1DeleteResult = await BaseInvokeAsync("DELETE", urlDel, null, null);
                    webhookDeleteStringContent = rxxr1DeleteResult?.ContentString;
                    // The identical create request is posted once more. Its response replaces the
                    // earlier one, including its return code.
                    r1 = await BaseInvokeAsync("POST", url, dict, null);
                    ret = ret ?? new InvocationResult<DataModelWebhookEnumeratedInfo>();
                    r1?.CopyInto(ret);
                    ret.ObjectFromDeserializedContentString = new DataModelWebhookEnumeratedInfo(JsonSerializer.TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString) ?? new InvariantCultureIgnoreCaseDictionary());
                    oo = ret.ObjectFromDeserializedContentString;
                    errCode = oo.TryGetValueOrDefaultEx("return_code")?.ToString()?.TryParseValueOrNullable<int>() ?? 9999;
                }
            }
            ret.ObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString ?? new DataModelWebhookEnumeratedInfo();
            oo = ret.ObjectFromDeserializedContentString;
            // Missing values in the response are filled from the request, and active, fields,
            // label, api_version and store_key always take the request's values.
            oo.callback = oo.callback.FallbackIfNullEmptyWhitespacesStringEx(dict.callback);
            oo.entity = oo.entity.FallbackIfNullEmptyWhitespacesStringEx(dict.entity);
            oo.action = oo.action.FallbackIfNullEmptyWhitespacesStringEx(dict.action);
            oo.active = active;
            oo.fields = dict.fields;
            oo["api_version"] = dict.api_version;
            oo["store_key"] = dict.store_key;
            oo.label = dict.label;
            var resultObj = (oo["result", null] as Newtonsoft.Json.Linq.JObject);
            var idstr = "" + ((resultObj?.SelectToken("$.id"))?.ToString() ?? "");
            // extra_info_webhook_id__ writes the "id" key, so id becomes result.id from the
            // response, or "" when absent. An empty id makes HasError true.
            oo.extra_info_webhook_id__ = idstr;
            oo.extra_info_webhook_id_deleted__ = webhookIdDeleted;
            oo.extra_info_webhook_delete_response__ = webhookDeleteStringContent;
            return ret;
        }

        /// <summary>
        /// invokes a native endpoint given as a url template relative to the api version; the api key is appended when missing.
        /// </summary>
        /// <param name="urlTemplate">should use Api2cart native endpoints, but start with slash or verb and will be auto-elided to standards.</param>
        /// <param name="putPostModel"></param>
        /// <returns></returns>
        public virtual async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> Api2cartInvokeNativeApiFunctionAsync(string httpVerb, string urlTemplate, InvariantCultureIgnoreCaseDictionary putPostModel)
        {
            // A blank template becomes a path that names the verb, so the call still goes out and
            // the service's error comes back instead of an exception here.
            urlTemplate = urlTemplate.FallbackIfNullEmptyWhitespacesStringEx("verb." + httpVerb.ToLowerInvariant() + "param.url.template.missing.no.such.feature.nothing.json");
            urlTemplate = urlTemplate.TrimStart('/', '\\', '"', '\'', ' ', '\t', '\r', '\n', '\f', '\v', '\a', '\b');
            // Any verb starting with "PUT" or "PO" (for example POST) always sends a body, even if
            // empty.
            if (httpVerb.StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase, "PUT", "PO"))
                putPostModel = putPostModel ?? new InvariantCultureIgnoreCaseDictionary();
            urlTemplate = urlTemplate.EnsureStartsWith("{api_version}/", StringComparison.CurrentCultureIgnoreCase);
            if (!urlTemplate.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "{api_key}"))
            {
                // The key is appended with '&' when '=', '?' or '&' appears after position 4,
                // otherwise with '?'. For example, "cart.list.json" becomes
                // "{api_version}/cart.list.json?api_key={api_key}", and
                // "cart.list.json?store_key=x" gets "&api_key={api_key}".
                if (urlTemplate.IndexOfAny(new char[] { '=', '?', '&' }) > 4)
                    urlTemplate += "&api_key={api_key}";
                else
                    urlTemplate += "?api_key={api_key}";
            }
            var r1 = await BaseInvokeAsync(httpVerb, urlTemplate, putPostModel, this.GetApiHeaderKeyValuePairs());
            var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
            if (r1 != null)
            {
                r1.CopyInto(ret);
                // A body that does not parse as JSON leaves the payload null while the status and
                // content are still copied.
                ret.ObjectFromDeserializedContentString = JsonSerializer.TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>(ret.ContentString);
            }
            return ret;
        }

        /// <summary>
        /// updates the quantity and/or barcode of a product given by its native id.
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="quantity"></param>
        /// <param name="newItemNumberOrBarcode"></param>
        /// <returns></returns>
        public InvocationResult<InvariantCultureIgnoreCaseDictionary> Api2cartProductUpdate(string productId, decimal? quantity, string newItemNumberOrBarcode = null)
        {
            // Blocking wrapper: AsyncPump.Run runs the async update to completion on the calling
            // thread.
            var z = Microsoft.Threading.AsyncPump.Run(async () => await Api2cartProductUpdateAsync(productId, quantity, newItemNumberOrBarcode: newItemNumberOrBarcode));
            return z;
        }

        /// <summary>
        /// updates the quantity and/or barcode of a product given by its native id.
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="quantity"></param>
        /// <param name="newItemNumberOrBarcode"></param>
        /// <returns></returns>
        public virtual async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> Api2cartProductUpdateAsync(string productId, decimal? quantity, string newItemNumberOrBarcode = null)
        {
            productId = productId.FallbackIfNullEmptyWhitespacesStringEx();
            // A blank product id, or a call with neither quantity nor barcode, returns an empty
            // result without calling the service.
            if (productId == null)
            {
                return new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
            }
            {
                newItemNumberOrBarcode = newItemNumberOrBarcode.FallbackIfNullEmptyWhitespacesStringEx();
                if (!quantity.HasValue && newItemNumberOrBarcode == null)
                {
                    return new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
                }
            }
            var url = new StringBuilder("{api_version}/product.update.json?api_key={api_key}&store_key={store_key}");
            url.Append("&id=").Append(UrlEncode(productId));
            if (newItemNumberOrBarcode != null)
            {
                url.Append("&barcode=").Append(UrlEncode(newItemNumberOrBarcode));
            }
            if (quantity.HasValue)
            {
                // Quantities are floored to whole numbers: 7.9 sends 7 and -0.5 sends -1.
                long i64qty = (long)Math.Floor(quantity.Value);
                url.Append("&quantity=").Append(i64qty);
            }
            var v1 = await this.Api2cartInvokeNativeApiFunctionAsync("PUT", urlTemplate: url.ToString(), new InvariantCultureIgnoreCaseDictionary());
            var dict1 = v1?.ObjectFromDeserializedContentString;
            if (dict1 != null)
            {
                // The "result" or "data" object of the response is also flattened onto the top
                // level, so a key "quantity" appears as "__result__quantity__".
                var dictxx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(dict1.TryGetValueEx2("result", "data") as Newtonsoft.Json.Linq.JObject);
                if (dictxx != null && dictxx.Count > 0)
                {
                    foreach (var kvp in dictxx)
                    {
                        dict1["__result__" + kvp.Key + "__"] = kvp.Value;
                    }
                }
            }
            return v1;
        }

        /// <summary>
        /// The quantity update of every storefront client, done here by Api2cartProductUpdateAsync.
        /// </summary>
        public override Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> ProductUpdateQuantityAsync(decimal? setQuantityTo, string forNativeProductId, string andNativeVariantId, string andNewSKU = null, string andNewBarcodeItemNumber = null, string andNewNameValue = null, string andAlsoChangeNewVariantNameTo = null, string andNewWhatEverValue = null, string andNewWhatEverValue2 = null)
        {
            // Only the product id, the quantity and the barcode are forwarded. The variant id,
            // SKU, names and other values are not used here.
            return Api2cartProductUpdateAsync(forNativeProductId, setQuantityTo, andNewBarcodeItemNumber);
        }

        /// <summary>
        /// Deletes every webhook that the list call returns for the key, or for StoreKeyOrHash when
        /// no key is passed. It returns that list as enumerated before the deletes, one status line
        /// per delete, and the number of deletes with a nonzero code.
        /// </summary>
        public virtual async Task<(InvocationResult<List<DataModelWebhookEnumeratedInfo>>, List<string>, int)> Api2cartWebhookDeleteAllFromStoreKeyAsync(string storeKey = null)
        {
            int errorCount = 0;
            List<string> listMsg = new List<string>();
            storeKey = storeKey.FallbackIfNullEmptyWhitespacesStringEx(StoreKeyOrHash);
            var enumeratedResults = await Api2cartWebhookListRegisteredCallbacksForStoreAsync(storeKey);
            List<DataModelWebhookEnumeratedInfo> listDict = enumeratedResults.Item1?.ObjectFromDeserializedContentString ?? new List<DataModelWebhookEnumeratedInfo>();
            foreach (DataModelWebhookEnumeratedInfo dict in listDict)
            {
                var webhookId = dict.webhook_id__;
                if (!string.IsNullOrEmpty(webhookId))
                {
                    var urlDel = $"/{{api_version}}/webhook.delete.json?api_key={{api_key}}" + $"&store_key={{store_key}}" + $"&id={{id}}";
                    var modelDelete = new { id = webhookId, api_version = HttpUtilityUrlEncode(this.ApiVersion), api_key = HttpUtilityUrlEncode(this.ApiKeyPlainText), store_key = HttpUtilityUrlEncode(storeKey) };
                    urlDel = StringMultipleReplacement.ToStringFromCurlyBracePlaceholders(urlDel, modelDelete).ToString();
                    var rxxr1DeleteResult = await BaseInvokeAsync("DELETE", urlDel, null, null);
                    var dic = JsonSerializer.TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>(rxxr1DeleteResult?.ContentString) ?? new InvariantCultureIgnoreCaseDictionary();
                    // A missing or non-numeric code counts as 32767, so an unparsable delete
                    // response is counted as an error.
                    int ec = dic["return_code", ""]?.ToString().TryParseValueOrNullable<int>() ?? 32767;
                    string em = dic["return_message", "<unknown error>"].ToString();
                    string deletedStr = "<error>";
                    // The deleted flag stays "<error>" when result is missing or not an object.
                    try { deletedStr = ((dic["result"] as Newtonsoft.Json.Linq.JObject)["deleted"])?.ToString(); }
                    catch { }
                    // The code is padded to ten digits and the id to 20 characters. For example,
                    // code 0 for id "42" starts "0000000000: 42" followed by 18 spaces, then
                    // ":<<deleted:".
                    listMsg.Add(ec.ToString("0000000000") + ": " + webhookId.PadRight(20) + ":<<deleted:" + deletedStr + ">>: " + em);
                    if (ec != 0) errorCount++;
                }
            }
            return (enumeratedResults.Item1, listMsg, errorCount);
        }

        /// <summary>
        /// Lists the store's webhooks, optionally only one "entity#action". Each returned entry is
        /// stamped with the store key used. The tuple carries the result, the service message (or
        /// "") and the return code (9999 when missing).
        /// </summary>
        public virtual async Task<(InvocationResult<List<DataModelWebhookEnumeratedInfo>>, string, int)> Api2cartWebhookListRegisteredCallbacksForStoreAsync(string storeKey = null, string forSingleEntityAndAction = null)
        {
            storeKey = storeKey.FallbackIfNullEmptyWhitespacesStringEx(StoreKeyOrHash);
            if (storeKey.IsNullOrEmpty())
            {
                // A blank key with no StoreKeyOrHash fallback returns a failed result with a null
                // payload and int.MinValue, without calling the service.
                var dummyResult = new InvocationResult<List<DataModelWebhookEnumeratedInfo>>();
                dummyResult.ContentString = "storeKey cannot be null/empty string.";
                dummyResult.ObjectFromDeserializedContentString = null;
                dummyResult.ReasonPhrase = dummyResult.ContentString;
                dummyResult.IsSuccessStatusCode = false;
                var dummyRet = (dummyResult, dummyResult.ContentString, int.MinValue);
                return dummyRet;
            }
            var entity = "";
            var action = "";
            forSingleEntityAndAction = forSingleEntityAndAction.FallbackIfNullEmptyWhitespacesStringEx("#");
            // The filter is applied only when '#' sits at position 4 or later and splits into
            // exactly two parts. "order#add" filters, while "abc#add" or "#" lists every webhook.
            if ((forSingleEntityAndAction.Length >= 4) && (forSingleEntityAndAction.IndexOf('#') >= 4))
            {
                var rr = forSingleEntityAndAction.SplitAndRemoveEmptyEntries('#');
                if ((rr.Length == 2))
                {
                    entity = rr[0];
                    action = rr[1];
                }
            }
            string url = $"/{{api_version}}/webhook.list.json?api_key={{api_key}}&store_key={{store_key}}&params={{force_all}}&count={{count_max}}";
            if (entity.Length > 0 && action.Length > 0)
            {
                url += $"&entity={{entity}}&action={{action}}";
            }
            // Up to 240 webhooks are requested in one call, and there is no paging beyond that.
            url = StringMultipleReplacement.ToStringFromCurlyBracePlaceholders(url, new { count_max = 240 + "", force_all = "force_all", api_version = HttpUtilityUrlEncode(this.ApiVersion), api_key = HttpUtilityUrlEncode(this.ApiKeyPlainText), store_key = HttpUtilityUrlEncode(storeKey), entity = HttpUtilityUrlEncode(entity), action = HttpUtilityUrlEncode(action) }).ToString();
            var hdrs = new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("api_key", ApiKeyPlainText)
                    , new KeyValuePair<string, string>("store_key", storeKey),
                };

            var r1 = await BaseInvokeAsync("GET", url, null, hdrs);
            var ret = new InvocationResult<List<DataModelWebhookEnumeratedInfo>>();
            r1?.CopyInto(ret);
            var retObjectFromDeserializedContentString = JsonSerializer.TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString) ?? new InvariantCultureIgnoreCaseDictionary() { };
            int errCode = retObjectFromDeserializedContentString.TryGetValueOrDefaultEx("return_code")?.ToString()?.TryParseValueOrNullable<int>() ?? 9999;
            var msg = retObjectFromDeserializedContentString.TryGetValueOrDefaultEx("return_message")?.ToString() ?? "";

            var listObjects = InvariantCultureIgnoreCaseDictionary.FlattenJsonObjects(retObjectFromDeserializedContentString["result", null], "$.webhook", true);
            if (listObjects != null)
            {
                // Objects under result.webhook that fail to convert are dropped, and the list is
                // never null when returned.
                var list1xx = listObjects.Select((xxx) => new { xxx, yyyy = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<DataModelWebhookEnumeratedInfo>(xxx) })
                                        .Where((x) => x.yyyy != null)
                                        .Select(x => x.yyyy.FluentNullSafeEval((zx) => { zx.store_key__ = storeKey; }))
                                        .ToList();
                ret.ObjectFromDeserializedContentString = list1xx;
            }
            ret.ObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString ?? new List<DataModelWebhookEnumeratedInfo>();
            var @return = (ret, msg, errCode);
            return @return;
        }

        /// <summary>
        /// Returns the store's available webhook events as a dictionary keyed "entity#action" in
        /// lowercase, with each event's webhook name as the value. A fixed list is used instead
        /// when the call fails or returns too few entries, or when useHarcodedStaticList is set.
        /// </summary>
        public virtual async Task<(InvocationResult<InvariantCultureIgnoreCaseDictionary>, string, int)> Api2cartWebhookEventsAvailableForStoreAsync(string storeKey = null, bool useHarcodedStaticList = false)
        {
            storeKey = storeKey.FallbackIfNullEmptyWhitespacesStringEx(StoreKeyOrHash);
            string url = $"/{{api_version}}/webhook.events.json?api_key={{api_key}}" + $"&store_key={{store_key}}";
            url = StringMultipleReplacement.ToStringFromCurlyBracePlaceholders(url, new { api_version = HttpUtilityUrlEncode(this.ApiVersion), api_key = HttpUtilityUrlEncode(this.ApiKeyPlainText), store_key = HttpUtilityUrlEncode(storeKey) }).ToString();
            var hdrs = new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("api_key", ApiKeyPlainText)
                    , new KeyValuePair<string, string>("store_key", storeKey),
                };
            // With useHarcodedStaticList, an empty result is used instead of a call. The parse
            // below then yields an empty dictionary, which falls through to the fixed list.
            var r1 = useHarcodedStaticList ? new InvocationResult() : await BaseInvokeAsync("GET", url, null, hdrs);
            var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
            r1?.CopyInto(ret);
            ret.ObjectFromDeserializedContentString = JsonSerializer.TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString) ?? new InvariantCultureIgnoreCaseDictionary() { };
            var retObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString;
            // The code and message are read before the dictionary is cleared below, so they
            // survive as the returned tuple values.
            int errCode = retObjectFromDeserializedContentString.TryGetValueOrDefaultEx("return_code")?.ToString()?.TryParseValueOrNullable<int>() ?? 9999;
            var msg = retObjectFromDeserializedContentString.TryGetValueOrDefaultEx("return_message")?.ToString() ?? "";

            var listObjects = InvariantCultureIgnoreCaseDictionary.FlattenJsonObjects(retObjectFromDeserializedContentString["result", null], "events", true);

            if (listObjects != null)
            {
                ((Dictionary<string, object>)retObjectFromDeserializedContentString).Clear();
                var list1 = listObjects.Select((xxx) => new { xxx, yyyy = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(xxx) })
                                        .Where((x) => x.yyyy != null)
                                        .Select(x => x.yyyy)
                                        .ToList();
                foreach (var xx in list1)
                {
                    xx["store_key__"] = storeKey;
                    var key = (((InvariantCultureIgnoreCaseDictionary)xx)["entity", ""]?.ToString()?.ToLowerInvariant()) + "#" + (((InvariantCultureIgnoreCaseDictionary)xx)["action", ""]?.ToString()?.ToLowerInvariant());
                    retObjectFromDeserializedContentString[key] = ((((InvariantCultureIgnoreCaseDictionary)xx)["webhook_name", ""]?.ToString()) ?? "");
                }
            }
            // The threshold also catches an unparsed response: with no events list, the dictionary
            // still holds only its few raw fields, at most 4, and is replaced.
            if (errCode != 0 || ret.ObjectFromDeserializedContentString == null || ret.ObjectFromDeserializedContentString.Count <= 4)
            {
                ret.ObjectFromDeserializedContentString = new InvariantCultureIgnoreCaseDictionary();
                retObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString;
                // The fixed list has 5 entities × 3 actions plus 2 × 2, so 19 keys, each mapped to
                // "entity.action". For example, "product.child_item#delete" maps to
                // "product.child_item.delete".
                var actionxx = new string[] { "add", "update", "delete" };
                var entityxx = new string[] { "category", "customer", "product", "product.child_item", "order.shipment" };
                foreach (var xentity in entityxx)
                    foreach (var xact in actionxx) retObjectFromDeserializedContentString[xentity + "#" + xact] = xentity + "." + xact;
                entityxx = new string[] { "basket", "order" };
                actionxx = new string[] { "add", "update" };
                foreach (var xentity in entityxx)
                    foreach (var xact in actionxx) retObjectFromDeserializedContentString[xentity + "#" + xact] = xentity + "." + xact;
            }
            var @return = (ret, msg, errCode);
            return @return;
        }

        /// <summary>
        /// Deletes a cart by URL or store key, falling back to StoreKeyOrHash and then to a
        /// placeholder URL. A URL is first resolved to its store key and deleted through that. A
        /// second key-based delete then runs, and its result replaces the first unless it returns
        /// 101.
        /// </summary>
        public virtual async Task<InvocationResult<DataModelCartInfo>> Api2cartAccountCartDeleteAsync(string storeUrlOrStoreKey, bool? alsoDeleteBridge = null)
        {
            if (storeUrlOrStoreKey.IsNullOrEmpty())
            {
                storeUrlOrStoreKey = (StoreKeyOrHash).FallbackIfNullEmptyWhitespacesStringEx("https://i-am-n0b0dy-0where-0c3024af91e14b7086488a9ac9793ac7.example.org");
            }
            var retX = new InvocationResult<DataModelCartInfo>();
            bool isItAStoreKey = true;
            // A ':', ',', '/', '\\', '?' or '&' after the first character marks a URL. Anything
            // else is treated as a store key, so a key is sent to delete twice.
            if (storeUrlOrStoreKey.IndexOfAny(new char[] { ':', ',', '/', '\\', '?', '&' }) > 0)
            {
                isItAStoreKey = false;
                // After a URL delete, the store key from the result, if any, drives the second
                // attempt below.
                retX = await Api2cartAccountCartDeleteByUrlProtectedInternalImplAsync(alsoDeleteBridge, storeUrlOrStoreKey);
                storeUrlOrStoreKey = retX?.ObjectFromDeserializedContentString?.store_key;
            }
            else
            {
                isItAStoreKey = true;
                retX = await Api2cartAccountCartDeleteByAssignedStoreKeyProtecteedInternalImplAsync(storeUrlOrStoreKey, alsoDeleteBridge);
            }
            System.Diagnostics.Debug.WriteLine(string.Format("      {0}: isItAStoreKey={1}", storeUrlOrStoreKey, isItAStoreKey));
            if (!string.IsNullOrEmpty(storeUrlOrStoreKey))
            {
                var try2 = await Api2cartAccountCartDeleteByAssignedStoreKeyProtecteedInternalImplAsync(storeUrlOrStoreKey, alsoDeleteBridge);
                // A null payload from the second attempt marks the whole result failed with status
                // 30777. Code 101 keeps the first result, and any other code replaces it.
                if (try2?.ObjectFromDeserializedContentString == null)
                {
                    retX.IsSuccessStatusCode = false;
                    retX.StatusCode = 30777;
                }
                else if (try2.ObjectFromDeserializedContentString.return_code != 101)
                {
                    retX = try2;
                }
            }
            return retX;
        }

        protected virtual async Task<InvocationResult<DataModelCartInfo>> Api2cartAccountCartDeleteByUrlProtectedInternalImplAsync(bool? alsoDeleteBridge, string url)
        {
            url = url.FallbackIfNullEmptyWhitespacesStringEx("https://127.0.0.1/nowhere/nohow/noway/this/does/not/exist");
            // Looks up the cart by URL and reads store_key from element 0. In the error shape of
            // Api2cartAccountCartListAsync, element 0 is a dummy without a key, so the fixed
            // fallback key is deleted instead.
            var r2objh = await Api2cartAccountCartListAsync(url, null);
            var dicta = (r2objh.ObjectFromDeserializedContentString.ElementAtEx(0, default(DataModelCartInfo))?.TryGetValueEx2("store_key", "storeKey")?.ToString());
            var ret = await Api2cartAccountCartDeleteByAssignedStoreKeyProtecteedInternalImplAsync(dicta.FallbackIfNullEmptyWhitespacesStringEx(Guid.Empty.ToString("n")), alsoDeleteBridge);
            return ret;
        }

        /// <summary>
        /// Sends a DELETE and confirms by listing carts for the key. It repeats up to 10 times
        /// until the list no longer returns that key, and judges success from the last DELETE
        /// response together with that confirmation.
        /// </summary>
        protected virtual async Task<InvocationResult<DataModelCartInfo>> Api2cartAccountCartDeleteByAssignedStoreKeyProtecteedInternalImplAsync(string storeKeyToDelete, bool? alsoDeleteBridge = null)
        {
            string url = $"/{{api_version}}/cart.delete.json?api_key={{api_key}}";
            if (storeKeyToDelete.IsNullOrEmpty()) storeKeyToDelete = StoreKeyOrHash;
            // A key longer than 64 characters, such as the constructor placeholder, is replaced by
            // a fixed 32-character key instead of being sent.
            if (storeKeyToDelete.IsNullOrEmpty() || storeKeyToDelete.Length > 64) storeKeyToDelete = new string('0', 32);
            url += "&store_key=" + HttpUtilityUrlEncode(storeKeyToDelete);
            if (alsoDeleteBridge.HasValue) url += "&delete_bridge=" + HttpUtilityUrlEncode(alsoDeleteBridge.Value ? "true" : "false");
            var r1 = new InvocationResult() { StatusCode = 9999, IsSuccessStatusCode = false, };
            var ret = new InvocationResult<DataModelCartInfo>() { StatusCode = 9999, IsSuccessStatusCode = false };
            var oldTimeout = base.TimeOut;
            bool isDeleted = false;
            // Each attempt gets a two-minute timeout, and the previous value is restored after the
            // loop.
            base.TimeOut = TimeSpan.FromSeconds(2 * 60);
            for (int attempts1 = 1; attempts1 <= 10; attempts1++)
            {
                r1 = await BaseInvokeAsync("DELETE", url, null, GetApiHeaderKeyValuePairs());
                ret = new InvocationResult<DataModelCartInfo>();
                r1?.CopyInto(ret);
                var crazyIvan = await Api2cartAccountCartListAsync(null, storeKeyToDelete, null, null);
                // Success is decided by listing, not by the DELETE response. An empty element 0 or
                // one with no store_key means the cart is gone. A list call with an error skips
                // the wait and retries at once.
                if (!crazyIvan.HasHttpError() && !crazyIvan.HasPayloadError())
                {
                    DataModelCartInfo crazyIvanPayload = crazyIvan.Get<DataModelCartInfo>(0);
                    if (crazyIvanPayload == null || crazyIvanPayload.store_key.IsNullOrEmpty())
                    {
                        System.Diagnostics.Debug.WriteLine(string.Format("StoreKey {0} deleted after {1} attempts", storeKeyToDelete, attempts1));
                        isDeleted = true;
                        break; // success == true
                    }
                    // The waits grow by one second per attempt: 1.5 s, 2.5 s, up to 10.5 s, which
                    // is 60 s of waiting over ten attempts.
                    await System.Threading.Tasks.Task.Delay(500 + attempts1 * 1000);
                }
            }
            base.TimeOut = oldTimeout;
            ret.ObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString ?? new DataModelCartInfo() { is_success__ = false };
            if (!isDeleted) ret.IsSuccessStatusCode = false;
            if (!isDeleted) ret.ObjectFromDeserializedContentString.is_success__ = false;
            var dict = JsonSerializer.TryParseDeserialize<DataModelCartInfo>(r1?.ContentString);
            // The payload becomes the parsed last DELETE response, which is null when that body
            // does not parse. The is_success__ value on the response object is recomputed below.
            ret.ObjectFromDeserializedContentString = dict;
            if (dict != null)
            {
                var rcstring = dict["return_code", "0"]?.ToString();
                // Code 101 is promoted to HTTP success with status 200 before the combined check.
                if (rcstring.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "101"))
                {
                    ret.IsSuccessStatusCode = true;
                    ret.StatusCode = 200;
                }
                dict["____root_return_code_message____"] = rcstring + ": " + dict["return_message", "0"]?.ToString();
                // Success needs both a confirmed deletion and code "0" or "101". A missing code
                // reads as "0". On failure, a missing status defaults to 111 and, like any 1xx/2xx
                // status, becomes 9999.
                var isSuccess = isDeleted && rcstring.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "0", "101");
                dict["is_success__"] = isSuccess;
                if (!isSuccess && ret.IsSuccessStatusCode) { ret.IsSuccessStatusCode = false; }
                if (!isSuccess && ret.StatusCode.GetValueOrDefault(111).IsBetween(100, 299)) { ret.StatusCode = 9999; }
                {
                    string temps = "";
                    try
                    {
                        var jobj = (dict["result", null] as Newtonsoft.Json.Linq.JObject);
                        // The result.store value is copied to the top level, or "" when result is
                        // missing or not an object.
                        temps = ((jobj).SelectToken("$.store")?.ToString());
                    }
                    catch { }
                    dict["store"] = temps ?? "";
                }
            }
            return ret;
        }
        /// <summary>
        /// The single api_key header holds ApiKeyPlainText passed once more through
        /// TryDecryptPassword.
        /// </summary>
        public override InvariantCultureIgnoreCaseDictionary<string> GetApiHeaderDictionary()
        {
            string sage;
            var stageStr = EntropyCryptographer.TryDecryptPassword(this.ApiKeyPlainText);
            sage = stageStr;
            var headDict = new InvariantCultureIgnoreCaseDictionary<string>()
                    {
                      { "api_key", sage },
                    };
            InvariantCultureIgnoreCaseDictionary<string> @return = headDict;
            return @return;

        }

        public override async Task<InvocationResult<List<IdNameDictionaryModel>>> CategoriesFindAllAsync()
        {
            var ret = new InvocationResult<List<IdNameDictionaryModel>>();
            var list = new List<IdNameDictionaryModel>();
            const int pageSize = 40;
            long id64 = 0;
            // Pages through categories 40 at a time. start is sent as one past the largest
            // category id accepted so far, and only categories with an id at or above that cursor
            // are added, which drops repeats. For example, a page with ids 5, 9 and 12 adds all
            // three, sets the cursor to 13 and stops, because fewer than 40 came back.
            for (int page = 1; page <= TWO_BILLION; page++)
            {
                var url = "{api_version}/category.list.json";
                url = CleanUpUrl(url, new KeyValuePair<string, object>[] { new KeyValuePair<string, object>("api_key", ApiKeyPlainText), new KeyValuePair<string, object>("store_key", StoreKeyOrHash)
                          , new KeyValuePair<string, object>("start", id64), new KeyValuePair<string, object>("count", pageSize) });
                var r1 = await BaseInvokeAsync("get", url, null, null);
                // The loop ends on a null response, an unparsable category list, a page that adds
                // nothing, or a short page. The categories gathered so far are still returned.
                if (r1 == null)
                {
                    break;
                }
                int oldCount = list.Count;
                r1.CopyInto(ret);
                var d1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString);
                var jobj = (d1?["result", null] as Newtonsoft.Json.Linq.JObject);
                var categories = jobj?.SelectToken("$.category"); //            { "result": { "category": [ /*...*/    {  "category_id": 40657947, "name": "Jewelries & Watches 2", "products_count": 0, "subcategories": []  },
                var categoryDictList = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<IdNameDictionaryModel>(categories);
                if (categoryDictList == null)
                {
                    break;
                }
                foreach (var category in categoryDictList)
                {
                    long categoryId = category.id.GetValueOrDefault(0);
                    if (categoryId >= id64)
                    {
                        id64 = categoryId + 1;
                        list.Add(category);
                    }
                }
                if ((list.Count == oldCount) || (categoryDictList.Count < pageSize))
                {
                    break;
                }
            }
            ret.ObjectFromDeserializedContentString = list;
            return ret;
        }

        public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> PingOrDieAsync()
        {
            // Lists carts for a fixed sample URL as a connectivity check.
            // Api2cartAccountCartListAsync always sets its list, so in practice only an HTTP error
            // throws here.
            var r1 = await Api2cartAccountCartListAsync("https://sample-storefront.example", null);
            var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
            r1.CopyInto(ret);
            // The payload is the first listed cart, or null when the list is empty.
            ret.ObjectFromDeserializedContentString = r1.ObjectFromDeserializedContentString.ElementAtEx(0, null);
            if ((r1.HasHttpError()) || (r1?.ObjectFromDeserializedContentString == null))
                throw new System.ApplicationException(ExceptionFromApi2cartMessage + "" + ExceptionFromApi2cartInnerObjectJson);
            return ret;
        }
        /// <summary>The message PingOrDieAsync fails with, followed by the address and version it called, as JSON.</summary>
        public static string ExceptionFromApi2cartMessage = "api2cart.com account.cart.list failed: ";
        /// <summary>
        /// Only the base address and API version go into the message. The key is left out.
        /// </summary>
        public virtual string ExceptionFromApi2cartInnerObjectJson => new { BaseUri = BaseUri?.AbsoluteUri, ApiVersion }.ToJsonEx();
        /// <summary>
        /// Webhook record stored as a case-insensitive dictionary. The typed properties read and
        /// write their keys directly, so parsed response fields and set values share one store.
        /// </summary>
        public class DataModelWebhookEnumeratedInfo : InvariantCultureIgnoreCaseDictionary
        {
            public DataModelWebhookEnumeratedInfo() { }
            /// <summary>
            /// The copying constructor removes "apiKey" and "api_key", so a key in a response never
            /// travels on with the record.
            /// </summary>
            public DataModelWebhookEnumeratedInfo(IDictionary<string, object> other) : base(other) { this.RemoveIfKeysExistsEx("apiKey", "api_key"); }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string store_key__ { get { return this["store_key__", ""]?.ToString(); } set { this["store_key__"] = value; } }


            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string id { get { return this["id", ""]?.ToString(); } set { this["id"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string webhook_id__ { get { return this["id", ""]?.ToString(); } set { this["id"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string label { get { return this["label", ""]?.ToString(); } set { this["label"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual bool? active { get { return this["active", ""]?.ToString().TryParseValueOrNullable<bool>(); } set { this["active"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string callback { get { return this["callback", ""]?.ToString(); } set { this["callback"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string fields { get { return this["fields", ""]?.ToString(); } set { this["fields"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string created_at { get { return this["created_at", ""]?.ToString(); } set { this["created_at"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string updated_at { get { return this["updated_at", ""]?.ToString(); } set { this["updated_at"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string entity { get { return this["entity", ""]?.ToString(); } set { this["entity"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string action { get { return this["action", ""]?.ToString(); } set { this["action"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string entity_action_dictionary_key__ { get { return entity + "#" + action; } }

            public virtual string extra_info_webhook_id__ { get { return this.id; } set { this.id = value; } }
            public virtual string extra_info_webhook_id_deleted__ { get { return this["extra_info_webhook_id_deleted__", null]?.ToString(); } set { this["extra_info_webhook_id_deleted__"] = value ?? ""; } }
            public virtual string extra_info_webhook_delete_response__ { get { return this["extra_info_webhook_delete_response__", null]?.ToString(); } set { this["extra_info_webhook_delete_response__"] = value ?? ""; } }

            /// <summary>
            /// A missing or non-numeric code reads as 32767, which HasError treats as an error.
            /// </summary>
            public virtual int return_code { get { return (this["return_code", null]?.ToString().TryParseValueOrNullable<int>()) ?? 32767; } set { this["return_code"] = value; } }
            public virtual string return_message { get { return this["return_message", null]?.ToString(); } set { this["return_message"] = value ?? ""; } }


            public virtual bool HasError()
            {
                // Counts as an error when the code is nonzero or no id was assigned, so a reply
                // that reports success without an id still fails.
                return (return_code != 0) || (string.IsNullOrEmpty(this.id));
            }
        }

        /// <summary>
        ///     Parameter name: return_code
        ///Code|Description
        ///    0|    Request is successful
        ///  101|    Success for product.delete & lists & category.delete & count requests, because the product has already delete – the product with ID does not exist
        ///    8|    Success only for - cart.add requests, if successfull creating, return code will be "0". If the store already exists, return code will be "8"
        ///    3|    Success. cart.update - "Request is successful, but some data was not updated"
        ///    9|    No storefront availabe for current cart provider
        ///   10|    No connector available for current storefront
        ///   11|    No actions were done. Make sure the data is unique and actual store exists
        ///   12|    Request format error (missing required arguments, invalid argument names or their values), please, see the response description
        ///   13|    No entities for request
        ///   14|    Entity models aren't supported in the integration
        ///   15|    Entity actions aren't supported in the integration
        ///   16|    Entity mapped fields aren't supported in the integration
        ///   17|    No actions to execute
        ///   18|    No entity date to perform the action
        ///   19|    API is not supported for the cart
        ///   20|    API method is not supported for the cart
        ///   21|    Entity is not supported for the cart
        ///   22|    Failed to add an entity (see the response description)
        ///   23|    Failed to get an entity (see the response description)
        ///   24|    Failed to update an entity (see the response description)
        ///   25|    Failed to delete an entity (see the response description)
        ///   26|    Failed to get an entity count (see the response description)
        ///   27|    Failed to get an entity models (see the response description)
        ///   28|    Failed to move installation (token) files
        ///   29|    Failed to open the connection
        ///   30|    Failed to send a request
        ///   31|    Failed to parse the response
        ///   32|    Failed to parse resource installation (install_path should be /api2cart/bridge)
        ///   33|    Failed to save and deploy the entity data (see the response description)
        ///   34|    Failed to parse the response objects/object (see the response description)
        ///   35|    Failed to get a service settings (see the response description)
        ///   36|    Failed to import/export a file/url (see the response description)
        ///   37|    Failed to resize  a file (see the response description)
        ///   38|    Failed to get temp directory
        ///   39|   Failed to reset settings (see the response description)
        ///  101|   product.delete: Success for product.delete & lists & category.delete & count requests, because the product has already delete – the product with " .. product_id .. " does not exist 
        ///  105|    Failed to move file directory
        ///  106|    Failed to move file
        ///  107|    Failed to unzip file
        ///  108|    Failed to delete temporal files | Failed to delete local installation files
        ///  109|    Failed to create a webhook
        ///  110|	Bridge installation error
        ///  111|	Store Domain is not valid
        ///  112|	Bridge was disconnected from the integration
        ///  113|	API version is not supported
        ///  115|	No orders for the request
        ///  116|	Data in the request failed the validation (temporary)
        ///  201|    Unauthorized: the authorization header is missing
        ///  202|    Unauthorized: signature verification failed, use your API-key as a secret word
        ///  203|    Unauthorized: signature generation failed
        ///  204|    Unauthorized: IP address does not match the one mentioned in the account settings
        ///  205|    Unauthorized: agent is not supported for who this action (such as a metadata update)
        ///  206|    Unauthorized: account is blocked
        ///  208|    Unauthorized: account doesn't have subscription plan
        ///  221|    Unauthorized: authentication failed with the cart
        ///  222|    Insufficient rights to perform the request
        ///  223|    Store owner error
        ///  400|    Bad Request
        ///  401|    Unauthorized | Trial period has expired
        ///  402|    Out of money: the account balance is negative, pay to the account
        ///  403|    Forbidden
        ///  404|    Not Found
        ///  500|    Something wrong: the unknown error, contact support team
        /// </summary>
        public class DataModelCartInfo : InvariantCultureIgnoreCaseDictionary
        {
            /// <summary>
            /// Cart record stored as a case-insensitive dictionary. Its return code, store key and
            /// bookkeeping fields ending in "__" are read from and written to the same keys that
            /// the parsing code fills.
            /// </summary>
            public DataModelCartInfo() { }
            public DataModelCartInfo(IDictionary<string, object> other) : base(other) { }
            public virtual bool HasError()
            {
                // Success means code 0 with a non-empty cart_id and a non-blank id. A missing url
                // is an error even when everything else is set.
                return (
                    // has its items     missing   OR   is unhappy
                    !(
                      (return_code == 0)              //     000: status quo ante "success"
                     && (!this.cart_id.IsNullOrEmpty())                  //  valid cart 

                     && (this.id.FallbackIfNullEmptyWhitespacesStringEx() != null)            //   non-empty id
                    )
                )
                ||
                (this.url.IsNullOrEmpty())        //  valid storefront
                ;
            }

            public virtual bool IsDuplicateStoreUrl()
            {
                // 32767 is the value for a missing or unparsable code, so an unreadable reply is
                // also reported as a duplicate.
                return return_code >= 32767 || return_code == 8;
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual bool is_success__
            {
                set
                {
                    this["is_success__"] = value;
                }
                get
                {
                    // A stored flag wins. Without one, the value comes from HasError, so setting
                    // the flag overrides the computed result.
                    var isSuccess = this["is_success__", ""].ToString().TryParseValueOrNullable<bool>();
                    isSuccess ??= !this.HasError();
                    return isSuccess.Value;
                }
            }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual DateTime? filter_start_date__ { get { return this["filter_start_date__", ""].TryConvertToType<DateTime>(); } set { this["filter_start_date__"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual DateTime? filter_end_date__ { get { return this["filter_end_date__", ""].TryConvertToType<DateTime>(); } set { this["filter_end_date__"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string return_code_and_message__ { get { return this["____root_return_code_message____", ""]?.ToString(); } set { this["____root_return_code_message____"] = value; } }

            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual int return_code { get { return (this["return_code", ""]?.ToString().TryParseValueOrNullable<int>()) ?? 32767; } set { this["return_code"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string cart_id { get { return this["cart_id", ""]?.ToString(); } set { this["cart_id"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string store_key { get { return this["store_key", ""]?.ToString(); } set { this["store_key"] = value; } }


            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string id { get { return this["id", ""]?.ToString(); } set { this["id"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual long id_int64__ { get { var x = this["id", ""]?.ToString().TryParseInt64OrNullable() ?? 0; return x; } set { this["id"] = value.ToString(); } }


            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string url { get { return this["url", ""]?.ToString(); } set { this["url"] = value; } }
            [System.Runtime.Serialization.IgnoreDataMember]
            public virtual string store_url { get { return this.url; } set { this.url = value; } }
            public virtual bool IsAlreadyDeleted()
            {
                // True only when the delete was judged successful and the service returned 101.
                return this.is_success__ && (this.return_code == 101);
            }
        }
    }

}
