/*
 * Declares the client contract for funding records. It covers creating, updating and deleting them
 * in batches, attaching and detaching string lists keyed by string, looking them up by name,
 * search value or id, listing them, and asking whether assets, sites or locations are funded. Most
 * operations come in four forms: an awaitable generic AsyncAs<TT>, a blocking generic As<TT>, and
 * awaitable and blocking forms fixed to the base type. The others, the dynamic list, the site-id
 * list and the funded checks, come only as an awaitable and blocking pair. In the generic forms TT
 * is bounded by the base type, so a caller can name a derived type and get the result typed as
 * that. Every result except the dynamic list comes back inside PelmeviaResult.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.DTO;
using System.Net.Http.Headers;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.DTO.IC;

	public interface IFundingClient : IClientBase
	{
        /// <summary>
        /// Batch create takes a list of FundingModelInfo and returns a single Results for the whole
        /// list, not one per entry.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<FundingModelInfo> listFundings) where TT : Results;
        PelmeviaResult<TT> CreateAs<TT>(List<FundingModelInfo> listFundings) where TT : Results;
        Task<PelmeviaResult<Results>> CreateAsync(List<FundingModelInfo> listFundings);
        PelmeviaResult<Results> Create(List<FundingModelInfo> listFundings);
        /// <summary>
        /// Batch update takes FundingModelHeaderInfo, a different parameter type from the
        /// FundingModelInfo that Create takes, and also returns one Results for the whole list.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<FundingModelHeaderInfo> listFundingHeaders) where TT : Results;
        PelmeviaResult<TT> UpdateAs<TT>(List<FundingModelHeaderInfo> listFundingHeaders) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateAsync(List<FundingModelHeaderInfo> listFundingHeaders);
        PelmeviaResult<Results> Update(List<FundingModelHeaderInfo> listFundingHeaders);
        /// <summary>
        /// Deletes by string name and returns one Results, unlike Delete further down, which takes
        /// integer ids and returns a list of WtResult.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteFundingsAsyncAs<TT>(List<string> fundingNames) where TT : Results;
        PelmeviaResult<TT> DeleteFundingsAs<TT>(List<string> fundingNames) where TT : Results;
        Task<PelmeviaResult<Results>> DeleteFundingsAsync(List<string> fundingNames);
        PelmeviaResult<Results> DeleteFundings(List<string> fundingNames);
        /// <summary>
        /// The associated-asset and restricted-site operations all take a dictionary from a string
        /// key to a list of strings and return one Results. Add and remove have exactly the same
        /// signature shape, so a call to the wrong one still compiles.
        /// </summary>
        Task<PelmeviaResult<TT>> AddAssociatedAssetsAsyncAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT : Results;
        PelmeviaResult<TT> AddAssociatedAssetsAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT : Results;
        Task<PelmeviaResult<Results>> AddAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets);
        PelmeviaResult<Results> AddAssociatedAssets(Dictionary<string, List<string>> listAssociatedAssets);
        Task<PelmeviaResult<TT>> RemoveAssociatedAssetsAsyncAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT : Results;
        PelmeviaResult<TT> RemoveAssociatedAssetsAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT : Results;
        Task<PelmeviaResult<Results>> RemoveAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets);
        PelmeviaResult<Results> RemoveAssociatedAssets(Dictionary<string, List<string>> listAssociatedAssets);
        Task<PelmeviaResult<TT>> AddRestrictedSitesAsyncAs<TT>(Dictionary<string, List<string>> listRestrictedSites) where TT : Results;
        PelmeviaResult<TT> AddRestrictedSitesAs<TT>(Dictionary<string, List<string>> listRestrictedSites) where TT : Results;
        Task<PelmeviaResult<Results>> AddRestrictedSitesAsync(Dictionary<string, List<string>> listRestrictedSites);
        PelmeviaResult<Results> AddRestrictedSites(Dictionary<string, List<string>> listRestrictedSites);
        Task<PelmeviaResult<TT>> RemoveRestrictedSitesAsyncAs<TT>(Dictionary<string, List<string>> listRestrictedSites) where TT : Results;
        PelmeviaResult<TT> RemoveRestrictedSitesAs<TT>(Dictionary<string, List<string>> listRestrictedSites) where TT : Results;
        Task<PelmeviaResult<Results>> RemoveRestrictedSitesAsync(Dictionary<string, List<string>> listRestrictedSites);
        PelmeviaResult<Results> RemoveRestrictedSites(Dictionary<string, List<string>> listRestrictedSites);
        /// <summary>
        /// Takes a SearchStringClass rather than a plain string and returns a single
        /// FundingModelInfo. TT is bounded by FundingModelInfo here, while the name lookup and
        /// header search below are bounded by FundingModelHeaderInfo.
        /// </summary>
        Task<PelmeviaResult<TT>> GetExactFundingAsyncAs<TT>(SearchStringClass fundingName) where TT : FundingModelInfo;
        PelmeviaResult<TT> GetExactFundingAs<TT>(SearchStringClass fundingName) where TT : FundingModelInfo;
        Task<PelmeviaResult<FundingModelInfo>> GetExactFundingAsync(SearchStringClass fundingName);
        PelmeviaResult<FundingModelInfo> GetExactFunding(SearchStringClass fundingName);
        /// <summary>
        /// Looks up several names in one call and returns a list of FundingModelHeaderInfo.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetFundingByNameAsyncAs<TT>(List<string> listFundingsRequest) where TT : FundingModelHeaderInfo;
        PelmeviaResult<List<TT>> GetFundingByNameAs<TT>(List<string> listFundingsRequest) where TT : FundingModelHeaderInfo;
        Task<PelmeviaResult<List<FundingModelHeaderInfo>>> GetFundingByNameAsync(List<string> listFundingsRequest);
        PelmeviaResult<List<FundingModelHeaderInfo>> GetFundingByName(List<string> listFundingsRequest);
        /// <summary>
        /// Takes the same SearchStringClass parameter type as GetExactFunding but returns a list of
        /// header records instead of one full record.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> FundingModelHeaderInfoSearchAsyncAs<TT>(SearchStringClass searchValue) where TT : FundingModelHeaderInfo;
        PelmeviaResult<List<TT>> FundingModelHeaderInfoSearchAs<TT>(SearchStringClass searchValue) where TT : FundingModelHeaderInfo;
        Task<PelmeviaResult<List<FundingModelHeaderInfo>>> FundingModelHeaderInfoSearchAsync(SearchStringClass searchValue);
        PelmeviaResult<List<FundingModelHeaderInfo>> FundingModelHeaderInfoSearch(SearchStringClass searchValue);
        /// <summary>
        /// Post and Put send one FundingModel and return one FundingModel, a separate type from the
        /// Info and HeaderInfo types that the batch calls use.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(FundingModel funding) where TT : FundingModel;
        PelmeviaResult<TT> PostAs<TT>(FundingModel funding) where TT : FundingModel;
        Task<PelmeviaResult<FundingModel>> PostAsync(FundingModel funding);
        PelmeviaResult<FundingModel> Post(FundingModel funding);
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(FundingModel funding) where TT : FundingModel;
        PelmeviaResult<TT> PutAs<TT>(FundingModel funding) where TT : FundingModel;
        Task<PelmeviaResult<FundingModel>> PutAsync(FundingModel funding);
        PelmeviaResult<FundingModel> Put(FundingModel funding);
        /// <summary>
        /// The plain listing takes no parameters and returns WtVFundingList rows, not FundingModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : WtVFundingList;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : WtVFundingList;
        Task<PelmeviaResult<List<WtVFundingList>>> GetAsync();
        PelmeviaResult<List<WtVFundingList>> Get();
        /// <summary>
        /// These overloads take a string filter value; the parameterless overloads that follow take
        /// none. Both sets return lists of FundingModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetFundingContainingAsyncAs<TT>(string val) where TT : FundingModel;
        PelmeviaResult<List<TT>> GetFundingContainingAs<TT>(string val) where TT : FundingModel;
        Task<PelmeviaResult<List<FundingModel>>> GetFundingContainingAsync(string val);
        PelmeviaResult<List<FundingModel>> GetFundingContaining(string val);
        Task<PelmeviaResult<List<TT>>> GetFundingContainingAsyncAs<TT>() where TT : FundingModel;
        PelmeviaResult<List<TT>> GetFundingContainingAs<TT>() where TT : FundingModel;
        Task<PelmeviaResult<List<FundingModel>>> GetFundingContainingAsync();
        PelmeviaResult<List<FundingModel>> GetFundingContaining();
        /// <summary>
        /// Returns untyped rows as name-to-value dictionaries, not wrapped in PelmeviaResult, so
        /// callers get no result envelope.
        /// </summary>
        Task<List<Dictionary<string, object>>> GetDynamicListAsync();
        List<Dictionary<string, object>> GetDynamicList();
        /// <summary>
        /// Fetches one funding by integer id, with the same TT bound as Post and Put.
        /// </summary>
        Task<PelmeviaResult<TT>> GetFundingByIdAsyncAs<TT>(int id) where TT : FundingModel;
        PelmeviaResult<TT> GetFundingByIdAs<TT>(int id) where TT : FundingModel;
        Task<PelmeviaResult<FundingModel>> GetFundingByIdAsync(int id);
        PelmeviaResult<FundingModel> GetFundingById(int id);
        /// <summary>
        /// Deletes by an array of integer ids and returns a list of WtResult. TT is bounded by
        /// WtResult here, not Results.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
        /// <summary>
        /// Takes one integer id and returns a list of FundingAssetSiteListModel rows.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAssetFundingSiteListAsyncAs<TT>(int id) where TT : FundingAssetSiteListModel;
        PelmeviaResult<List<TT>> GetAssetFundingSiteListAs<TT>(int id) where TT : FundingAssetSiteListModel;
        Task<PelmeviaResult<List<FundingAssetSiteListModel>>> GetAssetFundingSiteListAsync(int id);
        PelmeviaResult<List<FundingAssetSiteListModel>> GetAssetFundingSiteList(int id);
        /// <summary>
        /// Maps a list of site ids to a list of ints and has no generic variant. The contract does
        /// not tie the length or order of the output to the input.
        /// </summary>
        Task<PelmeviaResult<List<int>>> GetFundingSiteListAsync(List<int> siteIds);
        PelmeviaResult<List<int>> GetFundingSiteList(List<int> siteIds);
        /// <summary>
        /// The IsAsset...Funded checks return a bool wrapped in PelmeviaResult. Read the wrapper's
        /// outcome before trusting the flag.
        /// </summary>
        Task<PelmeviaResult<bool>> IsAssetFundedAsync(int id);
        PelmeviaResult<bool> IsAssetFunded(int id);
        Task<PelmeviaResult<bool>> IsAssetSiteFundedAsync(int id, int siteId);
        PelmeviaResult<bool> IsAssetSiteFunded(int id, int siteId);
        Task<PelmeviaResult<bool>> IsAssetLocationFundedAsync(int id, int locationId);
        PelmeviaResult<bool> IsAssetLocationFunded(int id, int locationId);
        /// <summary>
        /// Takes one location id and a collection of grid items that carry ints, and returns a
        /// single bool for the whole collection rather than one per item.
        /// </summary>
        Task<PelmeviaResult<bool>> AreAssetsLocationFundedAsync(int locationId, IEnumerable<WtGridItem<int>> assetIds);
        PelmeviaResult<bool> AreAssetsLocationFunded(int locationId, IEnumerable<WtGridItem<int>> assetIds);
	}

}
