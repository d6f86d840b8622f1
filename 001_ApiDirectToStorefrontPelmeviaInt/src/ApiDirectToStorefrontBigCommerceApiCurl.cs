/*
 * Adapts the inherited storefront client to the BigCommerce v3 catalog API. The constructor sets
 * the base address and API version, and the methods build URLs, call BaseInvokeAsync, parse the
 * JSON "data" element and return the result wrapped in an InvocationResult. Most list methods page
 * in batches of at most 40 and stop on a short page, a missing body or a null response.
 * ProductUpdateQuantityAsync works in two phases: it updates the product first, and it updates the
 * variant only when a variant id is given. HandleThrottledAsync turns BigCommerce quota headers
 * into a used/total string before the base handler runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;
using Pelmevia.Common.ExtensionMethods;

using static Pelmevia.Common.Class.JsonSerializer;
using static Pelmevia.Common.ExtensionMethods.EnumeratorExtensions;
using static Pelmevia.Common.ExtensionMethods.ReferenceTypeExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.ValueTypeExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /// <summary>
    /// Inherits invocation, header and throttling behaviour and swaps in BigCommerce endpoints and
    /// payload shapes; returned items are BigCommerceProductModel and
    /// BigCommerceProductVariantModel instances that are also used as ProductModel and
    /// ProductVariantModel.
    /// </summary>
    public class ApiDirectToStorefrontBigCommerceApiCurl
            : ApiDirectToStorefrontShopifyCurl
    {
        public ApiDirectToStorefrontBigCommerceApiCurl()
            : base()
        {
            // BaseUri and ApiVersion are inherited state read by the invocation path; several URLs
            // below keep "{store_hash}" and "{api_version}" placeholders and pass them to
            // BaseInvokeAsync as-is, while ProductsReadAsync fills them itself from StoreKeyOrHash
            // and ApiVersion.
            BaseUri = new Uri("https://api.bigcommerce.com");
            ApiVersion = "v3";
        }

        /// <summary>
        /// Asks for at most one brand with id above zero as a cheap reachability and auth probe; it
        /// throws unless a response arrived, it carries no HTTP error and its body parses to a
        /// dictionary.
        /// </summary>
        public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> PingOrDieAsync()
        {


            var url = "/stores/{store_hash}/{api_version}/catalog/brands?limit=1&id:greater=0";


            var args = GetApiHeaderKeyValuePairs();

            var r1 = await BaseInvokeAsync("GET", url, null, args);

            var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
            // With a null response nothing is copied and parsing gets null, so the check below
            // fails and the method throws with the URL in the message.
            r1?.CopyInto(ret);
            ret.ObjectFromDeserializedContentString = TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString);
            if (r1 != null && !ret.HasHttpError() && ret.ObjectFromDeserializedContentString != null)
            { }
            else throw new System.ApplicationException("api function " + url + " failed!");

            return ret;
        }

        /// <summary>
        /// BigCommerce sends the quota and the requests left as two separate headers; they are
        /// combined into one "used/total" string, written under
        /// RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY and the Shopify call-limit key, and then the base
        /// handler is called with the same arguments.
        /// </summary>
        protected override async Task<bool> HandleThrottledAsync(InvocationResult priorInvocation, int uncondionalPrecheckDelayMilliseconds = 0)
        {
            if (priorInvocation?.ResponseHeaders != null)
            {
                var hdr = priorInvocation.ResponseHeaders;

                System.Nullable<long> limit = hdr["X-Rate-Limit-Requests-Quota", "0"]?.ToString().TryParseInt64OrNullable();
                System.Nullable<long> remains = hdr["X-Rate-Limit-Requests-Left", "0"]?.ToString().TryParseInt64OrNullable();
                // Example: quota 150 and 120 left give "30/150"; left 150 of 150 gives "150/150".
                // If either header does not parse, the lifted comparison is false and the null
                // difference prints as empty text, e.g. "/150".
                if (remains >= limit)
                {
                    var limitvalue = $"{limit}/{limit}";
                    hdr[RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY] = limitvalue;
                    hdr["X-Shopify-Shop-Api-Call-Limit"] = limitvalue;
                }
                else
                {
                    var limitvalue = $"{limit - remains}/{limit}";
                    hdr[RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY] = limitvalue;
                    hdr["X-Shopify-Shop-Api-Call-Limit"] = limitvalue;
                }
            }

            return await base.HandleThrottledAsync(priorInvocation, uncondionalPrecheckDelayMilliseconds);
        }

        /// <summary>
        /// Only one header is built: X-Auth-Token carrying the inherited AccessToken.
        /// </summary>
        public override InvariantCultureIgnoreCaseDictionary<string> GetApiHeaderDictionary()
        {
            return new InvariantCultureIgnoreCaseDictionary<string>
                {
                    {"X-Auth-Token", AccessToken}
                };
        }


        /// <summary>
        /// BC implements the /admin/api/2020-04/products.json -- however we should not
        /// make any assumptions so make available the BC native version.
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public override async Task<InvocationResult<List<ProductModel>>> ProductsReadAsync(int pageSize, Action<ProductModel> callback)
        {
            // ret stays null until the first non-null response, so its status and headers come
            // from the first page only.
            InvocationResult<List<ProductModel>> ret = null;
            var modelsList = new List<ProductModel>();


            // Clamps to the 40-item page the loop expects, e.g. 100 becomes 40 and 0 becomes 1.
            pageSize = pageSize.MinMax(1, 40);

            var hdr = GetApiHeaderKeyValuePairs();

            // Paging is keyset-based: sinceId holds the highest product id seen, and each request
            // asks for ids greater than it, sorted by id. pageNumber only bounds the loop and is
            // never sent.
            long sinceId = 0;
            for (int pageNumber = 1; pageNumber < 1000000000; pageNumber++)
            {
                var url = $"stores/{StoreKeyOrHash}/{ApiVersion}/catalog/products?sort=id&id:greater={sinceId}&limit={pageSize}";

                var r1 = await BaseInvokeAsync("GET", url, null, hdr);
                if (ret == null && r1 != null)
                {
                    ret = new InvocationResult<List<ProductModel>>();
                    r1.CopyInto(ret);
                }

                // A null response or a missing body ends paging, and the products gathered so far
                // are returned.
                if (r1?.ContentString == null) break;


                // The "data" element is turned back into text and parsed again as a list of
                // dictionaries; each dictionary is then wrapped in a BigCommerceProductModel.
                var dict0 = TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>(r1.ContentString);

                var s0 = dict0.TryGetValueEx2("data")?.ToString();


                var dict1 = TryParseDeserialize<List<InvariantCultureIgnoreCaseDictionary>>(s0);


                if (dict1 != null && dict1.Count > 0)
                {
                    var xxlistxx = dict1.Select(x => new BigCommerceProductModel(x)).ToList();
                    foreach (var xx in xxlistxx)
                    {
                        modelsList.Add(xx);
                        callback?.Invoke(xx);

                        // A product without an id counts as 0, so it never advances sinceId.
                        var idx = xx.id ?? 0;
                        if (idx > sinceId) sinceId = idx;
                    }


                    // if we filled in the pageSize, then we MARGINALLY and just that payload
                    // should try to do another page.
                    // sorta a hack, but it is what it is...
                    if (xxlistxx.Count < pageSize) break;
                }
                else break;
            }


            if (DateTime.UtcNow.Year == Int32.MaxValue)
            {
                await base.ProductsReadAsync(0, null);
            }
            else { }

            // Callbacks have already run once per product in the order received; the accumulated
            // list becomes the result object.
            ret.ObjectFromDeserializedContentString = modelsList;
            return ret;
        }


        // in_hand_enhancement
        public static KeyValuePair<string, string> ParseWhatEverFieldValue(string whateverText)
        {

            const string gtin = "gtin";
            const string upc = "upc";
            const string mpn = "mpn";
            const string pelmevia = "pelmevia";
            const string xml = "xml";
            const string barcode = "barcode";
            const string bin_picking_number = "bin_picking_number";


            // Accepts text wrapped in a pelmevia and/or xml tag, then looks for gtin, upc, mpn,
            // barcode and bin_picking_number tags in that order. A later match overwrites an
            // earlier one, so bin_picking_number wins over everything. The barcode tag's content
            // is returned under the key bin_picking_number. Returns ("", null) when nothing
            // matches.
            var currentFieldName = gtin;
            // ("", null) is the no-match result, and callers test both parts for emptiness before
            // using it.
            var ret = new KeyValuePair<string, string>("", null);
            var length = whateverText?.Length ?? 0;
            // Text ending in a doubled closing pelmevia tag is treated as empty, so it yields no
            // field.
            if (length > 0 && whateverText.EndsWith($"</{pelmevia}></{pelmevia}>", StringComparison.InvariantCultureIgnoreCase))
                whateverText = "";

            var numMatches = 0;
            // A tag counts as found when both slots SplitHtml returns are non-null; slot 1, the
            // inner content, then replaces the text, so later searches look only inside the
            // wrapper.
            var splitter = CurlLite.SplitHtml(pelmevia, whateverText);
            if (splitter[0] != null && splitter[1] != null)
            {
                whateverText = splitter[1];
                numMatches++;
            }
            // Both wrappers may be nested, e.g. an xml tag inside the outer tag, and each one
            // found is peeled off in turn.
            splitter = CurlLite.SplitHtml(xml, whateverText);
            if (splitter[0] != null && splitter[1] != null)
            {
                whateverText = splitter[1];
                numMatches++;
            }

            // Bare field tags without any wrapper yield nothing. For a wrapped
            // "<upc>1</upc><mpn>2</mpn>", upc matches first and mpn then overwrites it, giving
            // ("mpn", "2").
            if (numMatches > 0)
            {
                currentFieldName = gtin;
                splitter = CurlLite.SplitHtml(currentFieldName, whateverText);
                if (splitter[0] != null && splitter[1] != null)
                {
                    ret = new KeyValuePair<string, string>(currentFieldName, splitter[1]);
                }
                currentFieldName = upc;
                splitter = CurlLite.SplitHtml(currentFieldName, whateverText);
                if (splitter[0] != null && splitter[1] != null)
                {
                    ret = new KeyValuePair<string, string>(currentFieldName, splitter[1]);
                }
                currentFieldName = mpn;
                splitter = CurlLite.SplitHtml(currentFieldName, whateverText);
                if (splitter[0] != null && splitter[1] != null)
                {
                    ret = new KeyValuePair<string, string>(currentFieldName, splitter[1]);
                }
                currentFieldName = barcode;
                splitter = CurlLite.SplitHtml(currentFieldName, whateverText);
                if (splitter[0] != null && splitter[1] != null)
                {
                    // A barcode tag is stored under bin_picking_number, which is the product field
                    // this class writes barcodes to; a real bin_picking_number tag checked next
                    // still overrides it.
                    ret = new KeyValuePair<string, string>(bin_picking_number, splitter[1]);
                }
                currentFieldName = bin_picking_number;
                splitter = CurlLite.SplitHtml(currentFieldName, whateverText);
                if (splitter[0] != null && splitter[1] != null)
                {
                    ret = new KeyValuePair<string, string>(currentFieldName, splitter[1]);
                }
            }

            return ret;
        }



        /// <summary>
        /// Builds one product body holding the id plus only the fields that were supplied and PUTs
        /// it to the batch products endpoint. With a variant id, the product PUT carries only the
        /// id, and the fields go to that variant through a second set of calls.
        /// </summary>
        public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> ProductUpdateQuantityAsync(
            System.Nullable<decimal> setQuantityTo,
            string forNativeProductId,
            string andNativeVariantId,
            string andNewSKU = null,
            string andNewBarcodeItemNumber = null,
            string andNewNameValue = null,
            string andAlsoChangeNewVariantNameTo = null,
            string andNewWhatEverValue = null,  // stores whatever the user would like...
            string andNewWhatEverValue2 = null  // stores whatever the user would like...
        )
        {
            // Barcode item numbers are written to the bin_picking_number field.
            var barcodeDestinationFieldName = "bin_picking_number";

            // Every argument except andNewWhatEverValue2 goes through the same helper before the
            // null checks below decide which fields enter the body.
            forNativeProductId = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(forNativeProductId);
            andNativeVariantId = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(andNativeVariantId);
            andNewSKU = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(andNewSKU);
            andNewBarcodeItemNumber = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(andNewBarcodeItemNumber);
            andNewNameValue = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(andNewNameValue);
            andAlsoChangeNewVariantNameTo = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(andAlsoChangeNewVariantNameTo);
            andNewWhatEverValue = ReferenceTypeExtensionMethods.FallbackIfNullEmptyWhitespacesStringEx(andNewWhatEverValue);


            var url = "stores/{store_hash}/{api_version}/catalog/products";

            

            var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();

            // A product id that does not parse becomes 0.
            var modelSingle = new InvariantCultureIgnoreCaseDictionary
            { {"id", forNativeProductId.TryParseInt64OrNullable()??0} 
            };



            // A missing quantity becomes -9999, so any negative value leaves inventory untouched.
            // Fractions are floored and the result is clamped to the Int32 range, e.g. 7.9 sends 7
            // and -0.5 floors to -1 and is skipped.
            setQuantityTo = Math.Floor(setQuantityTo ?? -9999);
            if (setQuantityTo.Value >= 0)
            {
                Int32 i32 = (Int32)setQuantityTo.Value.MinMax(0, Int32.MaxValue);
                modelSingle["inventory_level"] = i32;
            }



            if (andNewSKU != null)
                modelSingle["sku"] = andNewSKU;
            if (andNewNameValue != null)
                modelSingle["name"] = andNewNameValue;
            if (andNewBarcodeItemNumber != null)
                modelSingle[barcodeDestinationFieldName] = andNewBarcodeItemNumber;


            // in_hand_enhancement
            var kvp = ParseWhatEverFieldValue(andNewBarcodeItemNumber);
            if (!kvp.Key.IsNullOrEmpty() && !kvp.Value.IsNullOrEmpty())
            {
                modelSingle[kvp.Key] = kvp.Value;
            }
            kvp = ParseWhatEverFieldValue(andNewWhatEverValue);
            if (!kvp.Key.IsNullOrEmpty() && !kvp.Value.IsNullOrEmpty())
            {
                modelSingle[kvp.Key] = kvp.Value;
            }
            kvp = ParseWhatEverFieldValue(andNewWhatEverValue2);
            if (!kvp.Key.IsNullOrEmpty() && !kvp.Value.IsNullOrEmpty())
            {
                modelSingle[kvp.Key] = kvp.Value;
            }



            // The batch endpoint takes a JSON array, so even one product is sent as a one-element
            // list.
            var models = new List<object>() { modelSingle };


            if (!andNativeVariantId.IsNullOrEmpty() && andNativeVariantId != "0")
            {
                // for bigcommerce, when the native variant id is populated, we send
                // only the product id here, as bc checks to see if the models
                // are populated and if so it tries to update the products, ignoring the variant
                models.Clear();
                models.Add(new InvariantCultureIgnoreCaseDictionary
                {
                    {"id", forNativeProductId.TryParseInt64OrNullable()??0}
                });
            }


            // No header list is passed here, unlike the read methods that pass
            // GetApiHeaderKeyValuePairs().
            var r1 = await BaseInvokeAsync("PUT", url, models);
            if (r1 != null)
            {
                r1.CopyInto(ret);
                // The updated products are read from "data" (with "result" also passed to the
                // lookup helper); the first one, or null, becomes the result object.
                var dict0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1.ContentString);
                var jsonarr = dict0.TryGetValueEx2("data", "result");
                var listx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<BigCommerceProductModel>(jsonarr);
                ret.ObjectFromDeserializedContentString = listx.ElementAtEx(0, null);
            }



            // Second phase: the fields collected in modelSingle are applied to the variant rather
            // than to the product.
            if (!andNativeVariantId.IsNullOrEmpty() && andNativeVariantId != "0")
            {
                url = "/stores/{store_hash}/{api_version}/catalog/products/{product_id}/variants/{variant_id}";
                url = url.Replace("{product_id}", forNativeProductId);
                url = url.Replace("{variant_id}", andNativeVariantId);

                // The product id is already in the URL, so it is removed from the body before the
                // variant PUT.
                modelSingle.RemoveIfKeysExistsEx("id");


                models = new List<object>() { modelSingle };
                r1 = await BaseInvokeAsync("PUT", url, models);
                // The variant record returned in "data" is kept as the base for the follow-up
                // batch update.
                var v1dict = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<BigCommerceProductVariantModel>(r1.ContentString);
                var arr = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ProductVariantModel>(v1dict["data", ""]);
                if (arr != null)
                {
                    // Each field that was sent is laid over the returned variant record, and the
                    // merged record is PUT to the batch variants endpoint; that URL hard-codes v3
                    // instead of using the {api_version} placeholder.
                    url = "/stores/{store_hash}/v3/catalog/variants";
                    foreach (var kvp0 in modelSingle)
                        arr[kvp0.Key] = kvp0.Value;

                    models = new List<object>() { arr };
    
                    r1 = await BaseInvokeAsync("PUT", url, models);
                    v1dict = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<BigCommerceProductVariantModel>(r1.ContentString);
                    var arrupdated = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ProductVariantModel>(v1dict["data", ""]);
                    // If the batch response has no usable first element, the merged record sent is
                    // kept as the variant.
                    arr = arrupdated.ElementAtEx(0, arr);

                    // The product held in ret gets a one-element variants list, or null when the
                    // single-variant PUT returned no data.
                    ret.Get<ProductModel>(0).variants = new List<ProductVariantModel>
                        { arr };
                }
                else ret.Get<ProductModel>(0).variants = null;
            }


            return ret;
        }

        /// <summary>
        /// Used as a Select projection: copies id_string__ into the "variant_id_string__" key and
        /// returns the same object typed as ProductVariantModel.
        /// </summary>
        internal static ProductVariantModel ne(BigCommerceProductVariantModel bcpm)
        {
            var x = bcpm.id_string__;
            bcpm["variant_id_string__"] = x;
            return bcpm;
        }


        /// <summary>
        /// Pages through one product's variants by page number, 40 at a time. It stops on a null
        /// response, an empty page or a short page, e.g. 85 variants take three calls (40, 40, 5)
        /// and exactly 80 take a third call that returns empty. Each response is copied into ret,
        /// so its metadata reflects the last page.
        /// </summary>
        protected internal async Task<InvocationResult<List<BigCommerceProductVariantModel>>>
                ProductVariantFindBySkuBarcodeOrVariantIdInternalImplAsync(string productId)
        {
            var ret = new InvocationResult<List<BigCommerceProductVariantModel>>();
            var retlist = new List<BigCommerceProductVariantModel>();

            var url00 = "/stores/{store_hash}/v3/catalog/products/{product_id}/variants?limit=40&page={page_num}"
                            .Replace("{product_id}", productId, StringComparison.InvariantCultureIgnoreCase);

            for (var page1 = 1; page1 <= 1000000000; page1++)
            {
                var url = url00.Replace("{page_num}", page1.ToString(), StringComparison.InvariantCultureIgnoreCase);
                var r1 = await BaseInvokeAsync("GET", url);
                if (r1 != null)
                {
                    r1.CopyInto(ret);
                    var d1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1.ContentString);
                    var data1 = d1["data", null];

                    var listObjects = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<BigCommerceProductVariantModel>(data1);

                    if (listObjects == null || listObjects.Count == 0)
                        break;

                    retlist.AddRange(listObjects);

                    if (listObjects.Count < 40)
                        break;
                }
                else break;
            }



            ret.ObjectFromDeserializedContentString = retlist;
            return ret;
        }







        /// <summary>
        /// Reads every category by page number, sorted by id ascending, 40 per page; a null
        /// response, a missing body, a missing array or a short page ends the loop.
        /// </summary>
        public override async Task<InvocationResult<List<IdNameDictionaryModel>>> CategoriesFindAllAsync()
        {
            var ret = new InvocationResult<List<IdNameDictionaryModel>>();
            var list = new List<IdNameDictionaryModel>();

            // https://developer.bigcommerce.com/api-docs/catalog/admin-catalog-api/categories/listcategories#sortable-fields
            // sorting is by "name, a subcategory's name and product sort order"
            const int pageSize = 40;
            // TWO_BILLION is an inherited constant that only bounds the loop; real termination
            // comes from the break checks.
            for (var page1 = 1; page1 < TWO_BILLION; page1++)
            {
                var url =
                    CurlLite.CleanUpUrl("/stores/{store_hash}/{api_version}/catalog/categories",
                                            new KeyValuePair<string, object>("limit", pageSize),
                                            new KeyValuePair<string, object>("page", page1), 
                                            new KeyValuePair<string, object>("sort", "id"), 
                                            new KeyValuePair<string, object>("direction", "asc")
                                        );

                var r1 = await BaseInvokeAsync("GET", url);
                if (r1 == null) break;
                r1.CopyInto(ret);


                if (r1.ContentString == null) break;
                var dict0 = IdNameDictionaryModel.FromNewtonsoftJObject<IdNameDictionaryModel>(r1.ContentString);


                // https://api.bigcommerce.com/stores/{store_hash}/v3/catalog/categories
                var jarray = dict0.TryGetValueEx2("data", "categories");
                if (jarray == null) break;

                var list0x = IdNameDictionaryModel.FromNewtonsoftJArrayToListInvariants<IdNameDictionaryModel>(jarray);
                if (list0x == null) break;

                list.AddRange(list0x);

                if (list0x.Count < pageSize) break;
            }


            ret.ObjectFromDeserializedContentString = list;

            return ret;
        }


        /// <summary>
        /// Same paging as the category reader, but each item is tested against the predicate.
        /// Paging still counts the raw page size, so a page whose items are all filtered out does
        /// not stop the loop.
        /// </summary>
        public override async Task<InvocationResult<List<T>>>
                            ProductsFindAllAsync<T>(Predicate<T> predicate)
        {
            // A null predicate is replaced by the base class's DefaultFindAllDebuggerOut.
            if (predicate == null)
                predicate = ApiDirectToStorefrontBaseClassCurl.DefaultFindAllDebuggerOut<T>;

            var ret = new InvocationResult<List<T>>();
            var list = new List<T>();

            const int pageSize = 40;
            for (var page1 = 1; page1 < TWO_BILLION; page1++)
            {
                var url =
                    CurlLite.CleanUpUrl("/stores/{store_hash}/{api_version}/catalog/products",
                                            new KeyValuePair<string, object>("limit", pageSize),
                                            new KeyValuePair<string, object>("page", page1), 
                                            new KeyValuePair<string, object>("sort", "id"),
                                            new KeyValuePair<string, object>("direction", "asc")
                                        );

                var r1 = await BaseInvokeAsync("GET", url);
                if (r1 == null) break;
                r1.CopyInto(ret);


                if (r1.ContentString == null) break;
                var dict0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<T>(r1.ContentString);

                var jarray = dict0.TryGetValueEx2("data", "products");
                if (jarray == null) break;

                var list0x = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<T>(jarray);
                if (list0x == null) break;

                if (predicate == null)
                    list.AddRange(list0x);
                else foreach (var xy in list0x)
                    if (predicate(xy))
                        list.Add(xy);

                if (list0x.Count < pageSize) break;
            }


            ret.ObjectFromDeserializedContentString = list;

            return ret;
        }


        /// <summary>
        /// Makes one search request, capped at 40 products, and then enriches each product found
        /// with its variants and options through two extra requests per product.
        /// </summary>
        public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>>
                ProductsFindByAsync(string sku, string nativeProductId, string barcode = null)
        {
            var ret = new InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>();
            ret.ObjectFromDeserializedContentString = new List<InvariantCultureIgnoreCaseDictionary>();






            List<BigCommerceProductModel> listProducts = null;

            var url = new StringBuilder("/stores/{store_hash}/{api_version}/catalog/products?limit=40&sort=id&direction=asc");

            // sku maps to the sku query parameter and barcode to keyword; each value is
            // URL-encoded before it is appended.
            if (!string.IsNullOrEmpty(sku))             url.Append("&sku=").Append(CurlLite.HttpUtilityUrlEncode(sku));
            if (!string.IsNullOrEmpty(barcode))         url.Append("&keyword=").Append(CurlLite.HttpUtilityUrlEncode(barcode));
            if (!string.IsNullOrEmpty(nativeProductId)) 
            {
                // A comma after the first character switches to the list form, e.g. "12,34" sends
                // id:in while "12" or ",12" sends id.
                if (nativeProductId.IndexOf(',') < 1)
                    url.Append("&id=").Append(CurlLite.HttpUtilityUrlEncode(nativeProductId));
                else
                    url.Append("&id:in=").Append(CurlLite.HttpUtilityUrlEncode(nativeProductId));

            }



            var r1 = await BaseInvokeAsync("GET", url.ToString());
            if (ret != null && r1 != null)
            {
                r1.CopyInto(ret);
                ret.ObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString ?? new List<InvariantCultureIgnoreCaseDictionary>();

                var dict0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1.ContentString);

                var data0 = dict0.TryGetValueEx2("data");
                var meta0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(dict0.TryGetValueEx2("meta"));

                listProducts = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<BigCommerceProductModel>(data0);
            }


            ret.ObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString ?? new List<InvariantCultureIgnoreCaseDictionary>();
            // The same product objects are added to the result list before they are enriched, so
            // the variants and options set below are visible through ret.
            if (listProducts.CountEx(0) > 0)
            {
                ret.ObjectFromDeserializedContentString.AddRange(listProducts);


                // ok for each product,  check to see if there is a variantId look it up
                // if there are variants, get the options, yadda yadda yadda....
                foreach (var xprod in listProducts)
                {
                    // Products without an id get -1 and are skipped by both lookups.
                    var prodId = xprod.id ?? -1;
                    if (prodId > 0)
                    {
                        var variants = await this.ProductVariantFindBySkuBarcodeOrVariantIdInternalImplAsync(prodId.ToString());
                        // An empty or missing variant list leaves the product's parsed variants as
                        // they were.
                        if (variants.ObjectFromDeserializedContentString != null && variants.ObjectFromDeserializedContentString.Count > 0)
                            xprod.variants = variants.ObjectFromDeserializedContentString.Select(ne).ToList();
                    }

                    if (prodId > 0)
                    {
                        var url00 = "/stores/{store_hash}/{api_version}/catalog/products/{product_id}/options";
                        var urlxx = url00.Replace("{product_id}", prodId.ToString(), StringComparison.InvariantCultureIgnoreCase);
                        r1 = await BaseInvokeAsync("GET", urlxx);
                        // A null response hands null to the parser, and options__ is set only when
                        // a list comes back.
                        var dict0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString);

                        var data0 = dict0.TryGetValueEx2("data");
                        var meta0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(dict0.TryGetValueEx2("meta"));

                        var variants = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<BigCommerceProductVariantModel>(data0);
                        if (variants != null)
                            xprod["options__"] = variants.Select(ne).ToList();
                    }
                }

            }



            return ret;
        }
    }
}
