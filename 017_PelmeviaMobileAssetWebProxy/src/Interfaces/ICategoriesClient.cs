/*
 * Declares a client contract for categories: listing them all, searching by a string, looking up
 * by an exact string, looking up by id, creating, updating, deleting by ids, and reading the
 * allowed categories for a set of sites. Each operation comes in four shapes, Task-returning or
 * direct, and each has a generic variant whose TT must derive from the listed type. Every call
 * except the site query returns its result inside a PelmeviaResult.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Implementation;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface ICategoriesClient : IClientBase
    {
        /// <summary>
        /// Overload resolution chooses between this string form and the parameterless GetCategories
        /// below. GetCategoriesExact also takes a string, while Get takes none.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetCategoriesAsyncAs<TT>(string val) where TT : CategoryModel;
        PelmeviaResult<List<TT>> GetCategoriesAs<TT>(string val) where TT : CategoryModel;
        Task<PelmeviaResult<List<CategoryModel>>> GetCategoriesAsync(string val);
        PelmeviaResult<List<CategoryModel>> GetCategories(string val);

        Task<PelmeviaResult<List<TT>>> GetCategoriesAsyncAs<TT>() where TT : CategoryModel;
        PelmeviaResult<List<TT>> GetCategoriesAs<TT>() where TT : CategoryModel;
        Task<PelmeviaResult<List<CategoryModel>>> GetCategoriesAsync();
        PelmeviaResult<List<CategoryModel>> GetCategories();

        Task<PelmeviaResult<List<TT>>> GetCategoriesExactAsyncAs<TT>(string val) where TT : CategoryModel;
        PelmeviaResult<List<TT>> GetCategoriesExactAs<TT>(string val) where TT : CategoryModel;
        Task<PelmeviaResult<List<CategoryModel>>> GetCategoriesExactAsync(string val);
        PelmeviaResult<List<CategoryModel>> GetCategoriesExact(string val);

        /// <summary>
        /// Get and the parameterless GetCategories have the same return type, so the compiler
        /// cannot catch a call to one that was meant for the other.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : CategoryModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : CategoryModel;
        Task<PelmeviaResult<List<CategoryModel>>> GetAsync();
        PelmeviaResult<List<CategoryModel>> Get();

        Task<PelmeviaResult<TT>> GetCategoryByIdAsyncAs<TT>(int id) where TT : CategoryModel;
        PelmeviaResult<TT> GetCategoryByIdAs<TT>(int id) where TT : CategoryModel;
        Task<PelmeviaResult<CategoryModel>> GetCategoryByIdAsync(int id);
        PelmeviaResult<CategoryModel> GetCategoryById(int id);

        /// <summary>
        /// Post and Put both take a CategoryModel and return one, or a derived TT, inside the
        /// wrapper.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(CategoryModel category) where TT : CategoryModel;
        PelmeviaResult<TT> PostAs<TT>(CategoryModel category) where TT : CategoryModel;
        Task<PelmeviaResult<CategoryModel>> PostAsync(CategoryModel category);
        PelmeviaResult<CategoryModel> Post(CategoryModel category);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(CategoryModel category) where TT : CategoryModel;
        PelmeviaResult<TT> PutAs<TT>(CategoryModel category) where TT : CategoryModel;
        Task<PelmeviaResult<CategoryModel>> PutAsync(CategoryModel category);
        PelmeviaResult<CategoryModel> Put(CategoryModel category);

        /// <summary>
        /// Delete takes an array of ids and returns a list of WtResult, or a derived TT, instead of
        /// category models.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

        /// <summary>
        /// Unlike every other call here, these return a bare list with no PelmeviaResult wrapper. So
        /// there is no status or message to check, and failures surface only through the call
        /// itself.
        /// </summary>
        Task<List<TT>> GetAllowedCategoriesBySiteIdsAsyncAs<TT>(List<int> siteIds) where TT : SiteCategoryRestrictionModel;
        List<TT> GetAllowedCategoriesBySiteIdsAs<TT>(List<int> siteIds) where TT : SiteCategoryRestrictionModel;
        Task<List<SiteCategoryRestrictionModel>> GetAllowedCategoriesBySiteIdsAsync(List<int> siteIds);
        List<SiteCategoryRestrictionModel> GetAllowedCategoriesBySiteIds(List<int> siteIds);
    }
}
