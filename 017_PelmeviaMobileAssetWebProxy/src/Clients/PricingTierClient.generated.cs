/*
 * Wraps the pricing-tier endpoints under api/ic/pricingTier as typed calls over the inherited
 * IPelmeviaHttpClient. Most endpoints come as a family of variants. A generic AsyncAs<TT> call
 * decodes into a caller-chosen subtype, and an As<TT> call blocks on it. A typed Async call
 * decodes into the base model, and a blocking call wraps it. A Raw call returns the undecoded
 * HttpResponseMessage. Before a request body is posted, the In overloads rewrite its date fields
 * when the base class reports a time-zone difference, walking from tiers down to their customer
 * price level and its nested members. Responses are turned into PelmeviaResult by the inherited
 * DecodePelmeviaResult, and this class applies no In pass to them.
 */
using System.Collections.Generic;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using System.Net.Http;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using Microsoft.Threading;
using Newtonsoft.Json;
using Pelmevia.Common.Enum;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using System.Linq;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.DTO.Model;
using Attribute=Pelmevia.Common.Class.Attribute;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
	/// <summary>
	/// Gets the HTTP client, logger, time-zone setting and result decoding from ClientExtensions.
	/// The explicit members at the end expose some of these through IClientBase.
	/// </summary>
	public class PricingTierClient : ClientExtensions, IPricingTierClient {

		/// <summary>
		/// Passes each of the four tier dates through the In overload for its type, then recurses
		/// into the customer price level. It mutates and returns the same instance, and null comes
		/// back as null. Because the change is in place, the caller's tier holds the adjusted
		/// values after a request.
		/// </summary>
		protected PriceTierModel In(PriceTierModel dto) {
			if (dto != null) {
				dto.PriceTierStartDate = In(dto.PriceTierStartDate);
				dto.PriceTierEndDate = In(dto.PriceTierEndDate);
				dto.PriceTierCreatedDate = In(dto.PriceTierCreatedDate);
				dto.PriceTierUpdatedDate = In(dto.PriceTierUpdatedDate);
				dto.CustomerPriceLevel = In(dto.CustomerPriceLevel);
			}
			return dto;
		}

		/// <summary>
		/// Handles the price level's own dates and then its notes, custom fields and attachment
		/// names, each through whichever In overload fits its declared type. The same instance is
		/// returned after mutation.
		/// </summary>
		protected CustomerPriceLevelModel In(CustomerPriceLevelModel dto) {
			if (dto != null) {
				dto.CustomerPriceLevelCreatedDate = In(dto.CustomerPriceLevelCreatedDate);
				dto.CustomerPriceLevelLastUpdatedDate = In(dto.CustomerPriceLevelLastUpdatedDate);
				dto.CustomerDateAdded = In(dto.CustomerDateAdded);
				dto.CustomerNotes = In(dto.CustomerNotes);
				dto.CustomFields = In(dto.CustomFields);
				dto.AttachmentNames = In(dto.AttachmentNames);
			}
			return dto;
		}

		protected NoteModel In(NoteModel dto) {
			if (dto != null) {
				dto.NoteDate = In(dto.NoteDate);
			}
			return dto;
		}

		protected DcfValueModel In(DcfValueModel dto) {
			if (dto != null) {
				dto.DcfDateValue = In(dto.DcfDateValue);
			}
			return dto;
		}

		protected AttachmentModel In(AttachmentModel dto) {
			if (dto != null) {
				dto.AttachmentUploadedDate = In(dto.AttachmentUploadedDate);
			}
			return dto;
		}

		/// <summary>
		/// Repeats the PriceTierModel steps for the apply-to model, because overload resolution
		/// picks by static type and this model has its own date and price-level members.
		/// </summary>
		protected PriceTierApplyToModel In(PriceTierApplyToModel dto) {
			if (dto != null) {
				dto.PriceTierStartDate = In(dto.PriceTierStartDate);
				dto.PriceTierEndDate = In(dto.PriceTierEndDate);
				dto.PriceTierCreatedDate = In(dto.PriceTierCreatedDate);
				dto.PriceTierUpdatedDate = In(dto.PriceTierUpdatedDate);
				dto.CustomerPriceLevel = In(dto.CustomerPriceLevel);
			}
			return dto;
		}

		/// <summary>
		/// ConvertAll builds a new list that is not kept. The effect comes from the element
		/// overload mutating each item, so the method returns the same list it was given with its
		/// items adjusted. A null list is skipped by ?. and returned as null. A null item is handed
		/// back unchanged by the element overload.
		/// </summary>
		protected List<PriceTierModel> In(List<PriceTierModel> list) {
			list?.ConvertAll((iItem) =>  {
				return In(iItem);
			});
			return list;
		}

		protected List<CustomerPriceLevelModel> In(List<CustomerPriceLevelModel> list) {
			list?.ConvertAll((iItem) =>  {
				return In(iItem);
			});
			return list;
		}

		protected List<NoteModel> In(List<NoteModel> list) {
			list?.ConvertAll((iItem) =>  {
				return In(iItem);
			});
			return list;
		}

		protected List<DcfValueModel> In(List<DcfValueModel> list) {
			list?.ConvertAll((iItem) =>  {
				return In(iItem);
			});
			return list;
		}

		protected List<AttachmentModel> In(List<AttachmentModel> list) {
			list?.ConvertAll((iItem) =>  {
				return In(iItem);
			});
			return list;
		}

		/// <summary>
		/// Convenience constructor that logs through a PelmeviaTraceLogging built with null and
		/// passes a null time-zone id to the base.
		/// </summary>
		public PricingTierClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(null), null) {}

		/// <summary>
		/// timezoneInfoId defaults to null. The base keeps it, and the TimeZoneDifference checks
		/// below read the base's state.
		/// </summary>
		public PricingTierClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId){}

		 /// <summary>
		 /// The date pass runs only when TimeZoneInfoId.IsNull says a difference is set; otherwise
		 /// the list is posted as given. Reassigning priceTiers yields the same list, so it is the
		 /// caller's items that get adjusted.
		 /// </summary>
		 public virtual async Task<PelmeviaResult<List<TT>>> AddUpdatePricingTiersAsyncAs<TT>(List<PriceTierModel> priceTiers) where TT : PriceTierModel{
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							priceTiers = In(priceTiers);
						}
			// The POST task is handed unawaited to DecodePelmeviaResult, which produces a
			// PelmeviaResult of List<TT>. TT must derive from PriceTierModel, so a subtype can be
			// chosen by the caller.
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pricingTier/pricingTierAdd", priceTiers));
			return result;
		}

		 /// <summary>
		 /// Blocking wrapper in which AsyncPump.Run drives the async variant to completion on the
		 /// calling thread and returns its result. Callers without an async context use these.
		 /// </summary>
		 public virtual PelmeviaResult<List<TT>> AddUpdatePricingTiersAs<TT>(List<PriceTierModel> priceTiers) where TT : PriceTierModel{
			return AsyncPump.Run(()=> AddUpdatePricingTiersAsyncAs<TT>(priceTiers));
		}

		 public virtual async Task<PelmeviaResult<List<PriceTierModel>>> AddUpdatePricingTiersAsync(List<PriceTierModel> priceTiers) {
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							priceTiers = In(priceTiers);
						}
			var result = await DecodePelmeviaResult<List<PriceTierModel>>(Client.PostAsync("api/ic/pricingTier/pricingTierAdd", priceTiers));
			return result;
		}

		 /// <summary>
		 /// Applies the same date pass as the decoded variants but returns the HttpResponseMessage
		 /// as received. Status checks, reading the body and disposal are left to the caller.
		 /// </summary>
		 public virtual async Task<HttpResponseMessage> RawAddUpdatePricingTiersAsync(List<PriceTierModel> priceTiers) {
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							priceTiers = In(priceTiers);
						}
			var result = await Client.PostAsync("api/ic/pricingTier/pricingTierAdd", priceTiers);
			return result;
		}

		 public virtual PelmeviaResult<List<PriceTierModel>> AddUpdatePricingTiers(List<PriceTierModel> priceTiers) {
			return AsyncPump.Run(()=> AddUpdatePricingTiersAsync(priceTiers));
		}

		 /// <summary>
		 /// GET calls carry no body, so there is nothing for the In overloads to adjust before
		 /// sending.
		 /// </summary>
		 public virtual async Task<PelmeviaResult<List<TT>>> GetAllPricingTiersAsyncAs<TT>() where TT : PriceTierModel{
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/pricingTier/getallpricingtiers"));
			return result;
		}

		 public virtual PelmeviaResult<List<TT>> GetAllPricingTiersAs<TT>() where TT : PriceTierModel{
			return AsyncPump.Run(()=> GetAllPricingTiersAsyncAs<TT>());
		}

		 public virtual async Task<PelmeviaResult<List<PriceTierModel>>> GetAllPricingTiersAsync() {
			var result = await DecodePelmeviaResult<List<PriceTierModel>>(Client.GetAsync("api/ic/pricingTier/getallpricingtiers"));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawGetAllPricingTiersAsync() {
			var result = await Client.GetAsync("api/ic/pricingTier/getallpricingtiers");
			return result;
		}

		 public virtual PelmeviaResult<List<PriceTierModel>> GetAllPricingTiers() {
			return AsyncPump.Run(()=> GetAllPricingTiersAsync());
		}

		 /// <summary>
		 /// The id is joined to the path by string concatenation, so 42 requests
		 /// api/ic/pricingTier/42. The result is still decoded as a list.
		 /// </summary>
		 public virtual async Task<PelmeviaResult<List<TT>>> GetPriceTierByIdAsyncAs<TT>(int id) where TT : PriceTierModel{
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/pricingTier/" + id));
			return result;
		}

		 public virtual PelmeviaResult<List<TT>> GetPriceTierByIdAs<TT>(int id) where TT : PriceTierModel{
			return AsyncPump.Run(()=> GetPriceTierByIdAsyncAs<TT>(id));
		}

		 public virtual async Task<PelmeviaResult<List<PriceTierModel>>> GetPriceTierByIdAsync(int id) {
			var result = await DecodePelmeviaResult<List<PriceTierModel>>(Client.GetAsync("api/ic/pricingTier/" + id));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawGetPriceTierByIdAsync(int id) {
			var result = await Client.GetAsync("api/ic/pricingTier/" + id);
			return result;
		}

		 public virtual PelmeviaResult<List<PriceTierModel>> GetPriceTierById(int id) {
			return AsyncPump.Run(()=> GetPriceTierByIdAsync(id));
		}

		 public virtual async Task<PelmeviaResult<List<TT>>> GetPriceTypesAsyncAs<TT>() where TT : PricingTypeModel{
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/pricingTier/getpricetypes"));
			return result;
		}

		 public virtual PelmeviaResult<List<TT>> GetPriceTypesAs<TT>() where TT : PricingTypeModel{
			return AsyncPump.Run(()=> GetPriceTypesAsyncAs<TT>());
		}

		 public virtual async Task<PelmeviaResult<List<PricingTypeModel>>> GetPriceTypesAsync() {
			var result = await DecodePelmeviaResult<List<PricingTypeModel>>(Client.GetAsync("api/ic/pricingTier/getpricetypes"));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawGetPriceTypesAsync() {
			var result = await Client.GetAsync("api/ic/pricingTier/getpricetypes");
			return result;
		}

		 public virtual PelmeviaResult<List<PricingTypeModel>> GetPriceTypes() {
			return AsyncPump.Run(()=> GetPriceTypesAsync());
		}

		 public virtual async Task<PelmeviaResult<List<TT>>> GetPriceTierAsyncAs<TT>() where TT : PriceTierSearchModel{
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/pricingTier/search"));
			return result;
		}

		 public virtual PelmeviaResult<List<TT>> GetPriceTierAs<TT>() where TT : PriceTierSearchModel{
			return AsyncPump.Run(()=> GetPriceTierAsyncAs<TT>());
		}

		 public virtual async Task<PelmeviaResult<List<PriceTierSearchModel>>> GetPriceTierAsync() {
			var result = await DecodePelmeviaResult<List<PriceTierSearchModel>>(Client.GetAsync("api/ic/pricingTier/search"));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawGetPriceTierAsync() {
			var result = await Client.GetAsync("api/ic/pricingTier/search");
			return result;
		}

		 public virtual PelmeviaResult<List<PriceTierSearchModel>> GetPriceTier() {
			return AsyncPump.Run(()=> GetPriceTierAsync());
		}

		 public virtual async Task<PelmeviaResult<List<TT>>> GetPriceTierBySearchAsyncAs<TT>(string val) where TT : PriceTierSearchModel{
			// The search value goes through Client.In under the name "val", and the returned text
			// becomes the final path segment.
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/pricingTier/search/" + Client.In("val", val)));
			return result;
		}

		 public virtual PelmeviaResult<List<TT>> GetPriceTierBySearchAs<TT>(string val) where TT : PriceTierSearchModel{
			return AsyncPump.Run(()=> GetPriceTierBySearchAsyncAs<TT>(val));
		}

		 public virtual async Task<PelmeviaResult<List<PriceTierSearchModel>>> GetPriceTierBySearchAsync(string val) {
			var result = await DecodePelmeviaResult<List<PriceTierSearchModel>>(Client.GetAsync("api/ic/pricingTier/search/" + Client.In("val", val)));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawGetPriceTierBySearchAsync(string val) {
			var result = await Client.GetAsync("api/ic/pricingTier/search/" + Client.In("val", val));
			return result;
		}

		 public virtual PelmeviaResult<List<PriceTierSearchModel>> GetPriceTierBySearch(string val) {
			return AsyncPump.Run(()=> GetPriceTierBySearchAsync(val));
		}

		 /// <summary>
		 /// sectionId goes into the path and details into the body. Only the body gets the date
		 /// pass, and only when a time-zone difference is set.
		 /// </summary>
		 public virtual async Task<PelmeviaResult<List<TT>>> GetAllPriceTierApplyToForTemplateAsyncAs<TT>(WtApplyPricingType sectionId, PriceTierApplyToModel details) where TT : PriceTierApplyToModel{
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							details = In(details);
						}
			// Concatenating the WtApplyPricingType value calls its ToString, so the path carries
			// the member name, or the number when the value matches no member.
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pricingTier/GetApplyTo/" + sectionId, details));
			return result;
		}

		 public virtual PelmeviaResult<List<TT>> GetAllPriceTierApplyToForTemplateAs<TT>(WtApplyPricingType sectionId, PriceTierApplyToModel details) where TT : PriceTierApplyToModel{
			return AsyncPump.Run(()=> GetAllPriceTierApplyToForTemplateAsyncAs<TT>(sectionId, details));
		}

		 public virtual async Task<PelmeviaResult<List<PriceTierApplyToModel>>> GetAllPriceTierApplyToForTemplateAsync(WtApplyPricingType sectionId, PriceTierApplyToModel details) {
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							details = In(details);
						}
			var result = await DecodePelmeviaResult<List<PriceTierApplyToModel>>(Client.PostAsync("api/ic/pricingTier/GetApplyTo/" + sectionId, details));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawGetAllPriceTierApplyToForTemplateAsync(WtApplyPricingType sectionId, PriceTierApplyToModel details) {
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							details = In(details);
						}
			var result = await Client.PostAsync("api/ic/pricingTier/GetApplyTo/" + sectionId, details);
			return result;
		}

		 public virtual PelmeviaResult<List<PriceTierApplyToModel>> GetAllPriceTierApplyToForTemplate(WtApplyPricingType sectionId, PriceTierApplyToModel details) {
			return AsyncPump.Run(()=> GetAllPriceTierApplyToForTemplateAsync(sectionId, details));
		}

		 /// <summary>
		 /// Sends the ids in the query string with a null body, and decodes a list of TT
		 /// constrained to WtResult.
		 /// </summary>
		 public virtual async Task<PelmeviaResult<List<TT>>> DeletePriceTierAsyncAs<TT>(int[] ids) where TT : WtResult{
			// Each id becomes an ids=N pair joined by &, so {3, 7} yields
			// api/ic/pricingTier/Delete?ids=3&ids=7. An empty array leaves the URL ending in ?,
			// and a null array throws from Select before any request is made.
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pricingTier/Delete?" + string.Join("&", ids.Select((id) =>  {
				return string.Format("ids={0}", id);
			}).ToArray()), null));
			return result;
		}

		 public virtual PelmeviaResult<List<TT>> DeletePriceTierAs<TT>(int[] ids) where TT : WtResult{
			return AsyncPump.Run(()=> DeletePriceTierAsyncAs<TT>(ids));
		}

		 public virtual async Task<PelmeviaResult<List<WtResult>>> DeletePriceTierAsync(int[] ids) {
			var result = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync("api/ic/pricingTier/Delete?" + string.Join("&", ids.Select((id) =>  {
				return string.Format("ids={0}", id);
			}).ToArray()), null));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawDeletePriceTierAsync(int[] ids) {
			var result = await Client.PostAsync("api/ic/pricingTier/Delete?" + string.Join("&", ids.Select((id) =>  {
				return string.Format("ids={0}", id);
			}).ToArray()), null);
			return result;
		}

		 public virtual PelmeviaResult<List<WtResult>> DeletePriceTier(int[] ids) {
			return AsyncPump.Run(()=> DeletePriceTierAsync(ids));
		}

		 /// <summary>
		 /// Uses the same query-string shape as the delete call and decodes a list of bool. This
		 /// endpoint has only the typed async, raw and blocking variants, with no generic As form.
		 /// </summary>
		 public virtual async Task<PelmeviaResult<List<bool>>> PriceTierRelatedToActiveItemAsync(int[] ids) {
			var result = await DecodePelmeviaResult<List<bool>>(Client.PostAsync("api/ic/pricingTier/CheckPriceTierRelatedToActiveItem?" + string.Join("&", ids.Select((id) =>  {
				return string.Format("ids={0}", id);
			}).ToArray()), null));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawPriceTierRelatedToActiveItemAsync(int[] ids) {
			var result = await Client.PostAsync("api/ic/pricingTier/CheckPriceTierRelatedToActiveItem?" + string.Join("&", ids.Select((id) =>  {
				return string.Format("ids={0}", id);
			}).ToArray()), null);
			return result;
		}

		 public virtual PelmeviaResult<List<bool>> PriceTierRelatedToActiveItem(int[] ids) {
			return AsyncPump.Run(()=> PriceTierRelatedToActiveItemAsync(ids));
		}

		 /// <summary>
		 /// Posts tiers to previewPrice with the same date pass as the add call. It decodes
		 /// List&lt;TT&gt; with TT deriving from PreviewPriceModel, so the model sent and the model
		 /// returned differ.
		 /// </summary>
		 public virtual async Task<PelmeviaResult<List<TT>>> GetPreviewPriceAsyncAs<TT>(List<PriceTierModel> priceTiers) where TT : PreviewPriceModel{
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							priceTiers = In(priceTiers);
						}
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pricingTier/previewPrice", priceTiers));
			return result;
		}

		 public virtual PelmeviaResult<List<TT>> GetPreviewPriceAs<TT>(List<PriceTierModel> priceTiers) where TT : PreviewPriceModel{
			return AsyncPump.Run(()=> GetPreviewPriceAsyncAs<TT>(priceTiers));
		}

		 public virtual async Task<PelmeviaResult<List<PreviewPriceModel>>> GetPreviewPriceAsync(List<PriceTierModel> priceTiers) {
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							priceTiers = In(priceTiers);
						}
			var result = await DecodePelmeviaResult<List<PreviewPriceModel>>(Client.PostAsync("api/ic/pricingTier/previewPrice", priceTiers));
			return result;
		}

		 public virtual async Task<HttpResponseMessage> RawGetPreviewPriceAsync(List<PriceTierModel> priceTiers) {
						if(!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
							priceTiers = In(priceTiers);
						}
			var result = await Client.PostAsync("api/ic/pricingTier/previewPrice", priceTiers);
			return result;
		}

		 public virtual PelmeviaResult<List<PreviewPriceModel>> GetPreviewPrice(List<PriceTierModel> priceTiers) {
			return AsyncPump.Run(()=> GetPreviewPriceAsync(priceTiers));
		}


		/// <summary>
		/// These explicit IClientBase members return the inherited Client, Log and Response, and
		/// are reachable only through an IClientBase reference.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client { 
			get {
				return Client;
			}
		 }

		IPelmeviaLogging IClientBase.Log { 
			get {
				return Log;
			}
		 }

		HttpResponseMessage IClientBase.Response { 
			get {
				return Response;
			}
		 }

		/// <summary>
		/// Satisfies the interface by forwarding the message list to the base ExtractMessages.
		/// </summary>
		string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);

	}

}
