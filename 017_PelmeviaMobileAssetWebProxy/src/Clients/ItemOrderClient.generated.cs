/*
 * Wraps the order endpoints under api/ic/order of a remote HTTP service. It sends DTOs through an
 * IPelmeviaHttpClient and turns replies into PelmeviaResult values with DecodePelmeviaResult. Each
 * endpoint comes in five forms: a generic AsyncAs<TT> that decodes into a caller-chosen subtype, a
 * blocking As<TT> that runs it through AsyncPump, a non-generic Async, a Raw form that returns the
 * undecoded HttpResponseMessage, and a blocking non-generic form. Create, update and search apply
 * an extra step only when TimeZoneDifference is not null: the protected In overloads walk the
 * outgoing DTO tree and replace each date field in place with what an In overload for that field's
 * type returns. Replies are returned as decoded, with no In pass applied to them here.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

    /// <summary>
    /// Declares no fields of its own, so all state lives in ClientExtensions. Client, Log, Response
    /// and ExtractMessages reach this class through base. The explicit IClientBase members at the
    /// end of the class forward them read-only, so the interface view exposes getters only.
    /// </summary>
    public class ItemOrderClient : ClientExtensions, IItemOrderClient
    {
        /// <summary>
        /// Walks an outgoing order and every nested object that carries dates, replacing each date
        /// with what the matching In overload returns. The same instance is edited and then
        /// returned, so anyone holding a reference to this order sees the changed values
        /// afterwards.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.OrderModel In(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel dto)
        {
            // A null order is handed back untouched, so callers can pass null without checking
            // first, and no nested overload is reached.
            if (dto != null)
            {
                // The customer goes to the CustomerModel overload, which in turn descends into its
                // notes, custom field values and attachments, so this one call adjusts the whole
                // customer subtree.
                dto.Customer = this.In(dto.Customer);
                // Collection properties are routed to the list overloads further down, chosen by
                // each property's declared type. Each of those accepts a null list and returns the
                // same list instance.
                dto.TrackingNumberInfoList = this.In(dto.TrackingNumberInfoList);
                // Each date is passed to an In overload for its own type that this class does not
                // declare, so what happens to a single date value, including an empty one, is
                // decided there.
                dto.DateStarted = this.In(dto.DateStarted);
                dto.DateDue = this.In(dto.DateDue);
                dto.DateComplete = this.In(dto.DateComplete);
                // Notes are adjusted element by element through the NoteModel list overload; only
                // each note's NoteDate changes.
                dto.OrderNotes = this.In(dto.OrderNotes);
                // Order lines carry their own CreateDate and UpdateDate, and these are adjusted
                // for every element through the OrderLineModel list overload.
                dto.OrderLines = this.In(dto.OrderLines);
                dto.CreateDate = this.In(dto.CreateDate);
                dto.UpdateDate = this.In(dto.UpdateDate);
                // Attachments and custom field values each carry one date: AttachmentUploadedDate
                // and DcfDateValue. Both are reached through their list overloads.
                dto.AttachmentNames = this.In(dto.AttachmentNames);
                dto.CustomFields = this.In(dto.CustomFields);
            }
            // Returning the argument lets callers write data = this.In(data). Because the object
            // is the same, that reassignment keeps the original reference for non-null input and
            // keeps null as null.
            return dto;
        }
        /// <summary>
        /// Adjusts a customer's added date, then its notes, custom field values and attachments
        /// through the list overloads. Null comes back unchanged.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.CustomerModel In(Pelmevia.MobileAsset.DTO.CustomerModel dto)
        {
            if (dto != null)
            {
                dto.CustomerDateAdded = this.In(dto.CustomerDateAdded);
                dto.CustomerNotes = this.In(dto.CustomerNotes);
                dto.CustomFields = this.In(dto.CustomFields);
                dto.AttachmentNames = this.In(dto.AttachmentNames);
            }
            return dto;
        }
        /// <summary>
        /// The single-date overloads for notes, custom field values, attachments and tracking
        /// entries share one pattern: skip null, adjust the one date property in place, and return
        /// the same object.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.NoteModel In(Pelmevia.MobileAsset.DTO.NoteModel dto)
        {
            if (dto != null)
            {
                dto.NoteDate = this.In(dto.NoteDate);
            }
            return dto;
        }
        /// <summary>
        /// Only DcfDateValue is adjusted. Other value properties of a custom field entry are never
        /// assigned here, whatever type of value the entry holds.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = this.In(dto.DcfDateValue);
            }
            return dto;
        }
        protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
        {
            if (dto != null)
            {
                dto.AttachmentUploadedDate = this.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
        /// <summary>
        /// For a tracking entry only OrderShipmentTrackCreateUtc is assigned; every other property
        /// of the entry is left as the caller set it.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel In(Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel dto)
        {
            if (dto != null)
            {
                dto.OrderShipmentTrackCreateUtc = this.In(dto.OrderShipmentTrackCreateUtc);
            }
            return dto;
        }
        /// <summary>
        /// For an order line, only the two audit dates are assigned. No other property of the line
        /// is touched by the In pass.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.OrderLineModel In(Pelmevia.MobileAsset.DTO.IC.Order.OrderLineModel dto)
        {
            if (dto != null)
            {
                dto.CreateDate = this.In(dto.CreateDate);
                dto.UpdateDate = this.In(dto.UpdateDate);
            }
            return dto;
        }
        /// <summary>
        /// Search requests have their DueDate and OrderDate filter values passed through the same
        /// kind of date In call as the dates on created or updated orders, before they go to
        /// api/ic/order/search.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel In(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel dto)
        {
            if (dto != null)
            {
                // Both filter dates are handled independently, so a request that sets only one of
                // them still goes through both calls. The unset one is handled by the date
                // overload's own rule for that value.
                dto.DueDate = this.In(dto.DueDate);
                dto.OrderDate = this.In(dto.OrderDate);
            }
            return dto;
        }
        /// <summary>
        /// Each list overload runs In over every element through ConvertAll. Because the element
        /// overloads edit the element itself and return it, the original list comes back with its
        /// elements adjusted. A null list is returned as null, and an empty list is returned as it
        /// is.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.NoteModel> In(List<Pelmevia.MobileAsset.DTO.NoteModel> list)
        {
            if (list != null)
            {
                // Null elements inside the list are allowed, because the element overload returns
                // them as null without touching anything.
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.AttachmentModel> In(List<Pelmevia.MobileAsset.DTO.AttachmentModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Element order and count are kept, since the list itself is never rebuilt or reassigned
        /// here.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel> In(List<Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.IC.Order.OrderLineModel> In(List<Pelmevia.MobileAsset.DTO.IC.Order.OrderLineModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Uses a new PelmeviaTraceLogging and passes null as the time zone id to the base.
        /// </summary>
        public ItemOrderClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(), null)
        {
        }
        /// <summary>
        /// Logging and the optional time zone id go straight to ClientExtensions. Omitting the
        /// third argument passes null, the same value the single-argument constructor supplies.
        /// </summary>
        public ItemOrderClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }
        /// <summary>
        /// Create new order
        /// </summary>
        /// <param name=&quot;data&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // The In pass runs only when TimeZoneDifference is not null, as checked by
            // TimeZoneInfoId.IsNull. Otherwise the order is posted exactly as the caller built it.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Converts the caller's own order object in place, so after this line the instance
                // passed in already holds the adjusted dates. Passing the same instance to a
                // second call sends it through In again.
                data = this.In(data);
            }

            // The pending request task goes to DecodePelmeviaResult, which is awaited here. The
            // reply is typed as TT, so a caller can read a subtype of OrderModel without casting.
            var decodedResult = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/order", data));

            return decodedResult;
        }

        /// <summary>
        /// Blocking wrapper: AsyncPump.Run waits for the async version and returns its result. The
        /// In pass and decoding therefore behave exactly as in CreateOrderAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> CreateOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.CreateOrderAsyncAs<TT>(data));
        }
        /// <summary>
        /// Create new order
        /// </summary>
        /// <param name=&quot;data&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> CreateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) 
        {
            // Same guard and in-place conversion as the generic form. Only the decode target
            // differs: it is fixed to OrderModel.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
            }

            // Creation posts to api/ic/order, the same path that UpdateOrderAsync sends a PUT to.
            // Only the HTTP verb tells the two operations apart.
            var decodedResult = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>(this.Client.PostAsync("api/ic/order", data));

            return decodedResult;
        }

        /// <summary>
        /// Create new order (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;data&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCreateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) 
        {
            // The raw form also applies the In pass, so the body it sends matches the one the
            // decoded forms send. Only the handling of the reply differs.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
            }

            // The HttpResponseMessage is returned undecoded. Checking its status and reading its
            // content is left to the caller.
            return await this.Client.PostAsync("api/ic/order", data);
        }
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel> CreateOrder(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) 
        {
            // Blocks until CreateOrderAsync finishes and returns its decoded result. The caller's
            // order has been adjusted in place by then, as in the async form.
            return Microsoft.Threading.AsyncPump.Run(() => this.CreateOrderAsync(data));
        }
        /// <summary>
        /// Get order data
        /// </summary>
        /// <param name="id">OrderId</param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // Reads one order, with the id in the path: for id 42 the request is GET
            // api/ic/order/42. No In pass is applied to the reply, so its dates come back exactly
            // as decoded.
            var decodedResult = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync($"api/ic/order/{id.ToString()}"));

            return decodedResult;
        }

        public virtual PelmeviaResult<TT> GetOrderAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // The generic blocking read returns the same PelmeviaResult<TT> that GetOrderAsyncAs
            // produces, after waiting on it.
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOrderAsyncAs<TT>(id));
        }
        /// <summary>
        /// Get order data
        /// </summary>
        /// <param name="id">OrderId</param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> GetOrderAsync(int id) 
        {
            var decodedResult = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>(this.Client.GetAsync($"api/ic/order/{id.ToString()}"));

            return decodedResult;
        }

        /// <summary>
        /// Get order data (raw HttpResponse version)
        /// </summary>
        /// <param name="id">OrderId</param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetOrderAsync(int id) 
        {
            // Same path as GetOrderAsync, but the response is handed back without going through
            // DecodePelmeviaResult.
            return await this.Client.GetAsync($"api/ic/order/{id.ToString()}");
        }
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel> GetOrder(int id) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOrderAsync(id));
        }
        /// <summary>
        /// Deletes orders by orderIds
        /// </summary>
        /// <param name=&quot;orderIds&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : Pelmevia.Common.Class.WtResult
        {
            // Builds a repeated query parameter, one orderIds entry per id: for { 3, 7 } the path
            // is api/ic/order?orderIds=3&orderIds=7. An empty array yields api/ic/order? with no
            // ids. A null array makes Select throw before any request is sent.
            var model = $"api/ic/order?{string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray())}";


            // The DELETE reply is decoded as a list of TT, where TT must derive from WtResult,
            // rather than as an order type.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.DeleteAsync(model));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteOrderAsyncAs<TT>(orderIds));
        }
        /// <summary>
        /// Deletes orders by orderIds
        /// </summary>
        /// <param name=&quot;orderIds&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteOrderAsync(int[] orderIds) 
        {
            // Same query-string construction as the generic form. The generic, non-generic and raw
            // delete-by-ids builders must stay in step if the parameter name or format changes.
            var model = $"api/ic/order?{string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray())}";


            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(this.Client.DeleteAsync(model));

            return decodedResult;
        }

        /// <summary>
        /// Deletes orders by orderIds (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;orderIds&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteOrderAsync(int[] orderIds) 
        {
            // The raw form builds the identical query string, so an empty or null array behaves as
            // in the decoded forms.
            var model = $"api/ic/order?{string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray())}";

            return await this.Client.DeleteAsync(model);
        }
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> DeleteOrder(int[] orderIds) 
        {
            // Blocks until DeleteOrderAsync finishes and returns the decoded list of WtResult
            // entries.
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteOrderAsync(orderIds));
        }
        /// <summary>
        /// Update order
        /// </summary>
        /// <param name=&quot;data&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // Updates use the same guard and in-place In pass as creation, so dates are adjusted
            // the same way whether an order is created or updated.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
            }

            // Sent as PUT to api/ic/order. The path carries no id, so the order to change is
            // identified only by what the body holds.
            var decodedResult = await this.DecodePelmeviaResult<TT>(this.Client.PutAsync("api/ic/order", data));

            return decodedResult;
        }

        public virtual PelmeviaResult<TT> UpdateOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.UpdateOrderAsyncAs<TT>(data));
        }
        /// <summary>
        /// Update order
        /// </summary>
        /// <param name=&quot;data&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> UpdateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
            }

            // Same PUT as the generic form, with the reply decoded as plain OrderModel.
            var decodedResult = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>(this.Client.PutAsync("api/ic/order", data));

            return decodedResult;
        }

        /// <summary>
        /// Update order (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;data&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawUpdateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) 
        {
            // The raw update still mutates the caller's order before sending, just like the
            // decoded forms.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
            }

            return await this.Client.PutAsync("api/ic/order", data);
        }
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel> UpdateOrder(Pelmevia.MobileAsset.DTO.IC.Order.OrderModel data) 
        {
            // Blocks until UpdateOrderAsync finishes and returns its decoded result.
            return Microsoft.Threading.AsyncPump.Run(() => this.UpdateOrderAsync(data));
        }
        /// <summary>
        /// Deletes the specified order by id
        /// </summary>
        /// <param name=&quot;itemId&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : Pelmevia.Common.Class.WtResult
        {
            // Deletes one order through its id in the path, for example DELETE api/ic/order/15,
            // unlike DeleteOrderAsyncAs, which sends ids as query parameters. The reply is still
            // decoded as a list.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.DeleteAsync($"api/ic/order/{itemId.ToString()}"));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteSingleOrderAsyncAs<TT>(itemId));
        }
        /// <summary>
        /// Deletes the specified order by id
        /// </summary>
        /// <param name=&quot;itemId&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteSingleOrderAsync(int itemId) 
        {
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(this.Client.DeleteAsync($"api/ic/order/{itemId.ToString()}"));

            return decodedResult;
        }

        /// <summary>
        /// Deletes the specified order by id (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;itemId&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteSingleOrderAsync(int itemId) 
        {
            return await this.Client.DeleteAsync($"api/ic/order/{itemId.ToString()}");
        }
        /// <summary>
        /// Blocks until DeleteSingleOrderAsync finishes and returns the decoded list.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> DeleteSingleOrder(int itemId) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteSingleOrderAsync(itemId));
        }
        /// <summary>
        /// Retrieve all OrderLineStatistics
        /// </summary>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel
        {
            // Statistics requests are posted as they are. Unlike the search request,
            // OrderStatisticsRequestModel gets no In pass even when TimeZoneDifference is set.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/order/linestatistics", data));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOrderLineStatisticsAsyncAs<TT>(data));
        }
        /// <summary>
        /// Retrieve all OrderLineStatistics
        /// </summary>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data) 
        {
            // The non-generic form decodes into a list of OrderStatisticsResultModel. The POST
            // body and path are the same as in the generic form.
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>>(this.Client.PostAsync("api/ic/order/linestatistics", data));

            return decodedResult;
        }

        /// <summary>
        /// Retrieve all OrderLineStatistics (raw HttpResponse version)
        /// </summary>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetOrderLineStatisticsAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data) 
        {
            // The raw statistics call sends the same body to the same path and returns the
            // response undecoded.
            return await this.Client.PostAsync("api/ic/order/linestatistics", data);
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>> GetOrderLineStatistics(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOrderLineStatisticsAsync(data));
        }
        /// <summary>
        /// ArchiveOrderHistGridQuery
        /// </summary>
        /// <param name=&quot;gridRequest&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetArchiveOrderHistGridQueryAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequest) where TT : Pelmevia.MobileAsset.DTO.OrderArchiveGridResponseModel
        {
            // Posts the grid request body to the archived order history query path and decodes the
            // reply as a list of TT.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/order/archived-order-hist-grid-query", gridRequest));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> GetArchiveOrderHistGridQueryAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequest) where TT : Pelmevia.MobileAsset.DTO.OrderArchiveGridResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetArchiveOrderHistGridQueryAsyncAs<TT>(gridRequest));
        }
        /// <summary>
        /// ArchiveOrderHistGridQuery
        /// </summary>
        /// <param name=&quot;gridRequest&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.OrderArchiveGridResponseModel>>> GetArchiveOrderHistGridQueryAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequest) 
        {
            // No In pass is applied to GridRequestModel here, so any dates inside a grid request
            // are sent as the caller built them.
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.OrderArchiveGridResponseModel>>(this.Client.PostAsync("api/ic/order/archived-order-hist-grid-query", gridRequest));

            return decodedResult;
        }

        /// <summary>
        /// ArchiveOrderHistGridQuery (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;gridRequest&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetArchiveOrderHistGridQueryAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequest) 
        {
            return await this.Client.PostAsync("api/ic/order/archived-order-hist-grid-query", gridRequest);
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.OrderArchiveGridResponseModel>> GetArchiveOrderHistGridQuery(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequest) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetArchiveOrderHistGridQueryAsync(gridRequest));
        }
        /// <summary>
        /// Metodo para retornar os pedidos com os filtros especificados nos parâmetros
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // Search filters are converted under the same non-null TimeZoneDifference condition.
            // The orders that come back are not passed through In, so only the outgoing filter
            // dates are adjusted here.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
            }

            // Search uses POST so that the whole filter model travels as the body.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/order/search", data));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> GetOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOrdersAsyncAs<TT>(data));
        }
        /// <summary>
        /// Metodo para retornar os pedidos com os filtros especificados nos parâmetros
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>> GetOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) 
        {
            // Same in-place filter conversion as the generic search. The caller's request object
            // holds the adjusted dates afterwards.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
            }

            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>(this.Client.PostAsync("api/ic/order/search", data));

            return decodedResult;
        }

        /// <summary>
        /// Metodo para retornar os pedidos com os filtros especificados nos parâmetros (raw HttpResponse version)
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) 
        {
            // The raw search also converts the filter first, so raw and decoded searches send the
            // same body.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
            }

            return await this.Client.PostAsync("api/ic/order/search", data);
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> GetOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOrdersAsync(data));
        }
        /// <summary>
        /// Get purchase Orders that have the chosen order number (like)
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>+
        /// <param name="IncludeClosed"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPurchaseOrdersAsyncAs<TT>(string orderNumber, bool IncludeClosed) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // The order number goes through this.Client.In together with its parameter name before
            // it is placed in the path. IncludeClosed is written with bool.ToString, so for false
            // the query ends ?IncludeClosed=False.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync($"api/ic/order/search/po/{this.Client.In(nameof(orderNumber), orderNumber)}?IncludeClosed={IncludeClosed.ToString()}"));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> GetPurchaseOrdersAs<TT>(string orderNumber, bool IncludeClosed) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetPurchaseOrdersAsyncAs<TT>(orderNumber, IncludeClosed));
        }
        /// <summary>
        /// Get purchase Orders that have the chosen order number (like)
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>+
        /// <param name="IncludeClosed"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>> GetPurchaseOrdersAsync(string orderNumber, bool IncludeClosed) 
        {
            // Same path and query as the generic form, decoded as a list of OrderModel.
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>(this.Client.GetAsync($"api/ic/order/search/po/{this.Client.In(nameof(orderNumber), orderNumber)}?IncludeClosed={IncludeClosed.ToString()}"));

            return decodedResult;
        }

        /// <summary>
        /// Get purchase Orders that have the chosen order number (like) (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>+
        /// <param name="IncludeClosed"></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetPurchaseOrdersAsync(string orderNumber, bool IncludeClosed) 
        {
            // The raw form sends the same GET and leaves the response undecoded.
            return await this.Client.GetAsync($"api/ic/order/search/po/{this.Client.In(nameof(orderNumber), orderNumber)}?IncludeClosed={IncludeClosed.ToString()}");
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> GetPurchaseOrders(string orderNumber, bool IncludeClosed) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetPurchaseOrdersAsync(orderNumber, IncludeClosed));
        }
        /// <summary>
        /// Lookup purchase Orders that have the chosen conditions
        /// </summary>
        /// <param name="lookupModel"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> LookupPurchaseOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderLookupModel lookupModel) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // The lookup model is posted unchanged. The interpolated path contains no
            // placeholders, so it is always api/ic/order/lookup/po.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync($"api/ic/order/lookup/po", lookupModel));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> LookupPurchaseOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderLookupModel lookupModel) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.LookupPurchaseOrdersAsyncAs<TT>(lookupModel));
        }
        /// <summary>
        /// Lookup purchase Orders that have the chosen conditions
        /// </summary>
        /// <param name="lookupModel"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>> LookupPurchaseOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderLookupModel lookupModel) 
        {
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>(this.Client.PostAsync($"api/ic/order/lookup/po", lookupModel));

            return decodedResult;
        }

        /// <summary>
        /// Lookup purchase Orders that have the chosen conditions (raw HttpResponse version)
        /// </summary>
        /// <param name="lookupModel"></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawLookupPurchaseOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderLookupModel lookupModel) 
        {
            return await this.Client.PostAsync($"api/ic/order/lookup/po", lookupModel);
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> LookupPurchaseOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderLookupModel lookupModel) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.LookupPurchaseOrdersAsync(lookupModel));
        }
        /// <summary>
        /// Get pick Orders that have the chosen order number (like)
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPickOrdersAsyncAs<TT>(string orderNumber) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // Pick search puts the order number, after this.Client.In, into the last path segment
            // and adds no query parameters.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync($"api/ic/order/search/pick/{this.Client.In(nameof(orderNumber), orderNumber)}"));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> GetPickOrdersAs<TT>(string orderNumber) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetPickOrdersAsyncAs<TT>(orderNumber));
        }
        /// <summary>
        /// Get pick Orders that have the chosen order number (like)
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>> GetPickOrdersAsync(string orderNumber) 
        {
            // The non-generic pick search sends the same GET and decodes a list of OrderModel.
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>(this.Client.GetAsync($"api/ic/order/search/pick/{this.Client.In(nameof(orderNumber), orderNumber)}"));

            return decodedResult;
        }

        /// <summary>
        /// Get pick Orders that have the chosen order number (like) (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetPickOrdersAsync(string orderNumber) 
        {
            return await this.Client.GetAsync($"api/ic/order/search/pick/{this.Client.In(nameof(orderNumber), orderNumber)}");
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> GetPickOrders(string orderNumber) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetPickOrdersAsync(orderNumber));
        }
        /// <summary>
        /// Get devolution Orders that have the chosen order number
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> LookupPickOrdersAsyncAs<TT>(string orderNumber) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // Unlike the other order-number calls, this one carries the number in the orderNumber
            // query parameter rather than the path, still passed through this.Client.In first.
            var model = $"api/ic/order/lookup/pick?orderNumber={this.Client.In(nameof(orderNumber), orderNumber)}";


            // Posts with a null body, so the query string is the only input the server receives.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync(model, null));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> LookupPickOrdersAs<TT>(string orderNumber) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.LookupPickOrdersAsyncAs<TT>(orderNumber));
        }
        /// <summary>
        /// Get devolution Orders that have the chosen order number
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>> LookupPickOrdersAsync(string orderNumber) 
        {
            // Same query-string construction as the generic lookup. The three pick lookup forms
            // must be changed together.
            var model = $"api/ic/order/lookup/pick?orderNumber={this.Client.In(nameof(orderNumber), orderNumber)}";


            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>(this.Client.PostAsync(model, null));

            return decodedResult;
        }

        /// <summary>
        /// Get devolution Orders that have the chosen order number (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawLookupPickOrdersAsync(string orderNumber) 
        {
            var model = $"api/ic/order/lookup/pick?orderNumber={this.Client.In(nameof(orderNumber), orderNumber)}";

            // The raw pick lookup also posts a null body and returns the response undecoded.
            return await this.Client.PostAsync(model, null);
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> LookupPickOrders(string orderNumber) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.LookupPickOrdersAsync(orderNumber));
        }
        /// <summary>
        /// List paginado (com filtro dinamico) de content types filtrando apenas os parâmetros passados no body da requisição (modelo GridRequestModel)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // Dynamic listing decodes a single TT, constrained to GridFilterResultModel, rather
            // than a list. The grid request is posted without an In pass.
            var decodedResult = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/order/listdynamic", request));

            return decodedResult;
        }

        public virtual PelmeviaResult<TT> ListDynamicAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.ListDynamicAsyncAs<TT>(request));
        }
        /// <summary>
        /// List paginado (com filtro dinamico) de content types filtrando apenas os parâmetros passados no body da requisição (modelo GridRequestModel)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> ListDynamicAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request) 
        {
            // The non-generic form decodes straight into GridFilterResultModel from the same POST.
            var decodedResult = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(this.Client.PostAsync("api/ic/order/listdynamic", request));

            return decodedResult;
        }

        /// <summary>
        /// List paginado (com filtro dinamico) de content types filtrando apenas os parâmetros passados no body da requisição (modelo GridRequestModel) (raw HttpResponse version)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawListDynamicAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request) 
        {
            return await this.Client.PostAsync("api/ic/order/listdynamic", request);
        }
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> ListDynamic(Pelmevia.MobileAsset.DTO.GridRequestModel request) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.ListDynamicAsync(request));
        }
        /// <summary>
        /// Groups orders selected into a single group
        /// </summary>
        /// <param name=&quot;group&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group) where TT : Pelmevia.Common.Class.WtResult
        {
            // Grouping and ungrouping both send an OrderCodeGroupingRequestModel and differ only
            // in the final path segment, group versus ungroup. Both decode a list of
            // WtResult-derived entries.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/order/group", group));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> GroupOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GroupOrdersAsyncAs<TT>(group));
        }
        /// <summary>
        /// Groups orders selected into a single group
        /// </summary>
        /// <param name=&quot;group&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> GroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group) 
        {
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(this.Client.PostAsync("api/ic/order/group", group));

            return decodedResult;
        }

        /// <summary>
        /// Groups orders selected into a single group (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;group&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group) 
        {
            return await this.Client.PostAsync("api/ic/order/group", group);
        }
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> GroupOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GroupOrdersAsync(group));
        }
        /// <summary>
        /// Ungroups a single equal order ungroup
        /// </summary>
        /// <param name=&quot;ungroup&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup) where TT : Pelmevia.Common.Class.WtResult
        {
            // Same request model as grouping, posted to api/ic/order/ungroup instead.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/order/ungroup", ungroup));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.UngroupOrdersAsyncAs<TT>(ungroup));
        }
        /// <summary>
        /// Ungroups a single equal order ungroup
        /// </summary>
        /// <param name=&quot;ungroup&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> UngroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup) 
        {
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(this.Client.PostAsync("api/ic/order/ungroup", ungroup));

            return decodedResult;
        }

        /// <summary>
        /// Ungroups a single equal order ungroup (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;ungroup&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawUngroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup) 
        {
            return await this.Client.PostAsync("api/ic/order/ungroup", ungroup);
        }
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> UngroupOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup) 
        {
            // Blocks until UngroupOrdersAsync finishes and returns the decoded list.
            return Microsoft.Threading.AsyncPump.Run(() => this.UngroupOrdersAsync(ungroup));
        }
        /// <summary>
        /// Get OrderSubtype data
        /// </summary>
        /// <param name="OrderSubtypeId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> GetByOrderSubtypeIdAsyncAs<TT>(int OrderSubtypeId) where TT : Pelmevia.MobileAsset.DTO.OrderSubtypeModel
        {
            // Builds the path by concatenation: for OrderSubtypeId 5 it is
            // api/ic/order/OrderSubtype/GetByOrderSubtypeId/5. The reply decodes to one TT derived
            // from OrderSubtypeModel.
            var decodedResult = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync("api/ic/order/OrderSubtype/GetByOrderSubtypeId/" + OrderSubtypeId.ToString()));

            return decodedResult;
        }

        public virtual PelmeviaResult<TT> GetByOrderSubtypeIdAs<TT>(int OrderSubtypeId) where TT : Pelmevia.MobileAsset.DTO.OrderSubtypeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetByOrderSubtypeIdAsyncAs<TT>(OrderSubtypeId));
        }
        /// <summary>
        /// Get OrderSubtype data
        /// </summary>
        /// <param name="OrderSubtypeId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.OrderSubtypeModel>> GetByOrderSubtypeIdAsync(int OrderSubtypeId) 
        {
            var decodedResult = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.OrderSubtypeModel>(this.Client.GetAsync("api/ic/order/OrderSubtype/GetByOrderSubtypeId/" + OrderSubtypeId.ToString()));

            return decodedResult;
        }

        /// <summary>
        /// Get OrderSubtype data (raw HttpResponse version)
        /// </summary>
        /// <param name="OrderSubtypeId"></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetByOrderSubtypeIdAsync(int OrderSubtypeId) 
        {
            return await this.Client.GetAsync("api/ic/order/OrderSubtype/GetByOrderSubtypeId/" + OrderSubtypeId.ToString());
        }
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.OrderSubtypeModel> GetByOrderSubtypeId(int OrderSubtypeId) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetByOrderSubtypeIdAsync(OrderSubtypeId));
        }
        /// <summary>
        /// Retrieves all Order Subtypes 
        /// </summary>
        /// <param name="OrderTypeId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> RetrieveOrderSubtypeTypesOnOrderTypeAsyncAs<TT>(int OrderTypeId) where TT : Pelmevia.MobileAsset.DTO.OrderSubtypeModel
        {
            // Lists the subtypes of one order type, with the type id appended the same way: for
            // OrderTypeId 2 the path ends RetrieveOrderSubtypeTypesOnOrderType/2.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/ic/order/OrderSubtype/RetrieveOrderSubtypeTypesOnOrderType/" + OrderTypeId.ToString()));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> RetrieveOrderSubtypeTypesOnOrderTypeAs<TT>(int OrderTypeId) where TT : Pelmevia.MobileAsset.DTO.OrderSubtypeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.RetrieveOrderSubtypeTypesOnOrderTypeAsyncAs<TT>(OrderTypeId));
        }
        /// <summary>
        /// Retrieves all Order Subtypes 
        /// </summary>
        /// <param name="OrderTypeId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.OrderSubtypeModel>>> RetrieveOrderSubtypeTypesOnOrderTypeAsync(int OrderTypeId) 
        {
            // The non-generic form decodes into a list of OrderSubtypeModel.
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.OrderSubtypeModel>>(this.Client.GetAsync("api/ic/order/OrderSubtype/RetrieveOrderSubtypeTypesOnOrderType/" + OrderTypeId.ToString()));

            return decodedResult;
        }

        /// <summary>
        /// Retrieves all Order Subtypes  (raw HttpResponse version)
        /// </summary>
        /// <param name="OrderTypeId"></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawRetrieveOrderSubtypeTypesOnOrderTypeAsync(int OrderTypeId) 
        {
            return await this.Client.GetAsync("api/ic/order/OrderSubtype/RetrieveOrderSubtypeTypesOnOrderType/" + OrderTypeId.ToString());
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.OrderSubtypeModel>> RetrieveOrderSubtypeTypesOnOrderType(int OrderTypeId) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.RetrieveOrderSubtypeTypesOnOrderTypeAsync(OrderTypeId));
        }
        /// <summary>
        /// Create a new OrderSubtype
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> CreateOrderSubtypeAsyncAs<TT>(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) where TT : Pelmevia.Common.Class.WtResult
        {
            // Subtype creation decodes to a single WtResult-derived TT, not to the created
            // OrderSubtypeModel.
            var decodedResult = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/order/OrderSubtype/CreateOrderSubtype", model));

            return decodedResult;
        }

        public virtual PelmeviaResult<TT> CreateOrderSubtypeAs<TT>(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.CreateOrderSubtypeAsyncAs<TT>(model));
        }
        /// <summary>
        /// Create a new OrderSubtype
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<Pelmevia.Common.Class.WtResult>> CreateOrderSubtypeAsync(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            var decodedResult = await this.DecodePelmeviaResult<Pelmevia.Common.Class.WtResult>(this.Client.PostAsync("api/ic/order/OrderSubtype/CreateOrderSubtype", model));

            return decodedResult;
        }

        /// <summary>
        /// Create a new OrderSubtype (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCreateOrderSubtypeAsync(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            return await this.Client.PostAsync("api/ic/order/OrderSubtype/CreateOrderSubtype", model);
        }
        public virtual PelmeviaResult<Pelmevia.Common.Class.WtResult> CreateOrderSubtype(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.CreateOrderSubtypeAsync(model));
        }
        /// <summary>
        /// Update a single OrderSubtype
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> UpdateOrderSubtypeAsyncAs<TT>(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) where TT : Pelmevia.Common.Class.WtResult
        {
            // Updating and deleting a subtype both use PUT and send the whole model as the body.
            // Only the final path segment differs.
            var decodedResult = await this.DecodePelmeviaResult<TT>(this.Client.PutAsync("api/ic/order/OrderSubtype/UpdateOrderSubtype", model));

            return decodedResult;
        }

        public virtual PelmeviaResult<TT> UpdateOrderSubtypeAs<TT>(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.UpdateOrderSubtypeAsyncAs<TT>(model));
        }
        /// <summary>
        /// Update a single OrderSubtype
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<Pelmevia.Common.Class.WtResult>> UpdateOrderSubtypeAsync(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            var decodedResult = await this.DecodePelmeviaResult<Pelmevia.Common.Class.WtResult>(this.Client.PutAsync("api/ic/order/OrderSubtype/UpdateOrderSubtype", model));

            return decodedResult;
        }

        /// <summary>
        /// Update a single OrderSubtype (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawUpdateOrderSubtypeAsync(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            return await this.Client.PutAsync("api/ic/order/OrderSubtype/UpdateOrderSubtype", model);
        }
        public virtual PelmeviaResult<Pelmevia.Common.Class.WtResult> UpdateOrderSubtype(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.UpdateOrderSubtypeAsync(model));
        }
        /// <summary>
        /// Deletes a single OrderSubtype
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> DeleteOrderSubtypeAsyncAs<TT>(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) where TT : Pelmevia.Common.Class.WtResult
        {
            // Deletion is a PUT carrying the full OrderSubtypeModel, so callers pass the model
            // itself rather than just its id.
            var decodedResult = await this.DecodePelmeviaResult<TT>(this.Client.PutAsync("api/ic/order/OrderSubtype/DeleteOrderSubtype", model));

            return decodedResult;
        }

        public virtual PelmeviaResult<TT> DeleteOrderSubtypeAs<TT>(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteOrderSubtypeAsyncAs<TT>(model));
        }
        /// <summary>
        /// Deletes a single OrderSubtype
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<Pelmevia.Common.Class.WtResult>> DeleteOrderSubtypeAsync(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            // The non-generic form decodes a single WtResult from the same PUT.
            var decodedResult = await this.DecodePelmeviaResult<Pelmevia.Common.Class.WtResult>(this.Client.PutAsync("api/ic/order/OrderSubtype/DeleteOrderSubtype", model));

            return decodedResult;
        }

        /// <summary>
        /// Deletes a single OrderSubtype (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;model&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteOrderSubtypeAsync(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            return await this.Client.PutAsync("api/ic/order/OrderSubtype/DeleteOrderSubtype", model);
        }
        public virtual PelmeviaResult<Pelmevia.Common.Class.WtResult> DeleteOrderSubtype(Pelmevia.MobileAsset.DTO.OrderSubtypeModel model) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteOrderSubtypeAsync(model));
        }
        /// <summary>
        /// Deletes OrderSubtypes by Ids
        /// </summary>
        /// <param name=&quot;orderSubtypesIds&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteOrderSubtypeByIdsAsyncAs<TT>(int[] orderSubtypesIds) where TT : Pelmevia.Common.Class.WtResult
        {
            // The id array is serialized as the PUT body here, not as a query string as in
            // DeleteOrderAsync. The reply is decoded as a list of TT.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.PutAsync("api/ic/order/OrderSubtype/DeleteOrderSubtypeByIds", orderSubtypesIds));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> DeleteOrderSubtypeByIdsAs<TT>(int[] orderSubtypesIds) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteOrderSubtypeByIdsAsyncAs<TT>(orderSubtypesIds));
        }
        /// <summary>
        /// Deletes OrderSubtypes by Ids
        /// </summary>
        /// <param name=&quot;orderSubtypesIds&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteOrderSubtypeByIdsAsync(int[] orderSubtypesIds) 
        {
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(this.Client.PutAsync("api/ic/order/OrderSubtype/DeleteOrderSubtypeByIds", orderSubtypesIds));

            return decodedResult;
        }

        /// <summary>
        /// Deletes OrderSubtypes by Ids (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;orderSubtypesIds&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteOrderSubtypeByIdsAsync(int[] orderSubtypesIds) 
        {
            // The raw form puts the same array body and returns the response undecoded.
            return await this.Client.PutAsync("api/ic/order/OrderSubtype/DeleteOrderSubtypeByIds", orderSubtypesIds);
        }
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> DeleteOrderSubtypeByIds(int[] orderSubtypesIds) 
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.DeleteOrderSubtypeByIdsAsync(orderSubtypesIds));
        }
        /// <summary>
        /// Get Build Orders
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetBuildOrdersAsyncAs<TT>(string orderNumber) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            // Build order search follows the pick search pattern: the number goes through
            // this.Client.In into the last path segment, with no query string.
            var decodedResult = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync($"api/ic/order/search/build/{this.Client.In(nameof(orderNumber), orderNumber)}"));

            return decodedResult;
        }

        public virtual PelmeviaResult<List<TT>> GetBuildOrdersAs<TT>(string orderNumber) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetBuildOrdersAsyncAs<TT>(orderNumber));
        }
        /// <summary>
        /// Get Build Orders
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>> GetBuildOrdersAsync(string orderNumber) 
        {
            // The non-generic form sends the same GET and decodes a list of OrderModel.
            var decodedResult = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>>(this.Client.GetAsync($"api/ic/order/search/build/{this.Client.In(nameof(orderNumber), orderNumber)}"));

            return decodedResult;
        }

        /// <summary>
        /// Get Build Orders (raw HttpResponse version)
        /// </summary>
        /// <param name=&quot;orderNumber&quot;></param>
        /// <returns></returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetBuildOrdersAsync(string orderNumber) 
        {
            return await this.Client.GetAsync($"api/ic/order/search/build/{this.Client.In(nameof(orderNumber), orderNumber)}");
        }
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModel>> GetBuildOrders(string orderNumber) 
        {
            // Blocks until GetBuildOrdersAsync finishes and returns its decoded result, like the
            // other synchronous wrappers that hand their async counterpart to AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => this.GetBuildOrdersAsync(orderNumber));
        }
        ///  <summary> 
        ///  IClientBase.Client
        ///  </summary>
        // Passing through write only properties to interfaces is not possible in dotnet
        // setters have been removed from the client interfaces as it is not possible to pass through an irrelevant setter without compile errors on the implmentation side
        Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client { get => base.Client;  }

        ///  <summary> 
        ///  IClientBase.Log
        ///  </summary>
        // Passing through write only properties to interfaces is not possible in dotnet
        // setters have been removed from the client interfaces as it is not possible to pass through an irrelevant setter without compile errors on the implmentation side
        Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log { get => base.Log;  }

        ///  <summary> 
        ///  IClientBase.Response
        ///  </summary>
        System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response { get => base.Response;  }

        /// <summary> 
        /// Insert all non-emtpy messages from Messages into a string, with each message terminated by a new line.
        /// </summary>
        /// <param name="Messages">  </param>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages) => base.ExtractMessages(Messages);

    }
}
