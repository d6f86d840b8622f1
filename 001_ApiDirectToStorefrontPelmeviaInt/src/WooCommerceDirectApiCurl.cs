/*
 * Talks to a WooCommerce store's REST API for the shared storefront base class. It lists products,
 * categories and variations, looks products up by SKU or id, updates stock and other product
 * fields, and checks connectivity. Each request made here goes through BaseInvokeAsync, which
 * rewrites short paths such as "products" or "/v3/products" into "/wp-json/wc/{api_version}/…",
 * fills the placeholders, and hands off to the base class. Credentials live in the base class's
 * AccessToken, UserId and Password members and are sent as a cached Basic Authorization header.
 * List reads fetch 40 records per page, ordered by id ascending, until a short or empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Security.Cryptography;
using Pelmevia.Common.Class;
using static Pelmevia.Common.Class.CurlLite;
using System.Collections;
using Pelmevia.Common.ExtensionMethods;
using System.Net.Http;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
	public class WooCommerceDirectApiCurl :
		ApiDirectToStorefrontBaseClassCurl
	{
		/// <summary>
		/// Cached Basic header built from key and secret; null means InitAuthenticationHeader must
		/// rebuild it, so both credential setters reset it.
		/// </summary>
		private System.Net.Http.Headers.AuthenticationHeaderValue _fldAuthenticationHeaderValue = null;

		public virtual string AuthencationConsumerSecret
		{
			get
			{
				return Password;
			}
			set
			{
				// Clearing the cache first makes the next request carry the new secret instead of
				// a header built from the old one.
				_fldAuthenticationHeaderValue = null;

				// The incoming value goes through TryDecryptPassword before being stored as
				// Password, which is what the getter and the Basic header use.
				Password = EntropyCryptographer.TryDecryptPassword(value, null, true);
			}
		}
		public virtual string AuthenticationConsumerKey
		{
			get
			{
				return AccessToken;
			}
			set
			{
				_fldAuthenticationHeaderValue = null;

				// UserId and AccessToken are kept equal so that the Debug.Assert in
				// InitAuthenticationHeader, which compares UserId:Password with key:secret, holds.
				UserId = AccessToken = value;
			}
		}

		public WooCommerceDirectApiCurl()
		{
			// Fills the {api_version} placeholder in BaseInvokeAsync, so short paths expand to
			// "/wp-json/wc/v3/…".
			ApiVersion = "v3";
		}

		public override InvariantCultureIgnoreCaseDictionary<string> GetApiHeaderDictionary()
		{
			// No extra headers are added; authentication is supplied separately by
			// InitAuthenticationHeader.
			var headers = new InvariantCultureIgnoreCaseDictionary<string>();
			return headers;
		}

		// Pages are asked for by number here, not followed through paging header links.
		public override string[] GetPagingApiHeaderLinkKeyNames()
		{
			throw new NotImplementedException(GetType().FullName + ".GetPagingApiHeaderLinkKeyNames()");
		}

		protected override void InitAuthenticationHeader(HttpClient httpClient)
		{
			// The header is built once and reused for every request until a credential setter
			// clears it.
			if (_fldAuthenticationHeaderValue == null)
			{
				// Basic credentials are "key:secret" in ISO-8859-1 bytes, then Base64; for example
				// key "ck" and secret "cs" give "ck:cs" and the header value "Basic Y2s6Y3M=".
				var str = AuthenticationConsumerKey + ":" + AuthencationConsumerSecret;
				
				_fldAuthenticationHeaderValue = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
					Convert.ToBase64String(EntropyCryptographer.ISO88591Encoding.GetBytes(str))
					);

				var authStr = UserId + ":" + Password;
				Debug.Assert(
					(authStr == str)
					,
					authStr + " does NOT match " + str
					);
			}
			httpClient.DefaultRequestHeaders.Authorization = this._fldAuthenticationHeaderValue;
		}

		public override async Task<global::Pelmevia.Common.Class.CurlLite.InvocationResult>
			BaseInvokeAsync(
				string httpVerb,
				string url,
				object postData,
				params KeyValuePair<string, string>[] headerKeyValuePairs
				)
		{
			// A null or blank url falls back to a fixed default path under the REST prefix.
			url = url.FallbackIfNullEmptyWhitespacesStringEx("/wp-json/wc/{api_version}/xxxxyyyyzzzzzzzzzz000000000000aaaaaaaaaaaaaabbbbbbbbbbbb");

			// Turns the version-first short forms into the full prefix, for example "/v3/products"
			// and "v3/products" both become "/wp-json/wc/v3/products".
			if (url.StartsWith("/v3/"))		// convert from the supplied "/v3/blah" to the full "/wp-json/wc/v3/blah"
			{
				url = "/wp-json/wc" + url;
			}
			if (url.StartsWith("v3/"))		// convert from the supplied "v3/blah" to the full "/wp-json/wc/v3/blah"
			{
				url = "/wp-json/wc/" + url;
			}
			
			// A single segment is treated as a bare resource, for example "products" becomes
			// "/wp-json/wc/{api_version}/products"; a two-segment path whose first segment starts
			// with "v3" keeps only its second segment under the prefix.
			var arr = url.SplitAndRemoveEmptyEntries('/');
				if (arr.Length == 1)
				{
					url = "/wp-json/wc/{api_version}" + url.EnsureStartsWith("/", StringComparison.InvariantCultureIgnoreCase);
				}
				else
					if (arr.Length == 2)
					{
						if (arr[0].StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase,
								"v3"))
						{
							url = "/wp-json/wc/{api_version}" + arr[1].EnsureStartsWith("/", StringComparison.InvariantCultureIgnoreCase);
						}
					}

			// A literal "v3" segment becomes the placeholder so the configured ApiVersion decides
			// the final path; both the "/v3/" and the "/v3?" forms are handled.
			url = url.ReplaceSubstringEx("/v3/", "/{api_version}/", StringComparison.InvariantCultureIgnoreCase);
			url = url.ReplaceSubstringEx("/v3?", "/{api_version}?", StringComparison.InvariantCultureIgnoreCase);

			// The credentials are URL-encoded here so they can be placed in a query string through
			// any of the placeholder spellings below.
			var consumer_key = UrlEncode(AuthenticationConsumerKey);
			var consumer_secret = UrlEncode(AuthencationConsumerSecret);

			url = url.ToStringFromCurlyBracePlaceholders(
				new
				{
					consumer_key,
					consumer_secret,
					ConsumerKey = consumer_key,
					ConsumerSecret = consumer_secret,
					api_version = ApiVersion,
					ApiVersion
				}
				);

			var retx = await base.BaseInvokeAsync(httpVerb, url, postData, headerKeyValuePairs);


			return retx;
		}

		public override async Task<InvocationResult<List<T>>>
			ProductsFindAllAsync<T>(Predicate<T> predicate)
		{
			// A null predicate is replaced, so each deserialized item is passed through
			// DefaultFindAllDebuggerOut before being kept.
			if (predicate == null)
			{
				predicate = DefaultFindAllDebuggerOut;
			}

			var ret = new InvocationResult<List<T>>();
			var list = new List<T>();

			var pageSize = 40;

			//
			// Pagination
			// http://woocommerce.github.io/woocommerce-rest-api-docs/#pagination
			//
			for (var pageNum = 1; pageNum < TWO_BILLION; pageNum ++)
			{
				var url = CleanUpUrl(
					"products",
					new[]
					{
						new KeyValuePair<string, object>("per_page", pageSize),
						new KeyValuePair<string, object>("page", pageNum),
						new KeyValuePair<string, object>("orderby", "id"),
						new KeyValuePair<string, object>("order", "asc"),
					}
					);

				var r1 = await BaseInvokeAsync("GET", url, null, null);
				if (r1 == null)
				{
					break;
				}

				// Each response is copied into ret, so the status and content seen by the caller
				// are those of the last page read.
				r1.CopyInto(ret);

				if (r1.ContentString == null)
				{
					break;
				}

				// A missing body or a body that does not deserialize as a JSON array ends paging,
				// keeping the items gathered so far.
				var l0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<T>(r1.ContentString);
				if (l0 == null)
				{
					break;
				}

				if (predicate == null)
				{
					list.AddRange(l0);
				}
				else
				{
					foreach (var item in l0)
					{
						if (predicate(item))
						{
							list.Add(item);
						}
					}
				}

				if (l0.Count < pageSize)
				{
					break;
				}
			}

			ret.ObjectFromDeserializedContentString = list;

			return ret;
		}


		public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>>
			ProductsFindAndEnumerateByIdAsync(
				string productVendor,
				string productTitleDescription,
				Func<(string shortIdNativeForm, long? id64BitForm, string productWrapperName, string productTitleDescription, InvariantCultureIgnoreCaseDictionary productStateDictionary), bool> productFoundCallback
				)
		{
			var ret = new InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>();

			var list = new List<WooCommerceProductModel>();

			var pageSize = 40;

			//
			// Pagination
			// http://woocommerce.github.io/woocommerce-rest-api-docs/#pagination
			//
			// -----------
			// EXAMPLE #1: retrieve specific sort order with a query string indicating the sorting
			// GET https://example.com/wp-json/wc/v3/products?orderby=rand
			//
			// -----------
			// You can change the order of the results with these parameters:

			var url0x00 = "products?" + "per_page=" + "{pageSize}" + "&page=" + "{pageNum}";
			// orderby	Sort collection by object attribute.	Default is date, options are: date, id, include, title and slug
			var url000xx = url0x00 + "&orderby=" + "id" + "&order=" + "{sortDirection}";

			// order	Order sort attribute ascending or descending	Default is desc, options are: asc and desc
			var sort_direction = "asc";

			// A SKU is taken from the text after a "<sku>" tag in productVendor, as
			// ProductsFindByAsync builds it; when present, a sku query filter is added and the
			// vendor text is dropped.
			string sku = SplitHtml("<sku>", productVendor).ElementAtEx(1, null);
			if (sku.IsNullOrEmpty() == false)
			{
				productVendor = null;
				url000xx += "&" + "sku" + "=" + "{sku}";
				// Encoding happens after the template gains "{sku}", so the placeholder is filled
				// with the URL-safe value.
				sku = UrlEncode(sku);
			}


			for (var pageNum = 1;
				pageNum <= TWO_BILLION;
				pageNum ++)
			{
				// The template gives, for page 2,
				// "products?per_page=40&page=2&orderby=id&order=asc", plus "&sku=…" when a SKU was
				// given.
				var url = url000xx.ToStringFromCurlyBracePlaceholders(
					new
					{
						pageSize = pageSize.ToString(),
						pageNum,
						sortDirection = sort_direction,
						sku
					}
					);

				var r1 = await BaseInvokeAsync("GET", url, null, null);
				if (r1 != null)
				{
					r1.CopyInto(ret);

					var l0 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<WooCommerceProductModel>(r1?.ContentString);
					var count = l0?.Count ?? 0;
					// An empty or unparsable page ends paging before the callback sees anything
					// from it.
					if (count < 1)
					{
						break;
					}

					// The whole page is added before the callback runs, so stopping early still
					// returns every item of the current page.
					list.AddRange(l0);

					if (productFoundCallback != null)
					{
						foreach (var x in l0)
						{
							var id = x.id;
							var idstr = x.id_string__;

							// The tuple is matched to the callback's parameter by position: id
							// string, numeric id, a null subtitle, the "name" value or else
							// "title", and the model itself.
							var cont =
								productFoundCallback(
									(
									 id_string: idstr,					// id_string
									 id_long: x.id,						// id_long
									 contentSubTitle: (null as string),	// contentSubTitle
									 pageTitle: ((IDictionary<string, object>)x).TryGetValueEx2("name", "title", null)?.ToString(),		// pageTitle
									 item: x						// item
									 )
									);
							// Returning false from the callback ends both loops at once and jumps
							// to the result assembly below.
							if (! cont) goto stop;
						}
					}

					if (count < pageSize)
					{
						break;
					}
				}
				else
				{
					break;
				}
			}

			// Models are returned as their dictionary base type to fit the shared signature.
			stop:
			ret.ObjectFromDeserializedContentString = 
				list
				.Select(
					x => 
						(InvariantCultureIgnoreCaseDictionary)x
					)
				.ToList();

			return ret;
		}

		public override async Task<InvocationResult<List<IdNameDictionaryModel>>>
			CategoriesFindAllAsync()
		{
			var ret = new InvocationResult<List<IdNameDictionaryModel>>();

			var list = new List<IdNameDictionaryModel>();

			var pageSize = 40;

			for (var pageNum = 1;
				// "products_returned_count" is only known after reading once,
				// so this forces us to read at least once, which we want to do anyway
				pageNum < TWO_BILLION;
				pageNum ++)
			{
				// The full path is given here, so BaseInvokeAsync only fills {api_version} and the
				// query is built by CleanUpUrl.
				var url = CleanUpUrl(
					"/wp-json/wc/{api_version}/products/categories",
					new[]
					{
						new KeyValuePair<string, object>("per_page", pageSize),
						new KeyValuePair<string, object>("page", pageNum),
						new KeyValuePair<string, object>("orderby", "id"),
						new KeyValuePair<string, object>("order", "asc"),
					}
					);

				var r1 = await BaseInvokeAsync("GET", url, null, null);
				if (r1 == null)
				{
					break;
				}

				r1.CopyInto(ret);

				var newProducts = r1.ContentString;
				if (newProducts == null)
				{
					break;
				}
				var list0x =
					InvariantCultureIgnoreCaseDictionary
					.FromNewtonsoftJArrayToListInvariants<IdNameDictionaryModel>(newProducts);
				if (list0x == null)
				{
					break;
				}

				list.AddRange(list0x);

				// A short page ends paging; an empty list also satisfies this test, so an exact
				// multiple of 40 ends one request later.
				if (list0x.Count < pageSize)
				{
					break;
				}
			}

			ret.ObjectFromDeserializedContentString = list;

			return ret;
		}

		public override async Task<InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>>
			ProductsFindByAsync(
				string sku,
				string nativeProductId,
				string barcode = null
				)
		{
			var ret = new InvocationResult<List<InvariantCultureIgnoreCaseDictionary>>();

			// Lookups are tried in order SKU, then barcode, then native id; a barcode is searched
			// as a SKU, matching how ProductUpdateQuantityAsync writes item numbers into the sku
			// field.
			if (sku.IsNullOrEmpty() == false)
			{
				ret = await ProductsFindAndEnumerateByIdAsync(
					"<sku>" + sku + "</sku>",
					null,
					null
					);
			}
			else
				if (barcode.IsNullOrEmpty() == false)
				{
					ret = await ProductsFindAndEnumerateByIdAsync(
						"<sku>" + barcode + "</sku>",
						null,
						null
						);
				}
				else
					if (nativeProductId.IsNullOrEmpty() == false)
					{
						// Reading one product returns a JSON object, not an array, so the result
						// list holds one product or none.
						var url = "/wp-json/wc/{api_version}/products/" + UrlEncode(nativeProductId);

						var r1 = await BaseInvokeAsync("GET", url, null, null);
						r1?.CopyInto(ret);

						var model1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<WooCommerceProductModel>(r1?.ContentString, false);

						var list1 = new List<InvariantCultureIgnoreCaseDictionary>();
						if (model1 != null)
						{
							list1.Add(model1);
						}

						ret.ObjectFromDeserializedContentString = list1;
					}

			var x = ret?.ObjectFromDeserializedContentString;
			if (x != null)
			{
				var countx = x.Count;
				// Entries that are plain dictionaries are replaced in place by
				// WooCommerceProductModel wrappers so their variants can be attached; each product
				// with an id costs another series of paged requests.
				for (int j0 = 0; j0 < countx; j0 ++)
				{
					var xx0 = x[j0];
					var xx = xx0 as WooCommerceProductModel;
					if (xx == null)
					{
						xx = new WooCommerceProductModel(xx0);
						x[j0] = xx;
					}
					var idstr = xx.id_string__;

					if (idstr.IsNullOrEmpty() == false)
					{
						var xxvariants = await this.ProductVariantReadAsync(idstr);

						xx.variants = xxvariants?.ObjectFromDeserializedContentString;
					}
				}
			}

			return ret;
		}


		public override async Task<InvocationResult<List<ProductVariantModel>>>
			ProductVariantReadAsync(string productIdToReadFrom)
		{
			var ret = new InvocationResult<List<ProductVariantModel>>();
			var list = new List<ProductVariantModel>();

			// /v3/products/58616/variations
			var url000xx = $"/v3/products/{UrlEncode(productIdToReadFrom)}/variations?per_page={40}&orderby={"id"}&order={"asc"}";

			for (var page1 = 1;
				page1 < TWO_BILLION;
				page1 ++)
			{
				var url = url000xx + "&page=" + page1;

				var r1 = await BaseInvokeAsync("GET", url, null, null);
				if (r1 != null)
				{
					r1.CopyInto(ret);

					var d00 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<WooCommerceProductVariantModel>(r1.ContentString);

// Paging stops on an empty or unparsable page, or after a page of fewer than 40 variations; the 40
// here must match per_page in the url.
var d00Count = d00?.Count ?? 0;
					if (d00Count > 0)
					{
						list.AddRange(d00);

						if (d00Count < 40)
						{
							break;
						}
					}
					else
					{
						break;
					}
				}
				else
				{
					break;
				}
			}
			ret.ObjectFromDeserializedContentString = list;

			return ret;
		}


		public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>>
			ProductUpdateQuantityAsync(
				decimal? setQuantityTo,
				string forNativeProductId,
				string andNativeVariantId,
				string andNewSKU = null,
				string andNewBarcodeItemNumber = null,
				string andNewNameValue = null,
				string andAlsoChangeNewVariantNameTo = null,
				string andNewWhatEverValue = null,
				string andNewWhatEverValue2 = null
				)
		{
			// Blank strings become null so the checks below treat "not given" and whitespace
			// alike.
			andNativeVariantId = andNativeVariantId.FallbackIfNullEmptyWhitespacesStringEx(null);
			forNativeProductId = forNativeProductId.FallbackIfNullEmptyWhitespacesStringEx(null);
			andNewSKU = andNewSKU.FallbackIfNullEmptyWhitespacesStringEx(null);
			andNewBarcodeItemNumber = andNewBarcodeItemNumber.FallbackIfNullEmptyWhitespacesStringEx(null);
			andNewNameValue = andNewNameValue.FallbackIfNullEmptyWhitespacesStringEx(null);
			andAlsoChangeNewVariantNameTo = andAlsoChangeNewVariantNameTo.FallbackIfNullEmptyWhitespacesStringEx(null);
			andNewWhatEverValue = andNewWhatEverValue.FallbackIfNullEmptyWhitespacesStringEx(null);

			var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();

			if (forNativeProductId != null)
			{
				var url = "/v3/products/" + UrlEncode(forNativeProductId);

				var model = new InvariantCultureIgnoreCaseDictionary();
				// Stock is set only when the quantity fits an int; it is floored, so 3.7 becomes 3
				// and -2.5 becomes -3, and manage_stock is switched on with it.
				if (setQuantityTo.HasValue &&
					setQuantityTo.Value.IsBetween(int.MinValue, int.MaxValue))
				{
					model["manage_stock"] = true;
					var int32 = (int) Math.Floor(setQuantityTo.Value);
					model["stock_quantity"] = int32;
				}
				if (andNewSKU != null)
				{
					model["sku"] = andNewSKU;
				}
				if (andNewBarcodeItemNumber != null)
				{	// not really barcode as upc, etc, just the item number
					// The item number is written after the SKU, so when both are given the item
					// number is the sku sent.
					model["sku"] = andNewBarcodeItemNumber;
				}
				if (andNewNameValue != null)
				{
					model["name"] = andNewNameValue;
				}

				// Each extra value may be wrapped in "<pelmevia>" and then "<xml>", whose inner text
				// is used; a "<?>" separator then splits it into a field name and value that are
				// written into the body as given.
				var sssssss = andNewWhatEverValue;

				var arr00 = SplitHtml("<pelmevia>", sssssss);
				if (arr00[1] != null)
				{
					sssssss = arr00[1];
				}
				arr00 = SplitHtml("<xml>", sssssss);
				if (arr00[1] != null)
				{
					sssssss = arr00[1];
				}
				arr00 = SplitHtml("<?>", sssssss);
				if ((arr00[0] != null) && (arr00[1] != null))
				{
					model[arr00[0]] = arr00[1];
				}

				sssssss = andNewWhatEverValue2;
				arr00 = SplitHtml("<pelmevia>", sssssss);
				if (arr00[1] != null)
				{
					sssssss = arr00[1];
				}
				arr00 = SplitHtml("<xml>", sssssss);
				if (arr00[1] != null)
				{
					sssssss = arr00[1];
				}
				arr00 = SplitHtml("<?>", sssssss);
				if ((arr00[0] != null) && (arr00[1] != null))
				{
					model[arr00[0]] = arr00[1];
				}


				// Without a variant id the model is sent as a PUT to the product and the response
				// is read back as a single product.
				if (andNativeVariantId == null)
				{
					var r1 = await BaseInvokeAsync("PUT", url, model, null);

					if (r1 != null)
					{
						r1.CopyInto(ret);

						var entity = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<WooCommerceProductModel>(r1.ContentString, false);
						ret.ObjectFromDeserializedContentString = entity;
					}
				}
				else
				{
					// With a variant id, the result is the product re-read by id through
					// ProductsFindByAsync, or null when nothing is found.
					var multiResults = await ProductsFindByAsync(sku: null, nativeProductId: forNativeProductId);
					var first =
						multiResults
							?.ObjectFromDeserializedContentString
							.ElementAtEx(0, null);

					multiResults
						.CopyInto(ret);

					ret.ObjectFromDeserializedContentString = first;
				}
			}

			return ret;
		}


		public override async Task<InvocationResult<InvariantCultureIgnoreCaseDictionary>>
			PingOrDieAsync()
		{
			var ret = new InvocationResult<InvariantCultureIgnoreCaseDictionary>();

			// Listing webhooks is used as the connectivity probe; the short path expands through
			// BaseInvokeAsync.
			var url = "/v3/webhooks";

			var r1 = await BaseInvokeAsync("GET", url, null, null);

			if (r1 != null)
			{
				r1.CopyInto(ret);

				var list1 = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<InvariantCultureIgnoreCaseDictionary>(r1.ContentString);
				// The parsed list is stored under the empty key so the result keeps the
				// single-dictionary shape of the signature.
				ret.ObjectFromDeserializedContentString = new InvariantCultureIgnoreCaseDictionary {
							{ "", list1 }
							};
			}

			// A missing response or a status outside 200–299 throws; a response with no status
			// counts as -1 and so also throws.
			if (
				(ret?.ObjectFromDeserializedContentString == null) ||
				(ret.StatusCode.GetValueOrDefault(-1).IsBetween(200, 299) == false)
				)
			{
				throw new ApplicationException(
					"api function failed. http://woocommerce.github.io/woocommerce-rest-api-docs/#list-all-webhooks (GET:GET /wp-json/wc/v3/webhooks)"
					);
			}

var isDebug = true;
if (isDebug)
{
	// Writes the webhook list held under the empty key as JSON to the debug output.
	Debug.WriteLine(ret.ObjectFromDeserializedContentString["", null].ToJsonEx(true));
}

			return ret;
		}
	}
}
