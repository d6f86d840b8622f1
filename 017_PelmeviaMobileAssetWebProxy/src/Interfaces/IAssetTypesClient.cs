/*
 * Declares the contract for a client that reaches asset-type operations and returns every outcome
 * wrapped in PelmeviaResult. Most operations come in four forms: asynchronous and synchronous,
 * each with a generic "As" variant and an untyped one. The untyped form fixes the payload to its
 * base type, such as Results or AssetTypeInfo, while the "As" form lets the caller pick a subtype
 * of that base. The batch methods take lists of string numbers, while single-item and multi-delete
 * methods take int ids, so callers must use whichever key a method expects.
 */
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Implementations inherit IClientBase and must also implement Dispose, so callers holding this
    /// interface should dispose it when finished.
    /// </summary>
    public interface IAssetTypesClient : IClientBase, System.IDisposable
    {
        #region Asset Type API "Go-To" Methods

        /// <summary>
        /// In the "As" variants, the caller chooses TT, which must derive from Results. The untyped
        /// variants return PelmeviaResult&lt;Results&gt; directly.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<AssetTypeInfo> listAssetTypes) where TT : Results;

        /// <summary>
        /// This is the blocking twin of CreateAsyncAs, with the same constraint on TT and the same
        /// list argument.
        /// </summary>
        PelmeviaResult<TT> CreateAs<TT>(List<AssetTypeInfo> listAssetTypes) where TT : Results;

        /// <summary>
        /// This is equivalent in shape to CreateAsyncAs with TT fixed to Results.
        /// </summary>
        Task<PelmeviaResult<Results>> CreateAsync(List<AssetTypeInfo> listAssetTypes);

        PelmeviaResult<Results> Create(List<AssetTypeInfo> listAssetTypes);

        /// <summary>
        /// The Update group mirrors the Create group in arguments, return types and constraints;
        /// only the operation differs.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<AssetTypeInfo> listAssetTypes) where TT : Results;

        PelmeviaResult<TT> UpdateAs<TT>(List<AssetTypeInfo> listAssetTypes) where TT : Results;

        Task<PelmeviaResult<Results>> UpdateAsync(List<AssetTypeInfo> listAssetTypes);

        PelmeviaResult<Results> Update(List<AssetTypeInfo> listAssetTypes);

        /// <summary>
        /// The result is nested. The outer PelmeviaResult covers the call as a whole, and each
        /// element of the list carries its own PelmeviaResult. This lets the outcome for each
        /// requested number be reported separately from the outcome of the call.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetAssetTypesByNumberAsyncAs<TT>(List<string> listAssetTypeNumbers) where TT : AssetTypeInfo;

        /// <summary>
        /// The per-element results mean a caller should inspect both the outer result and each
        /// entry before using any AssetTypeInfo.
        /// </summary>
        PelmeviaResult<List<PelmeviaResult<TT>>> GetAssetTypesByNumberAs<TT>(List<string> listAssetTypeNumbers) where TT : AssetTypeInfo;

        Task<PelmeviaResult<List<PelmeviaResult<AssetTypeInfo>>>> GetAssetTypesByNumberAsync(List<string> listAssetTypeNumbers);

        PelmeviaResult<List<PelmeviaResult<AssetTypeInfo>>> GetAssetTypesByNumber(List<string> listAssetTypeNumbers);

        /// <summary>
        /// The "Contains" search takes its criteria in one parameter object and returns a flat
        /// list, not the nested per-item results of GetAssetTypesByNumber.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AssetTypeInfoSearchAsyncAs<TT>(AssetTypeContainsSearchParameters param) where TT : AssetTypeInfo;

        PelmeviaResult<List<TT>> AssetTypeInfoSearchAs<TT>(AssetTypeContainsSearchParameters param) where TT : AssetTypeInfo;

        Task<PelmeviaResult<List<AssetTypeInfo>>> AssetTypeInfoSearchAsync(AssetTypeContainsSearchParameters param);

        PelmeviaResult<List<AssetTypeInfo>> AssetTypeInfoSearch(AssetTypeContainsSearchParameters param);

        /// <summary>
        /// The advanced search takes AdvancedSearchParameters instead of the asset-type-specific
        /// parameter type, but still yields AssetTypeInfo items.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AssetTypeInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : AssetTypeInfo;

        PelmeviaResult<List<TT>> AssetTypeInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : AssetTypeInfo;

        Task<PelmeviaResult<List<AssetTypeInfo>>> AssetTypeInfoAdvancedSearchAsync(AdvancedSearchParameters model);

        PelmeviaResult<List<AssetTypeInfo>> AssetTypeInfoAdvancedSearch(AdvancedSearchParameters model);

        /// <summary>
        /// Deleting by number reports a Results payload, not the removed AssetTypeInfo items.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteAssetTypesByNumberAsyncAs<TT>(List<string> listAssetTypeNumbers) where TT : Results;

        PelmeviaResult<TT> DeleteAssetTypesByNumberAs<TT>(List<string> listAssetTypeNumbers) where TT : Results;

        Task<PelmeviaResult<Results>> DeleteAssetTypesByNumberAsync(List<string> listAssetTypeNumbers);

        PelmeviaResult<Results> DeleteAssetTypesByNumber(List<string> listAssetTypeNumbers);

        /// <summary>
        /// Unlike the other list-style getters, this group returns a single Results payload rather
        /// than a List, and TT is constrained to Results.
        /// </summary>
        Task<PelmeviaResult<TT>> GetAssetTypesSimpleAllAsyncAs<TT>() where TT : Results;

        PelmeviaResult<TT> GetAssetTypesSimpleAllAs<TT>() where TT : Results;

        Task<PelmeviaResult<Results>> GetAssetTypesSimpleAllAsync();

        PelmeviaResult<Results> GetAssetTypesSimpleAll();

        /// <summary>
        /// Fixed, Inventory and plain GetAssetTypes each have a parameterless overload and a string
        /// overload, and all return AssetTypeSearchModel lists.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetFixedAssetTypesAsyncAs<TT>() where TT : AssetTypeSearchModel;

        PelmeviaResult<List<TT>> GetFixedAssetTypesAs<TT>() where TT : AssetTypeSearchModel;

        Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetFixedAssetTypesAsync();

        PelmeviaResult<List<AssetTypeSearchModel>> GetFixedAssetTypes();

        /// <summary>
        /// The only difference from the parameterless overload is the extra string argument; the
        /// return shape and constraint are the same.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetFixedAssetTypesAsyncAs<TT>(string val) where TT : AssetTypeSearchModel;

        PelmeviaResult<List<TT>> GetFixedAssetTypesAs<TT>(string val) where TT : AssetTypeSearchModel;

        Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetFixedAssetTypesAsync(string val);

        PelmeviaResult<List<AssetTypeSearchModel>> GetFixedAssetTypes(string val);

        /// <summary>
        /// This has the same signatures as the Fixed group, so callers switch between the two by
        /// method name alone.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetInventoryAssetTypesAsyncAs<TT>() where TT : AssetTypeSearchModel;

        PelmeviaResult<List<TT>> GetInventoryAssetTypesAs<TT>() where TT : AssetTypeSearchModel;

        Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetInventoryAssetTypesAsync();

        PelmeviaResult<List<AssetTypeSearchModel>> GetInventoryAssetTypes();

        Task<PelmeviaResult<List<TT>>> GetInventoryAssetTypesAsyncAs<TT>(string val) where TT : AssetTypeSearchModel;

        PelmeviaResult<List<TT>> GetInventoryAssetTypesAs<TT>(string val) where TT : AssetTypeSearchModel;

        Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetInventoryAssetTypesAsync(string val);

        PelmeviaResult<List<AssetTypeSearchModel>> GetInventoryAssetTypes(string val);

        /// <summary>
        /// This is the third group with the AssetTypeSearchModel signature pair, parameterless and
        /// with a string.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAssetTypesAsyncAs<TT>() where TT : AssetTypeSearchModel;

        PelmeviaResult<List<TT>> GetAssetTypesAs<TT>() where TT : AssetTypeSearchModel;

        Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetAssetTypesAsync();

        PelmeviaResult<List<AssetTypeSearchModel>> GetAssetTypes();

        Task<PelmeviaResult<List<TT>>> GetAssetTypesAsyncAs<TT>(string val) where TT : AssetTypeSearchModel;

        PelmeviaResult<List<TT>> GetAssetTypesAs<TT>(string val) where TT : AssetTypeSearchModel;

        Task<PelmeviaResult<List<AssetTypeSearchModel>>> GetAssetTypesAsync(string val);

        PelmeviaResult<List<AssetTypeSearchModel>> GetAssetTypes(string val);

        /// <summary>
        /// The bool is wrapped in a PelmeviaResult, so the call's own outcome and the returned flag
        /// are two separate things to check.
        /// </summary>
        Task<PelmeviaResult<bool>> UpdateAutoFillAsync(int id);

        /// <summary>
        /// This has no "As" variant; the payload type is always bool, and it is keyed by an int id
        /// rather than a string number.
        /// </summary>
        PelmeviaResult<bool> UpdateAutoFill(int id);

        /// <summary>
        /// The caller sends an AssetTypeModel, and the "As" form lets the returned model be read as
        /// a subtype TT.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(AssetTypeModel model) where TT : AssetTypeModel;

        PelmeviaResult<TT> PostAs<TT>(AssetTypeModel model) where TT : AssetTypeModel;

        Task<PelmeviaResult<AssetTypeModel>> PostAsync(AssetTypeModel model);

        PelmeviaResult<AssetTypeModel> Post(AssetTypeModel model);
        
        /// <summary>
        /// Deleting by int id returns an AssetTypeModel payload, unlike DeleteAssetTypesByNumber,
        /// which returns Results.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteAsyncAs<TT>(int assetTypeId) where TT : AssetTypeModel;

        PelmeviaResult<TT> DeleteAs<TT>(int assetTypeId) where TT : AssetTypeModel;

        Task<PelmeviaResult<AssetTypeModel>> DeleteAsync(int assetTypeId);
        
        PelmeviaResult<AssetTypeModel> Delete(int assetTypeId);

        /// <summary>
        /// The multi-delete takes an int array and has only async and sync forms with an int
        /// payload; there is no generic variant.
        /// </summary>
        Task<PelmeviaResult<int>> DeleteMultipleAssetTypesAsync(int[] assetTypeIds);

        PelmeviaResult<int> DeleteMultipleAssetTypes(int[] assetTypeIds);
        
        /// <summary>
        /// This group takes no arguments and returns AssetTypeListModel items, a different element
        /// type from the search and Fixed/Inventory groups.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : AssetTypeListModel;
        
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : AssetTypeListModel;
        
        Task<PelmeviaResult<List<AssetTypeListModel>>> GetAsync();
        
        PelmeviaResult<List<AssetTypeListModel>> Get();

        /// <summary>
        /// This takes a GridRequestModel and returns one GridFilterResultModel, not a list, so any
        /// paging or filtering result sits inside that single object.
        /// </summary>
        Task<PelmeviaResult<TT>> GetDynamicListAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        PelmeviaResult<TT> GetDynamicListAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> GetDynamicListAsync(GridRequestModel model);

        PelmeviaResult<GridFilterResultModel> GetDynamicList(GridRequestModel model);

        /// <summary>
        /// Put takes the same AssetTypeModel argument as Post and returns the same type, so only
        /// the method chosen separates the two operations.
        /// </summary>
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(AssetTypeModel model) where TT : AssetTypeModel;

        PelmeviaResult<TT> PutAs<TT>(AssetTypeModel model) where TT : AssetTypeModel;

        Task<PelmeviaResult<AssetTypeModel>> PutAsync(AssetTypeModel model);

        PelmeviaResult<AssetTypeModel> Put(AssetTypeModel model);
        
        /// <summary>
        /// Lookup by int id returns AssetTypeDetailsModel, a different type from the AssetTypeModel
        /// returned by Post, Put and Delete.
        /// </summary>
        Task<PelmeviaResult<TT>> GetAssetTypeByIdAsyncAs<TT>(int id) where TT : AssetTypeDetailsModel;
        
        PelmeviaResult<TT> GetAssetTypeByIdAs<TT>(int id) where TT : AssetTypeDetailsModel;
        
        Task<PelmeviaResult<AssetTypeDetailsModel>> GetAssetTypeByIdAsync(int id);
        
        PelmeviaResult<AssetTypeDetailsModel> GetAssetTypeById(int id);

        /// <summary>
        /// This overload narrows the simple list with an APIQueryByIdModel, while the overload
        /// below takes no arguments.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAssetTypeSimpleAsyncAs<TT>(APIQueryByIdModel request) where TT : AssetTypeSimpleListModel;
        
        PelmeviaResult<List<TT>> GetAssetTypeSimpleAs<TT>(APIQueryByIdModel request) where TT : AssetTypeSimpleListModel;

        Task<PelmeviaResult<List<AssetTypeSimpleListModel>>> GetAssetTypeSimpleAsync(APIQueryByIdModel request);
        
        PelmeviaResult<List<AssetTypeSimpleListModel>> GetAssetTypeSimple(APIQueryByIdModel request);

        Task<PelmeviaResult<List<TT>>> GetAssetTypeSimpleAsyncAs<TT>() where TT : AssetTypeSimpleListModel;
        
        PelmeviaResult<List<TT>> GetAssetTypeSimpleAs<TT>() where TT : AssetTypeSimpleListModel;

        Task<PelmeviaResult<List<AssetTypeSimpleListModel>>> GetAssetTypeSimpleAsync();
        
        PelmeviaResult<List<AssetTypeSimpleListModel>> GetAssetTypeSimple();

        /// <summary>
        /// This has the same return type and constraint as GetAssetTypeSimple but takes no request
        /// argument; it is a separate endpoint chosen by name.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAssetTypeSimpleForSecurityAsyncAs<TT>() where TT : AssetTypeSimpleListModel;

        PelmeviaResult<List<TT>> GetAssetTypeSimpleForSecurityAs<TT>() where TT : AssetTypeSimpleListModel;

        Task<PelmeviaResult<List<AssetTypeSimpleListModel>>> GetAssetTypeSimpleForSecurityAsync();

        PelmeviaResult<List<AssetTypeSimpleListModel>> GetAssetTypeSimpleForSecurity();
        #endregion
    }
}
