/*
 * Adapts the shared curl-based storefront client to the Selling Partner API. It keeps the regional
 * endpoint URLs and their region names, and the constructor fixes the API version.
 * ParseThrottlingMilliSeconds turns the x-amzn-RateLimit-Limit response header into two wait-time
 * entries, written into the same headers dictionary, before the base class computes the throttling
 * delay from it. Every other override (quantity update, category and product lookups, variant
 * read, ping, header dictionary and paging key names) throws NotImplementedException, either
 * directly or by throwing the result of NewNotImplementedExceptionAsync.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;
using Pelmevia.Common.Interface;

using static Pelmevia.Common.ExtensionMethods.GettersExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.GettersExtensionMethods.ReflectUtil;
using static Pelmevia.Common.ExtensionMethods.GettersExtensionMethods.ReflectUtil__Extent;
using static Pelmevia.Common.ExtensionMethods.ReferenceTypeExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.EnumExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    public class ApiDirectToStorefrontAmazonSPApiSellingPartnersApiCurl : ApiDirectToStorefrontBaseClassCurl
    {

        public static ConstantsDefinition Constants;

        /// <summary>public class ApiDirectToStorefrontAmazonSPApiSellingPartnersApiCurl :
        /// <para>QUOTA RESET RATE: Varies by operation. For more information, see Usage Plans and Rate Limits in the Selling Partner API.</para>
        /// <para>ENDPOINTS:</para>
        /// <para>North America: https://sellingpartnerapi-na.amazon.com  ...  us-east-1</para>
        /// <para>Europe: https://sellingpartnerapi-eu.amazon.com      ...  eu-west-1</para>
        /// <para>Far East: https://sellingpartnerapi-fe.amazon.com    ...  us-west-2</para>
        /// </summary>
        public class ConstantsDefinition
        {
            public static string SellingPartnerApiEndpointNorthAmerica = "https://sellingpartnerapi-na.amazon.com";
            public static string SellingPartnerApiEndpointEurope = "https://sellingpartnerapi-eu.amazon.com";
            public static string SellingPartnerApiEndpointFarEast = "https://sellingpartnerapi-fe.amazon.com";
            public static string SellingPartnerApiRegionNorthAmerica = "us-east-1";
            public static string SellingPartnerApiRegionEurope = "eu-west-1";
            public static string SellingPartnerApiRegionFarEast = "us-west-2";
        } // End public class ConstantsDefinition
        
        /// <summary>public class ApiDirectToStorefrontAmazonSPApiSellingPartnersApiCurl :
        /// <para>USAGE: `var api = new ApiDirectToStorefrontAmazonSPApiSellingPartnersApiCurl();`</para>
        /// </summary>
        public ApiDirectToStorefrontAmazonSPApiSellingPartnersApiCurl() : base()
        {

            // Set after base() has run, so this value replaces anything the base constructor
            // assigned to ApiVersion.
            this.ApiVersion = "2022-04-01";
        }
        protected override int ParseThrottlingMilliSeconds(int httpCode, OrdinalIgnoreCaseDictionary headers)
        {
            // A missing header is read as null. The two extension calls then appear to turn a
            // blank value into null as well, so the block below runs only when the header holds
            // some text.
            string requestsRemaining = headers["x-amzn-RateLimit-Limit", null].ToNullSafeString("").FallbackIfNullEmptyWhitespacesStringEx(null);

            if (null != requestsRemaining)
            {
                // Text that does not parse as a 64-bit integer becomes -1. It then lands in the
                // negative branch and throws, just like a real negative value.
                long waitMilliSeconds = requestsRemaining.TryParseInt64OrNullable(false) ?? -1;
                /// 0 ... exactly 0 if at present moment then OK wait 0.2 seconds
                /// x > 0 && x <= 120    | 1 <= x <= 120 OK wait x full seconds
                /// x > 120              ... wait x milliseconds

                //Actual Header Values from Actual Log
                //x-amzn-RateLimit-Limit: 2
                //x-amzn-RateLimit-Limit: 10
                //x-amzn-RateLimit-Limit: 117...|118|120
                //x-amzn-RateLimit-Limit: 1200|12000 ... this means asking for too many records at once.  Please reduce ... up to a ???billion???

                if (waitMilliSeconds < 0)
                {
                    // The message is padded with blank Debug lines so it stands out in the
                    // debugger output. The throw then stops throttling for this response, and the
                    // base method below is never reached.
                    string s = "Header x-amzn-RateLimit-Limit has unknown value: " + requestsRemaining;
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine(s);
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    Debug.WriteLine("");
                    throw new NotImplementedException(s);
                }
                else if (waitMilliSeconds == 0)
                {
                    // A value of exactly 0 still gets a short 200 ms pause instead of none.
                    string x = "200";
                    headers["X-Rate-Limit-Time-Reset-Ms"] = x;
                    headers["X-Wait-Milliseconds"] = x;
                }
                else if (waitMilliSeconds <= 120)
                {
                    // Values from 1 to 120 are taken as whole seconds. For example, a header of 2
                    // gives "2000" and 120 gives "120000".
                    string x = (waitMilliSeconds * 1000).ToString();
                    headers["X-Rate-Limit-Time-Reset-Ms"] = x;
                    headers["X-Wait-Milliseconds"] = x;
                }
                else
                {
                    // Values above 120 are used unchanged as milliseconds. For example, 1200 gives
                    // "1200" and 121 gives "121", which is far shorter than the 120000 that 120
                    // produces.
                    string x = waitMilliSeconds.ToString();
                    // Both keys get the same value and go into the caller's dictionary, which is
                    // then passed on to the base method.
                    headers["X-Rate-Limit-Time-Reset-Ms"] = x;
                    headers["X-Wait-Milliseconds"] = x;
                }
            }

            // Runs whether or not the rate-limit header was present, so the returned delay always
            // comes from the base class. When the header is absent, the dictionary is passed
            // through unchanged.
            return base.ParseThrottlingMilliSeconds(httpCode, headers);
        }

        public async override Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> ProductUpdateQuantityAsync
            (
            decimal? setQuantityTo
            , string forNativeProductId
            , string andNativeVariantId
            , string andNewSKU = null
            , string andNewBarcodeItemNumber = null
            , string andNewNameValue = null
            , string andAlsoChangeNewVariantNameTo = null
            , string andNewWhatEverValue = null
            , string andNewWhatEverValue2 = null
            )
        {
            // Because the method is async, the thrown exception is stored in the returned Task and
            // surfaces when the caller awaits it.
            throw await NewNotImplementedExceptionAsync();
        }

        public override InvariantCultureIgnoreCaseDictionary<string> GetApiHeaderDictionary()
        {
            // This method is synchronous, so the exception is raised at the moment of the call.
            throw new NotImplementedException();
        }

        public override string[] GetPagingApiHeaderLinkKeyNames()
        {
            throw new NotImplementedException();
        }

        public override async Task<InvocationResult<List<IdNameDictionaryModel>>> CategoriesFindAllAsync()
        {
            throw await NewNotImplementedExceptionAsync();
        }

        public override async Task<InvocationResult<List<T>>> ProductsFindAllAsync<T>
            (
            Predicate<T> predicate
            )
        {
            throw await NewNotImplementedExceptionAsync();
        }

        public override Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ProductsFindByAsync(string sku, string nativeProductId, string barcode = null)
        {
            // This method is not async, so the exception is thrown straight to the caller before
            // any Task exists. The async overrides, by contrast, fault their returned Task.
            throw new NotImplementedException();
        }

        public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ProductsFindAndEnumerateByIdAsync(
            string productVendor
            , string productTitleDescription
            , Func<(string shortIdNativeForm, long? id64BitForm, string productWrapperName, string productTitleDescription, InvariantCultureIgnoreCaseDictionary productStateDictionary), bool> productFoundCallback
            )
        {
            throw await NewNotImplementedExceptionAsync();
        }

        public override async Task<InvocationResult<List<ProductVariantModel>>> ProductVariantReadAsync(string productIdToReadFrom)
        {
            throw await NewNotImplementedExceptionAsync();
        }

        public async override Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> PingOrDieAsync()
        {
            throw await NewNotImplementedExceptionAsync();
        }

    } // End public class ApiDirectToStorefrontAmazonSPApiSellingPartnersApiCurl :ApiDirectToStorefrontBaseClassCurl
} // End namespace ApiDirectToStorefront.Pelmevia.Integration
