/*
 * Wraps the move-order endpoints under api/ic/moveorder as a typed HTTP client. Each operation
 * comes in five forms: a generic async version that decodes into a caller-chosen subtype, a plain
 * async version, a Raw async version that returns the undecoded HttpResponseMessage, and blocking
 * wrappers for the two decoding async versions. Create, update and search requests first pass
 * through the In overloads below, but only when TimeZoneDifference is set. Those overloads walk
 * the model graph and write each adjusted field back. Every other request, and every response, is
 * sent or decoded without such a pass.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.Model.Entity;
    using Pelmevia.MobileAsset.Model.Enums;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.DTO.IC;
    using Pelmevia.MobileAsset.DTO.IC.Order;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Pelmevia.Authentication.Proxy;

    /// <summary>
    /// Inherits the HTTP client, logging, timezone state, DecodePelmeviaResult and the scalar In
    /// overloads from ClientExtensions. The overloads here only recurse through model objects and
    /// lists, handing each leaf field to those inherited overloads.
    /// </summary>
    public class ItemMoveOrderClient : ClientExtensions, IItemMoveOrderClient {
        /// <summary>
        /// Rewrites the order in place and returns the same instance, so the caller's object
        /// carries the adjusted values after any create or update call. Nested notes, lines,
        /// attachments and custom fields are reached through the list overloads below. A null order
        /// is returned as null with nothing touched.
        /// </summary>
        protected MoveOrderModel In (MoveOrderModel dto) {
            if (dto != null) {
                dto.DateStarted = In(dto.DateStarted);
                dto.DateDue = In(dto.DateDue);
                dto.DateComplete = In(dto.DateComplete);
                dto.OrderNotes = In(dto.OrderNotes);
                dto.OrderLines = In(dto.OrderLines);
                dto.CreateDate = In(dto.CreateDate);
                dto.UpdateDate = In(dto.UpdateDate);
                dto.AttachmentNames = In(dto.AttachmentNames);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }
		/// <summary>
		/// Leaf-level model overloads each touch only the fields listed and skip null input, so a
		/// null element inside a list passes through unchanged.
		/// </summary>
		protected NoteModel In (NoteModel dto) {
            if (dto != null) {
                dto.NoteDate = In(dto.NoteDate);
            }
            return dto;
        }
		/// <summary>
		/// The lines' own date fields are adjusted, but nothing nested inside a line is visited.
		/// </summary>
		protected MoveOrderLineModel In (MoveOrderLineModel dto) {
            if (dto != null) {
                dto.CreateDate = In(dto.CreateDate);
                dto.UpdateDate = In(dto.UpdateDate);
            }
            return dto;
        }
		protected AttachmentModel In (AttachmentModel dto) {
            if (dto != null) {
                dto.AttachmentUploadedDate = In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
		protected DcfValueModel In (DcfValueModel dto) {
            if (dto != null) {
                dto.DcfDateValue = In(dto.DcfDateValue);
            }
            return dto;
        }
		/// <summary>
		/// Used by the search calls, so only the two filter dates of the request are adjusted
		/// before it is posted.
		/// </summary>
		protected OrderSearchRequestModel In (OrderSearchRequestModel dto) {
            if (dto != null) {
                dto.DueDate = In(dto.DueDate);
                dto.OrderDate = In(dto.OrderDate);
            }
            return dto;
        }

		/// <summary>
		/// Each item is adjusted in place by the element overload. The same list instance is
		/// returned, so element order and count stay as they were, and a null list comes back as
		/// null.
		/// </summary>
		protected List<NoteModel> In (List<NoteModel> list) {
            if (list != null) {
                var ts = list.ConvertAll<NoteModel>(iItem => this.In(iItem));
            }

            return list;
        }

		/// <summary>
		/// Same in-place pattern as the note list: each line object is changed directly and the
		/// original list is handed back.
		/// </summary>
		protected List<MoveOrderLineModel> In (List<MoveOrderLineModel> list) {
            if (list != null) {
                var ts = list.ConvertAll<MoveOrderLineModel>(iItem => this.In(iItem));
            }

            return list;
        }

		protected List<AttachmentModel> In (List<AttachmentModel> list) {
            if (list != null) {
                var ts = list.ConvertAll<AttachmentModel>(iItem => this.In(iItem));
            }

            return list;
        }

		/// <summary>
		/// Same in-place pattern for custom field values. Only their date value is adjusted,
		/// through the element overload above.
		/// </summary>
		protected List<DcfValueModel> In (List<DcfValueModel> list) {
            if (list != null) {
                var ts = list.ConvertAll<DcfValueModel>(iItem => this.In(iItem));
            }

            return list;
        }

		/// <summary>
		/// Uses a trace logger built with a null name and passes null for the timezone, leaving
		/// timezone handling to whatever the base class does with a null id.
		/// </summary>
		public ItemMoveOrderClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging((string)null), null) { }
        /// <summary>
        /// With a timezone id supplied, the base class holds it for the TimeZoneDifference checks
        /// made before sending requests.
        /// </summary>
        public ItemMoveOrderClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }

		/// <summary>
		/// TT only changes the type the response body is decoded into. The request is always sent
		/// as a MoveOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(MoveOrderModel data) where TT : MoveOrderModel {
			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				// The In pass runs only when a timezone difference is set. Without one, the order
				// is posted exactly as the caller built it.
				data = In(data);
			}

			// Uri Generation
			return await DecodePelmeviaResult<TT>(Client.PostAsync($"api/ic/moveorder", data));
		}

		/// <summary>
		/// Blocks the calling thread until the async version finishes, then returns its decoded
		/// result.
		/// </summary>
		public virtual PelmeviaResult<TT> CreateOrderAs<TT>(MoveOrderModel data) where TT : MoveOrderModel {
			return Microsoft.Threading.AsyncPump.Run(() => CreateOrderAsyncAs<TT>(data));
		}

		public virtual async Task<PelmeviaResult<MoveOrderModel>> CreateOrderAsync(MoveOrderModel data) {
			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				data = In(data);
			}

			// Uri Generation
			return await DecodePelmeviaResult<MoveOrderModel>(Client.PostAsync($"api/ic/moveorder", data));
		}

		/// <summary>
		/// Adjusts dates like CreateOrderAsync but returns the response without decoding it into a
		/// PelmeviaResult.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawCreateOrderAsync(MoveOrderModel data) {
			// Local Variables
			HttpResponseMessage response;

			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				data = In(data);
			}

			// Uri Generation
			response = await Client.PostAsync($"api/ic/moveorder", data);
			return response;
		}

		public virtual PelmeviaResult<MoveOrderModel> CreateOrder(MoveOrderModel data) {
			return Microsoft.Threading.AsyncPump.Run(() => CreateOrderAsync(data));
		}

		/// <summary>
		/// The id is placed straight into the path, so for id 42 the request is GET
		/// api/ic/moveorder/42. No In pass is needed because nothing is sent in a body.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id) where TT : MoveOrderModel {
			// Uri Generation
			return await DecodePelmeviaResult<TT>(Client.GetAsync($"api/ic/moveorder/{id}"));
		}

		public virtual PelmeviaResult<TT> GetOrderAs<TT>(int id) where TT : MoveOrderModel {
			return Microsoft.Threading.AsyncPump.Run(() => GetOrderAsyncAs<TT>(id));
		}

		public virtual async Task<PelmeviaResult<MoveOrderModel>> GetOrderAsync(int id) {
			// Uri Generation
			return await DecodePelmeviaResult<MoveOrderModel>(Client.GetAsync($"api/ic/moveorder/{id}"));
		}

		/// <summary>
		/// Same GET as GetOrderAsync, but returns the response itself instead of a decoded result.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetOrderAsync(int id) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.GetAsync($"api/ic/moveorder/{id}");
			return response;
		}

		public virtual PelmeviaResult<MoveOrderModel> GetOrder(int id) {
			return Microsoft.Threading.AsyncPump.Run(() => GetOrderAsync(id));
		}

		/// <summary>
		/// Builds one repeated orderIds pair per id. For {3, 7} the URL is
		/// api/ic/moveorder?orderIds=3&amp;orderIds=7, and an empty array yields api/ic/moveorder?.
		/// A null array throws ArgumentNullException from Select before any request is made.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : WtResult {
			// Uri Generation
			return await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/ic/moveorder?{string.Join("&", orderIds.Select(id => $"orderIds={id}").ToArray())}"));
		}

		public virtual PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : WtResult {
			return Microsoft.Threading.AsyncPump.Run(() => DeleteOrderAsyncAs<TT>(orderIds));
		}

		public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(int[] orderIds) {
			// Uri Generation
			return await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync($"api/ic/moveorder?{string.Join("&", orderIds.Select(id => $"orderIds={id}").ToArray())}"));
		}

		/// <summary>
		/// Builds the same query string as DeleteOrderAsync, so the same empty and null array cases
		/// apply.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawDeleteOrderAsync(int[] orderIds) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.DeleteAsync($"api/ic/moveorder?{string.Join("&", orderIds.Select(id => $"orderIds={id}").ToArray())}");
			return response;
		}

		public virtual PelmeviaResult<List<WtResult>> DeleteOrder(int[] orderIds) {
			return Microsoft.Threading.AsyncPump.Run(() => DeleteOrderAsync(orderIds));
		}

		/// <summary>
		/// Update shares the create path and body handling, including the In pass, but uses PUT on
		/// the same route.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(MoveOrderModel data) where TT : MoveOrderModel {
			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				data = In(data);
			}

			// Uri Generation
			return await DecodePelmeviaResult<TT>(Client.PutAsync($"api/ic/moveorder", data));
		}

		public virtual PelmeviaResult<TT> UpdateOrderAs<TT>(MoveOrderModel data) where TT : MoveOrderModel {
			return Microsoft.Threading.AsyncPump.Run(() => UpdateOrderAsyncAs<TT>(data));
		}

		public virtual async Task<PelmeviaResult<MoveOrderModel>> UpdateOrderAsync(MoveOrderModel data) {
			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				data = In(data);
			}

			// Uri Generation
			return await DecodePelmeviaResult<MoveOrderModel>(Client.PutAsync($"api/ic/moveorder", data));
		}

		/// <summary>
		/// Applies the same conditional In pass as UpdateOrderAsync before the PUT, so the caller's
		/// object is changed here too.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUpdateOrderAsync(MoveOrderModel data) {
			// Local Variables
			HttpResponseMessage response;

			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				data = In(data);
			}

			// Uri Generation
			response = await Client.PutAsync($"api/ic/moveorder", data);
			return response;
		}

		public virtual PelmeviaResult<MoveOrderModel> UpdateOrder(MoveOrderModel data) {
			return Microsoft.Threading.AsyncPump.Run(() => UpdateOrderAsync(data));
		}

		/// <summary>
		/// Removes one order by path id and, like the multi-id delete, decodes a list of WtResult
		/// rather than a single result.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : WtResult {
			// Uri Generation
			return await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/ic/moveorder/{itemId}"));
		}

		public virtual PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : WtResult {
			return Microsoft.Threading.AsyncPump.Run(() => DeleteSingleOrderAsyncAs<TT>(itemId));
		}

		public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(int itemId) {
			// Uri Generation
			return await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync($"api/ic/moveorder/{itemId}"));
		}

		public virtual async Task<HttpResponseMessage> RawDeleteSingleOrderAsync(int itemId) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.DeleteAsync($"api/ic/moveorder/{itemId}");
			return response;
		}

		public virtual PelmeviaResult<List<WtResult>> DeleteSingleOrder(int itemId) {
			return Microsoft.Threading.AsyncPump.Run(() => DeleteSingleOrderAsync(itemId));
		}

		/// <summary>
		/// The statistics request is posted as built, with no In pass on it or on the returned
		/// list.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel {
			// Uri Generation
			return await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/ic/moveorder/linestatistics", data));
		}

		public virtual PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel {
			return Microsoft.Threading.AsyncPump.Run(() => GetOrderLineStatisticsAsyncAs<TT>(data));
		}

		public virtual async Task<PelmeviaResult<List<OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(OrderStatisticsRequestModel data) {
			// Uri Generation
			return await DecodePelmeviaResult<List<OrderStatisticsResultModel>>(Client.PostAsync($"api/ic/moveorder/linestatistics", data));
		}

		public virtual async Task<HttpResponseMessage> RawGetOrderLineStatisticsAsync(OrderStatisticsRequestModel data) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.PostAsync($"api/ic/moveorder/linestatistics", data);
			return response;
		}

		public virtual PelmeviaResult<List<OrderStatisticsResultModel>> GetOrderLineStatistics(OrderStatisticsRequestModel data) {
			return Microsoft.Threading.AsyncPump.Run(() => GetOrderLineStatisticsAsync(data));
		}

		/// <summary>
		/// Search posts to api/ic/moveorder/search after adjusting the request's two dates. The
		/// orders in the response are decoded without any adjustment.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(OrderSearchRequestModel data) where TT : MoveOrderModel {
			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				data = In(data);
			}

			// Uri Generation
			return await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/ic/moveorder/search", data));
		}

		public virtual PelmeviaResult<List<TT>> GetOrdersAs<TT>(OrderSearchRequestModel data) where TT : MoveOrderModel {
			return Microsoft.Threading.AsyncPump.Run(() => GetOrdersAsyncAs<TT>(data));
		}

		public virtual async Task<PelmeviaResult<List<MoveOrderModel>>> GetOrdersAsync(OrderSearchRequestModel data) {
			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				data = In(data);
			}

			// Uri Generation
			return await DecodePelmeviaResult<List<MoveOrderModel>>(Client.PostAsync($"api/ic/moveorder/search", data));
		}

		/// <summary>
		/// Runs the same conditional In pass on the search request before posting it, then returns
		/// the response without decoding it.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetOrdersAsync(OrderSearchRequestModel data) {
			// Local Variables
			HttpResponseMessage response;

			// Intelligent Data Types
			if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
				data = In(data);
			}

			// Uri Generation
			response = await Client.PostAsync($"api/ic/moveorder/search", data);
			return response;
		}

		public virtual PelmeviaResult<List<MoveOrderModel>> GetOrders(OrderSearchRequestModel data) {
			return Microsoft.Threading.AsyncPump.Run(() => GetOrdersAsync(data));
		}

		/// <summary>
		/// Duplicate uses GET with the source id in the path, and the server's reply is decoded as
		/// an order model.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> DuplicateOrderAsyncAs<TT>(int id) where TT : MoveOrderModel {
			// Uri Generation
			return await DecodePelmeviaResult<TT>(Client.GetAsync($"api/ic/moveorder/duplicate/{id}"));
		}

		public virtual PelmeviaResult<TT> DuplicateOrderAs<TT>(int id) where TT : MoveOrderModel {
			return Microsoft.Threading.AsyncPump.Run(() => DuplicateOrderAsyncAs<TT>(id));
		}

		public virtual async Task<PelmeviaResult<MoveOrderModel>> DuplicateOrderAsync(int id) {
			// Uri Generation
			return await DecodePelmeviaResult<MoveOrderModel>(Client.GetAsync($"api/ic/moveorder/duplicate/{id}"));
		}

		public virtual async Task<HttpResponseMessage> RawDuplicateOrderAsync(int id) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.GetAsync($"api/ic/moveorder/duplicate/{id}");
			return response;
		}

		public virtual PelmeviaResult<MoveOrderModel> DuplicateOrder(int id) {
			return Microsoft.Threading.AsyncPump.Run(() => DuplicateOrderAsync(id));
		}

		/// <summary>
		/// The grid request is forwarded unchanged and the reply is decoded into the filter-result
		/// type TT.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel {
			// Uri Generation
			return await DecodePelmeviaResult<TT>(Client.PostAsync($"api/ic/moveorder/listdynamic", request));
		}

		public virtual PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel {
			return Microsoft.Threading.AsyncPump.Run(() => ListDynamicAsyncAs<TT>(request));
		}

		public virtual async Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request) {
			// Uri Generation
			return await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync($"api/ic/moveorder/listdynamic", request));
		}

		public virtual async Task<HttpResponseMessage> RawListDynamicAsync(GridRequestModel request) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.PostAsync($"api/ic/moveorder/listdynamic", request);
			return response;
		}

		public virtual PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request) {
			return Microsoft.Threading.AsyncPump.Run(() => ListDynamicAsync(request));
		}
		
		/// <summary>
		/// Sends the whole list of move requests in one POST body and expects one list of responses
		/// back.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> MoveOrderAsyncAs<TT>(List<MoveOrderRequestModel> request) where TT : MoveOrderResponseModel {
			// Uri Generation
			return await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/ic/moveorder/move", request));
		}

		public virtual PelmeviaResult<List<TT>> MoveOrderAs<TT>(List<MoveOrderRequestModel> request) where TT : MoveOrderResponseModel {
			return Microsoft.Threading.AsyncPump.Run(() => MoveOrderAsyncAs<TT>(request));
		}

		public virtual async Task<PelmeviaResult<List<MoveOrderResponseModel>>> MoveOrderAsync(List<MoveOrderRequestModel> request) {
			// Uri Generation
			return await DecodePelmeviaResult<List<MoveOrderResponseModel>>(Client.PostAsync($"api/ic/moveorder/move", request));
		}

		public virtual async Task<HttpResponseMessage> RawMoveOrderAsync(List<MoveOrderRequestModel> request) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.PostAsync($"api/ic/moveorder/move", request);
			return response;
		}

		public virtual PelmeviaResult<List<MoveOrderResponseModel>> MoveOrder(List<MoveOrderRequestModel> request) {
			return Microsoft.Threading.AsyncPump.Run(() => MoveOrderAsync(request));
		}

		/// <summary>
		/// Group and ungroup post the same request model type to different routes, and both decode
		/// a list of WtResult.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult {
			// Uri Generation
			return await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/ic/moveorder/group", group));
		}

		public virtual PelmeviaResult<List<TT>> GroupOrdersAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult {
			return Microsoft.Threading.AsyncPump.Run(() => GroupOrdersAsyncAs<TT>(group));
		}

		public virtual async Task<PelmeviaResult<List<WtResult>>> GroupOrdersAsync(OrderCodeGroupingRequestModel group) {
			// Uri Generation
			return await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync($"api/ic/moveorder/group", group));
		}

		public virtual async Task<HttpResponseMessage> RawGroupOrdersAsync(OrderCodeGroupingRequestModel group) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.PostAsync($"api/ic/moveorder/group", group);
			return response;
		}

		public virtual PelmeviaResult<List<WtResult>> GroupOrders(OrderCodeGroupingRequestModel group) {
			return Microsoft.Threading.AsyncPump.Run(() => GroupOrdersAsync(group));
		}

		/// <summary>
		/// Shares its request model type with GroupOrdersAsync, and only the route differs.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult {
			// Uri Generation
			return await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/ic/moveorder/ungroup", ungroup));
		}

		public virtual PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult {
			return Microsoft.Threading.AsyncPump.Run(() => UngroupOrdersAsyncAs<TT>(ungroup));
		}

		public virtual async Task<PelmeviaResult<List<WtResult>>> UngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup) {
			// Uri Generation
			return await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync($"api/ic/moveorder/ungroup", ungroup));
		}

		public virtual async Task<HttpResponseMessage> RawUngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup) {
			// Local Variables
			HttpResponseMessage response;

			// Uri Generation
			response = await Client.PostAsync($"api/ic/moveorder/ungroup", ungroup);
			return response;
		}

		public virtual PelmeviaResult<List<WtResult>> UngroupOrders(OrderCodeGroupingRequestModel ungroup) {
			return Microsoft.Threading.AsyncPump.Run(() => UngroupOrdersAsync(ungroup));
		}

		/// <summary>
		/// Explicit interface members forward to the base-class members, so they are reachable only
		/// through an IClientBase reference.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client {
		get {
			return base.Client;
		} 
	}

	IPelmeviaLogging IClientBase.Log {
		get {
			return base.Log;
		}
	}

	HttpResponseMessage IClientBase.Response {
		get {
			return base.Response;
		}
	}

	/// <summary>
	/// Forwards the message list unchanged to the base-class implementation and returns whatever
	/// string it builds.
	/// </summary>
	string IClientBase.ExtractMessages (List<WtResult> Messages) {
			return base.ExtractMessages(Messages);
	}
    } // End Class
} // End Namespace
