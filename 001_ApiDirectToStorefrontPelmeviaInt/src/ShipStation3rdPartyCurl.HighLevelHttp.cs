/*
 * Wraps the ShipStation REST API for the storefront integration base class. Each method builds a
 * relative URL (a query string for GETs, or a dictionary or anonymous-object body for POST and
 * PUT) and sends it through the inherited BaseInvokeAsync. It then copies the raw status, headers
 * and content into a typed InvocationResult and deserializes the JSON into list or model objects.
 * Paged list calls clamp page and size and report TotalRecords, TotalPages and PageNumber in
 * UserDefinedExtraData, using int.MinValue when the envelope cannot be read. Outgoing dates are
 * converted from UTC to US Pacific time by ConvertUtcToShipStationTime. Webhook callbacks enter
 * through ShippingWebhookExecuteHttpCalloutAsync, which hands the payload to the order or shipment
 * list methods so they fetch the callback's resource URL instead of building a query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;         // BackgroundWorker and BackgroundOperationDelegate and brother/sister...
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Json;      // used in ShipStationBaseClassCurl.JsonToPoco<T>()
using System.Text;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;
using Pelmevia.Common.Class.ProductMapping;

using Pelmevia.Common.Class.Orders;
using Pelmevia.Common.Class.Products;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Net;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    public partial class ShipStation3rdPartyCurl : ApiDirectToStorefrontBaseClassCurl {

        /// <summary>
        /// Turns on the base class flag that suppresses HTTP call exceptions, which is why the
        /// methods below test for null results and status codes instead of catching. Also fixes the
        /// host that every relative path in this class is resolved against. The key and secret must
        /// still be set before any call.
        /// </summary>
        public ShipStation3rdPartyCurl()
        {
            SupressHttpCallExceptions = true;
            base.BaseUri = new Uri("https://ssapi.shipstation.com");
        }

        /// <summary>
        /// Setting the API key also copies it into the base UserId. Together with ApiSecret, which
        /// lives in the base Password, the key and secret fill the user/password pair that the base
        /// class keeps. Setting only one of the two leaves the pair incomplete.
        /// </summary>
        public override string ApiKeyPlainText {
          get { return  base.ApiKeyPlainText; }
          set {  base.ApiKeyPlainText = value;
                 this.UserId= value;
          }
        }


        /// <summary>
        /// The secret has no field of its own: reads and writes go straight to the base Password,
        /// so anything else that sets Password also changes the secret.
        /// </summary>
        public virtual string ApiSecret {
          get { return base.Password; }
          set { base.Password = value; }
        }

        /// <summary>
        /// Only HTTP 429 is touched here. The seconds-until-reset header, X-Rate-Limit-Reset or
        /// else Rate-Limit-Reset, is converted to milliseconds and written back into the same
        /// header dictionary under X-Rate-Limit-Time-Reset-Ms, so the base computation that runs
        /// next sees it. For example, a reset of 12 seconds stores 12000. A missing, zero or
        /// negative reset, or any other status code, leaves the headers unchanged and the base
        /// result is returned as is.
        /// </summary>
        protected override int ParseThrottlingMilliSeconds(int httpCode, OrdinalIgnoreCaseDictionary headers)
        {
          if (429 == httpCode)
          {       // Too Many requests 
            long deltaSec = (headers.TryGetInt64OrNullEx("X-Rate-Limit-Reset", "Rate-Limit-Reset")).GetValueOrDefault(0);
            if (deltaSec > 0)
            {       // number of milliseconds until the rate limit resets
              // 1000L keeps the product in long range, and the write must happen before the base
              // call because that call reads the same dictionary.
              headers["X-Rate-Limit-Time-Reset-Ms"] = (1000L * deltaSec).ToString();
            }   //  if (deltaSec > 0)
          }             // if (429==httpCode)
          int r = base.ParseThrottlingMilliSeconds(httpCode, headers);
          return r;
        }       // ParseThrottlingMilliSeconds()
        /// <summary>
        /// Before delegating to the base throttling wait, this records how much of the rate-limit
        /// window has been used, as a ratio out of 10000 stored under
        /// RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY, and may lengthen the unconditional pre-check
        /// delay. When the prior result has headers, they are modified in place, so the caller's
        /// result carries the added ratio afterwards.
        /// </summary>
        protected override async Task<bool> HandleThrottledAsync(InvocationResult priorInvocation, int uncondionalPrecheckDelayMilliseconds = 0)
        {
          {
            // Clamps the delay to 0..3,600,000 ms: a negative request becomes no delay, and
            // anything above one hour is cut to one hour.
            uncondionalPrecheckDelayMilliseconds = uncondionalPrecheckDelayMilliseconds.MinMax(0, 1000*60*60); ;      // max wait one hour
            // A null prior invocation is replaced by an empty result, and null headers by an empty
            // dictionary, so the header reads below never hit null. In that case the ratio is
            // written into a throwaway dictionary.
            var priorInvocationSafe = priorInvocation ?? new InvocationResult();
            var headers = priorInvocationSafe.ResponseHeaders ?? new OrdinalIgnoreCaseDictionary();               // api never returns a null here; 
            // Missing or unparsable header values read as 0, which sends the flow into the first
            // branch below.
            decimal xrateLimit = headers.TryConvertValueOrDefaultEx<decimal>("X-Rate-Limit-Limit", 0.0M);
            decimal xrateRemaining = headers.TryConvertValueOrDefaultEx<decimal>("X-Rate-Limit-Remaining", 0.0M);
            if ((xrateLimit < 1.0M) ||
                (xrateRemaining < 1.0M)
                )
            {
                // When either the limit or the remaining count is below 1 (headers absent,
                // unreadable, or remaining at 0), a fixed 800/10000, that is 8 percent used, is
                // written, and the delay is not changed.
                long i64attemptedAsRatio = (long)( Math.Ceiling(800.00M) );        // of 10000
                headers[RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY] = string.Format("{0}/{1}", i64attemptedAsRatio, 10000L );
            }     // if ((xrateLimit<1.0M) || (xrateRemaining<1.0M) )
            else if (xrateLimit >= xrateRemaining)
                {
                  decimal delta = xrateLimit - xrateRemaining;
                  // Used share of the window, rounded up: a limit of 40 with 10 remaining gives a
                  // delta of 30 and ceil(10000*30/40) = 7500, written as "7500/10000". A remaining
                  // count equal to the limit gives "0/10000".
                  long i64attemptedAsRatio = (long)( Math.Ceiling(10000 * (delta/xrateLimit)) );        // of 10000
                  headers[RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY] = string.Format("{0}/{1}", i64attemptedAsRatio, 10000L );       // by definition near EXHAUSTION in the FIRST delay loop
            }       //  if (xrateLimit>=xrateRemaining)
            else
            {
                            // This branch is reached only when remaining exceeds the limit. The
                            // ratio is then forced to full use, "10000/10000", and the delay is
                            // lengthened.
                            long i64attemptedAsRatio = 10000L;        // 100% Used == Rate limit exhausted  or we are moments from it
                            headers[RATE_LIMT_ATTEMPTED_OVER_TOTAL_HDR_KEY] = string.Format("{0}/{1}", i64attemptedAsRatio, 10000L );       // by definition near EXHAUSTION in the FIRST delay loop
                            uncondionalPrecheckDelayMilliseconds += 800;            // +0.8 seconds under the first delay logic

                            // The branch itself already implies remaining above limit, so this
                            // adds a further 2400 ms. A clamped input of 0 ms therefore leaves
                            // here as 3200 ms, and 1000 ms becomes 4200 ms.
                            if (xrateRemaining > xrateLimit) {
                              uncondionalPrecheckDelayMilliseconds += (60*40);          // +2.4 seconds under the first delay logic

                             }          //  if (xrateRemaining > xrateLimit)

            }       //   else

            // The base wait receives the non-null result, now carrying the ratio header, plus the
            // adjusted delay; its boolean is returned unchanged.
            bool r  = await base.HandleThrottledAsync(priorInvocationSafe, uncondionalPrecheckDelayMilliseconds: uncondionalPrecheckDelayMilliseconds);
            return r;
          }
        }       // HandleThrottledAsync(..)



        /// <summary>
        /// Quantity updates are not supported for this integration. Every call awaits
        /// NewNotImplementedExceptionAsync and throws what it returns, whatever arguments are
        /// passed.
        /// </summary>
        public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> ProductUpdateQuantityAsync(
                                              decimal? setQuantityTo,
                                              string forNativeProductId,
                                              string andNativeVariantId,
                                              string andNewSKU = null,
                                              string andNewBarcodeItemNumber = null,
                                              string andNewNameValue = null,
                                              string andAlsoChangeNewVariantNameTo = null,
                                              string andNewWhatEverValue = null,
                                              string andNewWhatEverValue2 = null )
        {
            throw (await NewNotImplementedExceptionAsync(null));
        }           // ProductUpdateQuantityAsync(..)						

        /// <summary>
        /// Throws with this type's full name in the message, so link-header paging cannot be driven
        /// through this integration.
        /// </summary>
        public override string[] GetPagingApiHeaderLinkKeyNames()
        {
            throw (new NotImplementedException(this.GetType().FullName + ".GetPagingApiHeaderLinkKeyNames()"));
        }

        /// <summary>
        /// Throws on every call. The exception object is built on a thread-pool task and thrown
        /// after the await completes.
        /// </summary>
        public override async Task<InvocationResult<List<IdNameDictionaryModel>>> CategoriesFindAllAsync()
        {
            throw ((await Task.Run(() => new NotImplementedException())));
        }           // CategoriesFindAllAsync()

        /// <summary>
        /// A null predicate is first replaced with the base class's debugger-output default, but
        /// the method then throws the not-implemented exception regardless of the predicate.
        /// </summary>
        public override async Task<InvocationResult<List<T>>> ProductsFindAllAsync<T>(Predicate<T> predicate)
        {
           if(predicate == null) {
               predicate = ApiDirectToStorefrontBaseClassCurl.DefaultFindAllDebuggerOut<T>;
           }               //  if (predicate==null)
           var r0 = await NewNotImplementedExceptionAsync(null);
           throw ( r0  );
        }       // async ProductsFindAllAsync<T>()

       /// <summary>
       /// Shipstation uses pagination and "your mileage may vary" scan per page coordination and multiple SKU's.  The product.SKU is not
       /// gaurenteeed to be unique - generate and use the (unique) native 3rd Party product id when possible
       /// </summary>
       /// <param name="sku">Thecase insensitive EXACT matching of what ShipStation product.SKU to find (if not null).</param>
       /// <param name="nativeProductId">Thecase insensitive EXACT matching of 3rd party product ID internal to teh apiDirect2Storefront
       ///      project data schema. Accepts teh new 2019_12 Native Product ID abc-34df format, OR older V5 and V4 format as well.
       ///      Also teh backlinking to a still active and maturing teh context of integrations of that class.  See the warpper code for specific integration
       ///      details</param>
       /// <param name="barcode">The case insensitivce EDXACT matching but also defensive "we" 2**** code appends {product.ExtID}V99999999 type
       ///            products.BarCode string.  Shipstation allows similar duplicates so consider the SKU a more robust key
       ///            but if Barcode is not empty or blank, and SKU is not unique then maybe.</param>
       /// 
        public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ProductsFindByAsync(
                                            string sku,
                                            string nativeProductId,
                                            string barcode=null)
        {
            // Only sku reaches the API; nativeProductId and barcode are not sent. r0 takes the
            // status fields and extra data of each page as it arrives, so the caller sees the
            // status of the last request made, while ret accumulates every row.
            var r0 = new InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>(){};       // record if error on last page
            List<InvariantCultureIgnoreCaseDictionary> ret = new List<InvariantCultureIgnoreCaseDictionary>();
            // The loop stops on a short page or a null page result. For example, 450 matches are
            // fetched as pages of 200, 200 and 50, stopping after the third; exactly 400 matches
            // need a fourth, empty page before the loop ends.
            for (int page = 1; page < TWO_BILLION; page++) {
                var r1 = await ShippingProductListAsync(pageNumber1: page, pageSize: 200, sku: sku);
                if (r1 != null)
                {
                    r1.CopyInto(r0);
                    r0.UserDefinedExtraData = r1.UserDefinedExtraData;
                    List<ShipStationProductModel> items = r1.ObjectFromDeserializedContentString;
                    // The product models are added to a list typed as
                    // InvariantCultureIgnoreCaseDictionary, which compiles only because
                    // ShipStationProductModel is a reference type assignable to that dictionary
                    // type.
                    if (items.CountEx() > 0)  ret.AddRange(items);
                    if (items.Count < 200) { break; }     // got less than requested, must be EOS
                }
                else { break; }                           // null  sent as error
            }             // foreach(page) 
            r0.ObjectFromDeserializedContentString = ret;
            return r0;
        }           // ProductsFindByAsync


        /// <summary>
        /// Enumeration by id is not supported: every call throws the not-implemented exception, and
        /// the callback is never invoked.
        /// </summary>
        public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ProductsFindAndEnumerateByIdAsync(
                                                      string productVendor /*currently unused*/,
                                                      string productTitleDescription/*currently unused*/, Func<(string shortIdNativeForm, long? id64BitForm, string productWrapperName, string productTitleDescription, InvariantCultureIgnoreCaseDictionary productStateDictionary), bool> productFoundCallback)
        {
              throw (await NewNotImplementedExceptionAsync(null));
        }           // ProductsFindAndEnumerateByIdAsync

        /// <summary>
        /// Variant reads are not supported: every call throws the not-implemented exception.
        /// </summary>
        public override async Task<InvocationResult<List<ProductVariantModel>>> ProductVariantReadAsync(string productIdToReadFrom)
        {
              throw (await NewNotImplementedExceptionAsync(null));
        }       // ProductVariantReadAsync()

        /// <summary>
        /// Uses the webhook listing as a connectivity probe. Any HTTP or payload error throws an
        /// ApplicationException that names the URL, status code and reason phrase. On success it
        /// returns the first listed webhook, or null when none exist, together with the listing's
        /// status fields.
        /// </summary>
        public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> PingOrDieAsync()
        {
          {
            var r1 = (await ShippingWebhookListAllAsync());
            if (r1.HasHttpError() || r1.HasPayloadError()) throw (new ApplicationException(string.Format(
                                "Connectivity to {0} failed! HTTP response: {1}:{2}",
                                r1.AbsoluteUrl,
                                r1.StatusCode,
                                r1.ReasonPhrase)));
            else
            {                   // httpSuccess == true
              var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
              r1.CopyInto(ret);          // <== puts this here so the downstream counter will report the number of records downloaded (total)
              ret.ObjectFromDeserializedContentString = r1.ObjectFromDeserializedContentString?.FirstOrDefault();
              return ret;
            }         // else
          }
        }       // PingOrDieAsync()

        /// <summary>
        /// Returns a fresh empty dictionary, so this class contributes no API headers of its own
        /// through this hook.
        /// </summary>
        public override InvariantCultureIgnoreCaseDictionary<string> GetApiHeaderDictionary()
        {
            return new InvariantCultureIgnoreCaseDictionary<string>();
        }       // GetApiHeaderDictionary()

        /// <summary>
        /// Posts a user id and a set of order ids to /orders/assignuser and reduces the JSON reply
        /// to one line of text: "Success! " or "Failed! " followed by the reply's message. The raw
        /// status fields are also copied into the result.
        /// </summary>
        public virtual async Task<InvocationResult<StringBuilder>> ShippingOrderAssignUserToOrdersAsync(string userIdGuidToAssign, IList<long> orderIds)
        {
          {
            orderIds = (orderIds ?? new List<long>());
            // Drops non-positive ids and duplicates, so {5, 0, 5, -2, 7} becomes {5, 7}. A null or
            // fully filtered list is still posted, as an empty array.
            orderIds = orderIds.Where(xx => xx > 0).Distinct().ToList();
            var body = new { userId = userIdGuidToAssign, orderIds = orderIds };
            var r1 = await BaseInvokeAsync("POST", url: "/orders/assignuser", model: body);
            // This default text is what the caller receives when the call returns null.
            var ret = new InvocationResult<StringBuilder>() { ObjectFromDeserializedContentString = new StringBuilder("Failed! nothing to show for it!") };
          {
              if (r1 == null)
              {
              }
              else
              {                         // r1 != null
                  r1.CopyInto(ret);
                  var dictx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1.ContentString, throwIfError:false) ?? new InvariantCultureIgnoreCaseDictionary();
                  // A missing, unparsable or non-boolean success field counts as false, so the
                  // text starts with "Failed! ".
                  bool isSuccess = (dictx.TryConvertValue<bool>("success", null)).GetValueOrDefault();
                  // An absent or blank message becomes "no message", giving for example "Failed!
                  // no message".
                  string msg1 = dictx["message", ""]?.ToString().FallbackIfNullEmptyWhitespacesStringEx("no message");
                  ret.ObjectFromDeserializedContentString = new StringBuilder().Append(isSuccess ? "Success! " : "Failed! ").Append(msg1);
              }
              return ret;
          }
          }
        }									// ShippingOrderAssignUserToOrdersAsync()			

        /// <summary>
        /// Lists shipments in one of two ways. Normally it builds a filtered /shipments query; when
        /// a webhook payload with a resource URL is supplied, it fetches that URL instead. Rows
        /// that lack an order status are then filled in from an order lookup per row, and the
        /// paging totals and webhook fields are returned in UserDefinedExtraData.
        /// </summary>
        public virtual async Task<InvocationResult<List<ShipStationOrderShipmentModel>>> ShippingOrderShipmentListAsync(
                                                          int pageNumber1 = 1,
                                                          int pageSize = 400,
                                                          bool shouldIncludeShipmentItems = true,
                                                          string recipientName = null,
                                                          string recipientCountryCode = null,
                                                          long? orderId = default,                                // ShipStation id, not the external id
                                                          string orderNumber = null,
                                                          string trackingNumber = null,
                                                          string carrierCode = null,
                                                          string serviceCode = null,
                                                          DateTime? createDateUtcStartRange = default,
                                                          DateTime? createDateUtcEndRange = default,
                                                          DateTime? shipDateUtcStartRange = default,
                                                          DateTime? shipDateUtcEndRange = default,
                                                          InvariantCultureIgnoreCaseDictionary webhookIncomingPayloadModel = null,
                                                          bool shouldSortByShipDateInstead = false,
                                                          bool shouldSortAscending = true
                                                          )
        {
          {
            /* WEBOOK SUPPORT ADDED: POST http://callback.example/webhook.aspx 								
            {
              "resource_url": "https://ssapi.shipstation.com/shipments?storeID=12345&batchId=1234567&includeShipmentItems=True",
              "resource_type": "ITEM_SHIP_NOTIFY"
            }
						
            {
              "resource_url": "https://ssapi.shipstation.com/orders?storeID=123456&importBatch=1ab23c4d-12ab-1abc-a1bc-a12b12cdabcd&includeOrderItems=True",
              "resource_type": "ITEM_ORDER_NOTIFY"
            }		
            {
              "resource_url": "https://ssapi.shipstation.com/orders?storeID=123456&createDateStart=2015-07-04T05%3a41%3a20.53&createDateEnd=2015-07-04T05%3a41%3a21.537",
              "resource_type": "ORDER_NOTIFY"
            }	
            {
              "resource_url": "https://ssapi.shipstation.com/shipments?storeID=12345&batchId=1234567",
              "resource_type": "SHIP_NOTIFY"
            }						
            */
            string webhookResourceUrl = null;
            string webhookResourceType = null;
            // Set only when the payload carries a resource URL. The flag is tested again at the
            // end of the method.
            bool webhookCalloutModeFlag = false;
            if ((webhookIncomingPayloadModel != null) && (webhookIncomingPayloadModel.Count > 0))
            {       // webhook call-back data
              // Accepts either snake_case or camelCase keys for the URL and the type, falling back
              // to an empty string when neither is present.
              webhookResourceUrl = (webhookIncomingPayloadModel.TryGetValueEx2<string, object>("resource_url", "resourceUrl", "")?.ToString()).FallbackIfNullEmptyWhitespacesStringEx();
              webhookResourceType = (webhookIncomingPayloadModel.TryGetValueEx2<string, object>("resource_type", "resourceType", "")?.ToString()).FallbackIfNullEmptyWhitespacesStringEx();
              if (!(webhookResourceUrl.IsNullOrEmpty())) webhookCalloutModeFlag = true;
            }               // if ((webhookIncomingPayloadModel!=null) && (webhookIncomingPayloadModel.Count>0))
            StringBuilder url = new StringBuilder();
            bool isThisFulfillmentInsteadOfShipment = false;
            // Webhook mode: the resource URL replaces all query building, and every filter, sort
            // and paging argument is ignored.
            if (webhookResourceUrl != null)
            {
              // Looks for "/shipments", then bare "shipments?". Only if both are absent does it
              // try "/fulfillments" and then "fulfillments?", and a hit there marks every returned
              // row as a fulfillment.
              int ix0 = webhookResourceUrl.IndexOf("/shipments", StringComparison.CurrentCultureIgnoreCase);      // first only - most likely subscribed to "ITEM_SHIP_NOTIFY" or "SHIP_NOTIFY"
              if (ix0 < 0) ix0 = webhookResourceUrl.IndexOf("shipments?", StringComparison.CurrentCultureIgnoreCase);
              if (ix0 < 0)
              {         // if the url has "shipments" I need to GET the exact same model type out as I did into ShippingOrderShipmentListAsync().  Not sure HOW these fulfillments(XYZ) thing
                        // maps to exactly the same response (or a subset of fields only) vs /shipments API (out put being the  superset).
                        // Pretty desperate workaround: synthesize/duplicate the criteria that would be passed as webhook call-back GET variables for fulfillments in, and how it will have a "model" property that
                        // is null
                ix0 = webhookResourceUrl.IndexOf("/fulfillments", StringComparison.CurrentCultureIgnoreCase);
                if (ix0 < 0) ix0 = webhookResourceUrl.IndexOf("fulfillments?", StringComparison.CurrentCultureIgnoreCase);
                if (ix0 >= 0) isThisFulfillmentInsteadOfShipment = true;
              }             // if (ix0 < 0)
              // A recognized resource is reduced to its path and query, to be sent against the
              // base URI. Anything else is treated as a bare query string placed after
              // "/shipments?", so "batchId=9" becomes "/shipments?batchId=9" and "?batchId=9" gets
              // no second question mark.
              if (ix0 >= 0) { url.Append(ToBaseRelativeResourceUrl(webhookResourceUrl)); } else
              {
                  string qmark = webhookResourceUrl.StartsWith("?") ? "" : "?";
                  url.Append("/shipments").Append(qmark).Append(webhookResourceUrl);      // assume a blank start
              }       //  else
            }
            else
            {         // build the HTTP REST API request
              webhookResourceUrl = null;
              webhookResourceType = null;
              // Page size is clamped to 1..400 and the page to 1..TWO_BILLION.
              pageSize = pageSize.MinMax(1, 400);
              pageNumber1 = pageNumber1.MinMax(1, TWO_BILLION);
              // Missing bounds default to DateTime.MinValue and MaxValue, and the pair is sorted
              // so a reversed range still works. Year 1 and year 9999 fall outside 1900..2999, so
              // a defaulted bound is simply left out of the query below.
              createDateUtcStartRange = (createDateUtcStartRange ?? DateTime.MinValue);           // needs to be start low
              createDateUtcEndRange = (createDateUtcEndRange ?? DateTime.MaxValue);         // needs to be start up
              var listDates000 = (((new List<DateTime>() { createDateUtcStartRange.Value, createDateUtcEndRange.Value })
                                  .OrderBy(xx => xx)).ToList());
              createDateUtcStartRange = listDates000[0];
              createDateUtcEndRange = listDates000[1];
              // Ship dates get the same default-and-sort treatment as create dates.
              shipDateUtcStartRange = (shipDateUtcStartRange ?? DateTime.MinValue);           // needs to be start low
              shipDateUtcEndRange = (shipDateUtcEndRange ?? DateTime.MaxValue);         // needs to be start up
              listDates000 = (((new List<DateTime>() { shipDateUtcStartRange.Value, shipDateUtcEndRange.Value })
                                  .OrderBy(xx => xx)).ToList());
              shipDateUtcStartRange = listDates000[0];
              shipDateUtcEndRange = listDates000[1];

              // For example, page 2, size 100, with items and orderId 55 and no other filters,
              // builds
              // /shipments?page=2&pageSize=100&includeShipmentItems=true&orderId=55&sortDir=ASC.
              url.Append(string.Format("/shipments?page={0}&pageSize={1}", pageNumber1, pageSize));
              if (shouldIncludeShipmentItems) url.Append("&includeShipmentItems=true");
              // The order id is sent only when positive, so null or 0 means no order filter.
              if (orderId.GetValueOrDefault(0L) > 0L) url.Append(string.Format("&orderId={0}", orderId));
              if (!orderNumber.IsNullOrEmpty()) url.Append("&orderNumber=" + HttpUtilityUrlEncode(orderNumber));        // the human visible order number
              if (!recipientName.IsNullOrEmpty()) url.Append("&recipientName=" + HttpUtilityUrlEncode(recipientName));
              if (!recipientCountryCode.IsNullOrEmpty()) url.Append("&recipientCountryCode=" + HttpUtilityUrlEncode(recipientCountryCode));
              if (!carrierCode.IsNullOrEmpty()) url.Append("&carrierCode=" + HttpUtilityUrlEncode(carrierCode));        // case sensitive, or no results => empty
              if (!serviceCode.IsNullOrEmpty()) url.Append("&serviceCode=" + HttpUtilityUrlEncode(serviceCode));        // case sensitive, but forgiving
              if (!trackingNumber.IsNullOrEmpty()) url.Append("&trackingNumber=" + HttpUtilityUrlEncode(trackingNumber));
              // Each in-range bound is converted to Pacific local time with hours and minutes,
              // then URL-encoded.
              if (createDateUtcStartRange.Value.Year.IsBetween(1900, 2999))
              {
                var ss00 = HttpUtilityUrlEncode(ConvertUtcToShipStationTime(createDateUtcStartRange, true));     // since the start is UTC, convert to ShipStation time..
                url.Append("&createDateStart=" + ss00);
              }             // createDateStart
              if (createDateUtcEndRange.Value.Year.IsBetween(1900, 2999))
              {
                  var ss00 = HttpUtilityUrlEncode(ConvertUtcToShipStationTime(createDateUtcEndRange, true));     // since the start is UTC, convert to ShipStation time..
                  url.Append("&createDateEnd=" + ss00);
              }             // createDateEnd
              if (shipDateUtcStartRange.Value.Year.IsBetween(1900, 2999))
              {
                var ss00 = HttpUtilityUrlEncode(ConvertUtcToShipStationTime(shipDateUtcStartRange, true));     // since the start is UTC, convert to ShipStation time..
                url.Append("&shipDateStart=" + ss00);
              }             // shipDateStart
              if (shipDateUtcEndRange.Value.Year.IsBetween(1900, 2999))
              {
                  var ss00 = HttpUtilityUrlEncode(ConvertUtcToShipStationTime(shipDateUtcEndRange, true));     // since the start is UTC, convert to ShipStation time..
                  url.Append("&shipDateEnd=" + ss00);
              }             // shipDateEnd
              // sortDir is always appended, while sortBy is appended only when ship-date sorting
              // is requested.
              if (shouldSortByShipDateInstead) url.Append("&sortBy=ShipDate");
              url.Append(shouldSortAscending ? "&sortDir=ASC" : "&sortDir=DESC");
            }     //  else
            // Both modes share this GET. The reply is an envelope that holds the rows under
            // "shipments", or under "fulfillments" for fulfillment resources, alongside total,
            // page and pages.
            var r1 = await BaseInvokeAsync(httpMethod: "GET", url: url.ToString());
            var ret = new InvocationResult<List<ShipStationOrderShipmentModel>>();
            r1?.CopyInto(ret);               // mass copy upward towards thr API
            var dict0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString, throwIfError:false);
            // Rows are read from whichever of the two array keys is present.
            ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationOrderShipmentModel>(dict0.TryGetValueEx2<string, object>("shipments", "fulfillments", null));
            if (ret.ObjectFromDeserializedContentString != null)
            {
              foreach (var xx in ret.ObjectFromDeserializedContentString)
              {         // flag every row. This can and should be revised for fulfillment records later on..
                  // Tags each row with its source, "fulfill" or "shipping", so consumers can tell
                  // these rows apart from the "order" rows produced by ShippingOrderListAsync.
                  xx.modelTypeIsOrderFullfilOrShipping__ = isThisFulfillmentInsteadOfShipment ? "fulfill" : "shipping";
                  if (xx.orderStatus.IsNullOrEmpty())
                  {     // orderStatus is not part of the shipments subset, so look it up from the order
                    // This shipment's carrier:service:package key, used below to prefer the order
                    // row that was shipped the same way.
                    var expectation00xx = xx.carrierCode + ":" + xx.serviceCode + ":" + xx.packageCode;        // use as a preference for these shipments versus other or default pair rows for the same order id.
                    var xstartWith = xx.orderNumber;
                    long xid = xx.orderId ?? -1L;
                    // One extra order-list request per row that lacks a status, searched by order
                    // number and limited to the first page of up to 400 orders. Rows without an
                    // order number skip the lookup and keep an empty status.
                    var retxx = string.IsNullOrEmpty(xstartWith) ? null : await ShippingOrderListAsync(pageNumber1: 1, pageSize: 400,
                                                                     customerName: null,
                                                                     itemKeyword: null,
                                                                     orderNumber: xstartWith,
                                                                     orderStatus: null,
                                                                     storeId: 0);
                    var listx = retxx?.ObjectFromDeserializedContentString;
                    // Keeps only orders with the same orderId, then ranks them: an exact
                    // carrier:service:package match first, then rows with a delivery date, then
                    // the earliest ship date (the yyyy/MM/dd HH:mm:ss text sorts in time order,
                    // and a missing date sorts last), then delivered before shipped before
                    // anything else.
                    var firstx = listx?.Where(yy => (yy.orderId.HasValue && yy.orderId.GetValueOrDefault(0)==xid))
                                       .Select( yy => new  { yy, orderStatus = (yy.orderStatus ?? "")})
                                       .Select( x => new { x, shipDate = x.yy.shipDate.TryParseValueOrNullable<DateTime>(x.yy.shipDate, System.Globalization.DateTimeStyles.None) } )
                                       .Select( x => new { x, expectation = x.x.yy.carrierCode + ":" + x.x.yy.serviceCode + ":" + x.x.yy.packageCode } )
                                       .OrderBy(x => expectation00xx.CompareToInvariantCultureNoCase(x.expectation)==0 ? (10) : (80) )      // the carrierCode/serviceCode/packageCode version
                                       .ThenBy(x => x.x.x.yy.deliveryDate.HasValue ? (10) : (80) )                        // first with a delivery date
                                       .ThenBy(x => x.x.shipDate.HasValue ? x.x.shipDate.Value.ToString("yyyy/MM/dd HH:mm:ss") : "9999/12/31 23:59:59")
                                       .ThenBy(x => x.x.x.yy.shippingStatus.ContainsInvariantIgnoreCase("deliver") ? (10) : (x.x.x.yy.shippingStatus.ContainsInvariantIgnoreCase("shipped") ? (20) : (80)) )
                                       .Select(x => x.x.x.yy).FirstOrDefault();
                   
                    if (firstx != null)
                    {
                      // Copies the order-only fields onto the shipment row. When no order matches,
                      // the row keeps its empty status and these fields stay unset.
                      xx.orderStatus = firstx.orderStatus;            // not part of the shipments subsets
                      xx.externallyFulfilledBy = firstx.externallyFulfilledBy;
                      xx.gift = firstx.gift;
                      xx.externallyFulfilled = firstx.externallyFulfilled;
                      xx.internationalOptions = firstx.internationalOptions;
                      xx.billTo = firstx.billTo;
                      xx.customerId = firstx.customerId;
                      xx.orderTotal = firstx.orderTotal;
                      xx.amountPaid = firstx.amountPaid;
                      xx.taxAmount = firstx.taxAmount;
                      xx.shippingAmount = firstx.shippingAmount;
                      xx.tagIds = firstx.tagIds;
                      xx.paymentMethod = firstx.paymentMethod;
                      xx.requestedShippingService = firstx.requestedShippingService;
                      xx.holdUntilDate = firstx.holdUntilDate;
                      xx.giftMessage = firstx.giftMessage;
                      xx.orderDate = firstx.orderDate;
                      xx.modifyDate = firstx.modifyDate;
                      xx.paymentDate = firstx.paymentDate;
                      xx.shipByDate = firstx.shipByDate;
                      xx.customerUsername = firstx.customerUsername;
                      xx.customerNotes = firstx.customerNotes;
                      xx.internalNotes = firstx.internalNotes;
                    }     // if(firstx != null)
                  }       //  if (xx.orderStatus.IsNullOrEmpty())
              }       // foreach(xx)
            }         // if (!== null)
            ret.UserDefinedExtraData = ret.UserDefinedExtraData ?? new InvariantCultureIgnoreCaseDictionary();         // RAW "envelope" in which the key paging results are returned.
            ret.UserDefinedExtraData["__api_request_for_fulfillments__"] = isThisFulfillmentInsteadOfShipment;
            ret.UserDefinedExtraData["__source_code_diagnostics_info__"] = SourceCodeDiagnosticsInfo.GetShortString(); 
            // Total is read from "total", or else "count". Any value that is missing, or comes
            // from an unreadable envelope, is reported as int.MinValue.
            int? totalCount = dict0?.TryConvertValue<int>("total", "count") ?? int.MinValue;
            int page = dict0?.TryConvertValue<int>("page") ?? int.MinValue;
            int pages = dict0?.TryConvertValue<int>("pages") ?? int.MinValue;
            // A new dictionary holding only the paging totals is assigned here; the webhook
            // payload and resource fields are merged into it below.
            ret.UserDefinedExtraData = new InvariantCultureIgnoreCaseDictionary() {
              { "TotalRecords", totalCount },
              { "TotalPages", pages },
              { "PageNumber", page }
            };       // filled out typically "0 Total, page=1, pages=-2100000000 when an error/exception/API NG occured - 
            if (webhookIncomingPayloadModel != null)
            {
              // Payload keys are copied after the totals, so a payload key with the same name as a
              // paging key overwrites it.
              foreach(var kvp in webhookIncomingPayloadModel)
              {
                  ret.UserDefinedExtraData[kvp.Key] = kvp.Value; 
              }                 // foreach(kvp) 
              
            }                 // if (webhookIncomingPayloadModel != null)
            // Only webhook mode can reach these with non-null values, since the query-building
            // branch clears both.
            if (webhookResourceUrl != null) ret.UserDefinedExtraData["resource_url"] = webhookResourceUrl;
            if (webhookResourceType != null) ret.UserDefinedExtraData["resource_type"] = webhookResourceType;
            if ( webhookCalloutModeFlag && (ret.ObjectFromDeserializedContentString != null))
            {
            }                 // if (webhookCalloutModeFlag && (ret!=null) )
            return ret;
          }
        }               // ShippingOrderShipmentListAsync()


        /// <summary>
        /// Builds a filtered /fulfillments query with the same page clamping, date sorting and
        /// Pacific-time conversion as the shipment list. Unlike that method, it has no webhook mode
        /// and does no per-row enrichment; rows come from the "fulfillments" array and paging
        /// totals go to UserDefinedExtraData.
        /// </summary>
        public virtual async Task<InvocationResult<List<ShipStationFulfillmentModel>>> ShippingOrderFullfilmentListAsync(
                                                          int pageNumber1 = 1,
                                                          int pageSize = 400,
                                                          long? fulfillmentId = default,
                                                          long? orderId = default,
                                                          string orderNumber = null,
                                                          string trackingNumber = null,
                                                          string recipientName = null,
                                                          DateTime? createDateUtcStartRange = default,
                                                          DateTime? createDateUtcEndRange = default,
                                                          DateTime? shipDateUtcStartRange = default,
                                                          DateTime? shipDateUtcEndRange = default,
                                                          bool shouldSortByShipDateInstead = false,
                                                          bool shouldSortAscending = true
                                                          )
        {
          {
            pageSize = pageSize.MinMax(1, 400);
            pageNumber1 = pageNumber1.MinMax(1, TWO_BILLION);
            createDateUtcStartRange = (createDateUtcStartRange ?? DateTime.MinValue);           // needs to be start low
            createDateUtcEndRange = (createDateUtcEndRange ?? DateTime.MaxValue);         // needs to be start up
            var listDates000 = (((new List<DateTime>() { createDateUtcStartRange.Value, createDateUtcEndRange.Value })
                                .OrderBy(xx => xx)).ToList());
            createDateUtcStartRange = listDates000[0];
            createDateUtcEndRange = listDates000[1];
            shipDateUtcStartRange = (shipDateUtcStartRange ?? DateTime.MinValue);           // needs to be start low
            shipDateUtcEndRange = (shipDateUtcEndRange ?? DateTime.MaxValue);         // needs to be start up
            listDates000 = (((new List<DateTime>() { shipDateUtcStartRange.Value, shipDateUtcEndRange.Value })
                                .OrderBy(xx => xx)).ToList());
            shipDateUtcStartRange = listDates000[0];
            shipDateUtcEndRange = listDates000[1];
            StringBuilder url = new StringBuilder();            
              url.Append(string.Format("/fulfillments?page={0}&pageSize={1}", pageNumber1, pageSize));
              // Ids are sent only when positive, so null or 0 means no filter on that id.
              if (fulfillmentId.GetValueOrDefault(0L) > 0L) url.Append(string.Format("&fulfillmentId={0}", fulfillmentId));
              if (orderId.GetValueOrDefault(0L) > 0L) url.Append(string.Format("&orderId={0}", orderId));
              if (!orderNumber.IsNullOrEmpty()) url.Append("&orderNumber=" + HttpUtilityUrlEncode(orderNumber));        // the human visible order number
              if (!trackingNumber.IsNullOrEmpty()) url.Append("&trackingNumber=" + HttpUtilityUrlEncode(trackingNumber));
              if (!recipientName.IsNullOrEmpty()) url.Append("&recipientName=" + HttpUtilityUrlEncode(recipientName));
              // Bounds defaulted to DateTime.MinValue or MaxValue fall outside 1900..2999 and are
              // not sent.
              if (createDateUtcStartRange.Value.Year.IsBetween(1900, 2999))
              {
                var ss00 = HttpUtilityUrlEncode(ConvertUtcToShipStationTime(createDateUtcStartRange, true));     // since the start is UTC, convert to ShipStation time..
                url.Append("&createDateStart=" + ss00);
              }             // createDateStart
              if (createDateUtcEndRange.Value.Year.IsBetween(1900, 2999))
              {
              var ss00 = HttpUtilityUrlEncode(ConvertUtcToShipStationTime(createDateUtcEndRange, true));     // since the start is UTC, convert to ShipStation time..
                  url.Append("&createDateEnd=" + ss00);
              }             // createDateEnd
              if (shipDateUtcStartRange.Value.Year.IsBetween(1900, 2999))
              {
                var ss00 = HttpUtilityUrlEncode(ConvertUtcToShipStationTime(shipDateUtcStartRange, true));     // since the start is UTC, convert to ShipStation time..
                url.Append("&shipDateStart=" + ss00);
              }             // shipDateStart
              if (shipDateUtcEndRange.Value.Year.IsBetween(1900, 2999))
              {
                  var ss00 = HttpUtilityUrlEncode(ConvertUtcToShipStationTime(shipDateUtcEndRange, true));     // since the start is UTC, convert to ShipStation time..
                  url.Append("&shipDateEnd=" + ss00);
              }             // shipDateEnd
              if (shouldSortByShipDateInstead) url.Append("&sortBy=ShipDate");
              url.Append(shouldSortAscending ? "&sortDir=ASC" : "&sortDir=DESC");
            var r1 = await BaseInvokeAsync(httpMethod: "GET", url: url.ToString());
            var ret = new InvocationResult<List<ShipStationFulfillmentModel>>();
            r1?.CopyInto(ret);               // mass copy upward towards thr API
            var dict0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString, throwIfError:false);
            ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationFulfillmentModel>(dict0.TryGetValueEx2<string, object>("fulfillments", null, null));
            // Totals that are missing or unreadable are reported as int.MinValue, as in the other
            // list calls.
            int? totalCount = dict0?.TryConvertValue<int>("total", "count") ?? int.MinValue;
            int page = dict0?.TryConvertValue<int>("page") ?? int.MinValue;
            int pages = dict0?.TryConvertValue<int>("pages") ?? int.MinValue;
            ret.UserDefinedExtraData = new InvariantCultureIgnoreCaseDictionary() {
              { "TotalRecords", totalCount },
              { "TotalPages", pages },
              { "PageNumber", page }
            };       // filled out typically "0 Total, page=1, pages=-2100000000 when an error/exception/API NG occured - 
            return ret;
          }
        }               // ShippingOrderFullfilmentListAsync()

        /// <summary>
        /// Lists orders, either from a built /orders query or, when a payload with a resource URL
        /// is given, from that URL. Every returned row is tagged "order", and paging totals go to
        /// UserDefinedExtraData. The order-status lookup in the shipment list relies on this
        /// method.
        /// </summary>
        public virtual async Task<InvocationResult<List<ShipStationOrderShipmentModel>>> ShippingOrderListAsync(
                                                          int pageNumber1=1,
                                                          int pageSize = 400,
                                                          string customerName=null,          
                                                          string itemKeyword=null,
                                                          string orderNumber=null,
                                                          string orderStatus=null,
                                                          long storeId=0L,                  // Merchant ID, NOT shipstation ID. =0L means no store filter
                                                          DateTime? createDateStartUtc=default,
                                                          DateTime? createDateEndUtc=default,
                                                          InvariantCultureIgnoreCaseDictionary webhookIncomingPayloadModel = null)
        {
          {
            /* WEBOOK SUPPORT ADDED: POST http://callback.example/webhook.aspx 								
						{
							"resource_url": "https://ssapi.shipstation.com/shipments?storeID=123456&importBatch=1ab23c4d-12ab-1abc-a1bc-a12b12cdabcd&includeOrderItems=True",
							"resource_type": "ITEM_ORDER_NOTIFY"
						}		
						{
							"resource_url": "https://ssapi.shipstation.com/orders?storeID=123456&createDateStart=2015-07-04T05%3a41%3a20.53&createDateEnd=2015-07-04T05%3a41%3a21.537",
							"resource_type": "ORDER_NOTIFY"
						}	
						
						{
							"resource_url": "https://ssapi.shipstation.com/shipments?storeID=12345&batchId=1234567",
							"resource_type": "SHIP_NOTIFY"
						}						
*/
            string webhookResourceUrl0 = null;
            string webhookResourceType = null;
            if ((webhookIncomingPayloadModel != null) && (webhookIncomingPayloadModel.Count > 0))
            {       // webhook call-back data
              webhookResourceUrl0 = (webhookIncomingPayloadModel.TryGetValueEx2<string, object>("resource_url", "resourceUrl", "")?.ToString()).FallbackIfNullEmptyWhitespacesStringEx();
              webhookResourceType = (webhookIncomingPayloadModel.TryGetValueEx2<string, object>("resource_type", "resourceType", "")?.ToString()).FallbackIfNullEmptyWhitespacesStringEx();
            }               // if ((webhookIncomingPayloadModel!=null) && (webhookIncomingPayloadModel.Count>0))
            StringBuilder url = new StringBuilder();
            if (webhookResourceUrl0 != null)
            {
              // An orders resource URL is reduced to its path and query and sent against the base
              // URI.
              int ix0 = webhookResourceUrl0.IndexOf("/orders", StringComparison.CurrentCultureIgnoreCase);      // first only - most likely subscribed to "ITEM_ORDER_NOTIFY" or "ORDER_NOTIFY"
              if (ix0 < 0) ix0 = webhookResourceUrl0.IndexOf("orders?", StringComparison.CurrentCultureIgnoreCase);
              if (ix0 >= 0) { url.Append(ToBaseRelativeResourceUrl(webhookResourceUrl0)); } else
              {
                  string qmark = webhookResourceUrl0.StartsWith("?") ? "" : "?";
                  url.Append("/orders?").Append(qmark).Append(webhookResourceUrl0);      // assume a blank start
              }
            }
            else
            {         // build the HTTP REST API request
              // Page size is clamped to 1..400 and the page to at least 1.
              pageSize = pageSize.MinMax(1, 400);
              pageNumber1 =pageNumber1.MinMax(1, TWO_BILLION);
              url.Append(string.Format("/orders?page={0}&pageSize={1}", pageNumber1, pageSize));
              if (!orderNumber.IsNullOrEmpty())
              {
                url.Append("&orderNumber=" + UrlEncode(orderNumber));          // potentially case sensitive
              }
              if (!customerName.IsNullOrEmpty()) url.Append("&customerName=" + UrlEncode(customerName));
              if (!itemKeyword.IsNullOrEmpty()) url.Append("&itemKeyword=" + UrlEncode(itemKeyword));

              // Free-text status is mapped to the API's status names by the first rule that
              // matches. "Awaiting Shipment" matches "wait" then "ship" and becomes
              // awaiting_shipment; "Held" becomes on_hold; "Pay later" becomes awaiting_payment.
              // Text matching no rule is sent lowercased, and blank text means no status filter.
              if (string.IsNullOrWhiteSpace(orderStatus)) { orderStatus = null; } else
              {       // normalize orderStatus based on own (case insensitive) substring matching
                if (orderStatus.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "wait", "ship" )) { orderStatus = "awaiting_shipment"; }    // stops on first case found
                else if (orderStatus.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "wait", "fill" )) { orderStatus = "pending_fulfillment"; }
                else if (orderStatus.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "pend", "fill" )) { orderStatus = "pending_fulfillment"; }
                else if (orderStatus.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "shipped", "shiped" )) { orderStatus = "shipped"; }
                else if (orderStatus.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "hold", "held" )) { orderStatus = "on_hold"; }
                else if (orderStatus.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "cancel" )) { orderStatus = "cancelled"; }
                else if (orderStatus.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "reject" )) { orderStatus = "rejected_fulfillment"; }
                else if (orderStatus.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "pay" )) { orderStatus = "awaiting_payment"; }
                else orderStatus = orderStatus.ToLowerInvariant();       // when ALL ELSE FAILS
              }

              if (orderStatus != null) { url.Append("&orderStatus=" + UrlEncode(orderStatus));}
              // The store filter is sent only for positive ids; 0 means all stores.
              if (storeId > 0L) url.Append(string.Format("&storeId={0}", storeId));        // Merchant ID, NOT shipstation ID
              // since if we can/do swap the INTERNAL variables by reference,  data shall reflect the actual swapped values used
              SwapDateRange(ref createDateStartUtc, ref createDateEndUtc);
              // Bounds are sent as Pacific local time with hours and minutes;
              // ConvertUtcToShipStationTime yields null for years outside 1900..2999.
              if (createDateStartUtc != null) (ConvertUtcToShipStationTime(createDateStartUtc, true)).FluentNullSafeEval(formattedStringXx => { url.Append("&createDateStart=" + UrlEncode(formattedStringXx)); });
              if (createDateEndUtc != null) (ConvertUtcToShipStationTime(createDateEndUtc, true)).FluentNullSafeEval(formattedStringXx => { url.Append("&createDateEnd=" + UrlEncode(formattedStringXx)); });
            }     //  else
            var r1 = await BaseInvokeAsync(httpMethod: "GET", url: url.ToString());
            var ret = new InvocationResult<List<ShipStationOrderShipmentModel>>();
            r1?.CopyInto(ret);               // mass copy upward towards thr API
            var dict0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString, throwIfError:false);
            ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationOrderShipmentModel>(dict0.TryGetValueEx2<string, object>("orders", null, null));
            // Tags rows as orders, matching the "shipping" and "fulfill" tags set by the shipment
            // list.
            if (ret.ObjectFromDeserializedContentString != null) { foreach(var xx in ret.ObjectFromDeserializedContentString) xx.modelTypeIsOrderFullfilOrShipping__ = "order"; }
            int? totalCount = dict0?.TryConvertValue<int>("total", "count") ?? int.MinValue;
            int page = dict0?.TryConvertValue<int>("page") ?? int.MinValue;
            int pages = dict0?.TryConvertValue<int>("pages") ?? int.MinValue;
            ret.UserDefinedExtraData = new InvariantCultureIgnoreCaseDictionary() {
                { "TotalRecords", totalCount },
                { "TotalPages", pages },
                { "PageNumber", page }
              };       // filled out typically "0 Total, page=1, pages=-2100000000 when an error/exception/API NG occured - 
            return ret;
          }
        }               // ShippingOrderListAsync()

        /// <summary>
        /// Queries /orders for one required tag id and, when given, a status string that is sent as
        /// is, without the normalization ShippingOrderListAsync applies. The tag id is always sent,
        /// even when 0, and paging totals are reported as in the other list calls.
        /// </summary>
        public virtual async Task<InvocationResult<List<ShipStationOrderShipmentModel>>> ShippingOrderListByRequiredTagsAsync(
                                                          int pageNumber1, int pageSize, long tagIdRequired, string orderStatusRequired)
        {
          {
            pageSize = pageSize.MinMax(1, 400);
            pageNumber1 = pageNumber1.MinMax(1, TWO_BILLION);
            StringBuilder url = new StringBuilder();
            url.Append(string.Format("/orders?page={0}&pageSize={1}", pageNumber1, pageSize));
            url.Append(string.Format("&tagId={0}", tagIdRequired));
            if (!orderStatusRequired.IsNullOrEmpty()) url.Append("&orderStatus=" + UrlEncode(orderStatusRequired));
            var r1 = await BaseInvokeAsync(httpMethod: "GET", url: url.ToString());
            var ret = new InvocationResult<List<ShipStationOrderShipmentModel>>();
            r1?.CopyInto(ret);               // mass copy upward towards thr API
            var dict0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString, throwIfError:false);
            ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationOrderShipmentModel>(dict0.TryGetValueEx2<string, object>("orders", null, null));
            int? totalCount = dict0?.TryConvertValue<int>("total", "count") ?? int.MinValue;
            int page = dict0?.TryConvertValue<int>("page") ?? int.MinValue;
            int pages = dict0?.TryConvertValue<int>("pages") ?? int.MinValue;
            ret.UserDefinedExtraData = new InvariantCultureIgnoreCaseDictionary() {
              { "TotalRecords", totalCount },
              { "TotalPages", pages },
              { "PageNumber", page }
            };       // filled out typically "0 Total, page=1, pages=-2100000000 when an error/exception/API NG occured - 
            return ret;
          }
        }               // ShippingOrderListByRequiredTagsAsync()

        /// <summary>
        /// Posts the order id, carrier and optional tracking number and ship date to
        /// /orders/markasshipped and deserializes the reply into an order model. Both notify flags
        /// default to false. A null call result returns an empty result.
        /// </summary>
        public virtual async Task<InvocationResult<ShipStationOrderShipmentModel>> ShippingOrderMarkAsShippedAsync(long orderId, string carrierCode, string optionalTrackingNumber = null, DateTime? optionalShipDateUtc = default, bool shouldNotifyCustomer = false, bool shouldNotifyChannel = false)
        {
          {
            // The ship date is sent as a Pacific date only, yyyy-MM-dd, and omitted when missing
            // or outside 1900..2999.
            string dateStr = ( optionalShipDateUtc.HasValue && optionalShipDateUtc.Value.Year.IsBetween(1900, 2999 ) ) ? ConvertUtcToShipStationTime(optionalShipDateUtc, false) : null;
            var body = new InvariantCultureIgnoreCaseDictionary() {
                    {"orderId", orderId},
                    {"carrierCode", carrierCode},
                    {"trackingNumber", optionalTrackingNumber.FallbackIfNullEmptyWhitespacesStringEx()},
                    {"notifyCustomer", shouldNotifyCustomer},
                    {"notifySalesChannel", shouldNotifyChannel } 
                   };
            if (!dateStr.IsNullOrEmpty()) body["shipDate"] = dateStr ;            // ShipStation local time is sent
            var r1 = await BaseInvokeAsync(httpMethod: "POST", url: "/orders/markasshipped", model: body);
            var ret = new InvocationResult<ShipStationOrderShipmentModel>();
            if (r1 != null)
            {
                r1.CopyInto(ret);
                ret.ObjectFromDeserializedContentString= InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationOrderShipmentModel>(r1.ContentString, throwIfError:false);
            }
            return ret;
          }
        }       // ShippingOrderMarkAsShippedAsync()

        /// <summary>
        /// Flattens the request model into a dictionary, adds orderKey when one is given,
        /// normalizes ids and dates, and posts to orders/createorder. It then writes the returned
        /// order id, customer id and per-SKU product ids back into the caller's model, so the
        /// caller's object changes as a side effect.
        /// </summary>
        public virtual async Task<InvocationResult<ShipStationOrderCreateUpdateFullResponseModel>> ShippingOrderCreateNewOrUpdateByOrderKeyAsync(string orderKeyToUpdateBy, ShipStationOrderCreateUpdateRequestModel shippingOrderModel)
        {
          {
            string url = $"orders/createorder";              // creates the order, or updates it when the orderKey already exists
            var dict1 = new InvariantCultureIgnoreCaseDictionary().AddOrReplaceFromPocoEx(shippingOrderModel); 
            if (!orderKeyToUpdateBy.IsNullOrEmpty())
            {
              dict1["orderKey"] = orderKeyToUpdateBy;
            }           // if (!orderKeyToUpdateBy.IsNullOrEmpty())
            // A null or negative id becomes 0, and a non-positive id is then removed from the body
            // altogether.
            dict1["orderId"] =  (shippingOrderModel.orderId ?? 0).MinMax(0, long.MaxValue);
            if (!(shippingOrderModel.orderId > 0L)) dict1.RemoveIfKeysExistsEx("orderId");       // remove blank przops otherwise INVALID ORDER error
            
            var dtnx0 = shippingOrderModel.orderDate;
            // orderDate is always sent: a missing value, or one outside 1900..2999, becomes
            // 1900-01-01 UTC before conversion. paymentDate below follows the same rule.
            if (!(dtnx0.HasValue && dtnx0.Value.Year.IsBetween( 1900, 2999 ) )) {
               dtnx0 =  new DateTime( 1900, 1, 1, 0,0,0, DateTimeKind.Utc);
            }
            dict1["orderDate"] = ConvertUtcToShipStationTime(dtnx0, true);
            dtnx0 =  shippingOrderModel.paymentDate;
            if (!(dtnx0.HasValue && dtnx0.Value.Year.IsBetween( 1900, 2999 ) )) {
               dtnx0 =  new DateTime( 1900, 1, 1, 0,0,0, DateTimeKind.Utc);
            }
            dict1["paymentDate"] = ConvertUtcToShipStationTime(dtnx0, true);
            dtnx0 = (shippingOrderModel.shipDate);
            // shipDate and shipByDate differ from the two dates above: they are sent only when
            // present and within 1900..2999.
            if (dtnx0.HasValue && dtnx0.Value.Year.IsBetween( 1900, 2999 ) ) {
               dict1["shipDate"] = ConvertUtcToShipStationTime(dtnx0, true);
            }
            dtnx0 = (shippingOrderModel.shipByDate);
            if (dtnx0.HasValue && dtnx0.Value.Year.IsBetween( 1900, 2999 ) ) {
               dict1["shipByDate"] = ConvertUtcToShipStationTime(dtnx0, true);
            }
            // Blank lines around the JSON body make it easy to find in debug output.
            for(int ixxxx000 = 0 ; ixxxx000 < 10; ixxxx000++) { Debug.WriteLine(""); }
            Debug.WriteLine(dict1.ToJsonEx( true ));
            for(int ixxxx000 = 0 ; ixxxx000 < 10; ixxxx000++) { Debug.WriteLine(""); }
            var r1 = await BaseInvokeAsync(httpMethod: "POST", url: url, model: dict1);
            var ret = new InvocationResult<ShipStationOrderCreateUpdateFullResponseModel>();
            if (r1 != null)
            {
              r1.CopyInto(ret);
              var tempDTO = r1.ContentString.TryParseDeserialize<ShipStationOrderCreateUpdateFullResponseModel>();                 // default behavior
              ret.ObjectFromDeserializedContentString =  tempDTO;
              if (tempDTO != null)
              {
                // The caller's model is updated in place from the reply; a null DTO leaves it
                // unchanged.
                shippingOrderModel.orderId = tempDTO?.orderId;            // auto populate
                shippingOrderModel.customerId = tempDTO?.customerId;           // auto populate
                if ((tempDTO.items != null) && (shippingOrderModel.items != null))
                {         // cross reference the product ids by sku
                  foreach (var xx1 in shippingOrderModel.items)
                  {
                    // Each item gets the productId of the first reply item with the same SKU,
                    // compared case-insensitively. An item with no match gets null, overwriting
                    // any earlier value.
                    xx1.productId = tempDTO.items.Where(yy => yy.sku.CompareToInvariantCultureNoCase(xx1.sku) == 0)?.FirstOrDefault()?.productId;            // autopopulate
                  }             // foreach(xx1)
                }       //  if (tempDto.items != null) && (shippingOrderModel.items != null))
              }       // if (tempDTO != null)
            }
            // On 400 or 422 the content is prefixed with the carrier, service and package codes,
            // so a bad carrier setup is visible: for example "VERIFY your carrier info:
            // CARRIER=ups/SERVICE=x/PACKAGE=y", a line break, then the original text.
            if ((HttpStatusCode.BadRequest == ret.HttpStatusCode) || ((HttpStatusCode)422 == ret.HttpStatusCode))
            {
                    Debug.WriteLine(ret.JsonData);
                    string msgx = "VERIFY your carrier info: CARRIER=" + shippingOrderModel.carrierCode + "/SERVICE=" + shippingOrderModel.serviceCode + "/PACKAGE=" + shippingOrderModel.packageCode;
                    if (ret.ContentString.IsNullOrEmpty()) ret.ContentString = msgx;
                    else ret.ContentString = msgx + "\r\n" + ret.ContentString;
            }     // if bad request
            return ret;
          }
        }       // ShippingOrderCreateNewOrUpdateByOrderKeyAsync()

        // once held, orders can never again migrate to a typical shipment state. experienced anecdotaly
        public virtual async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>> ShippingOrderHoldOrReleaseUntilDateAsync(ShipStationOrderShipmentModel order, DateTime? holdUntilDate)
        {
          {
            var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();
            holdUntilDate = holdUntilDate ?? DateTime.MinValue;
            // The kind is forced to UTC without converting, so a local DateTime is read as if it
            // were already UTC.
            holdUntilDate = DateTime.SpecifyKind(holdUntilDate.Value, DateTimeKind.Utc);
            // Hold only when the year is 2000..2999 and the date is not in the past. A null date
            // becomes DateTime.MinValue, which fails this test and releases the hold instead.
            bool isHoldingMode = holdUntilDate.Value.Year.IsBetween(2000, 2999) && holdUntilDate.Value >= DateTime.UtcNow;
            if (isHoldingMode)
            {
                // The hold date is sent as a Pacific date without time.
                string holdUntilDateStr = ConvertUtcToShipStationTime(holdUntilDate, false);
                // A null order id is posted as 0.
                var postmodel = new { orderId = order.orderId.GetValueOrDefault(), holdUntilDate = holdUntilDateStr }; ;
                var r1 = await BaseInvokeAsync(httpMethod: "POST", url: "/orders/holduntil", model: postmodel);
                r1?.CopyInto(ret);               // mass copy upward towards thr API
                ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString, throwIfError:false);

            }             // if (isHoldingMode)
            else
            {       // restore - a past or missing date releases the hold
                var postmodel = new { orderId = order.orderId.GetValueOrDefault() };
                var r1 = await BaseInvokeAsync(httpMethod: "POST", url: "/orders/restorefromhold ", model: postmodel);
                r1?.CopyInto(ret);               // mass copy upward towards thr API
                ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString, throwIfError:false);

            }             // else
            return ret;
          }
        }       // ShippingOrderHoldOrReleaseUntilDateAsync()

        // http://docs.shipstation.com/		
        public virtual async Task<InvocationResult<ShippingLabelCreateForOrderResponseModel>> ShippingLabelCreateForOrderShipmentAsync(ShippingLabelCreateForOrderRequestModel model)
        {
          {
            var ret = new InvocationResult<ShippingLabelCreateForOrderResponseModel>();
            var dto = new ShippingLabelCreateForOrderResponseModel();
            // An unset production flag is filled from IsProductionMode, so the instance default
            // applies unless the request sets its own value.
            model.isProductionLabelMode = model.isProductionLabelMode ?? this.IsProductionMode;
            string url = $"shipments/createlabel"; 
            // A positive orderId selects the label-for-order endpoint, which needs only a
            // whitelist of order-level fields. Otherwise the direct shipment endpoint is used, and
            // it also receives packageCode, shipFrom and shipTo.
            if (model.orderId.GetValueOrDefault(0L) > 0L) url = $"orders/createlabelfororder"; 
            InvariantCultureIgnoreCaseDictionary dictionaryPost = new InvariantCultureIgnoreCaseDictionary();
            if (model.orderId.GetValueOrDefault(0L)>0L) {
                string[] forOrderUri = new string[] { "orderId", "carrierCode", "serviceCode", "confirmation",
                                                        "shipDate", "weight", "dimensions",
                                                        "insuranceOptions", "internationalOptions", "advancedOptions",
                                                        "testLabel",

                };
              // Only the named properties are copied into the post body; every other model field
              // is left out.
              dictionaryPost.AddOrReplaceFromPoco<ShippingLabelCreateForOrderRequestModel>(model, forOrderUri); 
            }     // if (forOrder)
            else {		// full order needed
              url = $"shipments/createlabel"; 
                string[] forDirectUri = new string[] { "carrierCode", "serviceCode", "packageCode", "confirmation",
                                                        "shipDate", "weight", "dimensions",
                                                        "shipFrom", "shipTo",
                                                        "insuranceOptions", "internationalOptions", "advancedOptions",
                                                        "testLabel"};
              dictionaryPost.AddOrReplaceFromPoco<ShippingLabelCreateForOrderRequestModel>(model, forDirectUri); 
            }
            string jsonxx = dictionaryPost.ToJsonEx( true);
            Debug.WriteLine(jsonxx);
            // The body is passed as an already serialized JSON string.
            var r1 = await BaseInvokeAsync(httpMethod: "POST", url: url, model: jsonxx);
            if (r1 != null)
            {
              r1.CopyInto(ret);
              dto = r1.ContentString.TryParseDeserialize<ShippingLabelCreateForOrderResponseModel>();        // return of DefaultVaue is made on exception
              dto = dto ?? new ShippingLabelCreateForOrderResponseModel();
              model.MemberwisePropertyShallowCloneEx(dto);
              // The content is parsed a second time as a dictionary to read error fields the typed
              // DTO does not expose. Only non-empty values overwrite the double-underscore fields.
              InvariantCultureIgnoreCaseDictionary xx = r1.ContentString.TryParseDeserialize<InvariantCultureIgnoreCaseDictionary>() ?? new InvariantCultureIgnoreCaseDictionary();
              string sss;
              sss = xx["message", ""]?.ToString();
              if (!String.IsNullOrEmpty(sss)) dto.message__ = sss;
              sss = xx["ExceptionMessage", ""]?.ToString();
              if (!String.IsNullOrEmpty(sss)) dto.exceptionMessage__ = sss;
              sss = xx["exceptionType", ""]?.ToString();
              if (!String.IsNullOrEmpty(sss)) dto.exceptionType__ = sss;
              sss = xx["innerException", ""]?.ToString();
              if (!String.IsNullOrEmpty(sss)) dto.innerException__ = sss;
            }   // if (r1 != null)
            // A null status, as when the call returned null, becomes 9999.
            ret.StatusCode = ret.StatusCode ?? 9999;        // default error code when no HTTP status was returned
            // A status of 100..299 gives error code 0; any other status is clamped into 0..9999,
            // so the fallback 9999 stays 9999.
            dto.payloadErrorCode__ = ret.StatusCode.GetValueOrDefault(0).IsBetween(100, 299) ? 0 : ret.StatusCode.Value.MinMax(0, 9999);  
            // For 5xx replies that carry an exception message, the message is classified by
            // keywords into a category, first match wins. The code becomes the category's
            // thousands plus the HTTP status; for example, a 500 mentioning insufficient funds
            // gives 700500 and SHIPPING_PROVIDER_INSUFFICIENT_FUNDS.
            if (ret.StatusCode.GetValueOrDefault(0).IsBetween(500, 599) && !String.IsNullOrEmpty(dto?.exceptionMessage__)) {
              dto.payloadErrorCode__ = ret.StatusCode.GetValueOrDefault(0);
              // The earlier message, after a line break and a tab, is kept right after the
              // category name.
              string oldMsg = " \r\n\t" + (dto?.message__.FallbackIfNullEmptyWhitespacesStringEx(""));
              // The test-label category applies only when the request asked for a test label;
              // otherwise the same text falls through to the later checks.
              if (model.testLabel.GetValueOrDefault(false) && dto.exceptionMessage__.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase,  "test", "label", "support")) {
                   dto.payloadErrorCode__ = (840*1000) + dto.payloadErrorCode__;
                   dto.message__ =  "SHIPPING_PROVIDER_TEST_LABEL_NOT_SUPPORTED" + oldMsg;
              }   // if test label not supported
              else if (dto.exceptionMessage__.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase,  "insufficient", "fund")) {
                   dto.payloadErrorCode__ = (700*1000) + dto.payloadErrorCode__;
                   dto.message__ =  "SHIPPING_PROVIDER_INSUFFICIENT_FUNDS" + oldMsg + "\r\n" + dto.exceptionMessage__;      // do not truncate - provide as-is to the customer so they can go from there
              }
              else if (dto.exceptionMessage__.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase,  "max", "weight", "allowed")) {
                   dto.payloadErrorCode__ = (880*1000) + dto.payloadErrorCode__;
                   dto.message__ =  "SHIPPING_PROVIDER_MAX_WEIGTH_EXCEEDED" + oldMsg + "\r\n" + dto.exceptionMessage__;      // do not truncate - provide as-is to the customer so they can go from there
              }
              else if (dto.exceptionMessage__.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase,  "weight", "specified")) {
                   dto.payloadErrorCode__ = (870*1000) + dto.payloadErrorCode__;
                   dto.message__ =  "SHIPPING_PROVIDER_WEIGHT_MISSING_OR_INVALID" + oldMsg + "\r\n" + dto.exceptionMessage__;      // do not truncate - provide as-is to the customer so they can go from there
              }
              else if (dto.exceptionMessage__.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase,  "shipFrom" )) {
                   dto.payloadErrorCode__ = (490*1000) + dto.payloadErrorCode__;
                   dto.message__ =  "SHIPPING_PROVIDER_SHIP_FROM_MISSING_OR_INVALID" + oldMsg + "\r\n" + dto.exceptionMessage__;      // do not truncate - provide as-is to the customer so they can go from there
              }
              else if (dto.exceptionMessage__.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase,  "shipTo" )) {
                   dto.payloadErrorCode__ = (500*1000) + dto.payloadErrorCode__;
                   dto.message__ =  "SHIPPING_PROVIDER_SHIP_TO_MISSING_OR_INVALID" + oldMsg + "\r\n" + dto.exceptionMessage__;      // do not truncate - provide as-is to the customer so they can go from there
              }
              else if (dto.exceptionMessage__.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase,  "param", ":", "source")  ||
                       dto.exceptionMessage__.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase,  "key", ":", "source" ) )
                 {                   dto.payloadErrorCode__ = (670*1000) + dto.payloadErrorCode__;
                   dto.message__ =  "SHIPPING_PROVIDER_ONBOARDING_CONFIG_INCOMPLETE_OR_INVALID" + oldMsg + "\r\n" + dto.exceptionMessage__;      // do not truncate - provide as-is to the customer so they can go from there
              }
              else 
              {
                   // Anything unmatched falls into the generic category, for example 630503 for a
                   // 503.
                   dto.payloadErrorCode__ = (630*1000) + dto.payloadErrorCode__;
                   dto.message__ =  "SHIPPING_PROVIDER_LABEL_CREATION_FAILED" + oldMsg + "\r\n" + dto.exceptionMessage__.FallbackIfNullEmptyWhitespacesStringEx("");      // do not truncate - provide as-is to the customer so they can go from there
              }
            }   // if excepion segments of message detected
            ret.ObjectFromDeserializedContentString = dto;
            return ret;
          }
        }       // ShippingLabelCreateForOrderShipmentAsync()

        public virtual async Task<InvocationResult<ShippingLabelCreateForOrderResponseModel>> ShippingLabelVoidALabelAsync(long? shipmentIdToVoid)
        {
          {
            var ret = new InvocationResult<ShippingLabelCreateForOrderResponseModel>();
            // A null or negative id becomes 0, and 0 skips the call, returning an empty result.
            shipmentIdToVoid = shipmentIdToVoid.GetValueOrDefault().MinMax(0, long.MaxValue);
            if (shipmentIdToVoid.Value > 0L)
            {
                var model = new { shipmentId = shipmentIdToVoid.Value };
                var r1 = await BaseInvokeAsync(httpMethod: "POST", url: "/shipments/voidlabel", model : model);
                if (r1 != null)
                {
                    r1.CopyInto(ret);
                    InvariantCultureIgnoreCaseDictionary dict = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1.ContentString, throwIfError:false);
                    // Success is read from "approved", or else "success"; a missing or unreadable
                    // flag means failure.
                    bool isSuccess = (dict?.TryConvertValue<bool>("approved", "success")).GetValueOrDefault();
                    string msg1 = (dict.TryGetValueEx2<string, object>("message", "msg", null)?.ToString());
                    // The raw reply dictionary is kept for the caller.
                    ret.UserDefinedExtraData = dict;
                    // On success the returned shipmentId is negated, so 123 becomes -123; on
                    // failure it stays positive.
                    var responsex =  new ShippingLabelCreateForOrderResponseModel(){ shipmentId =  isSuccess ? (0-shipmentIdToVoid) : (shipmentIdToVoid ), 
                                                                                    };        // negative shipment id marks a voided label
                    if (isSuccess)
                    {
                        responsex.message__ = "SUCCESS";
                    }               // if (isSuccess)
                    else
                    {
                        responsex.message__ = "FAIL";
                    }               // else
                    ret.ObjectFromDeserializedContentString = responsex;
                }       // if (r1 != null)
            }       //  if hte shipmentId > 0L
            return ret;
          }
        }       // ShippingLabelVoidALabelAsync()


        #region Test mode / Production Mode	HANDLING
        /// <summary>
        /// Defaults to production. Label creation reads this when a request leaves
        /// isProductionLabelMode unset.
        /// </summary>
        public virtual bool IsProductionMode { get; set; } = true;

        /// <summary>
        /// Passing true turns production mode off for later label requests, and false turns it back
        /// on; the argument is returned unchanged.
        /// </summary>
        public virtual bool ShippingLabelEnableTestOnlyModeForLabelCreation(bool isTestingLabelOnly)
        {
          {
            this.IsProductionMode = !isTestingLabelOnly;
            return isTestingLabelOnly;
          }
        }       // ShippingLabelEnableTestOnlyModeForLabelCreation

        #endregion

        // webhook resource urls are resolved against BaseUri: only the path and query are kept
        private static string ToBaseRelativeResourceUrl(string resourceUrl)
        {
            Uri absolute;
            string relative = Uri.TryCreate(resourceUrl, UriKind.Absolute, out absolute) ? absolute.PathAndQuery : (resourceUrl ?? "");
            return "/" + relative.TrimStart('/', '\\');
        }       // ToBaseRelativeResourceUrl()

        /// <summary>
        /// Swaps only when both bounds exist, the start year is at least 1900, the end year is at
        /// most 2999, and the start is later than the end. So (day 5, day 1) becomes (day 1, day
        /// 5), while a null or year-1 start leaves both bounds untouched.
        /// </summary>
        public static void SwapDateRange(ref DateTime? min, ref DateTime? max)
        {
            if (!min.HasValue || (min.Value.Year < 1900)) return;
            if (!max.HasValue || (max.Value.Year > 2999)) return;
            if (min.Value > max.Value)
            {
                DateTime? temp = min;
                min = max;
                max = temp;
            }       // if (min > max)
        }       // SwapDateRange()

        /// <summary>
        /// Resolved once by system id when the type is first used. Every outgoing date in this
        /// class passes through this zone.
        /// </summary>
        public static readonly TimeZoneInfo ShipStationDefaultTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");         // US Pacific time
        /// <summary>
        /// example input:  2015-06-12T14:23:45.00 convert to Pacific time.
        /// </summary>
        /// <param name="utc"></param>
        /// <param name="shouldIncludeHoursMinutes"></param>
        /// <returns></returns>
        public static string ConvertUtcToShipStationTime(DateTime? utc, bool shouldIncludeHoursMinutes)
        {
          {
            // Null input, or a year outside 1900..2999, gives null. Callers treat null as "send
            // nothing".
            if (!utc.HasValue) return null;
            // can not work on years out of scale
            if (!utc.Value.Year.IsBetween(1900, 2999)) return null;
            {
                // The kind is overridden to UTC before converting, so a local DateTime is shifted
                // as if it were UTC. During daylight time, 14:23:45 becomes 07:23:45 Pacific.
                var dtx = TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc.Value,  DateTimeKind.Utc), ShipStationDefaultTimeZoneInfo);
                // With time, components are truncated by TruncateDateTimeComponentsEx and
                // formatted in round-trip "o" form; the converted value has unspecified kind, so
                // the text carries no offset. Without time, only yyyy-MM-dd is produced.
                var s = (shouldIncludeHoursMinutes ? dtx.TruncateDateTimeComponentsEx(false, true, true, false).ToString("o") : dtx.ToString("yyyy-MM-dd"));
                return s;
              }
            }
        }           // ConvertUtcToShipStationTime()

        /// <summary>
        /// Lists all carriers, or a single carrier when a code is given. It can then fetch each
        /// carrier's packages and services with two more GETs per carrier, so N carriers cost 1 +
        /// 2N requests.
        /// </summary>
        public virtual async Task<InvocationResult<List<ShipStationCarrierModel>>> ShippingCarriersPackagesAndServicesListAllAsync(string optionalCarrierCodeFilter, bool shouldGetCarrierPackagesAndServices)
        {
          {
            optionalCarrierCodeFilter = optionalCarrierCodeFilter.FallbackIfNullEmptyWhitespacesStringEx();
            // Giving a carrier code implies fetching its packages and services.
            if (!shouldGetCarrierPackagesAndServices) shouldGetCarrierPackagesAndServices = (optionalCarrierCodeFilter != null);
            string url = "/carriers";
            if (!optionalCarrierCodeFilter.IsNullOrEmpty()) url = "/carriers/getcarrier?carrierCode=" + UrlEncode(optionalCarrierCodeFilter);
            var ret = new InvocationResult<List<ShipStationCarrierModel>>();
            var r1 = await BaseInvokeAsync(httpMethod: "GET", url: url);
            if (r1 != null)
            {
              r1.CopyInto(ret);
              if (optionalCarrierCodeFilter == null)
              {
                var o1xx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationCarrierModel>(r1.ContentString);
                if (o1xx != null)
                {
                  // A uniform id is taken from "tagId", or else "tag_id".
                  foreach (var xx in o1xx) xx.id = xx.TryConvertValue<long>("tagId", "tag_id");     // synthesize uniform .id regardless if old or new API used
                }     //  if (o1xx != null)
                ret.ObjectFromDeserializedContentString = o1xx;
              }
              else
              {     // single object mode
                // The single-carrier reply is wrapped in a one-element list, so both modes return
                // the same shape.
                var o1xx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationCarrierModel>(r1.ContentString, throwIfError:false);
                if (o1xx != null)
                {
                  var xx = o1xx;
                  xx.id = xx.TryConvertValue<long>("tagId", "tag_id");     // synthesize uniform .id regardless if old or new API used
                  ret.ObjectFromDeserializedContentString = new List<ShipStationCarrierModel>() { o1xx};
                }               //  if (o1xx != null)
              }           //  single object mode
            }           //  if (r1 != null)
            if (shouldGetCarrierPackagesAndServices && (ret.ObjectFromDeserializedContentString != null))
            {
              foreach (var carrierDict in ret.ObjectFromDeserializedContentString)
              {
                // The filter variable is reused to hold each carrier's own code, from "code" or
                // else "carrier_code". Carriers without one are skipped.
                optionalCarrierCodeFilter = carrierDict.TryGetValueEx2<string,object>("code", "carrier_code", "")?.ToString().FallbackIfNullEmptyWhitespacesStringEx();
                if ((optionalCarrierCodeFilter != null) && (carrierDict != null))
                {
                  url = "/carriers/listpackages?carrierCode=" + UrlEncode(optionalCarrierCodeFilter);
                  r1 = await BaseInvokeAsync(httpMethod: "GET", url: url);
                  // The package and service lists are attached to the carrier entry; a reply that
                  // cannot be parsed leaves that property unset.
                  var o1xx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationCarrierModel>(r1.ContentString);
                  if (o1xx != null) carrierDict.packages__ = o1xx;
                  url = "/carriers/listservices?carrierCode=" + UrlEncode(optionalCarrierCodeFilter);
                  r1 = await BaseInvokeAsync(httpMethod: "GET", url: url);
                   o1xx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationCarrierModel>(r1.ContentString);
                  if (o1xx != null) carrierDict.services__ = o1xx;
                }     //  if (carrierCode !=null)
              }         //  foreach(org carrierDict in ret 
            }           //  if (shouldGet...
            return ret;
          }
        }									// ShippingCarriersPackagesAndServicesListAllAsync()

        /// <summary>
        /// Keys the carrier list by carrierCode, case-insensitively. Later duplicates overwrite
        /// earlier ones and null entries are skipped. Returns null when the list call produced no
        /// data.
        /// </summary>
        public virtual async Task<InvariantCultureIgnoreCaseDictionary<ShipStationCarrierModel>> ShippingCarriersPackagesAndServicesAsDictionaryAsync(string optionalCarrierCodeFilter, bool shouldGetCarrierPackagesAndServices)
        {
            InvariantCultureIgnoreCaseDictionary<ShipStationCarrierModel> ret = null;
            var r1 = (await ShippingCarriersPackagesAndServicesListAllAsync(
                                                optionalCarrierCodeFilter: optionalCarrierCodeFilter,
                                                shouldGetCarrierPackagesAndServices: shouldGetCarrierPackagesAndServices)) ;
            if (r1.ObjectFromDeserializedContentString != null)
            {
              ret = new InvariantCultureIgnoreCaseDictionary<ShipStationCarrierModel>();
                r1.ObjectFromDeserializedContentString.ToDictionaryEx(() => ret, x => x.carrierCode, x => x,
                                EnumeratorExtensions.ToDictionaryBehavior.OverwriteDuplicateKeys | EnumeratorExtensions.ToDictionaryBehavior.SkipNullEntries);
            }               // if (r1.ObjectFromDeserializedContentString != null)
            return ret;
        }		// ShippingCarriersPackagesAndServicesAsDictionaryAsync()
        /// <summary>
        /// Reads a single carrier by its (case sensitive) carrier code.
        /// </summary>
        /// <param name="carrierCodeCaseSensitive"></param>
        /// <returns></returns>
        public virtual async Task<InvocationResult<ShipStationCarrierModel>> ShippingCarriersGetByCarrierCodeCaseSensitiveAsync(string carrierCodeCaseSensitive)
        {
          {
            var ret = new InvocationResult<ShipStationCarrierModel>();
            // A blank code is replaced by a fixed non-empty placeholder, so the request is still
            // made with some code.
            carrierCodeCaseSensitive = carrierCodeCaseSensitive.FallbackIfNullEmptyWhitespacesStringEx("carrier_code_is_case_sensitive_no_blanks_or_nulls_allowed");
            string url = "/carriers/getcarrier?carrierCode=" + UrlEncode(carrierCodeCaseSensitive);
            var r1 = (await BaseInvokeAsync(httpMethod: "", url: url));
            if (r1 != null)
            {
              r1.CopyInto(ret);
              ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationCarrierModel>(r1.ContentString, throwIfError:false);
            }
            return ret;
          }
        }       // ShippingCarriersGetByCarrierCodeCaseSensitiveAsync()

        // http://help.shipstation.com/hc/en-us/articles/205922528-Adding-Funds-to-ShipStations-UPS-or-FedEx-Account
        public virtual async Task<InvocationResult<ShipStationCarrierModel>> ShippingCarriersAddFundToCarrierAsync(ShipStationCarrierModel carrier, decimal fundingAmount)
        {
          {
            // Posts the carrier code and amount to /carriers/addfunds and merges the reply into
            // the caller's carrier object. That object is also the returned payload, and a null
            // carrier becomes a new empty one.
            carrier = carrier ?? new ShipStationCarrierModel();
            var ret = new InvocationResult<ShipStationCarrierModel>();
            // The amount is clamped to 10..40, so 5 becomes 10 and 100 becomes 40.
            fundingAmount = fundingAmount.MinMax(10.00M, 40.00M);
            string url = "/carriers/addfunds";
            var postData = new { carrierCode = carrier.code.FallbackIfNullEmptyWhitespacesStringEx("carrier_0000_null_whitespaces"), amount = fundingAmount };
            var r1 = await BaseInvokeAsync(httpMethod: "POST", url: url, model: postData);
            if (r1 != null)
            {
              r1.CopyInto(ret);
              var temp1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationCarrierModel>(r1?.ContentString, throwIfError:false);
              var isSuccess = temp1?.TryConvertValue<bool>("success", "is_success") ?? false ;
              if (isSuccess && (temp1 != null))
              {
                // On success, the name, code, account and balance fields from the reply overwrite
                // the caller's values.
                carrier.name = temp1.name;
                carrier.code = temp1.code;
                carrier.carrierAccountNumber = temp1.carrierAccountNumber;
                carrier.carrierRequiresFundedAccount = temp1.carrierRequiresFundedAccount;
                carrier.carrierBalance = temp1.carrierBalance;
              }
              else if (temp1 != null)
              {
                // On failure, reply keys are added only where the carrier lacks them, so existing
                // values are kept.
                foreach(var kvp in temp1)
                {
                    if (!carrier.ContainsKey(kvp.Key)) carrier.Add(kvp.Key, kvp.Value); 
                }                 // foreach(kvp) 
              }
            }
            ret.ObjectFromDeserializedContentString = carrier;
            return ret;
          }
        }       // ShippingCarriersAddFundToCarrierAsync()

				// http://help.shipstation.com/hc/en-us/articles/205971678-Integration-Features-for-Shipping-Providers
        // http://help.shipstation.com/hc/en-us/articles/205928788-How-to-License-ShipStation-to-Process-Orders-on-a-Customer-s-Behalf
        // http://help.shipstation.com/hc/en-us/articles/205992068-ShipStation-Registration-APIs-for-OAuth-1-0
        // https://ssapi.shipstation.com/accounts/registeraccount  
        public virtual async Task<InvocationResult<ShipStationRegistrationResponseModel>> ShippingAccountRegisterAsync(ShipStationRegistrationRequestModel model)
        {
          {
            // Posts the registration model and returns the parsed reply. When parsing fails, a
            // default model with success false takes its place.
            string url = "/accounts/registeraccount";
            var ret = new InvocationResult<ShipStationRegistrationResponseModel>();
            var r1 = await BaseInvokeAsync(httpMethod: "POST", url: url, model: model);
            r1.CopyInto(ret);
            var messyDictionewyAQui = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationRegistrationResponseModel>(r1.ContentString, throwIfError:false);
            if (messyDictionewyAQui == null)
            {
                // null appears to be the payload when an error populates ret instead
                messyDictionewyAQui = new ShipStationRegistrationResponseModel();           // default / ctor()
                messyDictionewyAQui.success = false;
                messyDictionewyAQui.http_status_code__ = TWO_BILLION;
            }                 // if (messyDictionewyAQui == null)
            var cleanedUp = messyDictionewyAQui;
            // The status is taken from the copied result, or TWO_BILLION when there is none,
            // replacing whatever the model held.
            cleanedUp.http_status_code__ =  ret?.StatusCode ?? TWO_BILLION;
            cleanedUp.stackTrace = cleanedUp.stackTrace;           // remove case sensitivity twice into things
            cleanedUp.message = cleanedUp.message;           // remove case sensitivity twice into things
            cleanedUp.sellerId = cleanedUp.sellerId;           // remove case sensitivity twice into things
            cleanedUp.success = cleanedUp.success;           // remove case sensitivity twice into things
            cleanedUp.apiKey = cleanedUp.apiKey;           // remove case sensitivity twice into things
            cleanedUp.apiSecret = cleanedUp.apiSecret;           // remove case sensitivity twice into things
            cleanedUp.id = cleanedUp.id;           // remove case sensitivity twice into things
            ret.ObjectFromDeserializedContentString = cleanedUp;
            return ret;
          }
        }   // ShippingAccountRegisterAsync()

        // USE EASIEST TO PARSE PURE METHOD
        public virtual async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary<ShipStationUserTagsModel>>> ShippingAccountListAllTagsAsync(bool shouldAlsoKeyByTagId)
        {
            // Builds a tag lookup keyed by name and, when asked, also by the tag id as text. Tags
            // without a positive tagId or tag_id are left out.
            string url = "/accounts/listtags";
            var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary<ShipStationUserTagsModel>>();
            var r1 = await BaseInvokeAsync(httpMethod: "GET", url: url );
            if (r1 != null)
            {
                r1.CopyInto(ret);
                var o1xx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationUserTagsModel>(r1.ContentString);
                if (o1xx != null)
                {
                  var dicxx = new InvariantCultureIgnoreCaseDictionary<ShipStationUserTagsModel>();
                  foreach (var xxiter in o1xx) {
                      long? id64 = xxiter.TryConvertValue<long>("tagId", "tag_id");
                      if (id64.HasValue && (id64.Value > 0))
                      {
                        if (shouldAlsoKeyByTagId)
                        {
                          dicxx[id64.Value.ToString()] = xxiter;
                        }       // if (shouldAlsoKeyByTagId)
                        // Keys are case-insensitive. A later tag with the same name replaces an
                        // earlier one, and a tag whose name equals another tag's id text shares
                        // that key.
                        dicxx[xxiter.name ?? ""] = xxiter;            // and by name - this should always be unqiuely defined ......
                      }       //  if (id64.HasValue)
                  }           // foreach(xxxiter)
                  ret.ObjectFromDeserializedContentString = dicxx;
                }       // if (o1xx != null)
            }           //  if (r1 != null)
            return ret;
        }     //  ShippingAccountListAllTagsAsync()


        // http://docs.shipstation.com/#list-webhooks
        // http://help.shipstation.com/hc/en-us/articles/205928758-ShipStation-Webhooks
        public virtual async Task<InvocationResult<List<ShipStationWebhookModel>>> ShippingWebhookListAllAsync()
        {
            // A null target makes the subscribe method skip every subscription and only list
            // existing webhooks.
            return (await ShippingWebhookSubscribeAllAsync(null));			  // null => LIST ALL EXISTING not create new
        }           // ShippingWebhookListAllAsync()


        // http://help.shipstation.com/hc/en-us/articles/205928758-ShipStation-Webhooks
        public virtual (string httpMethod, string targetUrl, InvariantCultureIgnoreCaseDictionary postDataModel) ShippingWebhookGetApiFunctionInfo(bool forHttpPost=false)
        {
            // GET /webhooks lists webhooks, and POST /webhooks/subscribe creates one. The
            // subscribe loop builds its own body rather than using the empty dictionary returned
            // here.
            if(!forHttpPost) return (httpMethod: "GET", targetUrl: "/webhooks", postDataModel: null);         // GET
            return (httpMethod: "POST", targetUrl: "/webhooks/subscribe", postDataModel: new InvariantCultureIgnoreCaseDictionary());         // POST
        }           // ShippingWebhookGetApiFunctionInfo()

        public virtual async Task<InvocationResult<List<ShipStationOrderShipmentModel>>> ShippingWebhookExecuteHttpCalloutAsync(InvariantCultureIgnoreCaseDictionary webhookIncomingHttpModel)
        {           // mass mapping of callback additional processing into regulars (i.e. DTOs familiar to the platform overall
          {
            // Routes an incoming webhook payload by resource path. URLs ending in /orders or
            // orders? go to the order list; everything else goes to the shipment list. Both
            // receive the whole payload, so they fetch the resource URL. A missing URL returns an
            // empty list without a call.
            var ret = new InvocationResult<List<ShipStationOrderShipmentModel>>();
            string resourceUrl = "";
            resourceUrl = (webhookIncomingHttpModel.TryGetValueEx2<string, object>("resource_url", "resourceUrl", "")?.ToString()).FallbackIfNullEmptyWhitespacesStringEx();
            if (resourceUrl!=null) {
              var splitDictxxxResult = CurlLite.SplitQueryStringParameters(resourceUrl);
              // Takes the value the split stores under the empty key, or the full URL when there
              // is none, before testing how it ends.
              resourceUrl = (splitDictxxxResult[String.Empty, resourceUrl]?.ToString()) ?? "";     // remove any key value junk
              if (resourceUrl.EndsWithAnyStringEx(StringComparison.InvariantCultureIgnoreCase, new[] { "/orders", "orders?" })) {
                ret = (await ShippingOrderListAsync( pageNumber1: 1,
                                                              pageSize: 400,
                                                              customerName: null,
                                                              itemKeyword: null,
                                                              orderNumber: null,
                                                              orderStatus: null,
                                                              storeId: 0L,
                                                              createDateStartUtc: null,
                                                              createDateEndUtc: null,
                                                              webhookIncomingPayloadModel: webhookIncomingHttpModel
                                ));
              }     // if "orders"
              else {                    // "/shipments..." - actual payload may simply be an empty array
                      ret = (await ShippingOrderShipmentListAsync( pageNumber1: 1,
                                                              pageSize: 400,
                                                              shouldIncludeShipmentItems: true,
                                                              recipientName: null,
                                                              recipientCountryCode: null,
                                                              orderId: null,
                                                              orderNumber: null,
                                                              trackingNumber: null,
                                                              carrierCode: null,
                                                              serviceCode: null,
                                                              createDateUtcStartRange: null,
                                                              createDateUtcEndRange: null,
                                                              shipDateUtcStartRange: null,
                                                              shipDateUtcEndRange: null,
                                                              webhookIncomingPayloadModel: webhookIncomingHttpModel,
                                                              shouldSortByShipDateInstead: false,
                                                              shouldSortAscending: true
                                                              ));
              }       // else
            }         // if (resoure != null)
            // The list is never null for the caller, even when no request was made.
            ret.ObjectFromDeserializedContentString =  ret.ObjectFromDeserializedContentString ?? new List<ShipStationOrderShipmentModel>();
            return ret;
          }             // ShippingWebhookExecuteHttpCalloutAsync()
        }               // ShippingWebhookExecuteHttpCalloutAsync()

        /// <summary>
        /// Given a target URL, subscribes one webhook per event type. It then always lists the
        /// existing webhooks and adds a placeholder with id -1 for each event type that has none,
        /// so the returned list covers all six types.
        /// </summary>
        public virtual async Task<InvocationResult<List<ShipStationWebhookModel>>> ShippingWebhookSubscribeAllAsync(
                                                                string targetCallbackUrl,
                                                                string optionalBaseFriendlyName = null,
                                                                long? optionalStoreId = default)
        {
          {
            optionalBaseFriendlyName = optionalBaseFriendlyName.FallbackIfNullEmptyWhitespacesStringEx("Shipping Webhook (ShipStation): ");
            targetCallbackUrl = targetCallbackUrl.FallbackIfNullEmptyWhitespacesStringEx();
            // A URL without "?" followed by "=" gets "?x=0", so the event parameters can then be
            // appended with "&".
            if ((targetCallbackUrl != null) &&
                (!targetCallbackUrl.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "?", "="))) targetCallbackUrl = targetCallbackUrl + "?x=0";
            var ret = new InvocationResult<List<ShipStationWebhookModel>>();
            // Splitting on spaces and commas yields the six event names.
            var webhookEvents = "ORDER_NOTIFY, ITEM_ORDER_NOTIFY, SHIP_NOTIFY, ITEM_SHIP_NOTIFY, FULFILLMENT_SHIPPED, FULFILLMENT_REJECTED".SplitAndRemoveEmptyEntries(' ', ',', '\t', '\r', '\n');
            optionalStoreId = optionalStoreId ?? -1L;
            if (targetCallbackUrl != null)
            {
                foreach (string webhookEvent in webhookEvents)
                {       // abbreviation from the first letter of each word, e.g. ORDER_NOTIFY => ON
                    // Builds the event abbreviation from the first letter of each word, so
                    // ITEM_SHIP_NOTIFY becomes ISN.
                    string eventAbbreviation = String.Join("", webhookEvent.SplitAndRemoveEmptyEntries('_')
                                                                           .Select(x=> x[0])
                                                                           .ToArray());
                    string url = targetCallbackUrl + "&ev0=" + eventAbbreviation + "&ev1=" + webhookEvent;
                    if (url.Length > 200) url = url.Substring(0, 200);            // current 4kit restriction defensiveness
                    var postData = new InvariantCultureIgnoreCaseDictionary() {
                        { "target_url", url},
                        { "event", webhookEvent},
                        { "store_id", (int?)(optionalStoreId.Value > 0 ? (int?)optionalStoreId.Value : null) },
                        { "friendly_name", optionalBaseFriendlyName+webhookEvent }
                    };
                    var info = this.ShippingWebhookGetApiFunctionInfo(true);
                    var x1 = await base.BaseInvokeAsync(httpMethod: info.httpMethod, url: info.targetUrl, model: postData);
                    if (x1 != null)
                    {
                      // Each subscribe overwrites the status fields in ret, and the list call
                      // below overwrites them again, so the final status is the listing's.
                      x1.CopyInto(ret);
                    }   //  if (x1 != null)
                }     // foreach(webhookEvent)
            }       // if (targetCallbackUrl != null) 
            var urlInfo = this.ShippingWebhookGetApiFunctionInfo(false);
            {

                    var x1 = await base.BaseInvokeAsync(httpMethod: urlInfo.httpMethod, url: urlInfo.targetUrl, model: urlInfo.postDataModel);
                    if (x1 != null)
                    {
                        x1.CopyInto(ret);
                        var dict = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<IdNameDictionaryModel>(x1.ContentString, throwIfError:false);
                        // The listing reply is read as an object with a "webhooks" array.
                        var jArrays = dict?["webhooks", null];
                        var temp1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationWebhookModel>(jArrays);
                        ret.ObjectFromDeserializedContentString = temp1 ?? (new List<ShipStationWebhookModel>());
                    }       // if (x1 != null)
            }
            ret.ObjectFromDeserializedContentString = ret.ObjectFromDeserializedContentString ?? (new List<ShipStationWebhookModel>());
            foreach(string xev in webhookEvents) {
                // Matches event names against HookType case-insensitively.
                ShipStationWebhookModel firstXX = ret.ObjectFromDeserializedContentString.Where(xx => xev.CompareToInvariantCultureNoCase(xx.HookType) == 0).FirstOrDefault();
                if (firstXX == null) ret.ObjectFromDeserializedContentString.Add( new ShipStationWebhookModel() {  HookType = xev, id = -1L } );      // flag as non existent
            }     // foreach (xev)
            return ret;
          }
        }           // ShippingWebhookSubscribeAllAsync()

        public virtual async Task<(Uri targetCallbackUriOrNullIfEmpty, string resourceType, bool? includeOrderItemsOrNullIfMissing,
                           bool? includeShipmentItemsOrNullIfMissing, string importBatchIfAnyOrNull, long? batchIdIfAny, long? storeIdOrNullMissing, string rawResourceUrl)>
                                  ShippingWebhookParseCallbackIncomingDataAsync(string incomingWebhookRequestDataContent)
        {
          // Parses a webhook body into the pieces of its resource URL: the URL as a Uri, the
          // resource type, the include flags, the import batch, the batch id and store id from the
          // query, plus the raw URL text. A null body becomes an empty string.
          incomingWebhookRequestDataContent = incomingWebhookRequestDataContent.FallbackIfNullEmptyWhitespacesStringEx("");
          InvariantCultureIgnoreCaseDictionary dict1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(incomingWebhookRequestDataContent, throwIfError:false);
          if (dict1==null) {
                    // When the body is not JSON, a keyword match on the raw text substitutes a
                    // fixed sample payload for the matching event type, testing the more specific
                    // patterns first. For example, text containing "item", "ship" and "notif"
                    // yields the ITEM_SHIP_NOTIFY sample.
                    if (incomingWebhookRequestDataContent.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Item", "Ship", "Notif")) incomingWebhookRequestDataContent = "{ \"resource_url\":\"https://ssapiX.shipstation.com/shipments?storeID=123456&batchId=12345678&includeShipmentItems=True\",\"resource_type\":\"ITEM_SHIP_NOTIFY\" }";
                    else if (incomingWebhookRequestDataContent.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Item", "Ord", "Notif")) incomingWebhookRequestDataContent = "{ \"resource_url\":\"https://ssapiX.shipstation.com/orders?storeID=123456&importBatch=1ab23c4d-12ab-1abc-a1bc-a12b12cdabcd&includeOrderItems=True\",\"resource_type\":\"ITEM_ORDER_NOTIFY\" }";
                    else if (incomingWebhookRequestDataContent.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Ord", "Notif")) incomingWebhookRequestDataContent = "{ \"resource_url\":\"https://ssapiX.shipstation.com/orders?storeID=123456&importBatch=1ab23c4d-12ab-1abc-a1bc-a12b12cdabcd\",\"resource_type\":\"ORDER_NOTIFY\" }";
                    else if (incomingWebhookRequestDataContent.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Ship", "Notif")) incomingWebhookRequestDataContent = "{ \"resource_url\":\"https://ssapiX.shipstation.com/shipments?storeID=123456&batchId=12345678\",\"resource_type\":\"SHIP_NOTIFY\" }";
                    else if (incomingWebhookRequestDataContent.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Ful", "Fill", "Ship")) incomingWebhookRequestDataContent = "{ \"resource_url\":\"https://ssapiX.shipstation.com/shipments?storeID=123456&batchId=12345678&fakeItNow=FulFillmentShipped\",\"resource_type\":\"FULFILLMENT_SHIPPED\" }";
                    else if (incomingWebhookRequestDataContent.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Ful", "Fill", "Reject")) incomingWebhookRequestDataContent = "{ \"resource_url\":\"https://ssapiX.shipstation.com/shipments?storeID=123456&batchID=12345678&fakeItNow=FulFillmentRejected6&importBatch=1ab23c4d-12ab-1abc-a1bc-a12b12cdabcd&includeOrderItems=False&includeShipmentItems=True\",\"resource_type\":\"FULFILLMENT_REJECTED\" }";
                    if (incomingWebhookRequestDataContent.Length > 0) dict1 =  await Task.Run(() => InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(incomingWebhookRequestDataContent, throwIfError:false));            // As is a SIMPLE PATTERN - NO rolling HASH
                }             // if (dict1 == null)
            string urlxx = (dict1.TryGetValueEx2<string, object>("resource_url", "resourceUrl", null)?.ToString());
            string typex = (dict1.TryGetValueEx2<string, object>("resource_type", "resourceType", null)?.ToString());
            urlxx = urlxx.FallbackIfNullEmptyWhitespacesStringEx();
            typex = typex.FallbackIfNullEmptyWhitespacesStringEx();
            // dict1 is reused to hold the URL's query parameters, and each lookup accepts
            // camelCase or snake_case keys.
            dict1 = CurlLite.SplitQueryStringParameters(urlxx);     // AS is a case insensitive dictionary
            bool? includeOrderItems = (dict1.TryGetValueEx2<string, object>("includeOrderItems", "include_order_items", "")?.ToString()).TryParseValueOrNullable<bool>();
            bool? includeShipmentItems = (dict1.TryGetValueEx2<string, object>("includeShipmentItems", "include_shipment_items", "")?.ToString()).TryParseValueOrNullable<bool>();
            string importBatch = (dict1.TryGetValueEx2<string, object>("importBatch", "import_batch", "")?.ToString());
            // Non-numeric batch or store ids parse to null.
            long? batchId = (dict1.TryGetValueEx2<string, object>("batchId", "batch_id", "")?.ToString()).TryParseInt64OrNullable();
            long? storeId = (dict1.TryGetValueEx2<string, object>("storeId", "store_id", "")?.ToString()).TryParseInt64OrNullable();
            Uri uri = null;
            try {
                    // A missing URL gives a null Uri, and a malformed one is caught and also gives
                    // null.
                    uri = urlxx.IsNullOrEmpty() ? null : new Uri(urlxx);
            }
            catch
            {
              // malformed url => no uri
            }     // catch
            return (uri, typex, includeOrderItems, includeShipmentItems, importBatch, batchId, storeId, urlxx);
        }		// ShippingWebhookParseCallbackIncomingDataAsync(string incomingWebhookRequestDataContent)  version only
				// http://help.shipstation.com/hc/en-us/articles/205922598-How-to-Setup-ShipStation-Stores
        // http://docs.shipstation.com/#list-stores
        public virtual async Task<InvocationResult<List<ShipStationStoreModel>>> ShippingStoreListAsync(bool showInactive=false, long? marketplaceId = null)
        {
          {
            var ret = new InvocationResult<List<ShipStationStoreModel>>();
            // The flag is formatted with bool.ToString, giving "True" or "False".
            string url = String.Format("/stores?showInactive={0}", showInactive);
            // The marketplace filter is sent only for positive ids.
            if (marketplaceId.HasValue && (marketplaceId.Value > 0L)) url = url + "&marketplaceId=" + marketplaceId.Value;
            var x1 = (await BaseInvokeAsync(httpMethod: "GET", url: url));
            x1?.CopyInto(ret);
            var temp1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationStoreModel>(x1?.ContentString);
            ret.ObjectFromDeserializedContentString = temp1;
            return ret;
          }
        }       // ShippingStoreListAsync()

        // http://help.shipstation.com/hc/en-us/articles/205922578-Deactivating-Stores
        public virtual async Task<InvocationResult<ShipStationStoreModel>> ShippingStoreActivateDeactivateAsync(ShipStationStoreModel store, bool? shouldActivate)
        {
          {
            // The store id is cast to int for the body, with a null id sent as 0.
            var model = new { storeId = (int)(store.storeId ?? 0) };
            // Null means activate, so the call below is always made.
            shouldActivate = shouldActivate ?? true;
            string url = shouldActivate.GetValueOrDefault(true) ? "/stores/reactivate" : "/stores/deactivate";
            var ret = new InvocationResult<ShipStationStoreModel>();
            if (shouldActivate != null)
            {
                var r1 = (await BaseInvokeAsync(httpMethod: "POST", url: url, model: model));
                if (r1 != null)
                {
                  r1.CopyInto(ret);
                  var dict1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1.ContentString, throwIfError:false);
                  // Success and message from the reply are written into the caller's store object,
                  // which is also what gets returned.
                  store["success"] = dict1.TryGetValueEx2<string, object>("success", null, null);
                  store["message"] = dict1.TryGetValueEx2<string, object>("message", null, null);
                }     // if (r1 != null)
            }     // if (shouldActivate != null)
            ret.ObjectFromDeserializedContentString = store;
            return ret;
          }
        }     // ShippingStoreActivateDeactivateAsync()



        // https://www.shipstation.com/docs/api/products/get-product/
        public virtual async Task<InvocationResult<ShipStationProductModel>> ShippingProductGetByIdAsync(long productId)
        {
          {
            var ret = new InvocationResult<ShipStationProductModel>();
            string url = String.Format("products/{0}", productId);
            var x1 = (await BaseInvokeAsync(httpMethod: "GET", url: url));
            x1?.CopyInto(ret);
            // The reply is a single product object, deserialized directly.
            ret.ObjectFromDeserializedContentString = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationProductModel>(x1?.ContentString, throwIfError:false);
            return ret;
          }
        }       // ShippingProductGetByIdAsync()

        // https://www.shipstation.com/docs/api/products/list-products/
        public virtual async Task<InvocationResult<List<ShipStationProductModel>>> ShippingProductListAsync(
                                                          int pageNumber1,
                                                          int pageSize,
                                                          string sku = null,
                                                          string name = null,
                                                          string productCategoryId = null,
                                                          string productTypeId = null,
                                                          bool? showInactive = null,
                                                          bool? sortByCreateDate = null)

        {
          {
            // Page size is clamped to 1..400 and the page to at least 1.
            pageSize = pageSize.MinMax(1, 400);
            pageNumber1 = pageNumber1.MinMax(1, TWO_BILLION);
            StringBuilder url = new StringBuilder();
            url.Append(string.Format("/products?page={0}&pageSize={1}", pageNumber1, pageSize));
            // Sorts by SKU when sortByCreateDate is null, by create date when true, and by modify
            // date when false; the direction is always ascending.
            url.Append(!sortByCreateDate.HasValue ? "&sortBy=SKU" : (sortByCreateDate.Value ? "&sortBy=CreateDate" : "&sortBy=ModifyDate"));
            url.Append("&sortDir=ASC");
            if (!sku.IsNullOrEmpty()) url.Append("&sku=" + UrlEncode(sku));          // potentially case sensitive
            if (!name.IsNullOrEmpty()) url.Append("&name=" + UrlEncode(name));
            if (!productCategoryId.IsNullOrEmpty()) url.Append("&productCategoryId=" + UrlEncode(productCategoryId));
            if (!productTypeId.IsNullOrEmpty()) url.Append("&productTypeId=" + UrlEncode(productTypeId));
            if (showInactive != null) url.Append(showInactive.Value ? "&showInactive=true" : "&showInactive=false");
            var ret = new InvocationResult<List<ShipStationProductModel>>();
            {
                var rRet = new List<ShipStationProductModel>();
                var r1 = await BaseInvokeAsync(httpMethod: "GET", url: url.ToString());
                r1?.CopyInto(ret);
                var dict1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1?.ContentString, throwIfError:false);
                if (dict1 == null)
                {
                  // An unparsable envelope sets the status to 32767, so callers see an error even
                  // if the HTTP call itself succeeded.
                  ret.StatusCode = Int16.MaxValue;
                }               // if (dict1 == null)
                List<ShipStationProductModel> thisPageData = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ShipStationProductModel>(dict1?["products", null]);
                int? totalCount = dict1?.TryConvertValue<int>("total", "count") ?? int.MinValue;
                int page = dict1?.TryConvertValue<int>("page") ?? int.MinValue;
                int pages = dict1?.TryConvertValue<int>("pages") ?? int.MinValue;
                ret.UserDefinedExtraData = new InvariantCultureIgnoreCaseDictionary() {
                      { "TotalRecords", totalCount },
                      { "TotalPages", pages },
                      { "PageNumber", page }
                    };       // filled out typically "0 Total, page=1, pages=-2100000000 when an error/exception/API NG occured - 
                // The returned list is never null: a missing or empty page gives an empty list,
                // which the short-page check in ProductsFindByAsync treats as the end.
                if ((thisPageData != null) && (thisPageData.Count > 0)) rRet = thisPageData;
                ret.ObjectFromDeserializedContentString = rRet;
            }
            return ret;
          }
        }       // ShippingProductListAsync()

        // https://www.shipstation.com/docs/api/products/update-product/
        public virtual async Task<InvocationResult<ShipStationProductModel>> ShippingProductUpdateByProductIdAsync(ShipStationProductModel product)
        {
          {
            // Only these updatable properties are copied into the PUT body. Any that the product
            // lacks are sent as null rather than omitted.
            string[] allProps = new string[]{ "aliases", "productId", "sku", "name", "price", "defaultCost", "length", "width",
		                                                "height", "weightOz", "internalNotes", "fulfillmentSku", "active", "productCategory", "productType",
		                                                "warehouseLocation", "defaultCarrierCode", "defaultServiceCode", "defaultPackageCode",
		                                                "defaultIntlCarrierCode", "defaultIntlServiceCode", "defaultIntlPackageCode",
		                                                "defaultConfirmation", "defaultIntlConfirmation", "customsDescription", "customsValue",
		                                                "customsTariffNo", "customsCountryCode", "noCustoms", "tags"
		            };         // list of modifications that can be made after a warehouse product is first created 
            var postModel = new InvariantCultureIgnoreCaseDictionary();
            foreach (string prop in allProps)
            {
                object xval = product[prop, null];
                postModel[prop] = xval;
            }               // foreach(allProps) prop
            // The product id is placed in the path, so the model must already carry the id of an
            // existing product.
            string url = $"/products/{product.productId}";
            var r1 = (await BaseInvokeAsync(httpMethod: "PUT", url: url, model: postModel));         
            var ret = new InvocationResult<ShipStationProductModel>();
            r1.CopyInto(ret);
            var dict1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(r1.ContentString, throwIfError:false);
                ret.ObjectFromDeserializedContentString = product;
                ret.UserDefinedExtraData = dict1;
            // Reply keys missing from the product are added to it, while existing values are not
            // overwritten by the reply. The raw reply is kept in UserDefinedExtraData.
            foreach(var xx in dict1 ?? new InvariantCultureIgnoreCaseDictionary()) {
                if (!product.ContainsKey(xx.Key)) product[xx.Key] = xx.Value;            // update included this
            }     // foreach(xx)
            return ret;
          }
        }       // ShippingProductUpdateByProductIdAsync()


        // http://docs.shipstation.com/#list-users
        public virtual async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>> ShippingUserListAsync(bool shouldShowInactiveUsers = false)
        {
            // The flag is sent lowercased as true or false, and the reply is read as a bare JSON
            // array of user objects.
            string url = "/users?showInactive=" + (shouldShowInactiveUsers.ToString().ToLowerInvariant());
            var r1 = await BaseInvokeAsync(httpMethod: "GET", url: url);
            var ret = new InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>();
            if (r1 != null)
            {
              r1.CopyInto(ret);
              var tempx = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<InvariantCultureIgnoreCaseDictionary>(r1.ContentString);
              ret.ObjectFromDeserializedContentString = tempx;
            }
            return ret;
        }

          
    }		// ShipStation3rdPartyCurl : ApiDirectToStorefrontBaseClassCurl
}
