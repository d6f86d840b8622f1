/*
 * Wraps the ship-method endpoints under api/ic/order/shipMethod as typed client calls for adding
 * or updating, listing, fetching by id, searching and deleting shipping methods. Most endpoints
 * come in five forms: an async call decoded into a PelmeviaResult, a generic As variant that
 * decodes into a caller-chosen type, a Raw variant that returns the HttpResponseMessage undecoded,
 * and blocking wrappers around both decoded async calls. Before ship methods are posted, the
 * protected In overloads walk each model and its nested members, passing every date through the
 * base class In, but only when a time zone difference is set. The HTTP client, logger and time
 * zone setting live in the ClientExtensions base and are filled by the constructors.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.MobileAsset.DTO.IC.Order;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Builds on ClientExtensions, which supplies Client, Log, Response, TimeZoneDifference, the
    /// date In overloads and DecodePelmeviaResult used throughout, and implements IShipMethodClient
    /// with them.
    /// </summary>
    public class ShipMethodClient : ClientExtensions, IShipMethodClient
    {
        
        
        /// <summary>
        /// Rewrites the shipping method in place: its own dates go through base.In, while Customer,
        /// OrderLines and the other nested members go through whichever In overload of this client
        /// matches their type. The same instance is returned, so the caller's reference and the
        /// return value both see the changes; a null input comes back as null with nothing touched.
        /// </summary>
        protected ShippingMethodModel In(ShippingMethodModel dto)
        {
            if ((dto != null))
            {
                dto.Customer = this.In(dto.Customer);
                dto.TrackingNumberInfoList = this.In(dto.TrackingNumberInfoList);
                dto.DateStarted = base.In(dto.DateStarted);
                dto.DateDue = base.In(dto.DateDue);
                dto.DateComplete = base.In(dto.DateComplete);
                dto.OrderNotes = this.In(dto.OrderNotes);
                dto.OrderLines = this.In(dto.OrderLines);
                dto.CreateDate = base.In(dto.CreateDate);
                dto.UpdateDate = base.In(dto.UpdateDate);
                dto.AttachmentNames = this.In(dto.AttachmentNames);
                dto.CustomFields = this.In(dto.CustomFields);
            }
            return dto;
        }
        
        /// <summary>
        /// Same in-place pass for a customer. CustomerDateAdded goes through base.In, and the
        /// notes, custom fields and attachment names go through the overload that matches their
        /// type. A null customer is returned unchanged.
        /// </summary>
        protected CustomerModel In(CustomerModel dto)
        {
            if ((dto != null))
            {
                dto.CustomerDateAdded = base.In(dto.CustomerDateAdded);
                dto.CustomerNotes = this.In(dto.CustomerNotes);
                dto.CustomFields = this.In(dto.CustomFields);
                dto.AttachmentNames = this.In(dto.AttachmentNames);
            }
            return dto;
        }
        
        /// <summary>
        /// Leaf case with a single date. A null note is returned as is, which lets the list
        /// overload pass null items without failing.
        /// </summary>
        protected NoteModel In(NoteModel dto)
        {
            if ((dto != null))
            {
                dto.NoteDate = base.In(dto.NoteDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Only DcfDateValue is adjusted here; every other field of the value model is left as
        /// received.
        /// </summary>
        protected DcfValueModel In(DcfValueModel dto)
        {
            if ((dto != null))
            {
                dto.DcfDateValue = base.In(dto.DcfDateValue);
            }
            return dto;
        }
        
        /// <summary>
        /// AttachmentUploadedDate is the only date touched on an attachment.
        /// </summary>
        protected AttachmentModel In(AttachmentModel dto)
        {
            if ((dto != null))
            {
                dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Handles the nested ShippingProviderShippingModel type of OrderListModel. Only its
        /// OrderShipmentTrackCreateUtc value is passed through base.In.
        /// </summary>
        protected OrderListModel.ShippingProviderShippingModel In(OrderListModel.ShippingProviderShippingModel dto)
        {
            if ((dto != null))
            {
                dto.OrderShipmentTrackCreateUtc = base.In(dto.OrderShipmentTrackCreateUtc);
            }
            return dto;
        }
        
        /// <summary>
        /// Order lines carry two dates, CreateDate and UpdateDate, and both are rewritten in place.
        /// </summary>
        protected OrderLineModel In(OrderLineModel dto)
        {
            if ((dto != null))
            {
                dto.CreateDate = base.In(dto.CreateDate);
                dto.UpdateDate = base.In(dto.UpdateDate);
            }
            return dto;
        }
        
        /// <summary>
        /// List form used by the add/update calls. ConvertAll builds a new list that is never kept.
        /// The work happens because each item's In call changes that item in place, so the original
        /// list is returned with its members adjusted. A null list is returned as null.
        /// </summary>
        protected List<ShippingMethodModel> In(List<ShippingMethodModel> list)
        {
            if ((list != null))
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        
        /// <summary>
        /// Same pattern as the shipping-method list: the notes are changed in place and the
        /// original list reference is returned.
        /// </summary>
        protected List<NoteModel> In(List<NoteModel> list)
        {
            if ((list != null))
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        
        /// <summary>
        /// Custom field values are adjusted item by item in place, and the same list comes back.
        /// </summary>
        protected List<DcfValueModel> In(List<DcfValueModel> list)
        {
            if ((list != null))
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        
        /// <summary>
        /// Attachments follow the same in-place pattern.
        /// </summary>
        protected List<AttachmentModel> In(List<AttachmentModel> list)
        {
            if ((list != null))
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        
        /// <summary>
        /// Tracking entries follow the same in-place pattern. A null list is passed through
        /// untouched.
        /// </summary>
        protected List<OrderListModel.ShippingProviderShippingModel> In(List<OrderListModel.ShippingProviderShippingModel> list)
        {
            if ((list != null))
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        
        /// <summary>
        /// Order lines are adjusted in place, and the caller's list is returned.
        /// </summary>
        protected List<OrderLineModel> In(List<OrderLineModel> list)
        {
            if ((list != null))
            {
                list.ConvertAll(iItem => this.In(iItem));
            }
            return list;
        }
        
        /// <summary>
        /// Convenience constructor. It logs through a PelmeviaTraceLogging built with null and
        /// passes null as the time zone id to the base.
        /// </summary>
        public ShipMethodClient(IPelmeviaHttpClient httpClient) : 
                base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(null), null)
        {
        }
        
        /// <summary>
        /// timezoneInfoId is optional. Whatever the base derives from it into TimeZoneDifference
        /// decides whether the add/update calls run the In date pass.
        /// </summary>
        public ShipMethodClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : 
                base(httpClient, log, timezoneInfoId)
        {
        }
        
        /// <summary>
        /// Posts the list to shipmethodcrud and decodes the reply as List&lt;TT&gt;, so callers can
        /// read back a subtype of ShippingMethodModel. The request body is still typed as the base
        /// model list.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> AddUpdateShipMethodsAsyncAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel> shipMethods)
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            // The In walk is skipped when no time zone difference is set, so the models are posted
            // exactly as given.
            if ((TimeZoneInfoId.IsNull(base.TimeZoneDifference) != true))
            {
                // The list returned here is the caller's own list, and its items have already been
                // changed in place. The caller's objects keep the adjusted dates after the call.
                shipMethods = this.In(shipMethods);
            }
            // The pending PostAsync task is handed to DecodePelmeviaResult together with this
            // method's name and a source location. That method awaits the task and turns the
            // response into the result.
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(base.Client.PostAsync("api/ic/order/shipMethod/shipmethodcrud", shipMethods), "AddUpdateShipMethodsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78233);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> AddUpdateShipMethodsAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel> shipMethods)
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            // Blocking form: AsyncPump.Run drives the async version to completion before returning
            // its result to the calling thread.
            return Microsoft.Threading.AsyncPump.Run(() => AddUpdateShipMethodsAsyncAs<TT>(shipMethods));
        }
        
        /// <summary>
        /// Non-generic twin of the As variant. The date pass and the post are the same, and the
        /// reply is decoded into plain ShippingMethodModel items.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>> AddUpdateShipMethodsAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel> shipMethods)
        {
            if ((TimeZoneInfoId.IsNull(base.TimeZoneDifference) != true))
            {
                shipMethods = this.In(shipMethods);
            }
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>(base.Client.PostAsync("api/ic/order/shipMethod/shipmethodcrud", shipMethods), "AddUpdateShipMethodsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78255);
            return result;
        }
        
        /// <summary>
        /// Raw variant. It runs the same date pass and post but returns the HttpResponseMessage, so
        /// the caller must check the status and read the body itself.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddUpdateShipMethodsAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel> shipMethods)
        {
            if ((TimeZoneInfoId.IsNull(base.TimeZoneDifference) != true))
            {
                shipMethods = this.In(shipMethods);
            }
            var result = await base.Client.PostAsync("api/ic/order/shipMethod/shipmethodcrud", shipMethods);
            return result;
        }
        
        /// <summary>
        /// Synchronous add/update. The caller's list is still changed in place by the date pass
        /// inside the async call.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>> AddUpdateShipMethods(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel> shipMethods)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AddUpdateShipMethodsAsync(shipMethods));
        }
        
        /// <summary>
        /// A GET with no body and no date pass. The reply is decoded straight into List&lt;TT&gt;.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllShippingMethodsAsyncAs<TT>()
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(base.Client.GetAsync("api/ic/order/shipMethod/getallshipmethods"), "GetAllShippingMethodsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78288);
            return result;
        }
        
        /// <summary>
        /// Blocks on the generic list call through AsyncPump.Run.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllShippingMethodsAs<TT>()
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAllShippingMethodsAsyncAs<TT>());
        }
        
        /// <summary>
        /// Fetches every shipping method, decoded as the base model type.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>> GetAllShippingMethodsAsync()
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>(base.Client.GetAsync("api/ic/order/shipMethod/getallshipmethods"), "GetAllShippingMethodsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78306);
            return result;
        }
        
        /// <summary>
        /// Returns the raw response for the same route, with no decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAllShippingMethodsAsync()
        {
            var result = await base.Client.GetAsync("api/ic/order/shipMethod/getallshipmethods");
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>> GetAllShippingMethods()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAllShippingMethodsAsync());
        }
        
        /// <summary>
        /// orderId is appended as a path segment, so 42 requests api/ic/order/shipMethod/42. The
        /// reply is still decoded as a list rather than a single model.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetShippingMethodByIdAsyncAs<TT>(int orderId)
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(base.Client.GetAsync(("api/ic/order/shipMethod/" + orderId.ToString())), "GetShippingMethodByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78336);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetShippingMethodByIdAs<TT>(int orderId)
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetShippingMethodByIdAsyncAs<TT>(orderId));
        }
        
        /// <summary>
        /// Same route and list decoding as the As variant, typed as ShippingMethodModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>> GetShippingMethodByIdAsync(int orderId)
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>(base.Client.GetAsync(("api/ic/order/shipMethod/" + orderId.ToString())), "GetShippingMethodByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78356);
            return result;
        }
        
        /// <summary>
        /// Raw form of the by-id call. The caller gets the response message for
        /// api/ic/order/shipMethod/ followed by the id.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetShippingMethodByIdAsync(int orderId)
        {
            var result = await base.Client.GetAsync(("api/ic/order/shipMethod/" + orderId.ToString()));
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>> GetShippingMethodById(int orderId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetShippingMethodByIdAsync(orderId));
        }
        
        /// <summary>
        /// Calls the search route with no term appended, decoded into List&lt;TT&gt;.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetEmptyShipMethodSearchrAsyncAs<TT>()
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(base.Client.GetAsync("api/ic/order/shipMethod/search"), "GetEmptyShipMethodSearchrAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78387);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetEmptyShipMethodSearchrAs<TT>()
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmptyShipMethodSearchrAsyncAs<TT>());
        }
        
        /// <summary>
        /// Empty-term search decoded as the base model list.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>> GetEmptyShipMethodSearchrAsync()
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>(base.Client.GetAsync("api/ic/order/shipMethod/search"), "GetEmptyShipMethodSearchrAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78405);
            return result;
        }
        
        /// <summary>
        /// Raw response of the empty-term search route.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmptyShipMethodSearchrAsync()
        {
            var result = await base.Client.GetAsync("api/ic/order/shipMethod/search");
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>> GetEmptyShipMethodSearchr()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmptyShipMethodSearchrAsync());
        }
        
        /// <summary>
        /// The term is passed through Client.In under the name "val" before it is appended after
        /// search/. How the term is encoded and what a null term yields are left to that helper.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetShipMethodSearchAsyncAs<TT>(string val)
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(base.Client.GetAsync(("api/ic/order/shipMethod/search/" 
                                + base.Client.In("val", val))), "GetShipMethodSearchAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78435);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetShipMethodSearchAs<TT>(string val)
                    where TT : Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetShipMethodSearchAsyncAs<TT>(val));
        }
        
        /// <summary>
        /// Same search, decoded into ShippingMethodModel items.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>> GetShipMethodSearchAsync(string val)
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>>(base.Client.GetAsync(("api/ic/order/shipMethod/search/" 
                                + base.Client.In("val", val))), "GetShipMethodSearchAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78455);
            return result;
        }
        
        /// <summary>
        /// Raw search. It builds the URL the same way through Client.In and returns the response
        /// undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetShipMethodSearchAsync(string val)
        {
            var result = await base.Client.GetAsync(("api/ic/order/shipMethod/search/" 
                            + base.Client.In("val", val)));
            return result;
        }
        
        /// <summary>
        /// Blocking search around the decoded async call.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.Order.ShippingMethodModel>> GetShipMethodSearch(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetShipMethodSearchAsync(val));
        }
        
        /// <summary>
        /// Sends the ids as a repeated query parameter with a null POST body. For ids {3, 7} the
        /// URL becomes
        /// api/ic/order/shipMethod/deleteShippingMethods?shippingMethodIds=3&amp;shippingMethodIds=7.
        /// An empty array leaves the URL ending in "?", and a null array makes Select throw
        /// ArgumentNullException before any request is sent. The reply is decoded as a list of TT,
        /// a WtResult type.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> DeleteItemZoneAsyncAs<TT>(int[] shippingMethodIds)
                    where TT : Pelmevia.Common.Class.WtResult
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(base.Client.PostAsync(("api/ic/order/shipMethod/deleteShippingMethods?" 
                                + string.Join("&", shippingMethodIds.Select(id => string.Format("shippingMethodIds={0}", id)).ToArray())), null), "DeleteItemZoneAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78487);
            return result;
        }
        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> DeleteItemZoneAs<TT>(int[] shippingMethodIds)
                    where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteItemZoneAsyncAs<TT>(shippingMethodIds));
        }
        
        /// <summary>
        /// Non-generic delete. It builds the same query string and decodes the reply into WtResult
        /// entries.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>>> DeleteItemZoneAsync(int[] shippingMethodIds)
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>>(base.Client.PostAsync(("api/ic/order/shipMethod/deleteShippingMethods?" 
                                + string.Join("&", shippingMethodIds.Select(id => string.Format("shippingMethodIds={0}", id)).ToArray())), null), "DeleteItemZoneAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 78507);
            return result;
        }
        
        /// <summary>
        /// Raw delete. It posts the same query URL with no body and returns the response message
        /// unread.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteItemZoneAsync(int[] shippingMethodIds)
        {
            var result = await base.Client.PostAsync(("api/ic/order/shipMethod/deleteShippingMethods?" 
                            + string.Join("&", shippingMethodIds.Select(id => string.Format("shippingMethodIds={0}", id)).ToArray())), null);
            return result;
        }
        
        /// <summary>
        /// Blocking delete through AsyncPump.Run.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>> DeleteItemZone(int[] shippingMethodIds)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteItemZoneAsync(shippingMethodIds));
        }
        /// <summary>
        /// The explicit IClientBase members forward to the base class. Code holding the interface
        /// therefore sees the same client, logger and last response that this client uses.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get
            {
                return base.Client;
            }
        }
        
        IPelmeviaLogging IClientBase.Log
        {
            get
            {
                return base.Log;
            }
        }
        
        HttpResponseMessage IClientBase.Response
        {
            get
            {
                return base.Response;
            }
        }

        /// <summary>
        /// Passes the message list straight to the base ExtractMessages and returns its string
        /// unchanged.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
