/*
 * Declares the contract for working with mobile filters. It covers creating and updating a filter,
 * deleting by an array of ids, reading one filter, looking up locations per site, listing grid and
 * template details, matching assets and listing filter names. Nearly every operation comes in four
 * forms: async and sync, each with a generic As<TT> variant whose constraint limits TT to the base
 * model or a type derived from it, plus a plain variant typed to that base model. The interface
 * extends IClientBase, so implementers must also supply its members.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Implementations must provide every overload below together with the IClientBase members.
    /// </summary>
    public interface IMobileFilterClient : IClientBase
    {
        /// <summary>
        /// Post and Put take the same MobileFilterModel and both yield an int in a PelmeviaResult;
        /// the meaning of that int is left to the implementation.
        /// </summary>
        Task<PelmeviaResult<int>> PostMobileFilterAsync(MobileFilterModel filter);

        PelmeviaResult<int> PostMobileFilter(MobileFilterModel filter);

        Task<PelmeviaResult<int>> PutMobileFilterAsync(MobileFilterModel filter);

        PelmeviaResult<int> PutMobileFilter(MobileFilterModel filter);

        /// <summary>
        /// Delete takes an array of ids and returns a list of WtResult, or a subtype of it, so the
        /// caller gets a list back rather than a single value for the whole batch.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteMobileFilterAsyncAs<TT>(int[] ids) where TT : WtResult;

        PelmeviaResult<List<TT>> DeleteMobileFilterAs<TT>(int[] ids) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteMobileFilterAsync(int[] ids);

        PelmeviaResult<List<WtResult>> DeleteMobileFilter(int[] ids);

        /// <summary>
        /// A single filter is fetched by an int filterId and comes back as MobileFilterModel or a
        /// derived type chosen through TT.
        /// </summary>
        Task<PelmeviaResult<TT>> GetFilterByIdAsyncAs<TT>(int filterId) where TT : MobileFilterModel;

        PelmeviaResult<TT> GetFilterByIdAs<TT>(int filterId) where TT : MobileFilterModel;

        Task<PelmeviaResult<MobileFilterModel>> GetFilterByIdAsync(int filterId);

        PelmeviaResult<MobileFilterModel> GetFilterById(int filterId);

        /// <summary>
        /// Unlike most calls here, the location lookups return a bare List, not a PelmeviaResult, so no
        /// status wrapper is available to callers.
        /// </summary>
        Task<List<TT>> GetAllLocationsBysiteIdAsyncAs<TT>(int[] siteIds) where TT : MobileFilterDetailsModel;

        List<TT> GetAllLocationsBysiteIdAs<TT>(int[] siteIds) where TT : MobileFilterDetailsModel;

        Task<List<MobileFilterDetailsModel>> GetAllLocationsBysiteIdAsync(int[] siteIds);

        List<MobileFilterDetailsModel> GetAllLocationsBysiteId(int[] siteIds);

        /// <summary>
        /// Same shape as the location lookups above, also returning a bare List without a
        /// PelmeviaResult.
        /// </summary>
        Task<List<TT>> GetAllLookupLocationsBySiteIdAsyncAs<TT>(int[] siteIds) where TT : MobileFilterDetailsModel;
        List<TT> GetAllLookupLocationsBySiteIdAs<TT>(int[] siteIds) where TT : MobileFilterDetailsModel;
        Task<List<MobileFilterDetailsModel>> GetAllLookupLocationsBySiteIdAsync(int[] siteIds);
        List<MobileFilterDetailsModel> GetAllLookupLocationsBySiteId(int[] siteIds);
        
        /// <summary>
        /// The grid listing takes no arguments at all, so nothing in its signature narrows what the
        /// implementation returns.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetFiltersDetailsForGridAsyncAs<TT>() where TT : MobileFilterGridModel;

        PelmeviaResult<List<TT>> GetFiltersDetailsForGridAs<TT>() where TT : MobileFilterGridModel;

        Task<PelmeviaResult<List<MobileFilterGridModel>>> GetFiltersDetailsForGridAsync();

        PelmeviaResult<List<MobileFilterGridModel>> GetFiltersDetailsForGrid();

        /// <summary>
        /// Every template detail overload needs both a WtMobileFilterCriterionId section and a
        /// MobileFilterDetailsModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllFilterDetailsForTemplateAsyncAs<TT>(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details) where TT : MobileFilterDetailsModel;

        PelmeviaResult<List<TT>> GetAllFilterDetailsForTemplateAs<TT>(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details) where TT : MobileFilterDetailsModel;

        Task<PelmeviaResult<List<MobileFilterDetailsModel>>> GetAllFilterDetailsForTemplateAsync(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details);

        PelmeviaResult<List<MobileFilterDetailsModel>> GetAllFilterDetailsForTemplate(WtMobileFilterCriterionId sectionId, MobileFilterDetailsModel details);

        /// <summary>
        /// The selection is typed as Dictionary&lt;int, List&lt;int&gt;&gt;, so each int key can
        /// carry several int values at once.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllAssetMatchingForTemplateAsyncAs<TT>(Dictionary<int, List<int>> selectedItem) where TT : MobileFilterDetailsModel;

        PelmeviaResult<List<TT>> GetAllAssetMatchingForTemplateAs<TT>(Dictionary<int, List<int>> selectedItem) where TT : MobileFilterDetailsModel;

        Task<PelmeviaResult<List<MobileFilterDetailsModel>>> GetAllAssetMatchingForTemplateAsync(Dictionary<int, List<int>> selectedItem);

        PelmeviaResult<List<MobileFilterDetailsModel>> GetAllAssetMatchingForTemplate(Dictionary<int, List<int>> selectedItem);

        /// <summary>
        /// Filter names are the only operation here typed to WtDualObject rather than a mobile
        /// filter model.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetMobileFilterNamesAsyncAs<TT>() where TT : WtDualObject;

        PelmeviaResult<List<TT>> GetMobileFilterNamesAs<TT>() where TT : WtDualObject;

        Task<PelmeviaResult<List<WtDualObject>>> GetMobileFilterNamesAsync();

        PelmeviaResult<List<WtDualObject>> GetMobileFilterNames();
    }
}
