using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;

#region Generated Code Headers

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client for the supplier endpoints. Each endpoint comes as a generic async/sync pair that
    /// decodes into a caller-chosen subtype, a plain async/sync pair, and a raw async call that
    /// returns the HttpResponseMessage. All members are virtual, so a subclass can replace a single
    /// call.
    /// </summary>
    public class SupplierClient: ClientExtensions, ISupplierClient
    {
        #region Helpers



		// complex + date time
        protected ACEVTransactionHistoryRequestModel In(ACEVTransactionHistoryRequestModel dto)
        {
            // A null request is returned unchanged without any adjustment, and the history calls
            // go on to post it as given.
            if (dto != null)
            {
                // Only GridDataSource goes through the base In overload; every other field of the
                // request is sent unchanged. The result is stored back on the caller's object, not
                // on a copy.
                dto.GridDataSource = this.In(dto.GridDataSource);
            }
            // The returned reference is always the argument itself. Reassigning request in the
            // history calls therefore never changes which object gets posted.
            return dto;
        }



        #endregion

        #region Constructors

        /// <summary>
        /// The one-argument form logs through a new PelmeviaTraceLogging and passes no time zone
        /// id.
        /// </summary>
        public SupplierClient(IPelmeviaHttpClient httpClient) :
            this(httpClient, new PelmeviaTraceLogging())
        {

        }

        /// <summary>
        /// timezoneInfoId defaults to null and is handed to the base unchanged.
        /// </summary>
        public SupplierClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId=null) :
            base(httpClient, log, timezoneInfoId)
        {

        }

        #endregion

        #region GetSupplier
        /// <summary>
        /// Method for async calls to GetSupplier
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetSupplierAsyncAs<TT>() where TT:SupplierSearchModel
        {
            // string.Format with no arguments returns the route unchanged. A literal brace added
            // to the route would have to be doubled, or the call throws FormatException. The
            // second argument is the method's own name as a string literal, so it does not follow
            // a rename.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(
                string.Format("api/suppliers/search")), "GetSupplierAsyncAs");
            return result; 
        }

        /// <summary>
        /// Method for sync calls to GetSupplier
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<TT>> GetSupplierAs<TT>() where TT : SupplierSearchModel
        {
            // The sync variant blocks the calling thread inside AsyncPump.Run until the async call
            // completes, then returns that call's result. It adds no behavior of its own, and
            // every sync method below follows this pattern.
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierAsyncAs<TT>());
        }

        /// <summary>
        /// Method for async calls to GetSupplier
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<SupplierSearchModel>>> GetSupplierAsync()
        {
            // This sends the same request as GetSupplierAsyncAs and differs only in decoding into
            // the base SupplierSearchModel.
            var result = await DecodePelmeviaResult<List<SupplierSearchModel>>(Client.GetAsync(
                string.Format("api/suppliers/search")), "GetSupplierAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to GetSupplier where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawGetSupplierAsync()
        {

            // The response is handed back undecoded and is not disposed here. The caller owns the
            // HttpResponseMessage and its content.
            var result = await Client.GetAsync(
                string.Format("api/suppliers/search"));           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to GetSupplier
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<SupplierSearchModel>> GetSupplier()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierAsync());
        }
        #endregion
        #region GetSupplier
        /// <summary>
        /// Method for async calls to GetSupplier
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetSupplierAsyncAs<TT>(string val) where TT : SupplierSearchModel
        {
            // The search value passes through Client.In under the name "val" and is then placed in
            // the path. Exact and non-exact searches differ only by the "exact/" segment.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(
                string.Format("api/suppliers/search/{0}", Client.In("val", val))), "GetSupplierAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to GetSupplier
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<TT>> GetSupplierAs<TT>(string val) where TT : SupplierSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierAsyncAs<TT>(val));
        }

        /// <summary>
        /// Method for async calls to GetSupplier
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<SupplierSearchModel>>> GetSupplierAsync(string val)
        {
            var result = await DecodePelmeviaResult<List<SupplierSearchModel>>(Client.GetAsync(
                string.Format("api/suppliers/search/{0}", Client.In("val", val))), "GetSupplierAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to GetSupplier where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="val">val</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawGetSupplierAsync(string val)
        {

            var result = await Client.GetAsync(
                string.Format("api/suppliers/search/{0}", Client.In("val", val)));           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to GetSupplier
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<SupplierSearchModel>> GetSupplier(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierAsync(val));
        }
        #endregion
        #region GetSupplierExact
        /// <summary>
        /// Method for async calls to GetSupplierExact
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetSupplierExactAsyncAs<TT>(string val) where TT : SupplierSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(
                string.Format("api/suppliers/search/exact/{0}", Client.In("val", val))), "GetSupplierExactAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to GetSupplierExact
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<TT>> GetSupplierExactAs<TT>(string val) where TT : SupplierSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierExactAsyncAs<TT>(val));
        }

        /// <summary>
        /// Method for async calls to GetSupplierExact
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<SupplierSearchModel>>> GetSupplierExactAsync(string val)
        {
            var result = await DecodePelmeviaResult<List<SupplierSearchModel>>(Client.GetAsync(
                string.Format("api/suppliers/search/exact/{0}", Client.In("val", val))), "GetSupplierExactAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to GetSupplierExact where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="val">val</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawGetSupplierExactAsync(string val)
        {

            var result = await Client.GetAsync(
                string.Format("api/suppliers/search/exact/{0}", Client.In("val", val)));           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to GetSupplierExact
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<SupplierSearchModel>> GetSupplierExact(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierExactAsync(val));
        }
        #endregion
        #region GetSupplierExactMobile
        /// <summary>
        /// Method for async calls to GetSupplierExactMobile
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetSupplierExactMobileAsyncAs<TT>(SearchStringBaseModel val) where TT : SupplierSearchModel
        {
            // The mobile exact search posts the SearchStringBaseModel as the body, instead of
            // putting the value in the path as GetSupplierExact does.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync(string.Format("api/suppliers/search/exact/mobile"), val), "GetSupplierExactMobileAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to GetSupplierExactMobile
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<TT>> GetSupplierExactMobileAs<TT>(SearchStringBaseModel val) where TT : SupplierSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierExactMobileAsyncAs<TT>(val));
        }

        /// <summary>
        /// Method for async calls to GetSupplierExactMobile
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<SupplierSearchModel>>> GetSupplierExactMobileAsync(SearchStringBaseModel val)
        {
            var result = await DecodePelmeviaResult<List<SupplierSearchModel>>(Client.PostAsync(string.Format("api/suppliers/search/exact/mobile"), val), "GetSupplierExactMobileAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to GetSupplierExactMobile where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="val">val</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawGetSupplierExactMobileAsync(SearchStringBaseModel val)
        {

            // The raw mobile search posts the same body to the same route and returns the response
            // undecoded.
            var result = await  Client.PostAsync(string.Format("api/suppliers/search/exact/mobile"), val);           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to GetSupplierExactMobile
        /// </summary>
        /// <param name="val">val</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.SupplierSearchModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<SupplierSearchModel>> GetSupplierExactMobile(SearchStringBaseModel val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierExactMobileAsync(val));
        }
        #endregion
        #region Get
        /// <summary>
        /// Method for async calls to Get
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="Pelmevia.Common.Class.PelmeviaResult&lt;System.Collections.Generic.List&lt;Pelmevia.MobileAsset.Model.WtVSupplierList&gt;&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : WtVSupplierList
        {
            // The As variants send the same request as the plain ones. They only change the type
            // the response is decoded into, which must derive from the plain variant's type.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(
                string.Format("api/suppliers")), "GetAsyncAs");
            return result; 
        }

        /// <summary>
        /// Method for sync calls to Get
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="Pelmevia.Common.Class.PelmeviaResult&lt;System.Collections.Generic.List&lt;Pelmevia.MobileAsset.Model.WtVSupplierList&gt;&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT:WtVSupplierList
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>());
        }

        /// <summary>
        /// Method for async calls to Get
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="Pelmevia.Common.Class.PelmeviaResult&lt;System.Collections.Generic.List&lt;Pelmevia.MobileAsset.Model.WtVSupplierList&gt;&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<WtVSupplierList>>> GetAsync()
        {
            var result = await DecodePelmeviaResult<List<WtVSupplierList>>(Client.GetAsync(
                string.Format("api/suppliers")), "GetAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to Get where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {

            var result = await Client.GetAsync(
                string.Format("api/suppliers"));           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to Get
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="Pelmevia.Common.Class.PelmeviaResult&lt;System.Collections.Generic.List&lt;Pelmevia.MobileAsset.Model.WtVSupplierList&gt;&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<WtVSupplierList>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsync());
        }
        #endregion
        #region SuppliersUsingServerSideFilter
        /// <summary>
        /// Method for async calls to SuppliersUsingServerSideFilter
        /// </summary>
        /// <param name="model">model</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.GridFilterResultModel">resultant type</returns>
        public virtual async Task<PelmeviaResult<TT>> SuppliersUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            // The grid request is posted as given. Unlike the history request, it gets no time
            // zone adjustment here.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync(
                string.Format("api/suppliers/suppliersusingserversidefilter"), model), "SuppliersUsingServerSideFilterAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to SuppliersUsingServerSideFilter
        /// </summary>
        /// <param name="model">model</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.GridFilterResultModel">resultanttype</returns>
        public virtual PelmeviaResult<TT> SuppliersUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => SuppliersUsingServerSideFilterAsyncAs<TT>(model));
        }

        /// <summary>
        /// Method for async calls to SuppliersUsingServerSideFilter
        /// </summary>
        /// <param name="model">model</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.GridFilterResultModel">resultant type</returns>
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> SuppliersUsingServerSideFilterAsync(GridRequestModel model)
        {
            var result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync(
                string.Format("api/suppliers/suppliersusingserversidefilter"), model), "SuppliersUsingServerSideFilterAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to SuppliersUsingServerSideFilter where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawSuppliersUsingServerSideFilterAsync(GridRequestModel model)
        {

            var result = await  Client.PostAsync(
                string.Format("api/suppliers/suppliersusingserversidefilter"), model);           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to SuppliersUsingServerSideFilter
        /// </summary>
        /// <param name="model">model</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.GridFilterResultModel">resultanttype</returns>
        public virtual PelmeviaResult<GridFilterResultModel> SuppliersUsingServerSideFilter(GridRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => SuppliersUsingServerSideFilterAsync(model));
        }
        #endregion
        #region GetDynamicList
        /// <summary>
        /// Method for async calls to GetDynamicList
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="System.Collections.Generic.List&lt;System.Collections.Generic.Dictionary&lt;string, object&gt;&gt;">resultant type</returns>
        public virtual async Task<List<Dictionary<string, object>>> GetDynamicListAsync()
        {
            // Unlike the other calls, this decodes through DecodeResult into a bare list rather
            // than a PelmeviaResult. There is also no generic As variant. Each row of the result
            // is a dictionary keyed by name.
            var result = await DecodeResult<List<Dictionary<string, object>>>(Client.GetAsync(
                string.Format("api/suppliers/getdynamiclist")), "GetDynamicListAsync");
            return result;
        }
		
        /// <summary>
        /// Method for async calls to GetDynamicList where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawGetDynamicListAsync()
        {

            var result = await Client.GetAsync(
                string.Format("api/suppliers/getdynamiclist"));           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to GetDynamicList
        /// </summary>
        /// <param name="">parameters</param>
        /// <returns type="System.Collections.Generic.List&lt;System.Collections.Generic.Dictionary&lt;string, object&gt;&gt;">resultanttype</returns>
        public virtual List<Dictionary<string, object>> GetDynamicList()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetDynamicListAsync());
        }
        #endregion
        #region GetSupplierById
        /// <summary>
        /// Method for async calls to GetSupplierById
        /// </summary>
        /// <param name="id">id</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultant type</returns>
        public virtual async Task<PelmeviaResult<TT>> GetSupplierByIdAsyncAs<TT>(int id) where TT : SupplierModel
        {
            // The id is written straight into the path, so 42 gives "api/suppliers/42". An int
            // needs no escaping, and zero or a negative id is sent as is.
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync(
                string.Format("api/suppliers/{0}", id)), "GetSupplierByIdAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to GetSupplierById
        /// </summary>
        /// <param name="id">id</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultanttype</returns>
        public virtual PelmeviaResult<TT> GetSupplierByIdAs<TT>(int id) where TT : SupplierModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierByIdAsyncAs<TT>(id));
        }

        /// <summary>
        /// Method for async calls to GetSupplierById
        /// </summary>
        /// <param name="id">id</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultant type</returns>
        public virtual async Task<PelmeviaResult<SupplierModel>> GetSupplierByIdAsync(int id)
        {
            var result = await DecodePelmeviaResult<SupplierModel>(Client.GetAsync(
                string.Format("api/suppliers/{0}", id)), "GetSupplierByIdAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to GetSupplierById where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawGetSupplierByIdAsync(int id)
        {

            var result = await Client.GetAsync(
                string.Format("api/suppliers/{0}", id));           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to GetSupplierById
        /// </summary>
        /// <param name="id">id</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultanttype</returns>
        public virtual PelmeviaResult<SupplierModel> GetSupplierById(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSupplierByIdAsync(id));
        }
        #endregion
        #region Post
        /// <summary>
        /// Method for async calls to Post
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultant type</returns>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(SupplierModel supplier) where TT : SupplierModel
        {
            // Create and update share the route "api/suppliers". Only the verb tells them apart:
            // POST here, PUT in the Put region.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync(
                string.Format("api/suppliers"), supplier), "PostAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to Post
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultanttype</returns>
        public virtual PelmeviaResult<TT> PostAs<TT>(SupplierModel supplier) where TT : SupplierModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsyncAs<TT>(supplier));
        }

        /// <summary>
        /// Method for async calls to Post
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultant type</returns>
        public virtual async Task<PelmeviaResult<SupplierModel>> PostAsync(SupplierModel supplier)
        {
            var result = await DecodePelmeviaResult<SupplierModel>(Client.PostAsync(
                string.Format("api/suppliers"), supplier), "PostAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to Post where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawPostAsync(SupplierModel supplier)
        {

            var result = await  Client.PostAsync(
                string.Format("api/suppliers"), supplier);           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to Post
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultanttype</returns>
        public virtual PelmeviaResult<SupplierModel> Post(SupplierModel supplier)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsync(supplier));
        }
        #endregion
        #region Put
        /// <summary>
        /// Method for async calls to Put
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultant type</returns>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(SupplierModel supplier) where TT : SupplierModel
        {
            // The URL carries no id, so the record to update can only be identified from the body.
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync(
                string.Format("api/suppliers"), supplier), "PutAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to Put
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultanttype</returns>
        public virtual PelmeviaResult<TT> PutAs<TT>(SupplierModel supplier) where TT : SupplierModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsyncAs<TT>(supplier));
        }

        /// <summary>
        /// Method for async calls to Put
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultant type</returns>
        public virtual async Task<PelmeviaResult<SupplierModel>> PutAsync(SupplierModel supplier)
        {
            var result = await DecodePelmeviaResult<SupplierModel>(Client.PutAsync(
                string.Format("api/suppliers"), supplier), "PutAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to Put where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawPutAsync(SupplierModel supplier)
        {

            var result = await  Client.PutAsync(
                string.Format("api/suppliers"), supplier);           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to Put
        /// </summary>
        /// <param name="supplier">supplier</param>
        /// <returns type="Pelmevia.MobileAsset.DTO.SupplierModel">resultanttype</returns>
        public virtual PelmeviaResult<SupplierModel> Put(SupplierModel supplier)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsync(supplier));
        }
        #endregion
        #region Delete
        /// <summary>
        /// Method for async calls to Delete
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.Common.Class.WtResult&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
        {
            // Each id becomes its own "ids=" pair, and the pairs are joined with "&". For ids {3,
            // 7} the URL is "api/suppliers?ids=3&ids=7". An empty array yields "api/suppliers?"
            // with no ids at all. A null array throws ArgumentNullException from Select before any
            // request is made. Ints need no escaping, and a negative id comes out as "ids=-5".
            var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync(
                string.Format("api/suppliers?{0}", string.Join("&", ids.Select(id => $"ids={id}")))), "DeleteAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to Delete
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.Common.Class.WtResult&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }

        /// <summary>
        /// Method for async calls to Delete
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.Common.Class.WtResult&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
        {
            // This builds the same query as DeleteAsyncAs. All three delete variants must build
            // identical URLs for the same array.
            var result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync(
                string.Format("api/suppliers?{0}", string.Join("&", ids.Select(id => $"ids={id}")))), "DeleteAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to Delete where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {

            // The raw delete builds the same query and returns the response undecoded.
            var result = await Client.DeleteAsync(
                string.Format("api/suppliers?{0}", string.Join("&", ids.Select(id => $"ids={id}"))));           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to Delete
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.Common.Class.WtResult&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync(ids));
        }
        #endregion

        #region PostHistory
        /// <summary>
        /// Method for async calls to PostHistory
        /// </summary>
        /// <param name="request">request</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> PostHistoryAsyncAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel
        {

            // Adjustment runs only when IsNull reports that a time zone difference is set.
            // Otherwise the request goes out exactly as the caller built it. Because In writes
            // back onto the request itself, the caller's object is changed. Passing the same
            // request to a second history call sends it through In again.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                request = In(request);
            }	
			
            // The request is posted only after the optional adjustment above, so the server
            // receives the adjusted GridDataSource.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync(
                string.Format("api/suppliers/history"), request), "PostHistoryAsyncAs");
            return result;
        }

        /// <summary>
        /// Method for sync calls to PostHistory
        /// </summary>
        /// <param name="request">request</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<TT>> PostHistoryAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostHistoryAsyncAs<TT>(request));
        }

        /// <summary>
        /// Method for async calls to PostHistory
        /// </summary>
        /// <param name="request">request</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel&gt;">resultant type</returns>
        public virtual async Task<PelmeviaResult<List<ACEVTransactionHistoryResponseModel>>> PostHistoryAsync(ACEVTransactionHistoryRequestModel request)
        {
            // This is the same condition as in the generic variant. The plain, generic and raw
            // history calls must keep this check identical, or the same input would produce
            // different requests depending on which one is called.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                request = In(request);
            }	
			
            var result = await DecodePelmeviaResult<List<ACEVTransactionHistoryResponseModel>>(Client.PostAsync(
                string.Format("api/suppliers/history"), request), "PostHistoryAsync");
            return result; 
        }

        /// <summary>
        /// Method for async calls to PostHistory where I get the raw HttpResponseMessage bodies back instead of a PelmeviaResult.
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Raw HttpResponseMessage that you can use to parse a PelmeviaResult from</returns>
        public virtual async Task<HttpResponseMessage> RawPostHistoryAsync(ACEVTransactionHistoryRequestModel request)
        {
            // The raw variant applies the same adjustment before posting, so its response matches
            // what PostHistoryAsync would decode from the same request.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                request = In(request);
            }	
			
            var result = await  Client.PostAsync(
                string.Format("api/suppliers/history"), request);           
            return result; 
        }

        /// <summary>
        /// Method for sync calls to PostHistory
        /// </summary>
        /// <param name="request">request</param>
        /// <returns type="System.Collections.Generic.List&lt;Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel&gt;">resultanttype</returns>
        public virtual PelmeviaResult<List<ACEVTransactionHistoryResponseModel>> PostHistory(ACEVTransactionHistoryRequestModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostHistoryAsync(request));
        }
        #endregion

        /// <summary>
        /// These explicit interface members are reachable only through an IClientBase reference.
        /// They expose the base class's Client, Log and Response.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client { get { return this.Client; } }
        IPelmeviaLogging IClientBase.Log { get { return this.Log; } }
        HttpResponseMessage IClientBase.Response { get { return this.Response; } }
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            // A call through base. is non-virtual, so an override of ExtractMessages in a subclass
            // is not reached through IClientBase.
            return base.ExtractMessages(Messages);
        }
    }


}

#endregion
