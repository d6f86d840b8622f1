/*
 * Wraps an HTTP options API in a typed client. Each endpoint gets up to four methods: an async
 * method that sends the request through the inherited Client and hands the pending response to
 * DecodePelmeviaResult, a Raw method that returns the HttpResponseMessage as is, a blocking
 * wrapper that runs the async method through AsyncPump.Run, and, where the result is a model type,
 * generic As variants that decode into a subtype of that model. Routes are built by string
 * concatenation. String arguments go through Client.In with their parameter name before being
 * appended, int and Guid arguments are appended with their default text, and the archive cutoff is
 * written in round-trip format and escaped. The only request data changed before sending is the
 * AppOptionsDateModel in the two date-save methods, whose Value goes through the base-class In
 * when TimeZoneDifference is set.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model;
using Pelmevia.Common.Interface;
using Pelmevia.Common;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.Common.Email;
using Pelmevia.Common.Auth;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	/// <summary>
	/// Inherits Client, TimeZoneDifference, the In overloads and DecodePelmeviaResult from
	/// ClientExtensions and declares no fields of its own, so every method reads only base-class
	/// state set by the constructors. All public members are virtual, and each blocking wrapper
	/// calls its async twin through this. Overriding an async method therefore also changes what
	/// the matching blocking method returns.
	/// </summary>
	public class OptionsClient : ClientExtensions, IOptionsClient
	{
		/// <summary>
		/// Rewrites only the Value of an AppOptionsDateModel through the base-class In overload for
		/// that value's type, then returns the same instance it was given. A null argument comes
		/// back as null and In is never called. Because the object is changed in place, a caller
		/// that keeps it sees the converted Value after a save. Passing the same object to a second
		/// save runs its Value through In again.
		/// </summary>
		protected AppOptionsDateModel In(AppOptionsDateModel dto)
		{
			if (dto != null)
			{
				dto.Value = this.In(dto.Value);
			}

			return dto;
		}

		/// <summary>
		/// Short constructor: it logs through a new PelmeviaTraceLogging and passes no time zone id
		/// to the base class.
		/// </summary>
		public OptionsClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(), null)
		{
		}

		/// <summary>
		/// Passes the HTTP client, logger and optional time zone id to the base unchanged. Leaving
		/// timezoneInfoId out gives null, which is what the short constructor also passes.
		/// </summary>
		public OptionsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
		{
		}

		/// <summary>
		/// api/options/forms/sections(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetFormSectionsAsyncAs<TT>() where TT : FormModel
        {
			// TT only selects the type the response is decoded into; the route is the same one the
			// typed method uses. The unawaited GetAsync task is handed to DecodePelmeviaResult, so
			// sending and decoding are awaited as one step.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/forms/sections"));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetFormSectionsAs<TT>() where TT : FormModel
        {
			// AsyncPump.Run blocks the calling thread until the task finishes and returns its
			// result, here the PelmeviaResult itself. TT flows to the As variant, not to
			// GetFormSectionsAsync, so the two blocking methods can decode the same response into
			// different types.
			return AsyncPump.Run(() => this.GetFormSectionsAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<FormModel>>> GetFormSectionsAsync()
        {
			// Same route as the As variant with FormModel fixed as the element type, so
			// GetFormSectionsAs<FormModel>() and this method send and decode the same request.
			var result = await this.DecodePelmeviaResult<List<FormModel>>(this.Client.GetAsync(@"api/options/forms/sections"));

            return result;
		}

		/// <summary>
		/// Returns the response without DecodePelmeviaResult. The caller owns the
		/// HttpResponseMessage and has to dispose it, and this holds for every Raw method in this
		/// class.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetFormSectionsAsync()
        {
			// Nothing here checks the status code. The response goes back exactly as
			// Client.GetAsync produced it, including error responses that the decoding methods
			// would have turned into a PelmeviaResult.
			var result = await this.Client.GetAsync(@"api/options/forms/sections");

            return result;
		}

		public virtual PelmeviaResult<List<FormModel>> GetFormSections()
        {
			// Runs GetFormSectionsAsync to completion on the calling thread. An override of
			// GetFormSectionsAsync in a subclass is what this wrapper ends up calling.
			return AsyncPump.Run(() => this.GetFormSectionsAsync());
		}

		/// <summary>
		/// api/options/form/{formId}/{tabId}/{sectionId}(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetFormAsyncAs<TT>(int formId, int tabId, int sectionId) where TT : FormModel
        {
			// The three ids are appended in the order formId, tabId, sectionId, each as its
			// decimal text with a slash between. For formId 3, tabId 0 and sectionId 12 the route
			// is api/options/form/3/0/12. Swapping arguments at a call site still builds a
			// valid-looking path, so the order has to be kept by the caller.
			var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync(@"api/options/form/" + formId + @"/" + tabId + @"/" + sectionId));

            return result;
		}

		public virtual PelmeviaResult<TT> GetFormAs<TT>(int formId, int tabId, int sectionId) where TT : FormModel
        {
			return AsyncPump.Run(() => this.GetFormAsyncAs<TT>(formId, tabId, sectionId));
		}

		public virtual async Task<PelmeviaResult<FormModel>> GetFormAsync(int formId, int tabId, int sectionId)
        {
			// Builds the same route as GetFormAsyncAs. A change to the path has to be made in the
			// typed, untyped and Raw form methods together, or they would call different
			// endpoints.
			var result = await this.DecodePelmeviaResult<FormModel>(this.Client.GetAsync(@"api/options/form/" + formId + @"/" + tabId + @"/" + sectionId));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetFormAsync(int formId, int tabId, int sectionId)
        {
			// Same concatenation as the decoding variants, so a raw response for ids 3, 0 and 12
			// also comes from api/options/form/3/0/12.
			var result = await this.Client.GetAsync(@"api/options/form/" + formId + @"/" + tabId + @"/" + sectionId);

            return result;
		}

		public virtual PelmeviaResult<FormModel> GetForm(int formId, int tabId, int sectionId)
        {
			return AsyncPump.Run(() => this.GetFormAsync(formId, tabId, sectionId));
		}

		/// <summary>
		/// api/options/{formName}(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetFormOptionsAsyncAs<TT>(string formName) where TT : AppOptionsModel
        {
			// formName is passed to Client.In together with the literal name "formName", and
			// whatever Client.In returns becomes the whole last path segment after api/options/.
			// No slash or other separator is added around it.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/" + this.Client.In("formName", formName)));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetFormOptionsAs<TT>(string formName) where TT : AppOptionsModel
        {
			return AsyncPump.Run(() => this.GetFormOptionsAsyncAs<TT>(formName));
		}

		public virtual async Task<PelmeviaResult<List<AppOptionsModel>>> GetFormOptionsAsync(string formName)
        {
			// Identical request to the As variant, decoded with AppOptionsModel as the element
			// type of the list.
			var result = await this.DecodePelmeviaResult<List<AppOptionsModel>>(this.Client.GetAsync(@"api/options/" + this.Client.In("formName", formName)));

            return result;
		}

		/// <summary>
		/// The raw variant applies the same Client.In step to formName, so raw and decoded calls
		/// with the same name reach the same URL.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetFormOptionsAsync(string formName)
        {
			var result = await this.Client.GetAsync(@"api/options/" + this.Client.In("formName", formName));

            return result;
		}

		public virtual PelmeviaResult<List<AppOptionsModel>> GetFormOptions(string formName)
        {
			return AsyncPump.Run(() => this.GetFormOptionsAsync(formName));
		}

		/// <summary>
		/// 
		/// api/options/GetAppOption(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : AppOptionsModel
        {
			// Takes no arguments, so every call sends the same GET to the fixed GetAppOption
			// segment and only the decoded list varies.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/GetAppOption"));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : AppOptionsModel
        {
			return AsyncPump.Run(() => this.GetAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<AppOptionsModel>>> GetAsync()
        {
			var result = await this.DecodePelmeviaResult<List<AppOptionsModel>>(this.Client.GetAsync(@"api/options/GetAppOption"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/GetAppOption");

            return result;
		}

		/// <summary>
		/// Blocking form of GetAsync. The name Get belongs to this options route and has no
		/// relation to HTTP GET calls made elsewhere in the class.
		/// </summary>
		public virtual PelmeviaResult<List<AppOptionsModel>> Get()
        {
			return AsyncPump.Run(() => this.GetAsync());
		}

		/// <summary>
		/// 
		/// api/options/GetRedisConnection(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetRedisConnectionAsyncAs<TT>() where TT : AppOptionsModel
        {
			// Unlike the GetAppOption route, this decodes one model instead of a list, so TT names
			// the type of the single object returned.
			var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync(@"api/options/GetRedisConnection"));

            return result;
		}

		public virtual PelmeviaResult<TT> GetRedisConnectionAs<TT>() where TT : AppOptionsModel
        {
			return AsyncPump.Run(() => this.GetRedisConnectionAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<AppOptionsModel>> GetRedisConnectionAsync()
        {
			// Decodes the response as one AppOptionsModel. There is no argument, so the request
			// never changes between calls.
			var result = await this.DecodePelmeviaResult<AppOptionsModel>(this.Client.GetAsync(@"api/options/GetRedisConnection"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetRedisConnectionAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/GetRedisConnection");

            return result;
		}

		public virtual PelmeviaResult<AppOptionsModel> GetRedisConnection()
        {
			return AsyncPump.Run(() => this.GetRedisConnectionAsync());
		}

		/// <summary>
		/// 
		/// api/options/GetMachineKey(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetMachineKeyAsyncAs<TT>() where TT : AppOptionsModel
        {
			// Also decodes one model, not a list. The route is fixed and the request carries no
			// body or query.
			var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync(@"api/options/GetMachineKey"));

            return result;
		}

		public virtual PelmeviaResult<TT> GetMachineKeyAs<TT>() where TT : AppOptionsModel
        {
			return AsyncPump.Run(() => this.GetMachineKeyAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<AppOptionsModel>> GetMachineKeyAsync()
        {
			var result = await this.DecodePelmeviaResult<AppOptionsModel>(this.Client.GetAsync(@"api/options/GetMachineKey"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetMachineKeyAsync()
        {
			// The raw response for this route is passed through without DecodePelmeviaResult, so
			// the caller decides how to read its body.
			var result = await this.Client.GetAsync(@"api/options/GetMachineKey");

            return result;
		}

		public virtual PelmeviaResult<AppOptionsModel> GetMachineKey()
        {
			return AsyncPump.Run(() => this.GetMachineKeyAsync());
		}

		/// <summary>
		/// 
		/// api/options/GetAPIConfigValues(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAPIConfigValuesAsyncAs<TT>(List<string> values) where TT : AppOptionsModel
        {
			// Although the name starts with Get, this sends a POST with the list of names as the
			// request body, so the names never appear in the URL and are not passed through
			// Client.In. How the list is serialized is left to Client.PostAsync.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(@"api/options/GetAPIConfigValues", values));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetAPIConfigValuesAs<TT>(List<string> values) where TT : AppOptionsModel
        {
			return AsyncPump.Run(() => this.GetAPIConfigValuesAsyncAs<TT>(values));
		}

		public virtual async Task<PelmeviaResult<List<AppOptionsModel>>> GetAPIConfigValuesAsync(List<string> values)
        {
			// Same POST as the As variant, decoded into a list of AppOptionsModel.
			var result = await this.DecodePelmeviaResult<List<AppOptionsModel>>(this.Client.PostAsync(@"api/options/GetAPIConfigValues", values));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAPIConfigValuesAsync(List<string> values)
        {
			// Sends the same POST body as the decoding variants. An empty list is still sent as a
			// body, since nothing here checks the count.
			var result = await this.Client.PostAsync(@"api/options/GetAPIConfigValues", values);

            return result;
		}

		public virtual PelmeviaResult<List<AppOptionsModel>> GetAPIConfigValues(List<string> values)
        {
			return AsyncPump.Run(() => this.GetAPIConfigValuesAsync(values));
		}

		/// <summary>
		/// 
		/// api/options(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> PostAsync(List<AppOptionsModel> options)
        {
			// POSTs the whole list as the body to the bare api/options route and decodes an int
			// from the reply. PutAsync targets the same route with PUT.
			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync(@"api/options", options));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawPostAsync(List<AppOptionsModel> options)
        {
			var result = await this.Client.PostAsync(@"api/options", options);

            return result;
		}

		/// <summary>
		/// Blocking wrapper returning the decoded int from PostAsync.
		/// </summary>
		public virtual PelmeviaResult<int> Post(List<AppOptionsModel> options)
        {
			return AsyncPump.Run(() => this.PostAsync(options));
		}

		/// <summary>
		/// 
		/// api/options/SaveDateAppOptionValue(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> SaveDateAppOptionValueAsync(AppOptionsDateModel option)
        {
			// The In conversion is skipped when TimeZoneInfoId.IsNull reports TimeZoneDifference
			// as null. The option is then posted exactly as the caller built it.
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				// Reassigning option only changes the local reference, but In mutates the instance
				// it receives, so the caller's object carries the converted Value once this line
				// has run.
				option = this.In(option);
			}

			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync(@"api/options/SaveDateAppOptionValue", option));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawSaveDateAppOptionValueAsync(AppOptionsDateModel option)
        {
			// Repeats the check from SaveDateAppOptionValueAsync so the raw and decoded paths send
			// the same body. Without it the raw call would post the unconverted Value.
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				option = this.In(option);
			}

			var result = await this.Client.PostAsync(@"api/options/SaveDateAppOptionValue", option);

            return result;
		}

		public virtual PelmeviaResult<int> SaveDateAppOptionValue(AppOptionsDateModel option)
        {
			// Blocks on SaveDateAppOptionValueAsync, so the same in-place change to option happens
			// before the request is sent.
			return AsyncPump.Run(() => this.SaveDateAppOptionValueAsync(option));
		}

		/// <summary>
		/// 
		/// api/options(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> PutAsync(List<AppOptionsModel> options)
        {
			// Same route and body type as PostAsync, sent with PUT instead of POST. The decoded
			// int comes back the same way.
			var result = await this.DecodePelmeviaResult<int>(this.Client.PutAsync(@"api/options", options));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawPutAsync(List<AppOptionsModel> options)
        {
			// Raw PUT of the list, with the response left undecoded for the caller.
			var result = await this.Client.PutAsync(@"api/options", options);

            return result;
		}

		public virtual PelmeviaResult<int> Put(List<AppOptionsModel> options)
        {
			return AsyncPump.Run(() => this.PutAsync(options));
		}

		/// <summary>
		/// 
		/// api/options/list(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetListAsyncAs<TT>() where TT : AppOptionsListModel
        {
			// The list route decodes AppOptionsListModel items, a different model from the
			// AppOptionsModel lists returned by GetAppOption and the form-options route.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/list"));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetListAs<TT>() where TT : AppOptionsListModel
        {
			return AsyncPump.Run(() => this.GetListAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<AppOptionsListModel>>> GetListAsync()
        {
			var result = await this.DecodePelmeviaResult<List<AppOptionsListModel>>(this.Client.GetAsync(@"api/options/list"));

            return result;
		}

		/// <summary>
		/// Raw GET of the list route.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetListAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/list");

            return result;
		}

		public virtual PelmeviaResult<List<AppOptionsListModel>> GetList()
        {
			return AsyncPump.Run(() => this.GetListAsync());
		}

		/// <summary>
		/// 
		/// api/options/string/{val}(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<string>> GetAppOptionAsStringAsync(string val)
        {
			// val is passed through Client.In under the name "val" and forms the last path
			// segment. The result is decoded as a plain string, so this route has no generic As
			// variant.
			var result = await this.DecodePelmeviaResult<string>(this.Client.GetAsync(@"api/options/string/" + this.Client.In("val", val)));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAppOptionAsStringAsync(string val)
        {
			// Same URL as the decoding variant, returned undecoded.
			var result = await this.Client.GetAsync(@"api/options/string/" + this.Client.In("val", val));

            return result;
		}

		public virtual PelmeviaResult<string> GetAppOptionAsString(string val)
        {
			return AsyncPump.Run(() => this.GetAppOptionAsStringAsync(val));
		}

		/// <summary>
		/// 
		/// api/options/search(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAppOptionsAsyncAs<TT>() where TT : AppOptionsListModel
        {
			// This overload takes no search text and calls api/options/search with no trailing
			// segment. The overload with val appends a slash and the value.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/search"));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetAppOptionsAs<TT>() where TT : AppOptionsListModel
        {
			return AsyncPump.Run(() => this.GetAppOptionsAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<AppOptionsListModel>>> GetAppOptionsAsync()
        {
			// Same bare search route as the As variant, decoded into AppOptionsListModel items.
			var result = await this.DecodePelmeviaResult<List<AppOptionsListModel>>(this.Client.GetAsync(@"api/options/search"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAppOptionsAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/search");

            return result;
		}

		public virtual PelmeviaResult<List<AppOptionsListModel>> GetAppOptions()
        {
			return AsyncPump.Run(() => this.GetAppOptionsAsync());
		}

		/// <summary>
		/// 
		/// api/options/search/{val}(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAppOptionsAsyncAs<TT>(string val) where TT : AppOptionsListModel
        {
			// Adds a slash and the result of Client.In for val after api/options/search. The
			// parameterless overload above omits both.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/search/" + this.Client.In("val", val)));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetAppOptionsAs<TT>(string val) where TT : AppOptionsListModel
        {
			return AsyncPump.Run(() => this.GetAppOptionsAsyncAs<TT>(val));
		}

		public virtual async Task<PelmeviaResult<List<AppOptionsListModel>>> GetAppOptionsAsync(string val)
        {
			// Search with a value, decoded with the base list model as element type.
			var result = await this.DecodePelmeviaResult<List<AppOptionsListModel>>(this.Client.GetAsync(@"api/options/search/" + this.Client.In("val", val)));

            return result;
		}

		/// <summary>
		/// Raw search with a value. The overload without val uses the same method name but a
		/// different route.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetAppOptionsAsync(string val)
        {
			var result = await this.Client.GetAsync(@"api/options/search/" + this.Client.In("val", val));

            return result;
		}

		public virtual PelmeviaResult<List<AppOptionsListModel>> GetAppOptions(string val)
        {
			return AsyncPump.Run(() => this.GetAppOptionsAsync(val));
		}

		/// <summary>
		/// 
		/// api/options/all/{val}(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAllAppOptionsAsyncAs<TT>(string val) where TT : AppOptionsListModel
        {
			// Same shape as the search-with-value overload but under api/options/all/, so the two
			// differ only in the fixed segment before the value.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/all/" + this.Client.In("val", val)));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetAllAppOptionsAs<TT>(string val) where TT : AppOptionsListModel
        {
			return AsyncPump.Run(() => this.GetAllAppOptionsAsyncAs<TT>(val));
		}

		public virtual async Task<PelmeviaResult<List<AppOptionsListModel>>> GetAllAppOptionsAsync(string val)
        {
			// Decodes the all/ route into AppOptionsListModel items.
			var result = await this.DecodePelmeviaResult<List<AppOptionsListModel>>(this.Client.GetAsync(@"api/options/all/" + this.Client.In("val", val)));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAllAppOptionsAsync(string val)
        {
			var result = await this.Client.GetAsync(@"api/options/all/" + this.Client.In("val", val));

            return result;
		}

		public virtual PelmeviaResult<List<AppOptionsListModel>> GetAllAppOptions(string val)
        {
			return AsyncPump.Run(() => this.GetAllAppOptionsAsync(val));
		}

		/// <summary>
		/// 
		/// api/address-types/{formName}(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAddressTypesAsyncAs<TT>(string formName) where TT : AddressTypeModel
        {
			// This route sits outside the api/options prefix, under api/address-types/. The form
			// name is again passed through Client.In and becomes the last segment.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/address-types/" + this.Client.In("formName", formName)));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetAddressTypesAs<TT>(string formName) where TT : AddressTypeModel
        {
			return AsyncPump.Run(() => this.GetAddressTypesAsyncAs<TT>(formName));
		}

		public virtual async Task<PelmeviaResult<List<AddressTypeModel>>> GetAddressTypesAsync(string formName)
        {
			// Same address-types request as the As variant, decoded as AddressTypeModel items.
			var result = await this.DecodePelmeviaResult<List<AddressTypeModel>>(this.Client.GetAsync(@"api/address-types/" + this.Client.In("formName", formName)));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAddressTypesAsync(string formName)
        {
			var result = await this.Client.GetAsync(@"api/address-types/" + this.Client.In("formName", formName));

            return result;
		}

		public virtual PelmeviaResult<List<AddressTypeModel>> GetAddressTypes(string formName)
        {
			return AsyncPump.Run(() => this.GetAddressTypesAsync(formName));
		}

		/// <summary>
		/// 
		/// api/phone-types/{formName}(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetPhoneTypesAsyncAs<TT>(string formName) where TT : PhoneTypeModel
        {
			// Same pattern as the address-types route, but under api/phone-types/ and decoded into
			// PhoneTypeModel or a subtype.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/phone-types/" + this.Client.In("formName", formName)));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetPhoneTypesAs<TT>(string formName) where TT : PhoneTypeModel
        {
			return AsyncPump.Run(() => this.GetPhoneTypesAsyncAs<TT>(formName));
		}

		public virtual async Task<PelmeviaResult<List<PhoneTypeModel>>> GetPhoneTypesAsync(string formName)
        {
			// Phone types for a form name, decoded into the base PhoneTypeModel list.
			var result = await this.DecodePelmeviaResult<List<PhoneTypeModel>>(this.Client.GetAsync(@"api/phone-types/" + this.Client.In("formName", formName)));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetPhoneTypesAsync(string formName)
        {
			var result = await this.Client.GetAsync(@"api/phone-types/" + this.Client.In("formName", formName));

            return result;
		}

		public virtual PelmeviaResult<List<PhoneTypeModel>> GetPhoneTypes(string formName)
        {
			return AsyncPump.Run(() => this.GetPhoneTypesAsync(formName));
		}

		/// <summary>
		/// 
		/// api/options/sections(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetOptionSectionsAsyncAs<TT>() where TT : AppOptionSections
        {
			// api/options/sections is a different route from api/options/forms/sections used by
			// GetFormSections, and it decodes AppOptionSections items instead of FormModel.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/sections"));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetOptionSectionsAs<TT>() where TT : AppOptionSections
        {
			return AsyncPump.Run(() => this.GetOptionSectionsAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<AppOptionSections>>> GetOptionSectionsAsync()
        {
			// Untyped section list, AppOptionSections as element type.
			var result = await this.DecodePelmeviaResult<List<AppOptionSections>>(this.Client.GetAsync(@"api/options/sections"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetOptionSectionsAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/sections");

            return result;
		}

		public virtual PelmeviaResult<List<AppOptionSections>> GetOptionSections()
        {
			return AsyncPump.Run(() => this.GetOptionSectionsAsync());
		}

		/// <summary>
		/// 
		/// api/options/time-zones(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<string>>> GetTimeZonesAsync()
        {
			// Decoded as a list of plain strings, so there is no As variant to choose a model
			// subtype. The client's TimeZoneDifference plays no part in this request.
			var result = await this.DecodePelmeviaResult<List<string>>(this.Client.GetAsync(@"api/options/time-zones"));

            return result;
		}

		/// <summary>
		/// Raw response for the time zone list, left for the caller to read.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetTimeZonesAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/time-zones");

            return result;
		}

		public virtual PelmeviaResult<List<string>> GetTimeZones()
        {
			return AsyncPump.Run(() => this.GetTimeZonesAsync());
		}

		/// <summary>
		/// 
		/// api/options/decommissiontenant?targetSchema=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> DecommissionTenantAsync(string targetSchema, int appId)
        {
			// Both arguments go into the query string and the POST is sent with a null body.
			// targetSchema goes through Client.In, while appId is appended as decimal text, so
			// appId 7 ends the URL with &appId=7.
			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync(@"api/options/decommissiontenant?targetSchema=" + this.Client.In("targetSchema", targetSchema) + @"&appId=" + appId, null));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawDecommissionTenantAsync(string targetSchema, int appId)
        {
			// Builds the same query as DecommissionTenantAsync and returns the undecoded response.
			var result = await this.Client.PostAsync(@"api/options/decommissiontenant?targetSchema=" + this.Client.In("targetSchema", targetSchema) + @"&appId=" + appId, null);

            return result;
		}

		public virtual PelmeviaResult<int> DecommissionTenant(string targetSchema, int appId)
        {
			return AsyncPump.Run(() => this.DecommissionTenantAsync(targetSchema, appId));
		}

		/// <summary>
		/// 
		/// api/options/erasealldata?replaceTrialData=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> EraseAllDataAsync(int replaceTrialData)
        {
			// replaceTrialData is appended as decimal text, so passing 1 ends the route with
			// ?replaceTrialData=1. Nothing here limits the value to 0 or 1, and any int is sent as
			// given.
			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync(@"api/options/erasealldata?replaceTrialData=" + replaceTrialData, null));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawEraseAllDataAsync(int replaceTrialData)
        {
			// Same query as the decoding variant, with a null body and the response left
			// undecoded.
			var result = await this.Client.PostAsync(@"api/options/erasealldata?replaceTrialData=" + replaceTrialData, null);

            return result;
		}

		public virtual PelmeviaResult<int> EraseAllData(int replaceTrialData)
        {
			return AsyncPump.Run(() => this.EraseAllDataAsync(replaceTrialData));
		}

		/// <summary>
		/// 
		/// api/options/erasealldatafortenant?replaceTrialData=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> EraseAllDataForTenantAsync(int replaceTrialData, string targetSchema)
        {
			// The query lists replaceTrialData first and targetSchema second, matching the
			// argument order. Only targetSchema passes through Client.In; the int is appended
			// directly.
			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync(@"api/options/erasealldatafortenant?replaceTrialData=" + replaceTrialData + @"&targetSchema=" + this.Client.In("targetSchema", targetSchema), null));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawEraseAllDataForTenantAsync(int replaceTrialData, string targetSchema)
        {
			var result = await this.Client.PostAsync(@"api/options/erasealldatafortenant?replaceTrialData=" + replaceTrialData + @"&targetSchema=" + this.Client.In("targetSchema", targetSchema), null);

            return result;
		}

		public virtual PelmeviaResult<int> EraseAllDataForTenant(int replaceTrialData, string targetSchema)
        {
			return AsyncPump.Run(() => this.EraseAllDataForTenantAsync(replaceTrialData, targetSchema));
		}

		/// <summary>
		/// 
		/// api/options/updatedatabasefortenant?targetSchema=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> UpdateDatabaseForTenantAsync(string targetSchema)
        {
			// targetSchema is the only query value, passed through Client.In. The POST carries no
			// body, and an int is decoded from the reply.
			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync(@"api/options/updatedatabasefortenant?targetSchema=" + this.Client.In("targetSchema", targetSchema), null));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawUpdateDatabaseForTenantAsync(string targetSchema)
        {
			var result = await this.Client.PostAsync(@"api/options/updatedatabasefortenant?targetSchema=" + this.Client.In("targetSchema", targetSchema), null);

            return result;
		}

		public virtual PelmeviaResult<int> UpdateDatabaseForTenant(string targetSchema)
        {
			return AsyncPump.Run(() => this.UpdateDatabaseForTenantAsync(targetSchema));
		}

		/// <summary>
		/// 
		/// api/options/runsectiononschema?targetSchema=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> RunSectionOnSchemaAsync(string targetSchema, string sSection)
        {
			// Unlike the other tenant operations this one is a GET, so targetSchema and sSection
			// travel only in the query string, each through Client.In under its own parameter
			// name.
			var result = await this.DecodePelmeviaResult<int>(this.Client.GetAsync(@"api/options/runsectiononschema?targetSchema=" + this.Client.In("targetSchema", targetSchema) + @"&sSection=" + this.Client.In("sSection", sSection)));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawRunSectionOnSchemaAsync(string targetSchema, string sSection)
        {
			// Same GET query as RunSectionOnSchemaAsync, returned without decoding.
			var result = await this.Client.GetAsync(@"api/options/runsectiononschema?targetSchema=" + this.Client.In("targetSchema", targetSchema) + @"&sSection=" + this.Client.In("sSection", sSection));

            return result;
		}

		public virtual PelmeviaResult<int> RunSectionOnSchema(string targetSchema, string sSection)
        {
			return AsyncPump.Run(() => this.RunSectionOnSchemaAsync(targetSchema, sSection));
		}

		/// <summary>
		/// 
		/// api/options/user-grid-configuration-names?userId=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<string>>> GetGridConfigurationNamesForUserAsync(Guid userId)
        {
			// userId is appended in Guid's default format: 32 hex digits in 8-4-4-4-12 groups
			// joined by hyphens. All of those characters are allowed in a query as written, so no
			// escaping step is needed.
			var result = await this.DecodePelmeviaResult<List<string>>(this.Client.GetAsync(@"api/options/user-grid-configuration-names?userId=" + userId));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetGridConfigurationNamesForUserAsync(Guid userId)
        {
			// Raw form of the grid-configuration-names GET, using the same hyphenated Guid text.
			var result = await this.Client.GetAsync(@"api/options/user-grid-configuration-names?userId=" + userId);

            return result;
		}

		public virtual PelmeviaResult<List<string>> GetGridConfigurationNamesForUser(Guid userId)
        {
			return AsyncPump.Run(() => this.GetGridConfigurationNamesForUserAsync(userId));
		}

		/// <summary>
		/// 
		/// api/options/delete-user-grid-configuration?userId=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> DeleteGridConfigurationNamesForUserAsync(Guid userId, string sGridConfigName)
        {
			// A POST with a null body. userId goes in as its hyphenated Guid text and
			// sGridConfigName through Client.In, and the reply is decoded as a bool.
			var result = await this.DecodePelmeviaResult<bool>(this.Client.PostAsync(@"api/options/delete-user-grid-configuration?userId=" + userId + @"&sGridConfigName=" + this.Client.In("sGridConfigName", sGridConfigName), null));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawDeleteGridConfigurationNamesForUserAsync(Guid userId, string sGridConfigName)
        {
			// Same query as the decoding variant. The raw response lets the caller read the status
			// without DecodePelmeviaResult.
			var result = await this.Client.PostAsync(@"api/options/delete-user-grid-configuration?userId=" + userId + @"&sGridConfigName=" + this.Client.In("sGridConfigName", sGridConfigName), null);

            return result;
		}

		public virtual PelmeviaResult<bool> DeleteGridConfigurationNamesForUser(Guid userId, string sGridConfigName)
        {
			return AsyncPump.Run(() => this.DeleteGridConfigurationNamesForUserAsync(userId, sGridConfigName));
		}

		/// <summary>
		/// 
		/// api/options/smtp-info(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetSmtpEmailInfoAsyncAs<TT>() where TT : SendMailMessage
        {
			// Decodes a single SendMailMessage, or the subtype TT, from a GET with no arguments.
			var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync(@"api/options/smtp-info"));

            return result;
		}

		public virtual PelmeviaResult<TT> GetSmtpEmailInfoAs<TT>() where TT : SendMailMessage
        {
			return AsyncPump.Run(() => this.GetSmtpEmailInfoAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<SendMailMessage>> GetSmtpEmailInfoAsync()
        {
			// Untyped form of the smtp-info GET, decoded as SendMailMessage.
			var result = await this.DecodePelmeviaResult<SendMailMessage>(this.Client.GetAsync(@"api/options/smtp-info"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetSmtpEmailInfoAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/smtp-info");

            return result;
		}

		public virtual PelmeviaResult<SendMailMessage> GetSmtpEmailInfo()
        {
			return AsyncPump.Run(() => this.GetSmtpEmailInfoAsync());
		}

		/// <summary>
		/// 
		/// api/options/smtpinfoforscheduler(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetSmtpInfoWithValidEmailsAsyncAs<TT>(string recipientAddresses) where TT : SendMailMessage
        {
			// recipientAddresses is sent as the POST body rather than in the URL, so it is not
			// passed through Client.In. However many addresses it lists, they go as one string
			// value.
			var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync(@"api/options/smtpinfoforscheduler", recipientAddresses));

            return result;
		}

		public virtual PelmeviaResult<TT> GetSmtpInfoWithValidEmailsAs<TT>(string recipientAddresses) where TT : SendMailMessage
        {
			return AsyncPump.Run(() => this.GetSmtpInfoWithValidEmailsAsyncAs<TT>(recipientAddresses));
		}

		public virtual async Task<PelmeviaResult<SendMailMessage>> GetSmtpInfoWithValidEmailsAsync(string recipientAddresses)
        {
			// Same POST as the As variant with SendMailMessage as the decoded type.
			var result = await this.DecodePelmeviaResult<SendMailMessage>(this.Client.PostAsync(@"api/options/smtpinfoforscheduler", recipientAddresses));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetSmtpInfoWithValidEmailsAsync(string recipientAddresses)
        {
			var result = await this.Client.PostAsync(@"api/options/smtpinfoforscheduler", recipientAddresses);

            return result;
		}

		public virtual PelmeviaResult<SendMailMessage> GetSmtpInfoWithValidEmails(string recipientAddresses)
        {
			return AsyncPump.Run(() => this.GetSmtpInfoWithValidEmailsAsync(recipientAddresses));
		}

		/// <summary>
		/// 
		/// api/options/validate(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> ValidateSmtpAsync()
        {
			// This overload sends a GET with no body to api/options/validate. The SmtpModel
			// overload below posts to the same route, so the two differ only in HTTP method and
			// body.
			var result = await this.DecodePelmeviaResult<bool>(this.Client.GetAsync(@"api/options/validate"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawValidateSmtpAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/validate");

            return result;
		}

		public virtual PelmeviaResult<bool> ValidateSmtp()
        {
			return AsyncPump.Run(() => this.ValidateSmtpAsync());
		}

		/// <summary>
		/// 
		/// api/options/validate(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> ValidateSmtpAsync(SmtpModel smtp)
        {
			// POSTs the supplied SmtpModel to the validate route and decodes a bool. The
			// parameterless overload sends no model.
			var result = await this.DecodePelmeviaResult<bool>(this.Client.PostAsync(@"api/options/validate", smtp));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawValidateSmtpAsync(SmtpModel smtp)
        {
			// Raw POST of the SmtpModel. Overload resolution picks this or the parameterless
			// RawValidateSmtpAsync by argument count alone.
			var result = await this.Client.PostAsync(@"api/options/validate", smtp);

            return result;
		}

		public virtual PelmeviaResult<bool> ValidateSmtp(SmtpModel smtp)
        {
			return AsyncPump.Run(() => this.ValidateSmtpAsync(smtp));
		}

		/// <summary>
		/// 
		/// api/options/federated-info(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetFederatedInfoAsyncAs<TT>() where TT : FederatedModel
        {
			// Decodes one FederatedModel, or the subtype TT, from a plain GET.
			var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync(@"api/options/federated-info"));

            return result;
		}

		public virtual PelmeviaResult<TT> GetFederatedInfoAs<TT>() where TT : FederatedModel
        {
			return AsyncPump.Run(() => this.GetFederatedInfoAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<FederatedModel>> GetFederatedInfoAsync()
        {
			var result = await this.DecodePelmeviaResult<FederatedModel>(this.Client.GetAsync(@"api/options/federated-info"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetFederatedInfoAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/federated-info");

            return result;
		}

		public virtual PelmeviaResult<FederatedModel> GetFederatedInfo()
        {
			return AsyncPump.Run(() => this.GetFederatedInfoAsync());
		}

		/// <summary>
		/// 
		/// api/options/passwordsetting-info(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetPasswordSettingInfoAsyncAs<TT>() where TT : Pelmevia.Common.Class.Classes.PasswordRequirements
        {
			// Decodes a single PasswordRequirements instance, named by its full namespace here, or
			// the subtype TT, from a GET with no arguments.
			var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync(@"api/options/passwordsetting-info"));

            return result;
		}

		public virtual PelmeviaResult<TT> GetPasswordSettingInfoAs<TT>() where TT : Pelmevia.Common.Class.Classes.PasswordRequirements
        {
			return AsyncPump.Run(() => this.GetPasswordSettingInfoAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<Pelmevia.Common.Class.Classes.PasswordRequirements>> GetPasswordSettingInfoAsync()
        {
			// Untyped variant of the password-setting GET, returning the base PasswordRequirements
			// type.
			var result = await this.DecodePelmeviaResult<Pelmevia.Common.Class.Classes.PasswordRequirements>(this.Client.GetAsync(@"api/options/passwordsetting-info"));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetPasswordSettingInfoAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/passwordsetting-info");

            return result;
		}

		public virtual PelmeviaResult<Pelmevia.Common.Class.Classes.PasswordRequirements> GetPasswordSettingInfo()
        {
			return AsyncPump.Run(() => this.GetPasswordSettingInfoAsync());
		}

		/// <summary>
		/// 
		/// api/options/limit-info(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLimitInfoAsyncAs<TT>() where TT : AppOptionsModel
        {
			// Decodes a list of AppOptionsModel, or of TT, from limit-info. The element type
			// matches the GetAppOption and GetAPIConfigValues lists.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync(@"api/options/limit-info"));

            return result;
		}

		public virtual PelmeviaResult<List<TT>> GetLimitInfoAs<TT>() where TT : AppOptionsModel
        {
			return AsyncPump.Run(() => this.GetLimitInfoAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<AppOptionsModel>>> GetLimitInfoAsync()
        {
			var result = await this.DecodePelmeviaResult<List<AppOptionsModel>>(this.Client.GetAsync(@"api/options/limit-info"));

            return result;
		}

		/// <summary>
		/// Raw limit-info response, passed back undecoded.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLimitInfoAsync()
        {
			var result = await this.Client.GetAsync(@"api/options/limit-info");

            return result;
		}

		public virtual PelmeviaResult<List<AppOptionsModel>> GetLimitInfo()
        {
			return AsyncPump.Run(() => this.GetLimitInfoAsync());
		}


		/// <summary>
		/// 
		/// api/options/resetfieldnamesfortenant?targetSchema=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> ResetFieldNamesForTenantAsync(string targetSchema, string option)
        {
			// targetSchema and option each go through Client.In under their own names and are
			// joined with an ampersand. The POST has no body, and the reply is decoded as an int.
			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync(@"api/options/resetfieldnamesfortenant?targetSchema=" + this.Client.In("targetSchema", targetSchema) + @"&option=" + this.Client.In("option", option), null));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawResetFieldNamesForTenantAsync(string targetSchema, string option)
        {
			// Same two-value query as the decoding variant, with the raw response returned.
			var result = await this.Client.PostAsync(@"api/options/resetfieldnamesfortenant?targetSchema=" + this.Client.In("targetSchema", targetSchema) + @"&option=" + this.Client.In("option", option), null);

            return result;
		}

		public virtual PelmeviaResult<int> ResetFieldNamesForTenant(string targetSchema, string option)
        {
			return AsyncPump.Run(() => this.ResetFieldNamesForTenantAsync(targetSchema, option));
		}


        /// <summary>
        /// api/options/is-archive-still-executing(EntryType=IntraClient)
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> IsArchiveStillExecutingAsync()
        {
            // Takes no arguments, so every call sends an identical GET and only the decoded bool
            // differs between calls.
            var result = await this.DecodePelmeviaResult<bool>(this.Client.GetAsync(@"api/options/is-archive-still-executing"));

            return result;
        }

        public virtual async Task<HttpResponseMessage> RawIsArchiveStillExecutingAsync()
        {
            // Raw form of the archive-status GET.
            var result = await this.Client.GetAsync(@"api/options/is-archive-still-executing");

            return result;
        }

        public virtual PelmeviaResult<bool> IsArchiveStillExecuting()
        {
            return AsyncPump.Run(() => this.IsArchiveStillExecutingAsync());
        }


        /// <summary>
        /// api/options/archive-and-delete-old-data(EntryType=IntraClient)
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> ArchiveAndDeleteOldDataAsync(DateTime cutoffUtc)
        {
            // cutoffUtc is written in the round-trip "o" format, which includes colons, fractional
            // seconds and, depending on DateTime.Kind, a Z suffix, an offset or nothing. Nothing
            // here converts the value, so its Kind alone decides the suffix. Uri.EscapeDataString
            // then percent-encodes the colons and any plus sign of an offset, so a plus is not
            // read as a space in the query.
            var result = await this.DecodePelmeviaResult<bool>(this.Client.PostAsync(@"api/options/archive-and-delete-old-data?cutoffUtc=" + Uri.EscapeDataString(cutoffUtc.ToString("o")), null));

            return result;
        }

        public virtual async Task<HttpResponseMessage> RawArchiveAndDeleteOldDataAsync(DateTime cutoffUtc)
        {
            // Builds the same escaped query as ArchiveAndDeleteOldDataAsync. The two have to stay
            // in step if the date format changes.
            var result = await this.Client.PostAsync(@"api/options/archive-and-delete-old-data?cutoffUtc=" + Uri.EscapeDataString(cutoffUtc.ToString("o")), null);

            return result;
        }

        public virtual PelmeviaResult<bool> ArchiveAndDeleteOldData(DateTime cutoffUtc)
        {
            // Blocks until the archive request's bool is decoded. The cutoff is passed through
            // with its Kind unchanged.
            return AsyncPump.Run(() => this.ArchiveAndDeleteOldDataAsync(cutoffUtc));
        }


        /// <summary>
		/// 
		/// api/options/resetcustomfieldsfortenant?targetSchema=(EntryType=IntraClient)
		/// </summary>
		public virtual async Task<PelmeviaResult<int>> ResetCustomFieldForTenantAsync(string targetSchema)
        {
			// Only targetSchema is sent, through Client.In, in the query of a POST with no body.
			// The decoded int is returned without any check.
			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync(@"api/options/resetcustomfieldsfortenant?targetSchema=" + this.Client.In("targetSchema", targetSchema), null));

            return result;
		}

		public virtual async Task<HttpResponseMessage> RawResetCustomFieldForTenantAsync(string targetSchema)
        {
			// Raw form of the reset-custom-fields POST, with the same single query value.
			var result = await this.Client.PostAsync(@"api/options/resetcustomfieldsfortenant?targetSchema=" + this.Client.In("targetSchema", targetSchema), null);

            return result;
		}

		public virtual PelmeviaResult<int> ResetCustomFieldForTenant(string targetSchema)
        {
			// Like every blocking wrapper here, this waits on the async call through
			// AsyncPump.Run. The calling thread stays blocked until the response has been decoded.
			return AsyncPump.Run(() => this.ResetCustomFieldForTenantAsync(targetSchema));
		}
	}
}
