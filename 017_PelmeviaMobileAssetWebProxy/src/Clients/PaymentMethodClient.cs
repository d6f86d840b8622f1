/*
 * Client for the payment-method endpoints under api/ic/order/payMethod, returning either decoded
 * PelmeviaResult values or raw HTTP responses. Each endpoint comes in five forms: a generic async
 * decode into a caller-chosen PaymentMethodModel subtype, a blocking wrapper for it, a non-generic
 * async decode, a raw async call, and a blocking wrapper for the non-generic form. The blocking
 * forms use AsyncPump.Run to wait on their async twins, so the request logic lives only in the
 * async methods. Before posting, the add/update/delete calls pass the payload through the
 * protected In overloads, which send every date field through the base class In. This happens only
 * when the inherited TimeZoneDifference is not null.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC.Order;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// The HTTP client, logger and time zone come from ClientExtensions through the constructors;
    /// Client, TimeZoneDifference, DecodePelmeviaResult and the date In overload are all inherited
    /// from it.
    /// </summary>
    public class PaymentMethodClient : ClientExtensions, IPaymentMethodClient, IClientBase
    {
        #region In methods support (fixing timestamps)

        /// <summary>
        /// Works in place: each date field is reassigned through base.In, and each nested model or
        /// list goes to the matching overload below. The same instance is returned, so callers may
        /// either use the return value or keep their own reference. A null dto is returned
        /// unchanged.
        /// </summary>
        protected PaymentMethodModel In(PaymentMethodModel dto)
        {
            if (dto != null)
            {
                // The overload called for each property is chosen at compile time from that
                // property's declared type, so changing a property's type changes which conversion
                // runs.
                dto.Customer = In(dto.Customer);
                dto.TrackingNumberInfoList = In(dto.TrackingNumberInfoList);
                dto.DateStarted = base.In(dto.DateStarted);
                dto.DateDue = base.In(dto.DateDue);
                dto.DateComplete = base.In(dto.DateComplete);
                dto.OrderNotes = In(dto.OrderNotes);
                dto.OrderLines = In(dto.OrderLines);
                dto.CreateDate = base.In(dto.CreateDate);
                dto.UpdateDate = base.In(dto.UpdateDate);
                dto.AttachmentNames = In(dto.AttachmentNames);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }


        /// <summary>
        /// Adjusts the customer's own date, then its notes, custom fields and attachments through
        /// their list overloads; a null customer is returned unchanged.
        /// </summary>
        protected CustomerModel In(CustomerModel dto)
        {
            if (dto != null){
                dto.CustomerDateAdded = base.In(dto.CustomerDateAdded);
                dto.CustomerNotes = In(dto.CustomerNotes);
                dto.CustomFields = In(dto.CustomFields);
                dto.AttachmentNames = In(dto.AttachmentNames);
            }
            return dto;
        }


        /// <summary>
        /// The single-object overloads from here to OrderLineModel each adjust only the date fields
        /// they name, and they return null input unchanged.
        /// </summary>
        protected NoteModel In(NoteModel dto)
        {
            if (dto != null){
                dto.NoteDate = base.In(dto.NoteDate);
            }
            return dto;
        }


        protected DcfValueModel In(DcfValueModel dto)
        {
            if (dto != null){
                dto.DcfDateValue = base.In(dto.DcfDateValue);
            }
            return dto;
        }


        protected AttachmentModel In(AttachmentModel dto)
        {
            if (dto != null){
                dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }


        protected OrderListModel.ShippingProviderShippingModel In(OrderListModel.ShippingProviderShippingModel dto)
        {
            if (dto != null){
                dto.OrderShipmentTrackCreateUtc = base.In(dto.OrderShipmentTrackCreateUtc);
            }
            return dto;
        }


        protected OrderLineModel In(OrderLineModel dto)
        {
            if (dto != null){
                dto.CreateDate = base.In(dto.CreateDate);
                dto.UpdateDate = base.In(dto.UpdateDate);
            }
            return dto;
        }

        /// <summary>
        /// The list overloads rely on the per-item In mutating each element in place. The
        /// ConvertAll result is discarded and the original list is returned, so it carries the
        /// adjusted elements. A null list is returned as null; an empty list calls nothing.
        /// </summary>
        protected List<PaymentMethodModel> In(List<PaymentMethodModel> list)
        {
            if (list != null)
            {
                // Example: a list of two models runs In twice, reassigns the dates on both objects
                // and builds a two-item list that is then dropped. The caller's list, with the
                // same two objects now changed, is what gets returned.
                list.ConvertAll<PaymentMethodModel>((PaymentMethodModel iItem) => { return In(iItem); });
            }
            return list;
        }


        protected List<NoteModel> In(List<NoteModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<NoteModel>((NoteModel iItem) => { return In(iItem); });
            }
            return list;
        }


        protected List<DcfValueModel> In(List<DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<DcfValueModel>((DcfValueModel iItem) => { return In(iItem); });
            }
            return list;
        }


        protected List<AttachmentModel> In(List<AttachmentModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<AttachmentModel>((AttachmentModel iItem) => { return In(iItem); });
            }
            return list;
        }


        protected List<OrderListModel.ShippingProviderShippingModel> In(List<OrderListModel.ShippingProviderShippingModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<OrderListModel.ShippingProviderShippingModel>((OrderListModel.ShippingProviderShippingModel iItem) => { return In(iItem); });
            }
            return list;
        }


        protected List<OrderLineModel> In(List<OrderLineModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<OrderLineModel>((OrderLineModel iItem) => { return In(iItem); });
            }
            return list;
        }

        #endregion

        /// <summary>
        /// Passes a PelmeviaTraceLogging built with null and no time zone id to the base
        /// constructor.
        /// </summary>
        public PaymentMethodClient(IPelmeviaHttpClient httpClient) 
            : base(httpClient, new PelmeviaTraceLogging(null), null) 
        {}

        /// <summary>
        /// timezoneInfoId is optional and defaults to null; it is handed to the base unchanged.
        /// </summary>
        public PaymentMethodClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {}

        /// <summary>
        /// Get a list of all payment methods.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> GetAllPaymentMethodsAsyncAs<TT>() where TT : PaymentMethodModel
        {
            // TT only shapes how the response body is decoded; the request is identical to the
            // non-generic form.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/ic/order/payMethod/getallpaymethods"));
        }

        public virtual PelmeviaResult<List<TT>> GetAllPaymentMethodsAs<TT>() where TT : PaymentMethodModel
        {
            // Blocks the calling thread until the async version finishes, and returns its result.
            return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetAllPaymentMethodsAsyncAs<TT>());
        }

        public async virtual Task<PelmeviaResult<List<PaymentMethodModel>>> GetAllPaymentMethodsAsync()
        {
            return await DecodePelmeviaResult<List<PaymentMethodModel>>(Client.GetAsync($"api/ic/order/payMethod/getallpaymethods"));
        }

        public async virtual Task<HttpResponseMessage> RawGetAllPaymentMethodsAsync()
        {
            // Raw forms skip DecodePelmeviaResult and hand back the undecoded HttpResponseMessage,
            // leaving status and body handling to the caller.
            return await Client.GetAsync($"api/ic/order/payMethod/getallpaymethods");
        }

        public virtual PelmeviaResult<List<PaymentMethodModel>> GetAllPaymentMethods()
        {
            return AsyncPump.Run<PelmeviaResult<List<PaymentMethodModel>>>(() => GetAllPaymentMethodsAsync());
        }


        /// <summary>
        /// Get a list of payment method options for this order.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> GetShippingMethodByIdAsyncAs<TT>(int orderId) where TT : PaymentMethodModel
        {
            // Despite the method name, this reads from the payMethod route keyed by the order id
            // and decodes a list of payment method models.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/ic/order/payMethod/{orderId}"));
        }

        public virtual PelmeviaResult<List<TT>> GetShippingMethodByIdAs<TT>(int orderId) where TT : PaymentMethodModel
        {
            return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetShippingMethodByIdAsyncAs<TT>(orderId));
        }

        public async virtual Task<PelmeviaResult<List<PaymentMethodModel>>> GetShippingMethodByIdAsync(int orderId)
        {
            return await DecodePelmeviaResult<List<PaymentMethodModel>>(Client.GetAsync($"api/ic/order/payMethod/{orderId}"));
        }

        public async virtual Task<HttpResponseMessage> RawGetShippingMethodByIdAsync(int orderId)
        {
            return await Client.GetAsync($"api/ic/order/payMethod/{orderId}");
        }

        public virtual PelmeviaResult<List<PaymentMethodModel>> GetShippingMethodById(int orderId)
        {
            return AsyncPump.Run<PelmeviaResult<List<PaymentMethodModel>>>(() => GetShippingMethodByIdAsync(orderId));
        }


        /// <summary>
        /// Pass data to perform Insert, Update, Delete of payment methods.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> AddUpdateDeleteShipMethodsAsyncAs<TT>(List<PaymentMethodModel> payMethods) where TT : PaymentMethodModel
        {
            // The conversion changes the caller's PaymentMethodModel objects themselves, not
            // copies. Posting the same objects again runs every date through base.In again.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { payMethods = In(payMethods); }
            // The converted list is posted to paymethodcrud, and the response is decoded as a list
            // of TT.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/ic/order/payMethod/paymethodcrud", payMethods));
        }

        public virtual PelmeviaResult<List<TT>> AddUpdateDeleteShipMethodsAs<TT>(List<PaymentMethodModel> payMethods) where TT : PaymentMethodModel
        {
            return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => AddUpdateDeleteShipMethodsAsyncAs<TT>(payMethods));
        }

        public async virtual Task<PelmeviaResult<List<PaymentMethodModel>>> AddUpdateDeleteShipMethodsAsync(List<PaymentMethodModel> payMethods)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { payMethods = In(payMethods); }
            return await DecodePelmeviaResult<List<PaymentMethodModel>>(Client.PostAsync($"api/ic/order/payMethod/paymethodcrud", payMethods));
        }

        public async virtual Task<HttpResponseMessage> RawAddUpdateDeleteShipMethodsAsync(List<PaymentMethodModel> payMethods)
        {
            // The raw post applies the same conversion as the decoded forms, so both send
            // identical bodies.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { payMethods = In(payMethods); }
            return await Client.PostAsync($"api/ic/order/payMethod/paymethodcrud", payMethods);
        }

        public virtual PelmeviaResult<List<PaymentMethodModel>> AddUpdateDeleteShipMethods(List<PaymentMethodModel> payMethods)
        {
            // The conversion happens inside the async method, so this wrapper applies it exactly
            // once per call.
            return AsyncPump.Run<PelmeviaResult<List<PaymentMethodModel>>>(() => AddUpdateDeleteShipMethodsAsync(payMethods));
        }


        public async virtual Task<PelmeviaResult<List<TT>>> GetEmptyPayMethodSearchrAsyncAs<TT>() where TT : PaymentMethodModel
        {
            // Requests the search route with no value segment. Any search term goes through
            // GetPayMethodSearch instead.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/ic/order/payMethod/search"));
        }

        public virtual PelmeviaResult<List<TT>> GetEmptyPayMethodSearchrAs<TT>() where TT : PaymentMethodModel
        {
            return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetEmptyPayMethodSearchrAsyncAs<TT>());
        }

        public async virtual Task<PelmeviaResult<List<PaymentMethodModel>>> GetEmptyPayMethodSearchrAsync()
        {
            return await DecodePelmeviaResult<List<PaymentMethodModel>>(Client.GetAsync($"api/ic/order/payMethod/search"));
        }

        public async virtual Task<HttpResponseMessage> RawGetEmptyPayMethodSearchrAsync()
        {
            return await Client.GetAsync($"api/ic/order/payMethod/search");
        }

        public virtual PelmeviaResult<List<PaymentMethodModel>> GetEmptyPayMethodSearchr()
        {
            return AsyncPump.Run<PelmeviaResult<List<PaymentMethodModel>>>(() => GetEmptyPayMethodSearchrAsync());
        }


        public async virtual Task<PelmeviaResult<List<TT>>> GetPayMethodSearchAsyncAs<TT>(string val) where TT : PaymentMethodModel
        {
            // The path segment appended after search/ is whatever Client.In builds from the name
            // "val" and the given value.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/ic/order/payMethod/search/" + Client.In("val", val)));
        }

        public virtual PelmeviaResult<List<TT>> GetPayMethodSearchAs<TT>(string val) where TT : PaymentMethodModel
        {
            return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetPayMethodSearchAsyncAs<TT>(val));
        }

        public async virtual Task<PelmeviaResult<List<PaymentMethodModel>>> GetPayMethodSearchAsync(string val)
        {
            return await DecodePelmeviaResult<List<PaymentMethodModel>>(Client.GetAsync($"api/ic/order/payMethod/search/" + Client.In("val", val)));
        }

        public async virtual Task<HttpResponseMessage> RawGetPayMethodSearchAsync(string val)
        {
            return await Client.GetAsync($"api/ic/order/payMethod/search/" + Client.In("val", val));
        }

        /// <summary>
        /// Blocking form of the search; val is passed to GetPayMethodSearchAsync as given.
        /// </summary>
        public virtual PelmeviaResult<List<PaymentMethodModel>> GetPayMethodSearch(string val)
        {
            return AsyncPump.Run<PelmeviaResult<List<PaymentMethodModel>>>(() => GetPayMethodSearchAsync(val));
        }
    }
}
