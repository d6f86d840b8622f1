namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Microsoft.Threading;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.Common;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    /// <summary>
    /// Every operation comes in up to five forms (generic awaitable, generic blocking, awaitable,
    /// raw and blocking). Each form repeats its route string, so a route change must be made in
    /// every form that uses it.
    /// </summary>
    public class PayMethodClient: ClientExtensions, IPayMethodClient
    {
        /// <summary>
        /// Uses trace logging built with a null argument and no time zone. Use the other
        /// constructor to supply a logger or a TimeZoneInfoId.
        /// </summary>
        public PayMethodClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(null), null) {}
        public PayMethodClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) {}

        #region 
        /// <summary>
        /// Gets a Result{List{PayMethodModel}} from the PayMethod Table
        /// as { List&lt;PayMethodModel&gt;}
        /// </summary>
        /// <typeparam name="TT">Must extend {{PayMethodModel}}</typeparam>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllPayMethodsAsyncAs<TT>() where TT : PayMethodModel
        {
            // The request task is passed to DecodePelmeviaResult without being awaited here, so
            // decoding gets the pending call. The body is decoded as List<TT> rather than
            // List<PayMethodModel>, on the same route as GetAllPayMethodsAsync.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/payMethod/getallpaymethods"));
            return result;
        }
        #endregion

        #region 
        /// <summary>
        /// Gets a Result{List{PayMethodModel}} from the PayMethod Table
        /// as { List&lt;PayMethodModel&gt;}
        /// </summary>
        /// <typeparam name="TT">Must extend {{PayMethodModel}}</typeparam>
        public virtual PelmeviaResult<List<TT>> GetAllPayMethodsAs<TT>() where TT : PayMethodModel
        {
            // Blocks the calling thread until the awaitable form finishes, running it through
            // AsyncPump.Run. The request and decoding are the same as in the awaitable form.
            return AsyncPump.Run(() => GetAllPayMethodsAsyncAs<TT>());
        }
        #endregion

        #region 
        /// <summary>
        /// Gets a Result{List{PayMethodModel}} from the PayMethod Table
        /// as { List&lt;PayMethodModel&gt;}
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PayMethodModel>>> GetAllPayMethodsAsync()
        {
            var result = await DecodePelmeviaResult<List<PayMethodModel>>(Client.GetAsync($"api/payMethod/getallpaymethods"));
            return result;
        }
        #endregion

        #region 
        /// <summary>
        /// Gets the raw response for all PayMethods from the PayMethod Table
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAllPayMethodsAsync()
        {
            // Nothing is decoded, so the caller gets the HttpResponseMessage as is and owns its
            // disposal.
            var result = await Client.GetAsync($"api/payMethod/getallpaymethods");
            return result;
        }
        #endregion

        #region 
        /// <summary>
        /// Gets a Result{List{PayMethodModel}} from the PayMethod Table
        /// as { List&lt;PayMethodModel&gt;}
        /// </summary>
        public virtual PelmeviaResult<List<PayMethodModel>> GetAllPayMethods()
        {
            return AsyncPump.Run(() => GetAllPayMethodsAsync());
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Gets a PayMethod by the specified Id.
        /// Returns a Result{PayMethod} from the PayMethod Table
        /// </summary>
        /// <param name="PayMethodID">int parameter</param>
        ///<typeparam name="TT">Must extend {{PayMethodModel}}</typeparam>
        public virtual async Task<PelmeviaResult<TT>> GetPayMethodByIdAsyncAs<TT>(int PayMethodID) where TT : PayMethodModel
        {
            // The id is written straight into the path with no client-side check. Zero or a
            // negative id is sent as given, for example "api/payMethod/0".
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/payMethod/{PayMethodID}"));
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Gets a PayMethod by the specified Id.
        /// Returns a Result{PayMethod} from the PayMethod Table
        /// </summary>
        /// <param name="PayMethodID">int parameter</param>
        ///<typeparam name="TT">Must extend {{PayMethodModel}}</typeparam>
        public virtual PelmeviaResult<TT> GetPayMethodByIdAs<TT>(int PayMethodID) where TT : PayMethodModel
        {
            return AsyncPump.Run(() => GetPayMethodByIdAsyncAs<TT>(PayMethodID));
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Gets a PayMethod by the specified Id.
        /// Returns a Result{PayMethod} from the PayMethod Table
        /// </summary>
        /// <param name="PayMethodID">int parameter</param>
        public virtual async Task<PelmeviaResult<PayMethodModel>> GetPayMethodByIdAsync(int PayMethodID)
        {
            var result = await DecodePelmeviaResult<PayMethodModel>(Client.GetAsync($"api/payMethod/{PayMethodID}"));
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Gets the raw response for a PayMethod by the specified Id.
        /// </summary>
        /// <param name="PayMethodID">int parameter</param>
        public virtual async Task<HttpResponseMessage> RawGetPayMethodByIdAsync(int PayMethodID)
        {
            // The response is not decoded or checked for status. The caller owns and disposes the
            // returned message.
            var result = await Client.GetAsync($"api/payMethod/{PayMethodID}");
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Gets a PayMethod by the specified Id.
        /// Returns a Result{PayMethod} from the PayMethod Table
        /// </summary>
        /// <param name="PayMethodID">int parameter</param>
        public virtual PelmeviaResult<PayMethodModel> GetPayMethodById(int PayMethodID)
        {
            return AsyncPump.Run(() => GetPayMethodByIdAsync(PayMethodID));
        }
        #endregion

        #region 
        /// <summary>
        /// Deletes a list of PayMethod by the specified Ids.
        /// Returns a Result{List{WtResult}}
        /// as { List&lt;WtResult&gt; }
        /// </summary>
        /// <param name="PayMethodIds">int[] parameter</param>
        ///<typeparam name="TT">Should Extend WtResult</typeparam>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] PayMethodIds) where TT : WtResult
        {
            // Ids are sent as repeated query pairs, and the POST has no body. For example, {3, 7}
            // gives "api/payMethod/Delete?PayMethodIds=3&PayMethodIds=7". An empty array sends
            // "api/payMethod/Delete?" with no ids. A null array throws ArgumentNullException from
            // Select before any request is made. Duplicate ids are sent as repeated pairs.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/payMethod/Delete?"+string.Join("&", PayMethodIds.Select(id => string.Format("PayMethodIds={0}", id)))));
            return result;
        }
        #endregion

        #region 
        /// <summary>
        /// Deletes a list of PayMethod by the specified Ids.
        /// Returns a Result{List{WtResult}}
        /// as { List&lt;WtResult&gt; }
        /// </summary>
        /// <param name="PayMethodIds">int[] parameter</param>
        ///<typeparam name="TT">Should Extend WtResult</typeparam>
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] PayMethodIds) where TT : WtResult
        {
            return AsyncPump.Run(() => DeleteAsyncAs<TT>(PayMethodIds));
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Deletes a list of PayMethod by the specified Ids.
        /// Returns a Result{List{WtResult}}
        /// as { List&lt;WtResult&gt; }
        /// </summary>
        /// <param name="PayMethodIds">int[] parameter</param>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] PayMethodIds)
        {
            // Builds the same query string as DeleteAsyncAs. Both must keep the "PayMethodIds" key
            // in step.
            var result = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync($"api/payMethod/Delete?"+string.Join("&", PayMethodIds.Select(id => string.Format("PayMethodIds={0}", id)))));
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Deletes a list of PayMethod by the specified Ids.
        /// Returns the raw response.
        /// </summary>
        /// <param name="PayMethodIds">int[] parameter</param>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] PayMethodIds)
        {
            // Builds the same query as the decoded delete forms but returns the undecoded
            // response, which the caller disposes.
            var result = await Client.PostAsync($"api/payMethod/Delete?"+string.Join("&", PayMethodIds.Select(id => string.Format("PayMethodIds={0}", id)))
);
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Deletes a list of PayMethod by the specified Ids.
        /// Returns a Result{List{WtResult}}
        /// as { List&lt;WtResult&gt; }
        /// </summary>
        /// <param name="PayMethodIds">int[] parameter</param>
        public virtual PelmeviaResult<List<WtResult>> Delete(int[] PayMethodIds)
        {
            return AsyncPump.Run(() => DeleteAsync(PayMethodIds));
        }
        #endregion

        #region 
        /// <summary>
        /// Inserts a new PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        ///<typeparam name="TT">Must extend {{PayMethodModel}}</typeparam>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(PayMethodModel payMethod) where TT : PayMethodModel
        {
            // The whole model is sent as the body of a POST to the collection route. The reply is
            // decoded as TT.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/payMethod",payMethod));
            return result;
        }
        #endregion

        #region 
        /// <summary>
        /// Inserts a new PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        ///<typeparam name="TT">Must extend {{PayMethodModel}}</typeparam>
        public virtual PelmeviaResult<TT> PostAs<TT>(PayMethodModel payMethod) where TT : PayMethodModel
        {
            return AsyncPump.Run(() => PostAsyncAs<TT>(payMethod));
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Inserts a new PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        public virtual async Task<PelmeviaResult<PayMethodModel>> PostAsync(PayMethodModel payMethod)
        {
            var result = await DecodePelmeviaResult<PayMethodModel>(Client.PostAsync($"api/payMethod",payMethod));
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Inserts a new PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        public virtual async Task<HttpResponseMessage> RawPostAsync(PayMethodModel payMethod)
        {
            // Sends the same POST as PostAsync without decoding. The caller reads the status and
            // disposes the message.
            var result = await Client.PostAsync($"api/payMethod",payMethod);
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Inserts a new PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        public virtual PelmeviaResult<PayMethodModel> Post(PayMethodModel payMethod)
        {
            return AsyncPump.Run(() => PostAsync(payMethod));
        }
        #endregion

        #region 
        /// <summary>
        /// Updates an existing PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        ///<typeparam name="TT">Must extend {{PayMethodModel}}</typeparam>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(PayMethodModel payMethod) where TT : PayMethodModel
        {
            // An update uses PUT on the same route as insert, with no id in the path. The record
            // to change is identified only from the model in the body.
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync($"api/payMethod",payMethod));
            return result;
        }
        #endregion

        #region 
        /// <summary>
        /// Updates an existing PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        ///<typeparam name="TT">Must extend {{PayMethodModel}}</typeparam>
        public virtual PelmeviaResult<TT> PutAs<TT>(PayMethodModel payMethod) where TT : PayMethodModel
        {
            return AsyncPump.Run(() => PutAsyncAs<TT>(payMethod));
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Updates an existing PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        public virtual async Task<PelmeviaResult<PayMethodModel>> PutAsync(PayMethodModel payMethod)
        {
            var result = await DecodePelmeviaResult<PayMethodModel>(Client.PutAsync($"api/payMethod",payMethod));
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Updates an existing PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        public virtual async Task<HttpResponseMessage> RawPutAsync(PayMethodModel payMethod)
        {
            // Sends the same PUT as PutAsync. The caller gets the raw message and disposes it.
            var result = await Client.PutAsync($"api/payMethod",payMethod);
            return result;
        }
        #endregion

        #region PayMethod Table Method
        /// <summary>
        /// Updates an existing PayMethod to the PayMethod table via the Web Api.
        /// </summary>
        /// <param name="payMethod">PayMethodModel parameter</param>
        public virtual PelmeviaResult<PayMethodModel> Put(PayMethodModel payMethod)
        {
            return AsyncPump.Run(() => PutAsync(payMethod));}
       #endregion



        /// <summary>
        /// These explicit implementations satisfy IClientBase by forwarding to the inherited
        /// members. They are reachable only through an IClientBase reference, not through a
        /// PayMethodClient reference.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get { return Client; }
        }
        IPelmeviaLogging IClientBase.Log
        {
            get { return Log; }
        }
        /// <summary>
        /// Returns whatever the base class holds as Response. Nothing in this class sets it,
        /// including the Raw forms.
        /// </summary>
        HttpResponseMessage IClientBase.Response
        {
            get { return Response; }
        }
        /// <summary>
        /// Forwards to the inherited ExtractMessages, with the same argument and return value.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => ExtractMessages(Messages);
    }
}
