using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelmevia.Common.Auth.Interfaces;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Exceptions;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Enum;
using System.Net.Http;


namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client for Zuora Product Catalog
    /// </summary>
    public class ZuoraProductCatalogClient : ClientExtensions, IZuoraProductCatalogClient
    {
        /// <summary>
        /// Constructor for ZuoraProductCatalogClient
        /// </summary>
        /// <param name="httpClient"></param>
        public ZuoraProductCatalogClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging(null), null)
        {
            // empty constructor
        }

        /// <summary>
        /// The extended constructor
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="log"></param>
        /// <param name="timezoneInfoId"></param>
        public ZuoraProductCatalogClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
            // extended constructor
        }

        #region public Task<PelmeviaResult<List<TT>>> GetProductsAsyncAs<TT>() where TT : ZuoraProductModel

        /// <summary>
        /// Returns a full list of products (rate plans) result flavor <TT>.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetProductsAsyncAs<TT>() where TT : ZuoraProductModel
        {
            // The request task is passed to DecodePelmeviaResult without being awaited first, so the
            // request is already under way while decoding waits on it. The second argument is this
            // method's name, so keep it in step on a rename.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/productcatalog/products"), "GetProductsAsyncAs");
        }

        #endregion // public Task<PelmeviaResult<List<TT>>> GetProductsAsyncAs<TT>() where TT : ZuoraProductModel

        #region public PelmeviaResult<List<TT>> GetProductsAs<TT>() where TT : ZuoraProductModel

        /// <summary>
        /// Returns a full list of products (rate plans) result flavor <TT>.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetProductsAs<TT>() where TT: ZuoraProductModel
        {
            // AsyncPump.Run blocks the calling thread until the async form's task completes, then
            // returns its result. This wrapper adds no logic, so it behaves exactly like the
            // virtual async method it calls, including any override of it.
            return Microsoft.Threading.AsyncPump.Run(() => GetProductsAsyncAs<TT>());
        }

        #endregion // public PelmeviaResult<List<TT>> GetProductsAs<TT>() where TT : ZuoraProductModel

        #region public Task<PelmeviaResult<List<ZuoraProductModel>>> GetProductsAsync()

        /// <summary>
        /// Returns a full list of products (rate plans).
        /// </summary>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ZuoraProductModel>>> GetProductsAsync()
        {
            // Same route as GetProductsAsyncAs. The only difference is the fixed element type, so
            // a route change must be made in all four product-list forms.
            return await DecodePelmeviaResult<List<ZuoraProductModel>>(Client.GetAsync("api/productcatalog/products"),"GetProductsAsync");
        }

        #endregion // public Task<PelmeviaResult<List<ZuoraProductModel>>> GetProductsAsync()

        #region public Task<HttpResponseMessage> RawGetProductsAsync()

        /// <summary>
        /// Returns the raw http result for a list of products 
        /// </summary>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetProductsAsync()
        {
            // The response is returned undecoded, so its status is not inspected here. The caller
            // owns it and disposes it.
            return await Client.GetAsync("api/productcatalog/products");
        }

        #endregion // public Task<HttpResponseMessage> RawGetProductsAsync()

        #region public PelmeviaResult<List<ZuoraProductModel>> GetProducts()

        /// <summary>
        /// Returns a full list of products as ZuoraProductModel objects.
        /// </summary>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ZuoraProductModel>> GetProducts()
        {
            // Blocks until GetProductsAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetProductsAsync());
        }

        #endregion // public PelmeviaResult<List<ZuoraProductModel>> GetProducts()

        #region public Task<PelmeviaResult<TT>> GetProductAsyncAs<TT>(int productId) where TT : ZuoraProductModel

        /// <summary>
        /// Returns a product matching the ID as result type TT.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> GetProductAsyncAs<TT>(int productId) where TT : ZuoraProductModel
        {
            // productId is an int, so it needs no escaping. Zero or negative ids are sent
            // unchecked, so 42 gives "api/productcatalog/products/42".
            return await DecodePelmeviaResult<TT>(Client.GetAsync($"api/productcatalog/products/{productId}"), "GetProductAsyncAs");
        }

        #endregion // public Task<PelmeviaResult<TT>> GetProductAsyncAs<TT>(int productId) where TT : ZuoraProductModel

        #region public PelmeviaResult<TT> GetProductAs<TT>(int productId) where TT : ZuoraProductModel
        /// <summary>
        /// Returns a product matching the ID as result type TT.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<TT> GetProductAs<TT>(int productId) where TT : ZuoraProductModel
        {
            // Blocks until GetProductAsyncAs completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetProductAsyncAs<TT>(productId));
        }

        #endregion // public PelmeviaResult<TT> GetProductAs<TT>(int productId) where TT : ZuoraProductModel

        #region public Task<PelmeviaResult<ZuoraProductModel>> GetProductAsync(int productId)

        /// <summary>
        /// Returns a product matching the ID as ZuoraProductModel type.
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<ZuoraProductModel>> GetProductAsync(int productId)
        {
            // Same route as GetProductAsyncAs, decoded as ZuoraProductModel.
            return await DecodePelmeviaResult<ZuoraProductModel>(Client.GetAsync($"api/productcatalog/products/{productId}"), "GetProductAsync");
        }

        #endregion // public Task<PelmeviaResult<ZuoraProductModel>> GetProductAsync(int productId)

        #region public Task<HttpResponseMessage> RawGetProductAsync(int productId)

        /// <summary>
        /// Returns the raw result for a product matching the ID.
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetProductAsync(int productId)
        {
            // Undecoded response for the product route. The caller disposes it.
            return await Client.GetAsync($"api/productcatalog/products/{productId}");
        }

        #endregion // public Task<HttpResponseMessage> RawGetProductAsync(int productId)

        #region public PelmeviaResult<ZuoraProductModel> GetProduct(int productId)

        /// <summary>
        /// Returns a product as a ZuoraProductModel matching the ID.
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<ZuoraProductModel> GetProduct(int productId)
        {
            // Blocks until GetProductAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetProductAsync(productId));
        }

        #endregion // public PelmeviaResult<ZuoraProductModel> GetProduct(int productId)


        #region public Task<PelmeviaResult<List<TT>>> GetFeaturesAsyncAs<TT>() where TT : ZuoraFeatureModel

        /// <summary>
        /// Returns a full list of features (addons) result flavor <TT>.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFeaturesAsyncAs<TT>() where TT : ZuoraFeatureModel
        {
            // The full feature list uses the features route with no id. The body is decoded
            // directly into List<TT>.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/productcatalog/features"), "GetFeaturesAsyncAs");
        }

        #endregion // public Task<PelmeviaResult<List<TT>>> GetFeaturesAsyncAs<TT>() where TT : ZuoraFeatureModel

        #region public PelmeviaResult<List<TT>> GetFeaturesAs<TT>() where TT : ZuoraFeatureModel

        /// <summary>
        /// Returns a full list of features (addons) result flavor <TT>.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetFeaturesAs<TT>() where TT : ZuoraFeatureModel
        {
            // Blocks until GetFeaturesAsyncAs completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetFeaturesAsyncAs<TT>());
        }

        #endregion // public PelmeviaResult<List<TT>> GetFeaturesAs<TT>() where TT : ZuoraFeatureModel

        #region public Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetFeaturesAsync()

        /// <summary>
        /// Returns a full list of features (addons).
        /// </summary>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetFeaturesAsync()
        {
            // Same route as GetFeaturesAsyncAs, decoded as ZuoraFeatureModel.
            return await DecodePelmeviaResult<List<ZuoraFeatureModel>>(Client.GetAsync("api/productcatalog/features"), "GetFeaturesAsync");
        }

        #endregion // public Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetFeaturesAsync()

        #region public Task<HttpResponseMessage> RawGetFeaturesAsync()

        /// <summary>
        /// Returns the raw http result for a list of features. 
        /// </summary>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetFeaturesAsync()
        {
            // Undecoded response for the full feature list. The caller disposes it.
            return await Client.GetAsync("api/productcatalog/features");
        }

        #endregion // public Task<HttpResponseMessage> RawGetFeaturesAsync()

        #region public PelmeviaResult<List<ZuoraFeatureModel>> GetFeatures()

        /// <summary>
        /// Returns a full list of features (addons).
        /// </summary>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ZuoraFeatureModel>> GetFeatures()
        {
            // Blocks until GetFeaturesAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetFeaturesAsync());
        }

        #endregion // public PelmeviaResult<List<ZuoraFeatureModel>> GetFeatures()

        #region public Task<PelmeviaResult<List<TT>>> GetFeaturesForProductAsyncAs<TT>(int productId) where TT : ZuoraFeatureModel

        /// <summary>
        /// Returns a list of features (addons) for a product (ratePlan) for result flavor <TT>.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFeaturesForProductAsyncAs<TT>(int productId) where TT : ZuoraFeatureModel
        {
            // The per-product feature list appends the id as a path segment to the features route.
            // For example, productId 3 gives "api/productcatalog/features/3".
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/productcatalog/features/{productId}"), "GetFeaturesForProductAsyncAs");
        }

        #endregion // public Task<PelmeviaResult<List<TT>>> GetFeaturesForProductAsyncAs<TT>(int productId) where TT : ZuoraFeatureModel

        #region public PelmeviaResult<List<TT>> GetFeaturesForProductAs<TT>(int productId) where TT : ZuoraFeatureModel
        /// <summary>
        /// Returns a list of features (addons) for a product (ratePlan) for result flavor <TT>.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetFeaturesForProductAs<TT>(int productId) where TT : ZuoraFeatureModel
        {
            // Blocks until GetFeaturesForProductAsyncAs completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetFeaturesForProductAsyncAs<TT>(productId));
        }

        #endregion // public PelmeviaResult<List<TT>> GetFeaturesForProductAs<TT>(int productId) where TT : ZuoraFeatureModel

        #region public Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetFeaturesForProductAsync(int productId)

        /// <summary>
        /// Returns a list of features (addons) for a product (ratePlan) as ZuoraFeatureModels.
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetFeaturesForProductAsync(int productId)
        {
            // Same route as GetFeaturesForProductAsyncAs, decoded as ZuoraFeatureModel.
            return await DecodePelmeviaResult<List<ZuoraFeatureModel>>(Client.GetAsync($"api/productcatalog/features/{productId}"), "GetFeaturesForProductAsync");
        }

        #endregion // public Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetFeaturesForProductAsync(int productId)

        #region public Task<HttpResponseMessage> RawGetFeaturesForProductAsync(int productId)

        /// <summary>
        /// Returns the raw result for a list of features (addons) for a product (ratePlan).
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetFeaturesForProductAsync(int productId)
        {
            // Undecoded response for the per-product features route. The caller disposes it.
            return await Client.GetAsync($"api/productcatalog/features/{productId}");
        }

        #endregion // public Task<HttpResponseMessage> RawGetFeaturesForProductAsync(int productId)

        #region public PelmeviaResult<List<ZuoraFeatureModel>> GetFeaturesForProduct(int productId)

        /// <summary>
        /// Returns a list of features (addons) for a product (ratePlan) as ZuoraFeatureModels.
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ZuoraFeatureModel>> GetFeaturesForProduct(int productId)
        {
            // Blocks until GetFeaturesForProductAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetFeaturesForProductAsync(productId));
        }

        #endregion // public PelmeviaResult<List<ZuoraFeatureModel>> GetFeaturesForProduct(int productId)

        #region public Task<PelmeviaResult<List<TT>>> GetExpandedFeaturesForProductAsyncAs<TT>(int productId) where TT : ZuoraFeatureModel

        /// <summary>
        /// Returns the hierarchical list of features for a product (ratePlan) and expands it into a flat list result flavor type TT.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetExpandedFeaturesForProductAsyncAs<TT>(int productId) where TT : ZuoraFeatureModel
        {
            // The route is "extendedfeatures", not "features". No flattening is done on this side,
            // because the body is decoded straight into List<TT>, so the flat list must come from
            // the endpoint.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/productcatalog/extendedfeatures/{productId}"), "GetExpandedFeaturesForProductAsyncAs");
        }

        #endregion // public Task<PelmeviaResult<List<TT>>> GetExpandedFeaturesForProductAsyncAs<TT>(int productId) where TT : ZuoraFeatureModel

        #region public PelmeviaResult<List<TT>> GetExpandedFeaturesForProductAs<TT>(int productId) where TT : ZuoraFeatureModel

        /// <summary>
        /// Returns the hierarchical list of features for a product (ratePlan) and expands it into a flat list result flavor type TT.

        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetExpandedFeaturesForProductAs<TT>(int productId) where TT : ZuoraFeatureModel
        {
            // Blocks until GetExpandedFeaturesForProductAsyncAs completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetExpandedFeaturesForProductAsyncAs<TT>(productId));
        }

        #endregion // public PelmeviaResult<List<TT>> GetExpandedFeaturesForProductAs<TT>(int productId) where TT : ZuoraFeatureModel

        #region public Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetExpandedFeaturesForProductAsync(int productId)

        /// <summary>
        /// Returns a hierarchical list of features for a product (ratePlan) mapped to flat ZuoraFeatureModel list. 
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetExpandedFeaturesForProductAsync(int productId)
        {
            // Same "extendedfeatures" route as the generic form, decoded as ZuoraFeatureModel.
            return await DecodePelmeviaResult<List<ZuoraFeatureModel>>(Client.GetAsync($"api/productcatalog/extendedfeatures/{productId}"), "GetExpandedFeaturesForProductAsync");
        }

        #endregion // public Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetExpandedFeaturesForProductAsync(int productId)

        #region public Task<HttpResponseMessage> RawGetExpandedFeaturesForProductAsync(int productId)

        /// <summary>
        /// Returns the raw result for a list of (expanded) ratePlan features for a product Id. 
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetExpandedFeaturesForProductAsync(int productId)
        {
            // Undecoded response from the "extendedfeatures" route. The caller disposes it.
            return await Client.GetAsync($"api/productcatalog/extendedfeatures/{productId}");
        }

        #endregion // public Task<HttpResponseMessage> RawGetExpandedFeaturesForProductAsync(int productId)

        #region public PelmeviaResult<List<ZuoraFeatureModel>> GetExpandedFeaturesForProduct(int productId)

        /// <summary>
        /// Returns a sequential list of (expanded) ratePlan features for a product Id.
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ZuoraFeatureModel>> GetExpandedFeaturesForProduct(int productId)
        {
            // Blocks until GetExpandedFeaturesForProductAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetExpandedFeaturesForProductAsync(productId));
        }

        #endregion // public PelmeviaResult<List<ZuoraFeatureModel>> GetExpandedFeaturesForProduct(int productId)


        #region public Task<PelmeviaResult<TT>> AddNewProductAsyncAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel

        /// <summary>
        /// Add a new product from ZuoraProductModel result as type TT.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> AddNewProductAsyncAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel
        {
            // POST to the base route with the product as the body. The product is passed through
            // unchecked, and the response is decoded directly into TT.
            return await DecodePelmeviaResult<TT>(Client.PostAsync($"api/productcatalog", product), "AddNewProductAsyncAs");
        }

        #endregion // public Task<PelmeviaResult<TT>> AddNewProductAsyncAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel

        #region public PelmeviaResult<TT> AddNewProductAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel

        /// <summary>
        /// Add a new product from ZuoraProductModel result as type TT.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<TT> AddNewProductAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel
        {
            // Blocks until AddNewProductAsyncAs completes.
            return Microsoft.Threading.AsyncPump.Run(() => AddNewProductAsyncAs<TT>(product));
        }
        #endregion // public PelmeviaResult<TT> AddNewProductAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel

        #region public Task<PelmeviaResult<ZuoraProductModel>> AddNewProductAsync(ZuoraProductModel product)

        /// <summary>
        /// Add a new product from ZuoraProductModel to ZuoraProductModel.
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<ZuoraProductModel>> AddNewProductAsync(ZuoraProductModel product)
        {
            // Same POST as AddNewProductAsyncAs, decoded as ZuoraProductModel.
            return await DecodePelmeviaResult<ZuoraProductModel>(Client.PostAsync($"api/productcatalog", product), "AddNewProductAsync");
        }

        #endregion // public Task<PelmeviaResult<ZuoraProductModel>> AddNewProductAsync(ZuoraProductModel product)

        #region public Task<HttpResponseMessage> RawAddNewProductAsync(ZuoraProductModel product)

        /// <summary>
        /// Add a new product from ZuoraProductModel RAW.
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawAddNewProductAsync(ZuoraProductModel product)
        {
            // Raw form of the POST. The caller gets the undecoded response and must dispose it.
            return await Client.PostAsync($"api/productcatalog", product);
        }

        #endregion // public Task<HttpResponseMessage> RawAddNewProductAsync(ZuoraProductModel product)

        #region public PelmeviaResult<ZuoraProductModel> AddNewProduct(ZuoraProductModel product)

        /// <summary>
        /// Add a new product from ZuoraProductModel to ZuoraProductModel.
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<ZuoraProductModel> AddNewProduct(ZuoraProductModel product)
        {
            // Blocks until AddNewProductAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => AddNewProductAsync(product));
        }

        #endregion // public PelmeviaResult<ZuoraProductModel> AddNewProduct(ZuoraProductModel product)

        #region public Task<PelmeviaResult<TT>> UpdateProductAsyncAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel
        /// <summary>
        /// Update a product from a ZuoraProductModel to type TT.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> UpdateProductAsyncAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel
        {
            // The update uses PUT on the same route as the add, so the product to change is
            // identified only by the body, not by the URL.
            return await DecodePelmeviaResult<TT>(Client.PutAsync($"api/productcatalog", product), "UpdateProductAsyncAs");
        }

        #endregion // public Task<PelmeviaResult<TT>> UpdateProductAsyncAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel

        #region public PelmeviaResult<TT> UpdateProductAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel
        /// <summary>
        /// Update a product from a ZuoraProductModel to type TT.
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<TT> UpdateProductAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel
        {
            // Blocks until UpdateProductAsyncAs completes and returns its decoded result.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateProductAsyncAs<TT>(product));
        }

        #endregion // public PelmeviaResult<TT> UpdateProductAs<TT>(ZuoraProductModel product) where TT : ZuoraProductModel

        #region public Task<PelmeviaResult<ZuoraProductModel>> UpdateProductAsync(ZuoraProductModel product)

        /// <summary>
        /// Update a product from a ZuoraProductModel to a ZuoraProductModel.
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<ZuoraProductModel>> UpdateProductAsync(ZuoraProductModel product)
        {
            // Same PUT as UpdateProductAsyncAs, fixed to ZuoraProductModel. Keep the route and
            // verb in step with the generic and raw forms.
            return await DecodePelmeviaResult<ZuoraProductModel>(Client.PutAsync($"api/productcatalog", product), "UpdateProductAsync");
        }

        #endregion // public Task<PelmeviaResult<ZuoraProductModel>> UpdateProductAsync(ZuoraProductModel product)

        #region public Task<HttpResponseMessage> RawUpdateProductAsync(ZuoraProductModel product)

        /// <summary>
        /// Update a product from a ZuoraProductModel to a RAW HttpResponseMessage response. 
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawUpdateProductAsync(ZuoraProductModel product)
        {
            // The PUT response is returned without DecodePelmeviaResult, so no decoding or status
            // handling happens here. The caller disposes it.
            return await Client.PutAsync($"api/productcatalog", product);
        }

        #endregion //  public Task<HttpResponseMessage> RawUpdateProductAsync(ZuoraProductModel product)

        #region public PelmeviaResult<ZuoraProductModel> UpdateProduct(ZuoraProductModel product)

        /// <summary>
        /// Update a product from a ZuoraProductModel to a ZuoraProductModel.
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<ZuoraProductModel> UpdateProduct(ZuoraProductModel product)
        {
            // Blocking wrapper. It only forwards to UpdateProductAsync, so route changes belong in
            // the async form alone.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateProductAsync(product));
        }

        #endregion // public PelmeviaResult<ZuoraProductModel> UpdateProduct(ZuoraProductModel product)

        #region public Task<PelmeviaResult<bool>> DeleteProductAsync(int productId)

        /// <summary>
        /// Delete a product from a productId (bool).
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<bool>> DeleteProductAsync(int productId)
        {
            // Unlike the read calls, the delete sends the id as a query string rather than a path
            // segment. For example, productId 7 becomes "api/productcatalog?productId=7". The
            // response body is decoded as a bool.
            return await DecodePelmeviaResult<Boolean>(Client.DeleteAsync($"api/productcatalog?productId={productId}"), "DeleteProductAsync");
        }

        #endregion // public Task<PelmeviaResult<bool>> DeleteProductAsync(int productId)

        #region public Task<HttpResponseMessage> RawDeleteProductAsync(int productId)

        /// <summary>
        /// Delete a product from a productId (raw result).
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawDeleteProductAsync(int productId)
        {
            // Uses the same query-string form as DeleteProductAsync, so both forms must change
            // together. The response is returned undecoded, and the caller owns and disposes it.
            return await Client.DeleteAsync($"api/productcatalog?productId={productId}");
        }

        #endregion // public Task<HttpResponseMessage> RawDeleteProductAsync(int productId)

        #region public PelmeviaResult<bool> DeleteProduct(int productId)

        /// <summary>
        /// Delete a product from a productId (bool).
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<bool> DeleteProduct(int productId)
        {
            // Blocks until DeleteProductAsync completes. Because that method is virtual, an
            // override of it also changes this blocking form.
            return Microsoft.Threading.AsyncPump.Run(() => DeleteProductAsync(productId));
        }

        #endregion // public PelmeviaResult<bool> DeleteProduct(int productId)
    }
}
