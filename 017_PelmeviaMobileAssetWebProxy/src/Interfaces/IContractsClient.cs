/*
 * Declares the client contract for contract records: creating, updating and deleting contracts,
 * linking them to assets and unlinking them, and reading them by contract number, id, asset id or
 * search text. Most operations come as four members: an awaitable one and a blocking one, each in
 * a plain form and in a generic As<TT> form whose type argument is bounded by the plain form's
 * payload type. The generic form lets a caller ask for a derived type without casting. Almost
 * every result comes wrapped in PelmeviaResult; the dynamic list calls return bare rows instead.
 * Implementers must also satisfy IClientBase.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model;
using IC = Pelmevia.MobileAsset.DTO.IC;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// In member names, Async marks the Task-returning form and As marks the generic form, so
    /// CreateAsyncAs is the awaitable generic one and Create is the blocking plain one.
    /// </summary>
    public interface IContractsClient : IClientBase
    {
        /// <summary>
        /// Create Contracts for 1 to many assets
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<ContractModelInfo> listContracts) where TT : Results;
        /// <summary>
        /// Blocking counterpart of CreateAsyncAs, taking the same list and bounded by the same
        /// Results type.
        /// </summary>
        PelmeviaResult<TT> CreateAs<TT>(List<ContractModelInfo> listContracts) where TT : Results;
        /// <summary>
        /// Plain form: the payload type is fixed at Results, so there is no type argument to
        /// choose.
        /// </summary>
        Task<PelmeviaResult<Results>> CreateAsync(List<ContractModelInfo> listContracts);
        PelmeviaResult<Results> Create(List<ContractModelInfo> listContracts);


        /// <summary>
        /// Update Contracts
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<ContractModelHeaderInfo> listContractHeaders) where TT : Results;
        /// <summary>
        /// Update takes header models, while Create takes full ContractModelInfo entries, so a
        /// caller holding full models passes their header part here.
        /// </summary>
        PelmeviaResult<TT> UpdateAs<TT>(List<ContractModelHeaderInfo> listContractHeaders) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateAsync(List<ContractModelHeaderInfo> listContractHeaders);
        PelmeviaResult<Results> Update(List<ContractModelHeaderInfo> listContractHeaders);

        /// <summary>
        /// Delete Contracts by contract numbers
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteContractsAsyncAs<TT>(List<string> contractNumbers) where TT : Results;
        /// <summary>
        /// These delete calls are keyed by contract number strings; the Delete members at the end
        /// are keyed by int ids and return a list of WtResult instead of a single Results.
        /// </summary>
        PelmeviaResult<TT> DeleteContractsAs<TT>(List<string> contractNumbers) where TT : Results;
        Task<PelmeviaResult<Results>> DeleteContractsAsync(List<string> contractNumbers);
        PelmeviaResult<Results> DeleteContracts(List<string> contractNumbers);

        /// <summary>
        /// Associate Contract to 1 to many Assets
        /// </summary>
        Task<PelmeviaResult<TT>> AddAssociatedAssetsAsyncAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT : Results;
        /// <summary>
        /// Each dictionary key carries its own list of strings, so one call can cover several keys
        /// with many entries each. Because the keys are unique, a key cannot appear twice in one
        /// call, and its entries have to be merged into one list first.
        /// </summary>
        PelmeviaResult<TT> AddAssociatedAssetsAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT : Results;
        Task<PelmeviaResult<Results>> AddAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets);
        PelmeviaResult<Results> AddAssociatedAssets(Dictionary<string, List<string>> listAssociatedAssets);

        /// <summary>
        /// Remove Associated Contract to Assets
        /// </summary>
        Task<PelmeviaResult<TT>> RemoveAssociatedAssetsAsyncAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT : Results;
        /// <summary>
        /// Takes the same dictionary shape as AddAssociatedAssets, so the structure built for an
        /// add can also be passed here.
        /// </summary>
        PelmeviaResult<TT> RemoveAssociatedAssetsAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where TT : Results;
        Task<PelmeviaResult<Results>> RemoveAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets);
        PelmeviaResult<Results> RemoveAssociatedAssets(Dictionary<string, List<string>> listAssociatedAssets);

        /// <summary>
        /// Get ContractModel by ContractNumber
        /// </summary>
        Task<PelmeviaResult<ContractModelInfo>> GetExactContractApiAsync(IC.SearchStringClass contractNumber);
        /// <summary>
        /// Returns a single ContractModelInfo for a SearchStringClass, whereas
        /// ContractModelHeaderInfoSearch takes the same input type and returns a list of headers.
        /// </summary>
        Task<PelmeviaResult<TT>> GetExactContractApiAsyncAs<TT>(IC.SearchStringClass contractNumber) where TT : ContractModelInfo;
        PelmeviaResult<ContractModelInfo> GetExactContractApi(IC.SearchStringClass contractNumber);
        PelmeviaResult<TT> GetExactContractApiAs<TT>(IC.SearchStringClass contractNumber) where TT : ContractModelInfo;

        /// <summary>
        /// Get ContractModelHeaderInfo by ContractNumber
        /// </summary>
        Task<PelmeviaResult<List<ContractModelHeaderInfo>>> GetContractsByNumberAsync(List<string> listContractsRequest);
        /// <summary>
        /// A list of number strings goes in and a list of headers comes out; nothing in the
        /// signature ties each output entry to an input position.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetContractsByNumberAsyncAs<TT>(List<string> listContractsRequest) where TT : ContractModelHeaderInfo;
        PelmeviaResult<List<ContractModelHeaderInfo>> GetContractsByNumber(List<string> listContractsRequest);
        PelmeviaResult<List<TT>> GetContractsByNumberAs<TT>(List<string> listContractsRequest) where TT : ContractModelHeaderInfo;

        /// <summary>
        /// Get ContractModelHeaderInfo by ContractNumber
        /// </summary>
        Task<PelmeviaResult<List<ContractModelHeaderInfo>>> GetContractsByNumberV2Async(List<string> listContractsRequest);
        /// <summary>
        /// Same inputs and outputs as the GetContractsByNumber group, so switching between the two
        /// groups changes only the method name at the call site.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetContractsByNumberV2AsyncAs<TT>(List<string> listContractsRequest) where TT : ContractModelHeaderInfo;
        PelmeviaResult<List<ContractModelHeaderInfo>> GetContractsByNumberV2(List<string> listContractsRequest);
        PelmeviaResult<List<TT>> GetContractsByNumberV2As<TT>(List<string> listContractsRequest) where TT : ContractModelHeaderInfo;

        /// <summary>
        /// Search contracts headers by contract number
        /// </summary>
        Task<PelmeviaResult<List<ContractModelHeaderInfo>>> ContractModelHeaderInfoSearchAsync(IC.SearchStringClass searchValue);
        /// <summary>
        /// TT must derive from ContractModelHeaderInfo, the same bound used by the
        /// GetContractsByNumber groups.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ContractModelHeaderInfoSearchAsyncAs<TT>(IC.SearchStringClass searchValue) where TT : ContractModelHeaderInfo;
        PelmeviaResult<List<ContractModelHeaderInfo>> ContractModelHeaderInfoSearch(IC.SearchStringClass searchValue);
        PelmeviaResult<List<TT>> ContractModelHeaderInfoSearchAs<TT>(IC.SearchStringClass searchValue) where TT : ContractModelHeaderInfo;

        /// <summary>
        /// Takes no input at all and returns a list of ContractSearchModel.
        /// </summary>
        Task<PelmeviaResult<List<ContractSearchModel>>> GetContractAsync();
        Task<PelmeviaResult<List<TT>>> GetContractAsyncAs<TT>() where TT : ContractSearchModel;
        PelmeviaResult<List<ContractSearchModel>> GetContract();
        PelmeviaResult<List<TT>> GetContractAs<TT>() where TT : ContractSearchModel;

        /// <summary>
        /// The single string argument is the only input, and the result is the same list type as
        /// GetContract.
        /// </summary>
        Task<PelmeviaResult<List<ContractSearchModel>>> GetContractsAsync(string val);
        Task<PelmeviaResult<List<TT>>> GetContractsAsyncAs<TT>(string val) where TT : ContractSearchModel;
        PelmeviaResult<List<ContractSearchModel>> GetContracts(string val);
        PelmeviaResult<List<TT>> GetContractsAs<TT>(string val) where TT : ContractSearchModel;

        /// <summary>
        /// the client will return strongly typed results
        /// </summary>
        Task<PelmeviaResult<List<WtVContractList>>> GetAsync();
        /// <summary>
        /// TT is bounded by WtVContractList, so the generic form can only narrow to subtypes of
        /// that row type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : WtVContractList;
        PelmeviaResult<List<WtVContractList>> Get();
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : WtVContractList;

        /// <summary>
        /// the client will return a list dictionary
        /// </summary>
        Task<List<Dictionary<string, object>>> GetDynamicListAsync();
        /// <summary>
        /// Each row comes back as a name-to-value map. There is no PelmeviaResult wrapper, so no
        /// result status reaches the caller through this call.
        /// </summary>
        List<Dictionary<string, object>> GetDynamicList();

        /// <summary>
        /// Get All Contracts by Asset Id
        /// </summary>
        Task<PelmeviaResult<List<ContractModel>>> GetContractsByAssetIdAsync(int id);
        /// <summary>
        /// Looks up by an int asset id and returns full ContractModel entries rather than header
        /// models.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetContractsByAssetIdAsyncAs<TT>(int id) where TT : ContractModel;
        PelmeviaResult<List<ContractModel>> GetContractsByAssetId(int id);
        PelmeviaResult<List<TT>> GetContractsByAssetIdAs<TT>(int id) where TT : ContractModel;

        /// <summary>
        /// Get Contract by Id
        /// </summary>
        Task<PelmeviaResult<ContractModel>> GetContractByIdAsync(int id);
        /// <summary>
        /// Single-record lookup by int id; the result is one ContractModel, not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetContractByIdAsyncAs<TT>(int id) where TT : ContractModel;
        PelmeviaResult<ContractModel> GetContractById(int id);
        PelmeviaResult<TT> GetContractByIdAs<TT>(int id) where TT : ContractModel;

        /// <summary>
        /// Get Contract by Id
        /// </summary>
        Task<PelmeviaResult<ContractModel>> GetContractByIdAsync(LookupById lookup);
        /// <summary>
        /// This overload set shares its names with the int overloads just above, so the compiler
        /// picks the group from the argument type: an int or a LookupById.
        /// </summary>
        Task<PelmeviaResult<TT>> GetContractByIdAsyncAs<TT>(LookupById lookup) where TT : ContractModel;
        PelmeviaResult<ContractModel> GetContractById(LookupById lookup);
        PelmeviaResult<TT> GetContractByIdAs<TT>(LookupById lookup) where TT : ContractModel;

        /// <summary>
        /// POST
        /// </summary>
        Task<PelmeviaResult<ContractModel>> PostAsync(ContractModel contract);
        /// <summary>
        /// The input is always a plain ContractModel; only the returned payload can be narrowed to
        /// TT.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(ContractModel contract) where TT : ContractModel;
        PelmeviaResult<ContractModel> Post(ContractModel contract);
        PelmeviaResult<TT> PostAs<TT>(ContractModel contract) where TT : ContractModel;

        /// <summary>
        /// PUT
        /// </summary>
        Task<PelmeviaResult<ContractModel>> PutAsync(ContractModel contract);
        /// <summary>
        /// Same shape as the Post group: one ContractModel in, one wrapped ContractModel or TT out.
        /// </summary>
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(ContractModel contract) where TT : ContractModel;
        PelmeviaResult<ContractModel> Put(ContractModel contract);
        PelmeviaResult<TT> PutAs<TT>(ContractModel contract) where TT : ContractModel;

        /// <summary>
        /// DELETE
        /// </summary>
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        /// <summary>
        /// Accepts several int ids in one array and returns a list of WtResult, bounded for the
        /// generic form by WtResult.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
    }
}
