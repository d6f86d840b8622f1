/*
 * Declares the client contract for reading and changing products and their features, adding to
 * whatever it inherits from IClientBase. Each operation except delete comes in four forms: async
 * or blocking, and plain or generic. The generic forms let the caller pick a subclass of
 * ZuoraProductModel or ZuoraFeatureModel as the result type. Every method wraps its payload in
 * PelmeviaResult, so callers read the outcome from that wrapper and not from a bare model. Single
 * products and per-product feature lists are addressed by an int productId.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IZuoraProductCatalogClient : IClientBase
    {
        /// <summary>
        /// In names, Async comes before the As suffix, as in GetProductsAsyncAs, so the generic
        /// async and blocking forms can sit side by side in the list.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetProductsAsyncAs<T>() where T : ZuoraProductModel;
        PelmeviaResult<List<T>> GetProductsAs<T>() where T : ZuoraProductModel;
        Task<PelmeviaResult<List<ZuoraProductModel>>> GetProductsAsync();
        PelmeviaResult<List<ZuoraProductModel>> GetProducts();
        Task<PelmeviaResult<T>> GetProductAsyncAs<T>(int productId) where T : ZuoraProductModel;
        PelmeviaResult<T> GetProductAs<T>(int productId) where T : ZuoraProductModel;
        Task<PelmeviaResult<ZuoraProductModel>> GetProductAsync(int productId);
        PelmeviaResult<ZuoraProductModel> GetProduct(int productId);
        Task<PelmeviaResult<List<T>>> GetFeaturesAsyncAs<T>() where T : ZuoraFeatureModel;
        PelmeviaResult<List<T>> GetFeaturesAs<T>() where T : ZuoraFeatureModel;
        Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetFeaturesAsync();
        PelmeviaResult<List<ZuoraFeatureModel>> GetFeatures();
        /// <summary>
        /// The plain and expanded per-product feature calls have the same signatures, so only the
        /// method name selects which list comes back.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetFeaturesForProductAsyncAs<T>(int productId) where T : ZuoraFeatureModel;
        PelmeviaResult<List<T>> GetFeaturesForProductAs<T>(int productId) where T : ZuoraFeatureModel;
        Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetFeaturesForProductAsync(int productId);
        PelmeviaResult<List<ZuoraFeatureModel>> GetFeaturesForProduct(int productId);
        Task<PelmeviaResult<List<T>>> GetExpandedFeaturesForProductAsyncAs<T>(int productId) where T : ZuoraFeatureModel;
        PelmeviaResult<List<T>> GetExpandedFeaturesForProductAs<T>(int productId) where T : ZuoraFeatureModel;
        Task<PelmeviaResult<List<ZuoraFeatureModel>>> GetExpandedFeaturesForProductAsync(int productId);
        PelmeviaResult<List<ZuoraFeatureModel>> GetExpandedFeaturesForProduct(int productId);
        /// <summary>
        /// Add and update take the base ZuoraProductModel but their generic forms return T, so the
        /// caller chooses the returned type apart from the type of the object passed in.
        /// </summary>
        Task<PelmeviaResult<T>> AddNewProductAsyncAs<T>(ZuoraProductModel product) where T : ZuoraProductModel;
        PelmeviaResult<T> AddNewProductAs<T>(ZuoraProductModel product) where T : ZuoraProductModel;
        Task<PelmeviaResult<ZuoraProductModel>> AddNewProductAsync(ZuoraProductModel product);
        PelmeviaResult<ZuoraProductModel> AddNewProduct(ZuoraProductModel product);
        Task<PelmeviaResult<T>> UpdateProductAsyncAs<T>(ZuoraProductModel product) where T : ZuoraProductModel;
        PelmeviaResult<T> UpdateProductAs<T>(ZuoraProductModel product) where T : ZuoraProductModel;
        Task<PelmeviaResult<ZuoraProductModel>> UpdateProductAsync(ZuoraProductModel product);
        PelmeviaResult<ZuoraProductModel> UpdateProduct(ZuoraProductModel product);
        /// <summary>
        /// Delete has no generic form, because its result is only a bool wrapped in PelmeviaResult.
        /// </summary>
        Task<PelmeviaResult<bool>> DeleteProductAsync(int productId);
        PelmeviaResult<bool> DeleteProduct(int productId);
    }
}
