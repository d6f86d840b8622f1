/*
 * Wraps the order-code endpoints under api/ic/ordercode in typed client calls: create, read by id,
 * update, delete one or many, and search. Every operation comes in up to five forms. The async
 * form hands the pending request, its own method name and a fixed path string to
 * DecodePelmeviaResult, which turns the response into a PelmeviaResult. The As<TT> variants decode
 * into a caller-chosen subtype. The Raw form returns the undecoded HttpResponseMessage, and the
 * synchronous forms block on the async ones through AsyncPump.Run.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
    using Microsoft.Threading;
    
    
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset;
    using Pelmevia.MobileAsset.Model;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    
    
    /// <summary>
    /// The Client instance and the decoding helper both come from ClientExtensions, so every call
    /// here shares that one HTTP client.
    /// </summary>
    public class OrderCodeClient : ClientExtensions, IOrderCodeClient
    {
        
        /// <summary>
        /// Defaults to PelmeviaTraceLogging and a null time zone id.
        /// </summary>
        public OrderCodeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : 
                this(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {
        }
        
        /// <summary>
        /// The time zone id is passed straight to the base class and may stay null.
        /// </summary>
        public OrderCodeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : 
                base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// TT only changes the type the response body is decoded into; the request body is still
        /// sent as an OrderCodeModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> CreateOrderCodeAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel
        {
            // The PostAsync task is passed to DecodePelmeviaResult before it is awaited, so
            // decoding is what awaits the request. The method name string identifies the call site
            // for that helper.
            var result = await this.DecodePelmeviaResult<TT>(Client.PostAsync(
                            "api/ic/ordercode", data), "CreateOrderCodeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> CreateOrderCodeAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel
        {
            // Calls the async variant through this, so an override of CreateOrderCodeAsyncAs also
            // changes this blocking version.
            return AsyncPump.Run(() => this.CreateOrderCodeAsyncAs<TT>(data));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>> CreateOrderCodeAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data)
        {
            var result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>(Client.PostAsync(
                            "api/ic/ordercode", data), "CreateOrderCodeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Skips DecodePelmeviaResult, so the caller must check the status code, read the body and
        /// dispose the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateOrderCodeAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data)
        {
            var result = await Client.PostAsync(
                            "api/ic/ordercode", data);
            return result;
        }

        /// <summary>
        /// Blocks the calling thread until CreateOrderCodeAsync finishes and returns its decoded
        /// result.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel> CreateOrderCode(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data)
        {
            return AsyncPump.Run(() => this.CreateOrderCodeAsync(data));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetOrderCodeAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel
        {
            // The id is appended as a path segment, so an id of 42 requests api/ic/ordercode/42
            // and a negative id is sent with its minus sign.
            var result = await this.DecodePelmeviaResult<TT>(Client.GetAsync(
                            "api/ic/ordercode/" + id), "GetOrderCodeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Blocking wrapper over GetOrderCodeAsyncAs; overriding the async version changes this one
        /// too.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetOrderCodeAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel
        {
            return AsyncPump.Run(() => this.GetOrderCodeAsyncAs<TT>(id));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>> GetOrderCodeAsync(int id)
        {
            var result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>(Client.GetAsync(
                            "api/ic/ordercode/" + id), "GetOrderCodeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Sends the same GET as GetOrderCodeAsync but returns the raw response, which the caller
        /// owns and disposes.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrderCodeAsync(int id)
        {
            var result = await Client.GetAsync(
                            "api/ic/ordercode/" + id);
            return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel> GetOrderCode(int id)
        {
            return AsyncPump.Run(() => this.GetOrderCodeAsync(id));
        }

        /// <summary>
        /// The result is a list of TT rather than one item, so the response is expected to hold one
        /// entry per requested id.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> DeleteOrderCodeAsyncAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            // Each id becomes its own repeated ids query parameter. For ids {3, 7} the URL is
            // api/ic/ordercode?ids=3&ids=7. An empty array yields api/ic/ordercode? with no
            // parameters. A null array makes Select throw, and that exception surfaces through the
            // returned task.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.DeleteAsync(
                           "api/ic/ordercode?" + string.Join("&", ids.Select((id) =>  $"ids={id}").ToArray())), "DeleteOrderCodeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Blocking wrapper over DeleteOrderCodeAsyncAs with the same query-string rules.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> DeleteOrderCodeAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            return AsyncPump.Run(() => this.DeleteOrderCodeAsyncAs<TT>(ids));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteOrderCodeAsync(int[] ids)
        {
            // Same query as the generic variant, with each entry decoded as a plain WtResult.
            var result = await this.DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(Client.DeleteAsync(
                           "api/ic/ordercode?" + string.Join("&", ids.Select((id) =>  $"ids={id}").ToArray())), "DeleteOrderCodeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Builds the identical repeated ids query string but returns the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteOrderCodeAsync(int[] ids)
        {
            var result = await Client.DeleteAsync(
                           "api/ic/ordercode?" + string.Join("&", ids.Select((id) =>  $"ids={id}").ToArray()));
            return result;
        }

        /// <summary>
        /// Blocks until DeleteOrderCodeAsync completes.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> DeleteOrderCode(int[] ids)
        {
            return AsyncPump.Run(() => this.DeleteOrderCodeAsync(ids));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> UpdateOrderCodeAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel
        {
            // Update uses PUT to the collection URL with no id in the path, so the record to
            // change must be identified inside data.
            var result = await this.DecodePelmeviaResult<TT>(Client.PutAsync(
                            "api/ic/ordercode", data), "UpdateOrderCodeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Blocking wrapper over UpdateOrderCodeAsyncAs.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> UpdateOrderCodeAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel
        {
            return AsyncPump.Run(() => this.UpdateOrderCodeAsyncAs<TT>(data));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>> UpdateOrderCodeAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data)
        {
            var result = await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>(Client.PutAsync(
                            "api/ic/ordercode", data), "UpdateOrderCodeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Raw PUT to the same URL as UpdateOrderCodeAsync; the caller must inspect and dispose the
        /// response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateOrderCodeAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data)
        {
            var result = await Client.PutAsync(
                            "api/ic/ordercode", data);
            return result;
        }

        /// <summary>
        /// Blocks until UpdateOrderCodeAsync completes.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel> UpdateOrderCode(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel data)
        {
            return AsyncPump.Run(() => this.UpdateOrderCodeAsync(data));
        }

        /// <summary>
        /// Deletes one record through the id path segment rather than the ids query string, yet
        /// still decodes a list of results like the multi-id delete.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> DeleteSingleOrderCodeAsyncAs<TT>(int id) where TT : Pelmevia.Common.Class.WtResult
        {
            // For id 5 this sends DELETE api/ic/ordercode/5. This matches the GET route except for
            // the HTTP method.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.DeleteAsync(
                           "api/ic/ordercode/" + id), "DeleteSingleOrderCodeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Blocking wrapper over DeleteSingleOrderCodeAsyncAs.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> DeleteSingleOrderCodeAs<TT>(int id) where TT : Pelmevia.Common.Class.WtResult
        {
            return AsyncPump.Run(() => this.DeleteSingleOrderCodeAsyncAs<TT>(id));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteSingleOrderCodeAsync(int id)
        {
            var result = await this.DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(Client.DeleteAsync(
                           "api/ic/ordercode/" + id), "DeleteSingleOrderCodeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Raw single-id DELETE whose response the caller must check and dispose.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteSingleOrderCodeAsync(int id)
        {
            var result = await Client.DeleteAsync(
                           "api/ic/ordercode/" + id);
            return result;
        }

        /// <summary>
        /// Blocks until DeleteSingleOrderCodeAsync completes.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> DeleteSingleOrderCode(int id)
        {
            return AsyncPump.Run(() => this.DeleteSingleOrderCodeAsync(id));
        }

        /// <summary>
        /// Search sends its criteria as a POST body instead of query parameters and decodes the
        /// reply as a list of TT.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetOrderCodesAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeSearchRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel
        {
            // The search route is api/ic/ordercode/search. The POST keeps this request distinct
            // from the create call, which posts to api/ic/ordercode.
            var result = await this.DecodePelmeviaResult<List<TT>>(Client.PostAsync(
                            "api/ic/ordercode/search", data), "GetOrderCodesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Blocking wrapper over GetOrderCodesAsyncAs.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetOrderCodesAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeSearchRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel
        {
            return AsyncPump.Run(() => this.GetOrderCodesAsyncAs<TT>(data));
        }

        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>>> GetOrderCodesAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeSearchRequestModel data)
        {
            var result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>>(Client.PostAsync(
                            "api/ic/ordercode/search", data), "GetOrderCodesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs");
            return result;
        }

        /// <summary>
        /// Raw search POST that returns the response without decoding it into a list.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrderCodesAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeSearchRequestModel data)
        {
            var result = await Client.PostAsync(
                            "api/ic/ordercode/search", data);
            return result;
        }

        /// <summary>
        /// Blocks until GetOrderCodesAsync completes and returns its decoded list result.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeModel>> GetOrderCodes(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeSearchRequestModel data)
        {
            return AsyncPump.Run(() => this.GetOrderCodesAsync(data));
        }
    }
}
