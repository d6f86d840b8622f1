/*
 * Wraps the api/ic/itempricelevel endpoint in a typed client for adding, updating, listing and
 * deleting item price levels, and for reading price tiers for a customer and item pair. Each
 * operation has five forms: a generic async form that decodes into a caller-chosen subtype, a
 * plain async form, a raw async form that returns the undecoded HttpResponseMessage, and a
 * blocking version of each decoding form. Every request goes through the inherited Client, and the
 * decoding forms pass the request task to the inherited DecodePelmeviaResult. Before a POST or
 * PUT, when TimeZoneDifference is set, the outgoing price levels pass through the In overloads,
 * which rewrite note dates; responses get no such step.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	using Pelmevia.Common.Class;
	using Pelmevia.Common.Interface;
	using Pelmevia.MobileAsset.DTO;
	using Pelmevia.MobileAsset.DTO.IC;
	using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using System.Collections.Generic;
	using System.Linq;
	/// <summary>
	/// Every public operation follows the same shape. A change to one endpoint's URL or body has to
	/// be repeated in each of its generic async, async and raw members. The blocking members issue
	/// no request of their own and follow their async counterparts.
	/// </summary>
	public class ItemPriceLevelClient : ClientExtensions, IItemPriceLevelClient
	{
		/// <summary>
		/// Adjusts one price level for the time zone by sending its ItemPriceLevelNotes through the
		/// In overload that matches their type and storing the result back on the same object. A
		/// null price level is returned as null, with nothing done.
		/// </summary>
		protected Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel In(Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel dto)
		{
			if(dto != null)
			{
				dto.ItemPriceLevelNotes = In(dto.ItemPriceLevelNotes);
			}
			return dto;
		}

		/// <summary>
		/// Replaces NoteDate with what the inherited In returns for it. The note itself is changed
		/// in place and returned, and a null note passes through untouched.
		/// </summary>
		protected Pelmevia.MobileAsset.DTO.NoteModel In(Pelmevia.MobileAsset.DTO.NoteModel dto)
		{
			if(dto != null)
			{
				dto.NoteDate = base.In(dto.NoteDate);
			}
			return dto;
		}

		/// <summary>
		/// The list that ConvertAll builds is not kept, so the method returns the same list
		/// instance it was given. The per-element In calls take effect only because they change
		/// each price level object in place. A null list is returned as null.
		/// </summary>
		protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> list)
		{
			if(list != null)
				list.ConvertAll<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>((Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel iItem) => {
					return In(iItem);
				});
			return list;
		}

		/// <summary>
		/// Same pattern for notes: the return value is the input list, and any adjustment reaches
		/// the caller only through the note objects that In changes.
		/// </summary>
		protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.NoteModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.NoteModel> list)
		{
			if(list != null)
				list.ConvertAll<Pelmevia.MobileAsset.DTO.NoteModel>((Pelmevia.MobileAsset.DTO.NoteModel iItem) => {
					return In(iItem);
				});
			return list;
		}

		/// <summary>
		/// Uses a new PelmeviaTraceLogging as the log and passes null as the time zone to the base
		/// constructor.
		/// </summary>
		public ItemPriceLevelClient(IPelmeviaHttpClient httpClient) : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(), null) { }
        /// <summary>
        /// timezoneInfoId defaults to null and is handed to the base class as given, together with
        /// the supplied log.
        /// </summary>
        public ItemPriceLevelClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }

		/// <returns>A list of the (created or updated) price levels.</returns>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> AddItemPriceLevelAsyncAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels) where TT : Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel
		{
			// The adjustment runs on the caller's own objects before the request is sent, so after
			// the call they hold whatever In wrote. Passing the same list again sends those values
			// through In again. With no TimeZoneDifference, the list is posted unchanged.
			if(!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				priceLevels = In(priceLevels);
			}
			// TT only selects the type the response body is decoded into; the parameter stays a
			// list of ItemPriceLevelModel whatever TT is. The method's own name is passed as
			// DecodePelmeviaResult's second argument.
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.PostAsync($"api/ic/itempricelevel", priceLevels), "AddItemPriceLevelAsyncAs");
			return response;
		}
		/// <returns>A list of the (created or updated) price levels.</returns>
		public virtual PelmeviaResult<List<TT>> AddItemPriceLevelAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels) where TT : Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel
		{
			// Blocks the calling thread inside AsyncPump.Run until AddItemPriceLevelAsyncAs
			// completes, then returns its result. The time zone step and the decoding are
			// therefore those of the async form.
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => AddItemPriceLevelAsyncAs<TT>(priceLevels));
		}
		/// <returns>A list of the (created or updated) price levels.</returns>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>>> AddItemPriceLevelAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels)
		{
			if(!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				priceLevels = In(priceLevels);
			}
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>>(this.Client.PostAsync($"api/ic/itempricelevel", priceLevels), "AddItemPriceLevelAsync");
			return response;
		}
		/// <returns>Raw HTTP response.</returns>
		public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawAddItemPriceLevelAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels)
		{
			if(!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				priceLevels = In(priceLevels);
			}
			// The raw form still applies the time zone step but leaves the response undecoded, so
			// checking the status code and reading the body are up to the caller.
			var response = await this.Client.PostAsync($"api/ic/itempricelevel", priceLevels);
			return response;
		}
		/// <returns>A list of the (created or updated) price levels.</returns>
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>> AddItemPriceLevel(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>>>(() => AddItemPriceLevelAsync(priceLevels));
		}
		/// <returns>A list of the (created or updated) price levels.</returns>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> UpdateItemPriceLevelAsyncAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels) where TT : Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel
		{
			if(!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				priceLevels = In(priceLevels);
			}
			// Same path and body as the add methods; only the HTTP verb differs, PUT here and POST
			// there.
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.PutAsync($"api/ic/itempricelevel", priceLevels), "UpdateItemPriceLevelAsyncAs");
			return response;
		}
		/// <returns>A list of the (created or updated) price levels.</returns>
		public virtual PelmeviaResult<List<TT>> UpdateItemPriceLevelAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels) where TT : Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => UpdateItemPriceLevelAsyncAs<TT>(priceLevels));
		}
		/// <returns>A list of the (created or updated) price levels.</returns>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>>> UpdateItemPriceLevelAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels)
		{
			if(!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				priceLevels = In(priceLevels);
			}
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>>(this.Client.PutAsync($"api/ic/itempricelevel", priceLevels), "UpdateItemPriceLevelAsync");
			return response;
		}
		/// <returns>Raw HTTP response.</returns>
		public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUpdateItemPriceLevelAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels)
		{
			if(!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				priceLevels = In(priceLevels);
			}
			var response = await this.Client.PutAsync($"api/ic/itempricelevel", priceLevels);
			return response;
		}
		/// <returns>A list of the (created or updated) price levels.</returns>
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>> UpdateItemPriceLevel(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel> priceLevels)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelModel>>>(() => UpdateItemPriceLevelAsync(priceLevels));
		}
		/// <returns>A list of all the price levels </returns>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetPriceLevelsForItemAsyncAs<TT>(System.Int32 itemId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelListModel
		{
			// The id is appended as a query value, so itemId 42 requests
			// api/ic/itempricelevel?itemId=42. The customer lookups use the same path with
			// customerId instead.
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.GetAsync($"api/ic/itempricelevel?itemId=" + itemId), "GetPriceLevelsForItemAsyncAs");
			return response;
		}
		/// <returns>A list of all the price levels </returns>
		public virtual PelmeviaResult<List<TT>> GetPriceLevelsForItemAs<TT>(System.Int32 itemId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelListModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetPriceLevelsForItemAsyncAs<TT>(itemId));
		}
		/// <returns>A list of all the price levels </returns>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelListModel>>> GetPriceLevelsForItemAsync(System.Int32 itemId)
		{
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelListModel>>(this.Client.GetAsync($"api/ic/itempricelevel?itemId=" + itemId), "GetPriceLevelsForItemAsync");
			return response;
		}
		/// <returns>Raw HTTP response.</returns>
		public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetPriceLevelsForItemAsync(System.Int32 itemId)
		{
			var response = await this.Client.GetAsync($"api/ic/itempricelevel?itemId=" + itemId);
			return response;
		}
		/// <returns>A list of all the price levels </returns>
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelListModel>> GetPriceLevelsForItem(System.Int32 itemId)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemPriceLevelListModel>>>(() => GetPriceLevelsForItemAsync(itemId));
		}
		/// <returns>A list of all the price levels </returns>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetPriceLevelsForCustomerAsyncAs<TT>(System.Int32 customerId) where TT : Pelmevia.MobileAsset.DTO.IC.CustomerPriceLevelListModel
		{
			// Shares the path of the item lookups and differs only in the query key: customerId 7
			// gives api/ic/itempricelevel?customerId=7. Here TT must derive from
			// CustomerPriceLevelListModel, not from the item list model.
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.GetAsync($"api/ic/itempricelevel?customerId=" + customerId), "GetPriceLevelsForCustomerAsyncAs");
			return response;
		}
		/// <returns>A list of all the price levels </returns>
		public virtual PelmeviaResult<List<TT>> GetPriceLevelsForCustomerAs<TT>(System.Int32 customerId) where TT : Pelmevia.MobileAsset.DTO.IC.CustomerPriceLevelListModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetPriceLevelsForCustomerAsyncAs<TT>(customerId));
		}
		/// <returns>A list of all the price levels </returns>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.CustomerPriceLevelListModel>>> GetPriceLevelsForCustomerAsync(System.Int32 customerId)
		{
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.CustomerPriceLevelListModel>>(this.Client.GetAsync($"api/ic/itempricelevel?customerId=" + customerId), "GetPriceLevelsForCustomerAsync");
			return response;
		}
		/// <returns>Raw HTTP response.</returns>
		public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetPriceLevelsForCustomerAsync(System.Int32 customerId)
		{
			var response = await this.Client.GetAsync($"api/ic/itempricelevel?customerId=" + customerId);
			return response;
		}
		/// <returns>A list of all the price levels </returns>
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.CustomerPriceLevelListModel>> GetPriceLevelsForCustomer(System.Int32 customerId)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.CustomerPriceLevelListModel>>>(() => GetPriceLevelsForCustomerAsync(customerId));
		}
		/// <summary>
		/// Remove the provided price levels provided in the PriceLevelIds
		/// </summary>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> DeletePriceLevelAsyncAs<TT>(System.Int32[] priceLevelIds) where TT : Pelmevia.Common.Class.WtResult
		{
			// Each id becomes its own priceLevelIds pair, joined by &, so ids {3, 7} produce
			// api/ic/itempricelevel?priceLevelIds=3&priceLevelIds=7. An empty array leaves nothing
			// after the question mark. A null array makes Select throw before any request is made.
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.DeleteAsync($"api/ic/itempricelevel?" + string.Join("&", priceLevelIds.Select(id => string.Format($"priceLevelIds={id}")).ToArray())), "DeletePriceLevelAsyncAs");
			return response;
		}
		/// <summary>
		/// Remove the provided price levels provided in the PriceLevelIds
		/// </summary>
		public virtual PelmeviaResult<List<TT>> DeletePriceLevelAs<TT>(System.Int32[] priceLevelIds) where TT : Pelmevia.Common.Class.WtResult
		{
			// Blocking wrapper over DeletePriceLevelAsyncAs, which builds the query string.
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => DeletePriceLevelAsyncAs<TT>(priceLevelIds));
		}
		/// <summary>
		/// Remove the provided price levels provided in the PriceLevelIds
		/// </summary>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>>> DeletePriceLevelAsync(System.Int32[] priceLevelIds)
		{
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>>(this.Client.DeleteAsync($"api/ic/itempricelevel?" + string.Join("&", priceLevelIds.Select(id => string.Format($"priceLevelIds={id}")).ToArray())), "DeletePriceLevelAsync");
			return response;
		}
		/// <summary>
		/// Remove the provided price levels provided in the PriceLevelIds
		/// </summary>
		/// <returns>Raw HTTP response.</returns>
		public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeletePriceLevelAsync(System.Int32[] priceLevelIds)
		{
			// Builds the same query as the decoding delete forms and hands back the response as
			// received.
			var response = await this.Client.DeleteAsync($"api/ic/itempricelevel?" + string.Join("&", priceLevelIds.Select(id => string.Format($"priceLevelIds={id}")).ToArray()));
			return response;
		}
		/// <summary>
		/// Remove the provided price levels provided in the PriceLevelIds
		/// </summary>
		public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> DeletePriceLevel(System.Int32[] priceLevelIds)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>>(() => DeletePriceLevelAsync(priceLevelIds));
		}
		/// <summary>
		/// The path carries customerId first and itemId second, whatever the method name's order
		/// suggests: customerId 10 and itemId 20 request
		/// api/ic/itempricelevel/GetPriceTireListForItemAndCustomer/10/20. Swapping the arguments
		/// asks for a different pair without any error.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetPriceTierByItemAndCustomerIdAsyncAs<TT>(System.Int32 customerId, System.Int32 itemId) where TT : Pelmevia.MobileAsset.DTO.IC.PriceTierModel
		{
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.GetAsync($"api/ic/itempricelevel/GetPriceTireListForItemAndCustomer/" + customerId + "/" + itemId), "GetPriceTierByItemAndCustomerIdAsyncAs");
			return response;
		}
		/// <summary>
		/// Runs GetPriceTierByItemAndCustomerIdAsyncAs to completion on the calling thread, keeping
		/// the customerId, itemId argument order.
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetPriceTierByItemAndCustomerIdAs<TT>(System.Int32 customerId, System.Int32 itemId) where TT : Pelmevia.MobileAsset.DTO.IC.PriceTierModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetPriceTierByItemAndCustomerIdAsyncAs<TT>(customerId, itemId));
		}
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.PriceTierModel>>> GetPriceTierByItemAndCustomerIdAsync(System.Int32 customerId, System.Int32 itemId)
		{
			var response = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.PriceTierModel>>(this.Client.GetAsync($"api/ic/itempricelevel/GetPriceTireListForItemAndCustomer/" + customerId + "/" + itemId), "GetPriceTierByItemAndCustomerIdAsync");
			return response;
		}
		/// <returns>Raw HTTP response.</returns>
		public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetPriceTierByItemAndCustomerIdAsync(System.Int32 customerId, System.Int32 itemId)
		{
			// Same path as the decoding tier lookups, with the customerId segment first.
			var response = await this.Client.GetAsync($"api/ic/itempricelevel/GetPriceTireListForItemAndCustomer/" + customerId + "/" + itemId);
			return response;
		}
		/// <summary>
		/// Blocking form that returns the decoded PriceTierModel list from
		/// GetPriceTierByItemAndCustomerIdAsync.
		/// </summary>
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.PriceTierModel>> GetPriceTierByItemAndCustomerId(System.Int32 customerId, System.Int32 itemId)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.PriceTierModel>>>(() => GetPriceTierByItemAndCustomerIdAsync(customerId, itemId));
		}
		/// <summary>
		/// The IClientBase members are implemented explicitly, so they can be reached only through
		/// an IClientBase reference. Each one forwards to the inherited member of the same name.
		/// </summary>
		IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client
		{
			get
			{
				return base.Client;
			}
		}
		IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log
		{
			get
			{
				return base.Log;
			}
		}
		/// <summary>
		/// Response is read from the base class; nothing in this class assigns it.
		/// </summary>
		System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response
		{
			get
			{
				return base.Response;
			}
		}
		/// <summary>
		/// Forwards the list of WtResult messages to the inherited ExtractMessages and returns its
		/// string unchanged.
		/// </summary>
		string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages)
		{
			return base.ExtractMessages(Messages);
		}
	}
}
