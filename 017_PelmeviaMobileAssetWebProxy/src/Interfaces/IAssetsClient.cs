using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;
using Kendo.Mvc.UI;
using System.Net.Http;


namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Interface for functions supporting the ASSET API, unique operations
    /// </summary>
    public interface IAssetsClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Gets the specified model data from the TM.ASSET_INVENTORY table using sent grid request model as async
        /// </summary>
        /// <typeparam name="TT">Given return type</typeparam>
        /// <param name="model">A GridRequestModel</param>
        /// <returns></returns>
        Task<PelmeviaResult<TT>> GetUsingGridFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        /// <summary>
        /// Gets the specified model data from the TM.ASSET_INVENTORY table using sent grid request model
        /// </summary>
        /// <typeparam name="TT">Given return type</typeparam>
        /// <param name="model">A GridRequestModel</param>
        /// <returns></returns>
        PelmeviaResult<TT> GetUsingGridFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        /// <summary>
        /// Gets the specified model data from the TM.ASSET_INVENTORY table using sent grid request model as async
        /// </summary>
        /// <param name="model">A GridRequestModel</param>
        /// <returns></returns>
        Task<PelmeviaResult<GridFilterResultModel>> GetUsingGridFilterAsync(GridRequestModel model);

        /// <summary>
        /// Gets the specified model data from the TM.ASSET_INVENTORY table using sent grid request model
        /// </summary>
        /// <param name="model">A GridRequestModel</param>
        /// <returns></returns>
        PelmeviaResult<GridFilterResultModel> GetUsingGridFilter(GridRequestModel model);

        /// <summary>
        /// Performs the operation as set in BulkOperationRequestModel on the list of screens provided - Async
        /// </summary>
        /// <typeparam name="TT">Given return type</typeparam>
        /// <param name="model">A BulkOperationRequestModel</param>
        /// <returns></returns>
        Task<PelmeviaResult<TT>> ExecuteBulkOperationAsyncAs<TT>(BulkOperationRequestModel model) where TT : BulkOperationResponseModel;

        /// <summary>
        /// Performs the operation as set in BulkOperationRequestModel on the list of screens provided
        /// </summary>
        /// <typeparam name="TT">Given return type</typeparam>
        /// <param name="model">A BulkOperationRequestModel</param>
        /// <returns></returns>
        PelmeviaResult<TT> ExecuteBulkOperationAs<TT>(BulkOperationRequestModel model) where TT : BulkOperationResponseModel;

        /// <summary>
        /// Performs the operation as set in BulkOperationRequestModel on the list of screens provided - Async
        /// </summary>
        /// <param name="model">A BulkOperationRequestModel</param>
        /// <returns></returns>
        Task<PelmeviaResult<BulkOperationResponseModel>> ExecuteBulkOperationAsync(BulkOperationRequestModel model);

        /// <summary>
        /// Performs the operation as set in BulkOperationRequestModel on the list of screens provided
        /// </summary>
        /// <param name="model">A BulkOperationRequestModel</param>
        /// <returns></returns>
        PelmeviaResult<BulkOperationResponseModel> ExecuteBulkOperation(BulkOperationRequestModel model);

        /// <summary>
        /// AssetInfo grid data - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="model">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns> 
        Task<PelmeviaResult<TT>> GetUsingGridFilterUniqueAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo grid data.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="model">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns> 
        PelmeviaResult<TT> GetUsingGridFilterUniqueAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo grid data - Async.
        /// </summary>
        /// <param name="model">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{GridFilterResultModel}"/></returns> 
        Task<PelmeviaResult<GridFilterResultModel>> GetUsingGridFilterUniqueAsync(GridRequestModel model);

        /// <summary>
        /// AssetInfo grid data.
        /// </summary>
        /// <param name="model">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{GridFilterResultModel}"/></returns> 
        PelmeviaResult<GridFilterResultModel> GetUsingGridFilterUnique(GridRequestModel model);

        /// <summary>
        /// Returns Data.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="assetIdList">List of AssetIds</param>
        /// <returns><see cref="List{PelmeviaResult{List{TT}}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> DefaultAttachmentBinaryDataForAssetsAsyncAs<TT>(List<int> assetIdList) where TT : AttachmentDefaultImageData;

        /// <summary>
        /// Returns Data.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="assetIdList">List of AssetIds</param>
        /// <returns><see cref="List{PelmeviaResult{List{TT}}}"/></returns> 
        PelmeviaResult<List<TT>> DefaultAttachmentBinaryDataForAssetsAs<TT>(List<int> assetIdList) where TT : AttachmentDefaultImageData;

        /// <summary>
        /// Returns Data.
        /// </summary>
        /// <param name="assetIdList">List of AssetIds</param>
        /// <returns><see cref="List{PelmeviaResult{AttachmentDefaultImageData}}"/></returns> 
        Task<PelmeviaResult<List<AttachmentDefaultImageData>>> DefaultAttachmentBinaryDataForAssetsAsync(List<int> assetIdList);

        /// <summary>
        /// Returns Data.
        /// </summary>
        /// <param name="assetIdList">List of AssetIds</param>
        /// <returns><see cref="PelmeviaResult{AttachmentDefaultImageData}"/></returns> 
        PelmeviaResult<List<AttachmentDefaultImageData>> DefaultAttachmentBinaryDataForAssets(List<int> assetIdList);

        /// <summary>
        /// Perform quick operation for given assets - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="requestModel">The group used for quick operation - Add Maintenance Work Order or Add Asset Reservation.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> AssetQuickMaintenanceAsyncAs<TT>(QuickMaintenanceOrderRequestModel requestModel) where TT : QuickMaintenanceOrderResponseModel;

        /// <summary>
        /// Perform quick operation for given assets.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="requestModel">The group used for quick operation - Add Maintenance Work Order or Add Asset Reservation.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> AssetQuickMaintenanceAs<TT>(QuickMaintenanceOrderRequestModel requestModel) where TT : QuickMaintenanceOrderResponseModel;

        /// <summary>
        /// Perform quick operation for given assets - Async.
        /// </summary>
        /// <param name="requestModel">The group used for quick operation - Add Maintenance Work Order or Add Asset Reservation.</param>
        /// <returns><see cref="PelmeviaResult{QuickMaintenanceOrderResponseModel}"/></returns>
        Task<PelmeviaResult<QuickMaintenanceOrderResponseModel>> AssetQuickMaintenanceAsync(QuickMaintenanceOrderRequestModel requestModel);

        /// <summary>
        /// Perform quick operation for given assets.
        /// </summary>
        /// <param name="requestModel">The group used for quick operation - Add Maintenance Work Order or Add Asset Reservation.</param>
        /// <returns><see cref="PelmeviaResult{QuickMaintenanceOrderResponseModel}"/></returns>
        PelmeviaResult<QuickMaintenanceOrderResponseModel> AssetQuickMaintenance(QuickMaintenanceOrderRequestModel requestModel);

        /// <summary>
        /// Asset/SerialNumber maintenance history - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="requestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> AssetMaintenanceHistoryAsyncAs<TT>(GridRequestModel requestModel) where TT : AssetMaintenanceHistoryQueryResult;

        /// <summary>
        /// Asset/SerialNumber maintenance history.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="requestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> AssetMaintenanceHistoryAs<TT>(GridRequestModel requestModel) where TT : AssetMaintenanceHistoryQueryResult;

        /// <summary>
        /// Asset/SerialNumber maintenance history - Async.
        /// </summary>
        /// <param name="requestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetMaintenanceHistoryQueryResult}}"/></returns>
        Task<PelmeviaResult<List<AssetMaintenanceHistoryQueryResult>>> AssetMaintenanceHistoryAsync(GridRequestModel requestModel);

        /// <summary>
        /// Asset/SerialNumber maintenance history.
        /// </summary>
        /// <param name="requestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetMaintenanceHistoryQueryResult}}"/></returns>
        PelmeviaResult<List<AssetMaintenanceHistoryQueryResult>> AssetMaintenanceHistory(GridRequestModel requestModel);

        /// <summary>
        /// Asset/SerialNumber maintenance history by order type ids.- Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="orderTypeIds">Generated order type Ids for custom order created for extraneous reservations</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> AssetMaintenanceHistoryByOrderTypesAsyncAs<TT>(List<int> orderTypeIds) where TT : AssetMaintenanceHistoryQueryResult;

        /// <summary>
        /// Asset/SerialNumber maintenance history by order type ids.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="orderTypeIds">Generated order type Ids for custom order created for extraneous reservations</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> AssetMaintenanceHistoryByOrderTypesAs<TT>(List<int> orderTypeIds) where TT : AssetMaintenanceHistoryQueryResult;

        /// <summary>
        /// Asset/SerialNumber maintenance history by order type ids.- Async.
        /// </summary>
        /// <param name="orderTypeIds">Generated order type Ids for custom order created for extraneous reservations</param>
        /// <returns><see cref="PelmeviaResult{List{AssetMaintenanceHistoryQueryResult}}"/></returns>
        Task<PelmeviaResult<List<AssetMaintenanceHistoryQueryResult>>> AssetMaintenanceHistoryByOrderTypesAsync(List<int> orderTypeIds);

        /// <summary>
        /// Asset/SerialNumber maintenance history by order type ids.
        /// </summary>
        /// <param name="orderTypeIds">Generated order type Ids for custom order created for extraneous reservations</param>
        /// <returns><see cref="PelmeviaResult{List{AssetMaintenanceHistoryQueryResult}}"/></returns>
        PelmeviaResult<List<AssetMaintenanceHistoryQueryResult>> AssetMaintenanceHistoryByOrderTypes(List<int> orderTypeIds);

        /// <summary>
        /// Given an asset id, this will return the users and contract name that this asset is currently assigned to - Async.
        /// </summary>
        /// <param name="assetId">The asset id.</param>
        /// <returns><see cref="PelmeviaResult{string}"/></returns>
        Task<PelmeviaResult<string>> GetCurrentAssigneeAsync(int assetId);

        /// <summary>
        /// Given an asset id, this will return the users and contract name that this asset is currently assigned to.
        /// </summary>
        /// <param name="assetId">The asset id.</param>
        /// <returns><see cref="PelmeviaResult{string}"/></returns>
        PelmeviaResult<string> GetCurrentAssignee(int assetId);

        /// <summary>
        /// Given an asset id, this will return the users that this asset is currently assigned to - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="assetId">The asset id.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> GetCurrentAssigneesAsyncAs<TT>(int assetId) where TT : AssetAssigneeModel;

        /// <summary>
        /// Given an asset id, this will return the users that this asset is currently assigned to.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="assetId">The asset id.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> GetCurrentAssigneesAs<TT>(int assetId) where TT : AssetAssigneeModel;

        /// <summary>
        /// Given an asset id, this will return the users that this asset is currently assigned to - Async.
        /// </summary>
        /// <param name="assetId">The asset id.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetAssigneeModel}}"/></returns>
        Task<PelmeviaResult<List<AssetAssigneeModel>>> GetCurrentAssigneesAsync(int assetId);

        /// <summary>
        /// Given an asset id, this will return the users that this asset is currently assigned to.
        /// </summary>
        /// <param name="assetId">The asset id.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetAssigneeModel}}"/></returns>
        PelmeviaResult<List<AssetAssigneeModel>> GetCurrentAssignees(int assetId);
 
        /// <summary>
        /// Returns Unique Asset List Advance Quick Filter Options - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> GetAdvancedQuickFilterDropDownUniqueAssetListAsyncAs<TT>() where TT : AdvancedQuickFilterCriterion;

        /// <summary>
        /// Returns Unique Asset List Advance Quick Filter Options.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> GetAdvancedQuickFilterDropDownUniqueAssetListAs<TT>() where TT : AdvancedQuickFilterCriterion;

        /// <summary>
        /// Returns Unique Asset List Advance Quick Filter Options - Async.
        /// </summary>
        /// <returns><see cref="PelmeviaResult{AdvancedQuickFilterCriterion}"/></returns>
        Task<PelmeviaResult<List<AdvancedQuickFilterCriterion>>> GetAdvancedQuickFilterDropDownUniqueAssetListAsync();

        /// <summary>
        /// Returns Unique Asset List Advance Quick Filter Options.
        /// </summary>
        /// <returns><see cref="PelmeviaResult{AdvancedQuickFilterCriterion}"/></returns>
        PelmeviaResult<List<AdvancedQuickFilterCriterion>> GetAdvancedQuickFilterDropDownUniqueAssetList();

        /// <summary>
        /// Returns Flat Asset List Advance Quick Filter Options - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> GetAdvancedQuickFilterDropDownFlatAssetListAsyncAs<TT>() where TT : AdvancedQuickFilterCriterion;

        /// <summary>
        /// Returns Flat Asset List Advance Quick Filter Options.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> GetAdvancedQuickFilterDropDownFlatAssetListAs<TT>() where TT : AdvancedQuickFilterCriterion;

        /// <summary>
        /// Returns Flat Asset List Advance Quick Filter Options - Async.
        /// </summary>
        /// <returns><see cref="PelmeviaResult{List{AdvancedQuickFilterCriterion}}"/></returns>
        Task<PelmeviaResult<List<AdvancedQuickFilterCriterion>>> GetAdvancedQuickFilterDropDownFlatAssetListAsync();

        /// <summary>
        /// Returns Flat Asset List Advance Quick Filter Options.
        /// </summary>
        /// <returns><see cref="PelmeviaResult{List{AdvancedQuickFilterCriterion}}"/></returns>
        PelmeviaResult<List<AdvancedQuickFilterCriterion>> GetAdvancedQuickFilterDropDownFlatAssetList();

        /// <summary>
        /// Returns Advance Quick Filter Options - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="viewName">Source database view name. Will be in CamelCase</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> GetAdvancedQuickFilterDropDownAsyncAs<TT>(string viewName) where TT : AdvancedQuickFilterCriterion;

        /// <summary>
        /// Returns Advance Quick Filter Options.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="viewName">Source database view name. Will be in CamelCase</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> GetAdvancedQuickFilterDropDownAs<TT>(string viewName) where TT : AdvancedQuickFilterCriterion;

        /// <summary>
        /// Returns Advance Quick Filter Options - Async.
        /// </summary>
        /// <param name="viewName">Source database view name. Will be in CamelCase</param>
        /// <returns><see cref="PelmeviaResult{List{AdvancedQuickFilterCriterion}}"/></returns>
        Task<PelmeviaResult<List<AdvancedQuickFilterCriterion>>> GetAdvancedQuickFilterDropDownAsync(string viewName);

        /// <summary>
        /// Returns Advance Quick Filter Options.
        /// </summary>
        /// <param name="viewName">Source database view name. Will be in CamelCase</param>
        /// <returns><see cref="PelmeviaResult{List{AdvancedQuickFilterCriterion}}"/></returns>
        PelmeviaResult<List<AdvancedQuickFilterCriterion>> GetAdvancedQuickFilterDropDown(string viewName);

        /// <summary>
        /// Get change logs using server the side filter - Async.
        /// </summary>
        /// <typeparam name="TT">Given Response model.</typeparam>
        /// <param name="gridRequestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> GetChangeLogsUsingServerSideFilterAsyncAs<TT>(GridRequestModel gridRequestModel) where TT : ChangeLogQueryResponseModel;

        /// <summary>
        /// Get change logs using server the side filter.
        /// </summary>
        /// <typeparam name="TT">Given Response model.</typeparam>
        /// <param name="gridRequestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> GetChangeLogsUsingServerSideFilterAs<TT>(GridRequestModel gridRequestModel) where TT : ChangeLogQueryResponseModel;

        /// <summary>
        /// Get change logs using server the side filter - Async.
        /// </summary>
        /// <param name="gridRequestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{ChangeLogQueryResponseModel}}"/></returns>
        Task<PelmeviaResult<List<ChangeLogQueryResponseModel>>> GetChangeLogsUsingServerSideFilterAsync(GridRequestModel gridRequestModel);

        /// <summary>
        /// Get change logs using server the side filter.
        /// </summary>
        /// <param name="gridRequestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{ChangeLogQueryResponseModel}}"/></returns>
        PelmeviaResult<List<ChangeLogQueryResponseModel>> GetChangeLogsUsingServerSideFilter(GridRequestModel gridRequestModel);

        /// <summary>
        ///  Asset change log history - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="requestModel">The change log request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> GetAssetChangeLogHistoryAsyncAs<TT>(ChangeLogQueryRequestModel requestModel) where TT : ChangeLogQueryResponseModel;

        /// <summary>
        /// Asset change log history.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="requestModel">The change log request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> GetAssetChangeLogHistoryAs<TT>(ChangeLogQueryRequestModel requestModel) where TT : ChangeLogQueryResponseModel;

        /// <summary>
        ///  Asset change log history - Async.
        /// </summary>
        /// <param name="requestModel">The change log request model.</param>
        /// <returns><see cref="PelmeviaResult{List{ChangeLogQueryResponseModel}}"/></returns> 
        Task<PelmeviaResult<List<ChangeLogQueryResponseModel>>> GetAssetChangeLogHistoryAsync(ChangeLogQueryRequestModel requestModel);

        /// <summary>
        /// Asset change log history.
        /// </summary>
        /// <param name="requestModel">The change log request model.</param>
        /// <returns><see cref="PelmeviaResult{List{ChangeLogQueryResponseModel}}"/></returns> 
        PelmeviaResult<List<ChangeLogQueryResponseModel>> GetAssetChangeLogHistory(ChangeLogQueryRequestModel requestModel);
        
        /// <summary>
        /// Delete old records from change tracking tables - Async.
        /// </summary>
        /// <returns><see cref="PelmeviaResult{string}"/></returns>
        Task<PelmeviaResult<string>> DeleteOldRecordsFromChangeTrackingTablesAsync();

        /// <summary>
        /// Delete old records from change tracking tables.
        /// </summary>
        /// <returns><see cref="PelmeviaResult{string}"/></returns>
        PelmeviaResult<string> DeleteOldRecordsFromChangeTrackingTables();
        
        /// <summary>
        /// Gets the specified model data from the TM.CHANGE_LOG_DETAIL table using the sent change log header id as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="changeLogHeaderId">The change log header id.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> GetAssetChangeLogPropertyDetailsAsyncAs<TT>(long changeLogHeaderId) where TT : ChangeLogQueryResponseModel;

        /// <summary>
        /// Gets the specified model data from the TM.CHANGE_LOG_DETAIL table using the sent change log header id.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="changeLogHeaderId">The change log header id.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> GetAssetChangeLogPropertyDetailsAs<TT>(long changeLogHeaderId) where TT : ChangeLogQueryResponseModel;

        /// <summary>
        /// Gets the specified model data from the TM.CHANGE_LOG_DETAIL table using the sent change log header id as async.
        /// </summary>
        /// <param name="changeLogHeaderId">The change log header id.</param>
        /// <returns><see cref="PelmeviaResult{List{ChangeLogQueryResponseModel}}"/></returns> 
        Task<PelmeviaResult<List<ChangeLogQueryResponseModel>>> GetAssetChangeLogPropertyDetailsAsync(long changeLogHeaderId);

        /// <summary>
        /// Gets the specified model data from the TM.CHANGE_LOG_DETAIL table using the sent change log header id
        /// </summary>
        /// <param name="changeLogHeaderId">The change log header id.</param>
        /// <returns><see cref="PelmeviaResult{List{ChangeLogQueryResponseModel}}"/></returns> 
        PelmeviaResult<List<ChangeLogQueryResponseModel>> GetAssetChangeLogPropertyDetails(long changeLogHeaderId);

        /// <summary>   
        ///Stream asset_change log records to a CSV file - Async.
        /// </summary>
        /// <param name="request">The grid stream request model.</param>
        /// <returns><see cref="HttpResponseMessage"/></returns>
        Task<HttpResponseMessage> StreamChangeLogGridRequestCSVAsync(GridStreamRequestModel request);

        /// <summary>
        ///Stream asset_change log records to a CSV file.
        /// </summary>
        /// <param name="request">The grid stream request model.</param>
        /// <returns><see cref="HttpResponseMessage"/></returns>
        HttpResponseMessage StreamChangeLogGridRequestCSV(GridStreamRequestModel request);

        /// <summary>
        /// Asset grouping grid data - Async.
        /// </summary>
        /// <typeparam name="TT">Given return type.</typeparam>
        /// <param name="requestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> AssetGroupingGridListAsyncAs<TT>(GridRequestModel requestModel) where TT : AssetGroupingResponseModelWithInternalIds;

        /// <summary>
        /// Asset grouping grid data.
        /// </summary>
        /// <typeparam name="TT">Given return type.</typeparam>
        /// <param name="requestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> AssetGroupingGridListAs<TT>(GridRequestModel requestModel) where TT : AssetGroupingResponseModelWithInternalIds;

        /// <summary>
        /// Asset grouping grid data - Async.
        /// </summary>
        /// <param name="requestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetGroupingResponseModelWithInternalIds}}"/></returns>
        Task<PelmeviaResult<List<AssetGroupingResponseModelWithInternalIds>>> AssetGroupingGridListAsync(GridRequestModel requestModel);

        /// <summary>
        /// Asset grouping grid data.
        /// </summary>
        /// <param name="requestModel">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetGroupingResponseModelWithInternalIds}}"/></returns>
        PelmeviaResult<List<AssetGroupingResponseModelWithInternalIds>> AssetGroupingGridList(GridRequestModel requestModel);

        /// <summary>
        /// Asset grouping expand immediate level as async -  Async.
        /// </summary>
        /// <typeparam name="TT">Given return type.</typeparam>
        /// <param name="requestModel">The remote RPC binding model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> AssetGroupingExpandImmediateLevelAsyncAs<TT>(AssetGroupingExpansionRequestModel requestModel) where TT : AssetGroupingExpansionResponseModel;

        /// <summary>
        /// Asset grouping expand immediate level as.
        /// </summary>
        /// <typeparam name="TT">Given return type.</typeparam>
        /// <param name="requestModel">The remote RPC binding model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> AssetGroupingExpandImmediateLevelAs<TT>(AssetGroupingExpansionRequestModel requestModel) where TT : AssetGroupingExpansionResponseModel;

        /// <summary>
        /// Asset grouping expand immediate level as async -  Async.
        /// </summary>
        /// <param name="requestModel">The remote RPC binding model.</param>
        /// <returns><see cref="PelmeviaResult{AssetGroupingExpansionResponseModel}"/></returns>
        Task<PelmeviaResult<AssetGroupingExpansionResponseModel>> AssetGroupingExpandImmediateLevelAsync(AssetGroupingExpansionRequestModel requestModel);

        /// <summary>
        /// Asset grouping expand immediate level as.
        /// </summary>
        /// <param name="requestModel">The remote RPC binding model.</param>
        /// <returns><see cref="PelmeviaResult{AssetGroupingExpansionResponseModel}"/></returns>
        PelmeviaResult<AssetGroupingExpansionResponseModel> AssetGroupingExpandImmediateLevel(AssetGroupingExpansionRequestModel requestModel);

        /// <summary>
        /// Asset grouping hierarchy as async - Async.
        /// </summary>
        /// <param name="RequestedAssets">The requested assets.</param>
        /// <returns><see cref="PelmeviaResult{Dictionary{string, List{AssetGroupHierarchyModel}}}"/></returns>
        Task<PelmeviaResult<Dictionary<string, List<AssetGroupHierarchyModel>>>> AssetGroupHierarchyAsync(List<RequestGroupHierarchyModel> RequestedAssets);

        /// <summary>
        /// Asset grouping hierarchy as.
        /// </summary>
        /// <param name="RequestedAssets">The requested assets.</param>
        /// <returns><see cref="PelmeviaResult{Dictionary{string, List{AssetGroupHierarchyModel}}}"/></returns>
        PelmeviaResult<Dictionary<string, List<AssetGroupHierarchyModel>>> AssetGroupHierarchy(List<RequestGroupHierarchyModel> RequestedAssets);

        /// <summary>
        /// Create fixed assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> CreateFixedAssetsAsyncAs<TT>(List<AssetInfo> listAssets) where TT : Results;

        /// <summary>
        /// Create fixed assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> CreateFixedAssetsAs<TT>(List<AssetInfo> listAssets) where TT : Results;

        /// <summary>
        /// Create fixed assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        Task<PelmeviaResult<Results>> CreateFixedAssetsAsync(List<AssetInfo> listAssets);

        /// <summary>
        /// Create fixed assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        PelmeviaResult<Results> CreateFixedAssets(List<AssetInfo> listAssets);

        /// <summary>
        /// Update fixed assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> UpdateFixedAssetsAsyncAs<TT>(List<AssetInfo> listAssets) where TT : Results;

        /// <summary>
        /// Update fixed assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> UpdateFixedAssetsAs<TT>(List<AssetInfo> listAssets) where TT : Results;

        /// <summary>
        /// Update fixed assets /TOOLS/ASSETS/FIXED  - Async.
        /// </summary>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        Task<PelmeviaResult<Results>> UpdateFixedAssetsAsync(List<AssetInfo> listAssets);

        /// <summary>
        /// Update fixed assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        PelmeviaResult<Results> UpdateFixedAssets(List<AssetInfo> listAssets);

        /// <summary>
        /// Partial update fixed assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="models">List of the asset model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> PartialUpdateFixedAssetAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : Results;

        /// <summary>
        /// Partial update fixed assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="models">List of the asset model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> PartialUpdateFixedAssetAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : Results;

        /// <summary>
        /// Partial update fixed assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <param name="models">List of the asset model.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        Task<PelmeviaResult<Results>> PartialUpdateFixedAssetAsync(List<InvariantCultureIgnoreCaseDictionary> models);

        /// <summary>
        /// Partial update fixed assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <param name="models">List of the asset model.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        PelmeviaResult<Results> PartialUpdateFixedAsset(List<InvariantCultureIgnoreCaseDictionary> models);
        
        /// <summary>
        /// Create mulit quantity assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> CreateMultiQuantityAssetsAsyncAs<TT>(List<InventoriedAssetInfo> listAssets) where TT : Results;
        
        /// <summary>
        /// Create mulit quantity assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> CreateMultiQuantityAssetsAs<TT>(List<InventoriedAssetInfo> listAssets) where TT : Results;

        /// <summary>
        /// Create mulit quantity assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        Task<PelmeviaResult<Results>> CreateMultiQuantityAssetsAsync(List<InventoriedAssetInfo> listAssets);

        /// <summary>
        /// Create mulit quantity assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        PelmeviaResult<Results> CreateMultiQuantityAssets(List<InventoriedAssetInfo> listAssets);

        /// <summary>
        /// Update mulit quantity assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>    
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> UpdateMultiQuantityAssetsAsyncAs<TT>(List<InventoriedAssetInfo> listAssets) where TT : Results;

        /// <summary>
        /// Update mulit quantity assets /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> UpdateMultiQuantityAssetsAs<TT>(List<InventoriedAssetInfo> listAssets) where TT : Results;

        /// <summary>
        /// Update mulit quantity assets /TOOLS/ASSETS/FIXED - Async.
        /// </summary>    
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        Task<PelmeviaResult<Results>> UpdateMultiQuantityAssetsAsync(List<InventoriedAssetInfo> listAssets);

        /// <summary>
        /// Update mulit quantity assets /TOOLS/ASSETS/FIXED.
        /// </summary>    
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        PelmeviaResult<Results> UpdateMultiQuantityAssets(List<InventoriedAssetInfo> listAssets);

        /// <summary>
        /// Create asset quantity /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> AddAssetQuantityAsyncAs<TT>(List<AssetInfo> listAssets) where TT : Results;
        
        /// <summary>
        /// Create asset quantity /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> AddAssetQuantityAs<TT>(List<AssetInfo> listAssets) where TT : Results;

        /// <summary>
        /// Create asset quantity /TOOLS/ASSETS/FIXED - Async.
        /// </summary>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        Task<PelmeviaResult<Results>> AddAssetQuantityAsync(List<AssetInfo> listAssets);

        /// <summary>
        /// Create asset quantity /TOOLS/ASSETS/FIXED.
        /// </summary>
        /// <param name="listAssets">The list of assets.</param>
        /// <returns><see cref="PelmeviaResult{Results}"/></returns>
        PelmeviaResult<Results> AddAssetQuantity(List<AssetInfo> listAssets);

        /// <summary>
        /// Get Assets by tags - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssetTags">List of asset tags</param>
        /// <returns><see cref="PelmeviaResult{List{PelmeviaResult{List{TT}}}}"/></returns> 
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetAssetsByTagsAsyncAs<TT>(List<string> listAssetTags) where TT : AssetInfo;
        
        /// <summary>
        /// Get Assets by tags.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="listAssetTags">List of asset tags</param>
        /// <returns><see cref="PelmeviaResult{List{PelmeviaResult{List{TT}}}}"/></returns> 
        PelmeviaResult<List<PelmeviaResult<TT>>> GetAssetsByTagsAs<TT>(List<string> listAssetTags) where TT : AssetInfo;

        /// <summary>
        /// Get Assets by tags - Async.
        /// </summary>
        /// <param name="listAssetTags">List of asset tags</param>
        /// <returns><see cref="PelmeviaResult{List{PelmeviaResult{List{AssetInfo}}}}"/></returns> 
        Task<PelmeviaResult<List<PelmeviaResult<AssetInfo>>>> GetAssetsByTagsAsync(List<string> listAssetTags);

        /// <summary>
        /// Get Assets by tags.
        /// </summary>
        /// <param name="listAssetTags">List of asset tags</param>
        /// <returns><see cref="PelmeviaResult{List{PelmeviaResult{List{AssetInfo}}}}"/></returns> 
        PelmeviaResult<List<PelmeviaResult<AssetInfo>>> GetAssetsByTags(List<string> listAssetTags);
        
        /// <summary>
        /// Get light-weight Assets by tags (User Defined Filtered Statuses asset statuses) - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">Asset tags list and User Defined Filtered Statuses.</param>
        /// <returns><see cref="PelmeviaResult{List{PelmeviaResult{List{TT}}}}"/></returns> 
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetAssetsByTagsLightAsyncAs<TT>(AssetSearchByAssetTags search) where TT : AssetInfo;

        /// <summary>
        /// Get light-weight Assets by tags (User Defined Filtered Statuses asset statuses).
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">Asset tags list and User Defined Filtered Statuses.</param>
        /// <returns><see cref="PelmeviaResult{List{PelmeviaResult{List{TT}}}}"/></returns> 
        PelmeviaResult<List<PelmeviaResult<TT>>> GetAssetsByTagsLightAs<TT>(AssetSearchByAssetTags search) where TT : AssetInfo;

        /// <summary>
        /// Get light-weight Assets by tags (User Defined Filtered Statuses asset statuses) - Async.
        /// </summary>
        /// <param name="search">Asset tags list and User Defined Filtered Statuses.</param>
        /// <returns><see cref="PelmeviaResult{List{PelmeviaResult{List{AssetInfo}}}}"/></returns> 
        Task<PelmeviaResult<List<PelmeviaResult<AssetInfo>>>> GetAssetsByTagsLightAsync(AssetSearchByAssetTags search);

        /// <summary>
        /// Get light-weight Assets by tags (User Defined Filtered Statuses asset statuses).
        /// </summary>
        /// <param name="search">Asset tags list and User Defined Filtered Statuses.</param>
        /// <returns><see cref="PelmeviaResult{List{PelmeviaResult{List{AssetInfo}}}}"/></returns> 
        PelmeviaResult<List<PelmeviaResult<AssetInfo>>> GetAssetsByTagsLight(AssetSearchByAssetTags search);

        /// <summary>
        /// Asset quick search - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="param">The param.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> AssetInfoSearchAsyncAs<TT>(AssetContainsSearchParameters param) where TT : AssetInfo;

        /// <summary>
        ///  Asset quick search.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="param">The param.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> AssetInfoSearchAs<TT>(AssetContainsSearchParameters param) where TT : AssetInfo;

        /// <summary>
        /// Asset quick search - Async.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetInfo}}"/></returns> 
        Task<PelmeviaResult<List<AssetInfo>>> AssetInfoSearchAsync(AssetContainsSearchParameters param);

        /// <summary>
        /// Asset quick search.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetInfo}}"/></returns> 
        PelmeviaResult<List<AssetInfo>> AssetInfoSearch(AssetContainsSearchParameters param);

        /// <summary>
        /// Asset advanced search - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="model">The model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> AssetInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : AssetInfo;
        
        /// <summary>
        /// Asset advanced search.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="model">The model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> AssetInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : AssetInfo;

        /// <summary>
        /// Asset advanced search - Async.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetInfo}}"/></returns> 
        Task<PelmeviaResult<List<AssetInfo>>> AssetInfoAdvancedSearchAsync(AdvancedSearchParameters model);

        /// <summary>
        /// Asset advanced search.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetInfo}}"/></returns> 
        PelmeviaResult<List<AssetInfo>> AssetInfoAdvancedSearch(AdvancedSearchParameters model);
                
        /// <summary>
        /// Check Out Status - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="AssetTag">The AssetTag.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> AssetCheckOutStatusAsyncAs<TT>(string AssetTag) where TT : AssetCheckOutInfo;

        /// <summary>
        /// Check Out Status.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="AssetTag">The AssetTag.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> AssetCheckOutStatusAs<TT>(string AssetTag) where TT : AssetCheckOutInfo;

        /// <summary>
        /// Check Out Status - Async.
        /// </summary>
        /// <param name="AssetTag">The AssetTag.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetCheckOutInfo}}"/></returns> 
        Task<PelmeviaResult<List<AssetCheckOutInfo>>> AssetCheckOutStatusAsync(string AssetTag);

        /// <summary>
        /// Check Out Status.
        /// </summary>
        /// <param name="AssetTag">The AssetTag.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetCheckOutInfo}}"/></returns> 
        PelmeviaResult<List<AssetCheckOutInfo>> AssetCheckOutStatus(string AssetTag);

        /// <summary>
        /// POST:/TOOLS/ASSETS/LDAP_MODEL  SaveLdapModelsByAssetSerialNumber - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="models">The list of asset model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> SaveLdapModelsByAssetSerialNumberAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;

        /// <summary>
        /// POST:/TOOLS/ASSETS/LDAP_MODEL  SaveLdapModelsByAssetSerialNumber.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="models">The list of asset model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> SaveLdapModelsByAssetSerialNumberAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;

        /// <summary>
        /// POST:/TOOLS/ASSETS/LDAP_MODEL  SaveLdapModelsByAssetSerialNumber - Async.
        /// </summary>
        /// <param name="models">The list of asset model.</param>
        /// <returns><see cref="PelmeviaResult{List{InvariantCultureIgnoreCaseDictionary}}"/></returns>
        Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveLdapModelsByAssetSerialNumberAsync(List<InvariantCultureIgnoreCaseDictionary> models);

        /// <summary>
        /// POST:/TOOLS/ASSETS/LDAP_MODEL  SaveLdapModelsByAssetSerialNumber.
        /// </summary>
        /// <param name="models">The list of asset model.</param>
        /// <returns><see cref="PelmeviaResult{List{InvariantCultureIgnoreCaseDictionary}}"/></returns>
        PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveLdapModelsByAssetSerialNumber(List<InvariantCultureIgnoreCaseDictionary> models);

        /// <summary>
        /// AssetInfo list - Async.
        /// </summary>
        /// <typeparam name="TT">Given return type.</typeparam>
        /// <param name="dsRequest">Kendo.Mvc.UI DataSourceRequest model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> ListAsyncAs<TT>(DataSourceRequest dsRequest) where TT : WtVAssetList;
        
        /// <summary>
        /// AssetInfo list.
        /// </summary>
        /// <typeparam name="TT">Given return type.</typeparam>
        /// <param name="dsRequest">Kendo.Mvc.UI DataSourceRequest model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> ListAs<TT>(DataSourceRequest dsRequest) where TT : WtVAssetList;

        /// <summary>
        /// AssetInfo list - Async.
        /// </summary>
        /// <param name="dsRequest">Kendo.Mvc.UI DataSourceRequest model.</param>
        /// <returns><see cref="PelmeviaResult{List{WtVAssetList}}"/></returns> 
        Task<PelmeviaResult<List<WtVAssetList>>> ListAsync(DataSourceRequest dsRequest);

        /// <summary>
        /// AssetInfo list.
        /// </summary>
        /// <param name="dsRequest">Kendo.Mvc.UI DataSourceRequest model.</param>
        /// <returns><see cref="PelmeviaResult{List{WtVAssetList}}"/></returns> 
        PelmeviaResult<List<WtVAssetList>> List(DataSourceRequest dsRequest);

        /// <summary>
        /// AssetInfo list for funding options - Async.
        /// </summary>
        /// <typeparam name="TT">Given return type.</typeparam>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> AssetListForFundingDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo list for funding options.
        /// </summary>
        /// <typeparam name="TT">Given return type.</typeparam>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> AssetListForFundingDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo list for funding options - Async.
        /// </summary>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="GridFilterResultModel{TT}"/></returns>
        Task<PelmeviaResult<GridFilterResultModel>> AssetListForFundingDynamicAsync(GridRequestModel request);

        /// <summary>
        /// AssetInfo list for funding options.
        /// </summary>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="GridFilterResultModel{TT}"/></returns>
        PelmeviaResult<GridFilterResultModel> AssetListForFundingDynamic(GridRequestModel request);

        /// <summary>
        /// AssetInfo list from server side - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="serverView">The server view name.</param>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> GetFromServerSourceAsyncAs<TT>(string serverView, GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo list from server side.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="serverView">The server view name.</param>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> GetFromServerSourceAs<TT>(string serverView, GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo list from server side - Async.
        /// </summary>
        /// <param name="serverView">The server view name.</param>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="GridFilterResultModel{TT}"/></returns>
        Task<PelmeviaResult<GridFilterResultModel>> GetFromServerSourceAsync(string serverView, GridRequestModel request);

        /// <summary>
        /// AssetInfo list from server side.
        /// </summary>
        /// <param name="serverView">The server view name.</param>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="GridFilterResultModel{TT}"/></returns>
        PelmeviaResult<GridFilterResultModel> GetFromServerSource(string serverView, GridRequestModel request);

        /// <summary>
        /// AssetInfo grid data - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo grid data.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo grid data - Async.
        /// </summary>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="GridFilterResultModel{TT}"/></returns>
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);

        /// <summary>
        /// AssetInfo grid data.
        /// </summary>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="GridFilterResultModel{TT}"/></returns>
        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);

        /// <summary>
        /// AssetInfo grid data - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> ListDynamicUniqueAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo grid data.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> ListDynamicUniqueAs<TT>(GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// AssetInfo grid data - Async.
        /// </summary>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="GridFilterResultModel{TT}"/></returns>
        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicUniqueAsync(GridRequestModel request);

        /// <summary>
        /// AssetInfo grid data.
        /// </summary>
        /// <param name="request">The grid request model.</param>
        /// <returns><see cref="GridFilterResultModel{TT}"/></returns>
        PelmeviaResult<GridFilterResultModel> ListDynamicUnique(GridRequestModel request);
        
        /// <summary>   
        ///Stream asset_inventory records to a CSV file - Async.
        /// </summary>
        /// <param name="request">The grid stream request model.</param>
        /// <returns><see cref="HttpResponseMessage"/></returns>
        Task<HttpResponseMessage> StreamGridRequestCSVFlatAsync(GridStreamRequestModel request);

        /// <summary>
        ///Stream asset_inventory records to a CSV file.
        /// </summary>
        /// <param name="request">The grid stream request model.</param>
        /// <returns><see cref="HttpResponseMessage"/></returns>
        HttpResponseMessage StreamGridRequestCSVFlat(GridStreamRequestModel request);
        
        /// <summary>
        /// Stream asset_inventory records to a CSV file - Async.
        /// </summary>    
        /// <param name="request">The grid stream request model.</param>
        /// <returns><see cref="HttpResponseMessage"/></returns>
        Task<HttpResponseMessage> StreamGridRequestCSVUniqueAsync(GridStreamRequestModel request);

        /// <summary>
        /// Stream asset_inventory records to a CSV file.
        /// </summary>    
        /// <param name="request">The grid stream request model.</param>
        /// <returns><see cref="HttpResponseMessage"/></returns>
        HttpResponseMessage StreamGridRequestCSVUnique(GridStreamRequestModel request);

        /// <summary>
        /// INSERT an asset into the TM.ASSET_INVENTORY table as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="asset">The asset model.</param>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(AssetModel asset) where TT : SimpleModel;

        /// <summary>
        /// INSERT an asset into the TM.ASSET_INVENTORY table.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="asset">The asset model.</param>
        PelmeviaResult<TT> PostAs<TT>(AssetModel asset) where TT : SimpleModel;

        /// <summary>
        /// INSERT an asset into the TM.ASSET_INVENTORY table as async.
        /// </summary>
        /// <param name="asset">The asset model.</param>
        Task<PelmeviaResult<SimpleModel>> PostAsync(AssetModel asset);

        /// <summary>
        ///INSERT an asset into the TM.ASSET_INVENTORY table.
        /// </summary>
        /// <param name="asset">The asset model.</param>
        PelmeviaResult<SimpleModel> Post(AssetModel asset);

        /// <summary>
        ///Update an asset in the TM.ASSET_INVENTORY table as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="id">The asset Inventory ID.</param>
        /// <param name="asset">The asset model.</param>
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(int id, AssetModel asset) where TT : SimpleModel;

        /// <summary>
        ///Update an asset in the TM.ASSET_INVENTORY table.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="id">The asset Inventory ID.</param>
        /// <param name="asset">The asset model.</param>
        PelmeviaResult<TT> PutAs<TT>(int id, AssetModel asset) where TT : SimpleModel;

        /// <summary>
        ///Update an asset in the TM.ASSET_INVENTORY table as async.
        /// </summary>
        /// <param name="id">The asset Inventory ID.</param>
        /// <param name="asset">The asset model.</param>
        Task<PelmeviaResult<SimpleModel>> PutAsync(int id, AssetModel asset);

        /// <summary>
        ///Update an asset in the TM.ASSET_INVENTORY table.
        /// </summary>
        /// <param name="id">The asset Inventory ID.</param>
        /// <param name="asset">The asset model.</param>
        PelmeviaResult<SimpleModel> Put(int id, AssetModel asset);

        /// <summary>
        /// Recover an asset in the TM.ASSET_INVENTORY table as async.
        /// </summary>
        /// <param name="asset">The asset recover edit model.</param>
        Task<PelmeviaResult<int>> RecoverAssetEditAsync(AssetRecoverEditModel asset);

        /// <summary>
        ///Recover an asset in the TM.ASSET_INVENTORY table.
        /// </summary>
        /// <param name="asset">The asset recover edit model.</param>
        PelmeviaResult<int> RecoverAssetEdit(AssetRecoverEditModel asset);

        /// <summary>
        ///Recover an asset in the TM.ASSET_INVENTORY table as async.
        /// </summary>
        /// <param name="assets">The asset recover model.</param>
        Task<PelmeviaResult<int>> RecoverAssetsAsync(AssetRecoverModel assets);

        /// <summary>
        ///Recover an asset in the TM.ASSET_INVENTORY table.
        /// </summary>
        /// <param name="assets">The asset recover model.</param>
        PelmeviaResult<int> RecoverAssets(AssetRecoverModel assets);

        /// <summary>
        /// GetAsync asset Asset_Inventory by ID as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="id">The asset Inventory ID.</param>
        /// <returns><see cref="T:Task:PelmeviaResult{TT}"/></returns>
        Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : AssetDetailsModel;

        /// <summary>
        /// GetAsync asset Asset_Inventory by ID.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="id">The asset Inventory ID.</param>
        /// <returns><see cref="PelmeviaResult{TT}"/></returns>
        PelmeviaResult<TT> GetAs<TT>(int id) where TT : AssetDetailsModel;

        /// <summary>
        /// GetAsync asset Asset_Inventory by ID as async.
        /// </summary>
        /// <param name="id">The asset Inventory ID.</param>
        /// <returns><see cref="PelmeviaResult{AssetDetailsModel}"/></returns> 
        Task<PelmeviaResult<AssetDetailsModel>> GetAsync(int id);

        /// <summary>
        /// GetAsync asset Asset_Inventory by ID.
        /// </summary>
        /// <param name="id">The asset Inventory ID.</param>
        /// <returns><see cref="PelmeviaResult{AssetDetailsModel}"/></returns>
        PelmeviaResult<AssetDetailsModel> Get(int id);

        /// <summary>
        /// GetAsync asset Asset_Inventory by Lookup as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="lookup">The lookup model.</param>
        Task<PelmeviaResult<TT>> GetAsyncAs<TT>(LookupById lookup) where TT : AssetDetailsModel;

        /// <summary>
        ///GetAsync asset Asset_Inventory by Lookup.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="lookup">The lookup model.</param>
        PelmeviaResult<TT> GetAs<TT>(LookupById lookup) where TT : AssetDetailsModel;

        /// <summary>
        ///GetAsync asset Asset_Inventory by Lookup as async.
        /// </summary>
        /// <param name="lookup">The lookup model.</param>
        Task<PelmeviaResult<AssetDetailsModel>> GetAsync(LookupById lookup);

        /// <summary>
        ///GetAsync asset Asset_Inventory by Lookup.
        /// </summary>
        /// <param name="lookup">The lookup model.</param>
        /// <returns></returns>
        PelmeviaResult<AssetDetailsModel> Get(LookupById lookup);

        /// <summary>
        ///GetAsync asset Asset_Inventory based on idList as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="lookup">The lookup model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> GetAssetsAsyncAs<TT>(LookupById lookup) where TT : AssetInventoryModel;

        /// <summary>
        ///GetAsync asset Asset_Inventory based on idList.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="lookup">The lookup model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> GetAssetsAs<TT>(LookupById lookup) where TT : AssetInventoryModel;

        /// <summary>
        ///GetAsync asset Asset_Inventory based on idList as async.
        /// </summary>
        /// <param name="lookup">The lookup model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetInventoryModel}}"/></returns> 
        Task<PelmeviaResult<List<AssetInventoryModel>>> GetAssetsAsync(LookupById lookup);

        /// <summary>
        ///GetAsync asset Asset_Inventory based on idList.
        /// </summary>
        /// <param name="lookup">The lookup model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetInventoryModel}}"/></returns> 
        PelmeviaResult<List<AssetInventoryModel>> GetAssets(LookupById lookup);

        /// <summary>
        /// Search for asset Asset_Inventory as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> GetAssetsAsyncAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel;

        /// <summary>
        ///GetAsync asset Asset_Inventory based serial number and working Id.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> GetAssetsAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel;

        /// <summary>
        ///GetAsync asset Asset_Inventory based on serial number and working Id as async.
        /// </summary>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        Task<PelmeviaResult<List<AssetSearchModel>>> GetAssetsAsync(SearchStringWorkingIdCsvListModel search);

        /// <summary>
        ///GetAsync asset Asset_Inventory based on serial number and working Id.
        /// </summary>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        PelmeviaResult<List<AssetSearchModel>> GetAssets(SearchStringWorkingIdCsvListModel search);
        
        /// <summary>
        /// Async generic form of the GetAssets overload that takes an AssetSearchDto. TT must be
        /// WtVAssetList or a type derived from it, so callers can choose a richer row type while
        /// the contract keeps the base list shape. This overload sits beside the LookupById and
        /// SearchStringWorkingIdCsvListModel forms under the same name, and only the parameter type
        /// selects it. A call that passes a bare null cannot be resolved among them, so callers
        /// must cast null or pass a typed variable.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAssetsAsyncAs<TT>(AssetSearchDto assetSearchDto) where TT : WtVAssetList;


        /// <summary>
        /// Blocking counterpart of GetAssetsAsyncAs for an AssetSearchDto. It has the same TT
        /// constraint and the same list-of-WtVAssetList result shape. It is overload-resolved
        /// purely by the AssetSearchDto parameter type, so renaming or retyping that parameter
        /// changes which member existing callers bind to.
        /// </summary>
        PelmeviaResult<List<TT>> GetAssetsAs<TT>(AssetSearchDto assetSearchDto) where TT : WtVAssetList;

        /// <summary>
        /// Non-generic async form that fixes the row type to WtVAssetList. This overload and the
        /// generic one above must keep the same element type, so that callers switching between
        /// them see identical rows.
        /// </summary>
        Task<PelmeviaResult<List<WtVAssetList>>> GetAssetsAsync(AssetSearchDto assetSearchDto);


        /// <summary>
        /// Blocking, non-generic form of the AssetSearchDto search. Unlike the
        /// AssetSearchModel-based overloads of GetAssets, the result rows here are WtVAssetList.
        /// Code that moves between overloads has to map to the different row type.
        /// </summary>
        PelmeviaResult<List<WtVAssetList>> GetAssets(AssetSearchDto assetSearchDto);

        /// <summary>
        /// GetAsync basic inventory asset by ID as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="assetTypeId">The asset type Id.</param>
        Task<PelmeviaResult<TT>> GetInventoryAssetByIdAsyncAs<TT>(int assetTypeId) where TT : AssetModel;

        /// <summary>
        /// GetAsync basic inventory asset by ID.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="assetTypeId">The asset type Id.</param>
        PelmeviaResult<TT> GetInventoryAssetByIdAs<TT>(int assetTypeId) where TT : AssetModel;

        /// <summary>
        /// GetAsync basic inventory asset by ID as async.
        /// </summary>
        /// <param name="assetTypeId">The asset type Id.</param>
        Task<PelmeviaResult<AssetModel>> GetInventoryAssetByIdAsync(int assetTypeId);

        /// <summary>
        /// GetAsync basic inventory asset by ID.
        /// </summary>
        /// <param name="assetTypeId">The asset type Id.</param>
        PelmeviaResult<AssetModel> GetInventoryAssetById(int assetTypeId);

        /// <summary>
        /// GetAsync many asset asset_inventory by id async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="request">The request model.</param>
        Task<PelmeviaResult<List<TT>>> GetManyAssetsByIdAsyncAs<TT>(APIQueryByIdModel request) where TT : AssetDetailsModel;

        /// <summary>
        /// GetAsync many asset asset_inventory by id.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="request">The request model.</param>
        PelmeviaResult<List<TT>> GetManyAssetsByIdAs<TT>(APIQueryByIdModel request) where TT : AssetDetailsModel;

        /// <summary>
        /// GetAsync many asset asset_inventory by id async.
        /// </summary>
        /// <param name="request">The request model.</param>
        Task<PelmeviaResult<List<AssetDetailsModel>>> GetManyAssetsByIdAsync(APIQueryByIdModel request);

        /// <summary>
        /// GetAsync many asset asset_inventory by id.
        /// </summary>
        /// <param name="request">The request model.</param>
        PelmeviaResult<List<AssetDetailsModel>> GetManyAssetsById(APIQueryByIdModel request);

        /// <summary>
        /// Search for checked out asset Asset_Inventory based on serial number and working Id as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="assetId">The asset id.</param>
        Task<PelmeviaResult<List<TT>>> GetManyCheckedOutAssetsByIdAsyncAs<TT>(int[] assetId) where TT : AssetCheckinSearchModel;

        /// <summary>
        /// Search for checked out asset Asset_Inventory based on serial number and working Id.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="assetId">The asset id.</param>
        PelmeviaResult<List<TT>> GetManyCheckedOutAssetsByIdAs<TT>(int[] assetId) where TT : AssetCheckinSearchModel;

        /// <summary>
        /// Search for checked out asset Asset_Inventory based on serial number and working Id as async.
        /// </summary>
        /// <param name="assetId">The asset id.</param>
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetManyCheckedOutAssetsByIdAsync(int[] assetId);

        /// <summary>
        /// Search for checked out asset Asset_Inventory based on serial number and working Id.
        /// </summary>
        /// <param name="assetId">The asset id.</param>
        PelmeviaResult<List<AssetCheckinSearchModel>> GetManyCheckedOutAssetsById(int[] assetId);

        /// <summary>
        /// GetAsync purchase History as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="id">The asset Inventory ID.</param>
        Task<PelmeviaResult<List<TT>>> GetPurchaseHistoryAsyncAs<TT>(int id) where TT : AssetPurchaseDetailModel;

        /// <summary>
        /// GetAsync purchase History.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="id">The asset Inventory ID.</param>
        PelmeviaResult<List<TT>> GetPurchaseHistoryAs<TT>(int id) where TT : AssetPurchaseDetailModel;

        /// <summary>
        /// GetAsync purchase History as async.
        /// </summary>
        /// <param name="id">The asset Inventory ID.</param>
        Task<PelmeviaResult<List<AssetPurchaseDetailModel>>> GetPurchaseHistoryAsync(int id);

        /// <summary>
        /// GetAsync purchase History.
        /// </summary>
        /// <param name="id">The asset Inventory ID.</param>
        PelmeviaResult<List<AssetPurchaseDetailModel>> GetPurchaseHistory(int id);

        /// <summary>
        /// Get purchase order numbers as Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>    
        Task<PelmeviaResult<List<TT>>> GetPurchaseOrderNumbersAsyncAs<TT>() where TT : AssetPurchaseDetailModel;

        /// <summary>
        /// Get purchase order numbers.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>    
        PelmeviaResult<List<TT>> GetPurchaseOrderNumbersAs<TT>() where TT : AssetPurchaseDetailModel;

        /// <summary>
        /// Get purchase order numbers as Async.
        /// </summary>
        Task<PelmeviaResult<List<AssetPurchaseDetailModel>>> GetPurchaseOrderNumbersAsync();

        /// <summary>
        /// Get purchase order numbers.
        /// </summary>
        PelmeviaResult<List<AssetPurchaseDetailModel>> GetPurchaseOrderNumbers();

        /// <summary>
        /// Get purchase order numbers as Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>  
        /// <param name="searchText">SEARCH PURCHASE ORDERS</param>  
        Task<PelmeviaResult<List<TT>>> GetPurchaseOrderNumbersAsyncAs<TT>(string searchText) where TT : AssetPurchaseDetailModel;

        /// <summary>
        /// Get purchase order numbers.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>  
        /// <param name="searchText">SEARCH PURCHASE ORDERS</param>  
        PelmeviaResult<List<TT>> GetPurchaseOrderNumbersAs<TT>(string searchText) where TT : AssetPurchaseDetailModel;

        /// <summary>
        /// Get purchase order numbers as Async.
        /// </summary>    
        /// <param name="searchText">SEARCH PURCHASE ORDERS</param>  
        Task<PelmeviaResult<List<AssetPurchaseDetailModel>>> GetPurchaseOrderNumbersAsync(string searchText);

        /// <summary>
        /// Get purchase order numbers.
        /// </summary>  
        /// <param name="searchText">SEARCH PURCHASE ORDERS</param>  
        PelmeviaResult<List<AssetPurchaseDetailModel>> GetPurchaseOrderNumbers(string searchText);

        /// <summary>
        /// Get purchase order numbers as Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>  
        /// <param name="searchText">SEARCH PURCHASE ORDERS</param>  
        Task<PelmeviaResult<List<TT>>> SearchForPurchaseOrderNumbersAsyncAs<TT>(string searchText) where TT : AssetPurchaseDetailModel;

        /// <summary>
        /// Get purchase order numbers.
        /// </summary>   
        /// <typeparam name="TT">The given return type.</typeparam>   
        /// <param name="searchText">SEARCH PURCHASE ORDERS</param>   
        PelmeviaResult<List<TT>> SearchForPurchaseOrderNumbersAs<TT>(string searchText) where TT : AssetPurchaseDetailModel;

        /// <summary>
        /// Get purchase order numbers as Async.
        /// </summary>  
        /// <param name="searchText">SEARCH PURCHASE ORDERS</param>    
        Task<PelmeviaResult<List<AssetPurchaseDetailModel>>> SearchForPurchaseOrderNumbersAsync(string searchText);

        /// <summary>
        /// Get purchase order numbers.
        /// </summary>  
        /// <param name="searchText">SEARCH PURCHASE ORDERS</param>    
        PelmeviaResult<List<AssetPurchaseDetailModel>> SearchForPurchaseOrderNumbers(string searchText);

        /// <summary>
        /// GetAsync auto generated tag as async.
        /// </summary>
        Task<PelmeviaResult<string>> GetAutoGeneratedTagAsync();

        /// <summary>
        ///GetAsync auto generated tag.
        /// </summary>
        PelmeviaResult<string> GetAutoGeneratedTag();

        /// <summary>
        /// GetAsync exact the tag.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> GetExactAssetsAsyncAs<TT>(string search) where TT : AssetSearchModel;

        /// <summary>
        /// GetAsync exact the tag.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> GetExactAssetsAs<TT>(string search) where TT : AssetSearchModel;

        /// <summary>
        /// GetAsync exact the tag as async.
        /// </summary>
        /// <param name="search">The search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        Task<PelmeviaResult<List<AssetSearchModel>>> GetExactAssetsAsync(string search);

        /// <summary>
        /// GetAsync exact the tag.
        /// </summary>
        /// <param name="search">The search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        PelmeviaResult<List<AssetSearchModel>> GetExactAssets(string search);

        /// <summary>
        /// GetAsync all assets as async.
        /// </summary>
        /// <typeparam name="TT">The given return type</typeparam>
        /// <param name="val">The value.</param>
        Task<PelmeviaResult<List<TT>>> GetAllAssetsAsyncAs<TT>(string val) where TT : AssetSearchModel;

        /// <summary>
        /// GetAsync all assets.
        /// </summary>
        /// <typeparam name="TT">The given return type</typeparam>
        /// <param name="val">The value.</param>
        PelmeviaResult<List<TT>> GetAllAssetsAs<TT>(string val) where TT : AssetSearchModel;

        /// <summary>
        /// GetAsync all assets as async.
        /// </summary>
        /// <param name="val">The value.</param>
        Task<PelmeviaResult<List<AssetSearchModel>>> GetAllAssetsAsync(string val);

        /// <summary>
        /// GetAsync all assets.
        /// </summary>
        /// <param name="val">The value.</param>
        PelmeviaResult<List<AssetSearchModel>> GetAllAssets(string val);

        /// <summary>
        /// GetAsync all assets as async.
        /// </summary>
        /// <typeparam name="TT">The given return type</typeparam>
        Task<PelmeviaResult<List<TT>>> GetAllAssetsAsyncAs<TT>() where TT : AssetSearchModel;

        /// <summary>
        ///GetAsync all assets.
        /// </summary>
        /// <typeparam name="TT">The given return type</typeparam>
        PelmeviaResult<List<TT>> GetAllAssetsAs<TT>() where TT : AssetSearchModel;

        /// <summary>
        ///GetAsync all assets as async.
        /// </summary>
        Task<PelmeviaResult<List<AssetSearchModel>>> GetAllAssetsAsync();

        /// <summary>
        ///GetAsync all assets.
        /// </summary>
        PelmeviaResult<List<AssetSearchModel>> GetAllAssets();

        /// <summary>
        /// Search for Disposed Fixed Assets - Search Assets By Search String and WorkingID List) as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> GetDisposedFixedAssetsAsyncAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel;

        /// <summary>
        /// Search for Disposed Fixed Assets - Search Assets By Search String and WorkingID List.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> GetDisposedFixedAssetsAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel;

        /// <summary>
        /// Search for Disposed Fixed Assets - Search Assets By Search String and WorkingID List) as async.
        /// </summary>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        Task<PelmeviaResult<List<AssetSearchModel>>> GetDisposedFixedAssetsAsync(SearchStringWorkingIdCsvListModel search);

        /// <summary>
        /// Search for Disposed Fixed Assets - Search Assets By Search String and WorkingID List.
        /// </summary>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        PelmeviaResult<List<AssetSearchModel>> GetDisposedFixedAssets(SearchStringWorkingIdCsvListModel search);

        
        /// <summary>
        /// Async generic form of GetDisposedFixedAssets that takes an AssetSearchDto. It returns
        /// WtVAssetList-derived rows instead of the AssetSearchModel rows that the
        /// SearchStringWorkingIdCsvListModel overload returns. Only the parameter type tells the
        /// two apart, so an untyped null argument is ambiguous.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetDisposedFixedAssetsAsyncAs<TT>(AssetSearchDto assetSearchDto) where TT : WtVAssetList;


        /// <summary>
        /// Blocking generic counterpart of the AssetSearchDto disposed-fixed-asset search. TT is
        /// constrained to WtVAssetList, the same as the async form, so both return the same row
        /// family.
        /// </summary>
        PelmeviaResult<List<TT>> GetDisposedFixedAssetsAs<TT>(AssetSearchDto assetSearchDto) where TT : WtVAssetList;

        /// <summary>
        /// Non-generic async form that fixes the row type to WtVAssetList for the AssetSearchDto
        /// disposed-fixed-asset search.
        /// </summary>
        Task<PelmeviaResult<List<WtVAssetList>>> GetDisposedFixedAssetsAsync(AssetSearchDto assetSearchDto);

        /// <summary>
        /// Blocking, non-generic AssetSearchDto disposed-fixed-asset search. It keeps the same
        /// WtVAssetList row type as its three sibling forms above.
        /// </summary>
        PelmeviaResult<List<WtVAssetList>> GetDisposedFixedAssets(AssetSearchDto assetSearchDto);

        /// <summary>
        /// Search for Duplicate Assets as async.
        /// </summary>
        Task<PelmeviaResult<List<string>>> GetDuplicateAssetTagsAsync(int iTop);

        /// <summary>
        ///GetAsync all Search Duplicate Asset Tags.
        /// </summary>
        PelmeviaResult<List<string>> GetDuplicateAssetTags(int iTop);

  
        /// <summary>
        /// Async generic disposed-asset search that takes an AssetDisposeSearchDto rather than an
        /// AssetSearchDto. Because the parameter type differs, this member is a separate operation
        /// and not an overload of GetDisposedFixedAssets. TT must derive from WtVAssetList.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetDisposedAssetsAsyncAs<TT>(AssetDisposeSearchDto assetDisposeSearchDto) where TT : WtVAssetList;

        /// <typeparam name="TT">The given return type.</typeparam>
        PelmeviaResult<List<TT>> GetDisposedAssetsAs<TT>(AssetDisposeSearchDto assetDisposeSearchDto) where TT : WtVAssetList;

        /// <summary>
        /// Non-generic async form of the AssetDisposeSearchDto search that fixes the rows to
        /// WtVAssetList.
        /// </summary>
        Task<PelmeviaResult<List<WtVAssetList>>> GetDisposedAssetsAsync(AssetDisposeSearchDto assetDisposeSearchDto);

        /// <summary>
        /// Blocking, non-generic AssetDisposeSearchDto search. It returns the same WtVAssetList row
        /// type as the generic and async forms, so the four members stay interchangeable apart from
        /// calling style.
        /// </summary>
        PelmeviaResult<List<WtVAssetList>> GetDisposedAssets(AssetDisposeSearchDto assetDisposeSearchDto);

        /// <summary>
        /// Search for Multi-Quantity Assets - Search Assets By Search String and WorkingID List as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> GetInventoryAssetsAsyncAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel;

        /// <summary>
        ///Search for Multi-Quantity Assets - Search Assets By Search String and WorkingID List.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> GetInventoryAssetsAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel;

        /// <summary>
        ///Search for Multi-Quantity Assets - Search Assets By Search String and WorkingID List as async.
        /// </summary>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns>
        Task<PelmeviaResult<List<AssetSearchModel>>> GetInventoryAssetsAsync(SearchStringWorkingIdCsvListModel search);

        /// <summary>
        /// Search for Multi-Quantity Assets - Search Assets By Search String and WorkingID List.
        /// </summary>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        PelmeviaResult<List<AssetSearchModel>> GetInventoryAssets(SearchStringWorkingIdCsvListModel search);

        /// <summary>
        /// Search for Capital Assets- Search Assets By Search String and WorkingID List as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        Task<PelmeviaResult<List<TT>>> GetCapitalAssetsAsyncAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel;

        /// <summary>
        /// Search for Capital Assets- Search Assets By Search String and WorkingID List.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns> 
        PelmeviaResult<List<TT>> GetCapitalAssetsAs<TT>(SearchStringWorkingIdCsvListModel search) where TT : AssetSearchModel;

        /// <summary>
        /// Search for Capital Assets- Search Assets By Search String and WorkingID List as async.
        /// </summary>
        /// <param name="search">The asset serial number and working ID search model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        Task<PelmeviaResult<List<AssetSearchModel>>> GetCapitalAssetsAsync(SearchStringWorkingIdCsvListModel search);

        /// <summary>
        /// Search for Capital Assets- Search Assets By Search String and WorkingID List.
        /// </summary>
        /// <param name="search">The search model;</param>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns> 
        PelmeviaResult<List<AssetSearchModel>> GetCapitalAssets(SearchStringWorkingIdCsvListModel search);
        
        /// <summary>
        /// AssetInfo list as async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam> 
        Task<PelmeviaResult<List<TT>>> AssetListAsyncAs<TT>() where TT : WtVAssetListWithPdCost;

        /// <summary>
        /// AssetInfo list.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        PelmeviaResult<List<TT>> AssetListAs<TT>() where TT : WtVAssetListWithPdCost;

        /// <summary>
        /// AssetInfo list as async.
        /// </summary>
        Task<PelmeviaResult<List<WtVAssetListWithPdCost >>> AssetListAsync();

        /// <summary>
        /// AssetInfo list.
        /// </summary>
        PelmeviaResult<List<WtVAssetListWithPdCost>> AssetList();

        /// <summary> 
        /// Serial Number allows only alphanumeric, indexed search
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> GetSerialNumberAsyncAs<TT>(string val) where TT : AssetSearchModel;

        /// <summary> 
        /// Serial Number allows only alphanumeric, indexed search
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> GetSerialNumberAs<TT>(string val) where TT : AssetSearchModel;

        /// <summary> 
        /// Serial Number allows only alphanumeric, indexed search
        /// </summary>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns>
        Task<PelmeviaResult<List<AssetSearchModel>>> GetSerialNumberAsync(string val);

        /// <summary> 
        /// Serial Number allows only alphanumeric, indexed search
        /// </summary>
        /// <returns><see cref="PelmeviaResult{List{AssetSearchModel}}"/></returns>
        PelmeviaResult<List<AssetSearchModel>> GetSerialNumber(string val);

        /// <summary>
        ///GetAsync validate serial Number as async.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param> 
        /// <param name="assetTypeId">The asset type Id.</param> 
        Task<PelmeviaResult<bool>> CheckSerialNumberExistsAsync(string serialNumber, int assetTypeId);

        /// <summary>
        ///GetAsync validate serial Number.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param> 
        /// <param name="assetTypeId">The asset type Id.</param>
        PelmeviaResult<bool> CheckSerialNumberExists(string serialNumber, int assetTypeId);

        /// <summary>
        /// INSERT an asset mass update into the assets table as async.
        /// </summary>
        /// <param name="model">The asset mass update model.</param>
        Task<PelmeviaResult<int>> PostMassUpdateAssetsAsync(AssetMassUpdateModel model);

        /// <summary>
        /// INSERT an asset mass update into the assets table.
        /// </summary>
        /// <param name="model">The asset mass update model.</param>
        PelmeviaResult<int> PostMassUpdateAssets(AssetMassUpdateModel model);

        /// <summary>
        /// INSERT an asset mass update into the assets table.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="model">The asset mass update model.</param>
        Task<PelmeviaResult<TT>> MassUpdateAssetFormLoadAsyncAs<TT>(AssetMassUpdateModel model) where TT : AssetMassUpdateLoadModel;

        /// <summary>
        /// INSERT an asset mass update into the assets table.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="model">The asset mass update model.</param>
        PelmeviaResult<TT> MassUpdateAssetFormLoadAs<TT>(AssetMassUpdateModel model) where TT : AssetMassUpdateLoadModel;

        /// <summary>
        /// INSERT an asset mass update into the assets table as async.
        /// </summary>
        /// <param name="model">The asset mass update model.</param>
        Task<PelmeviaResult<AssetMassUpdateLoadModel>> MassUpdateAssetFormLoadAsync(AssetMassUpdateModel model);

        /// <summary>
        /// INSERT an asset mass update into the assets table.
        /// </summary>
        /// <param name="model">The asset mass update model.</param>
        PelmeviaResult<AssetMassUpdateLoadModel> MassUpdateAssetFormLoad(AssetMassUpdateModel model);

        /// <summary>
        /// Get asset transaction history - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="request">The history request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> PostHistoryAsyncAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel;

        /// <summary>
        /// Get asset transaction history.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="request">The history request model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> PostHistoryAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel;

        /// <summary>
        /// Get asset transaction history - Async.
        /// </summary>
        /// <param name="request">The history request model.</param>
        /// <returns><see cref="PelmeviaResult{List{ACEVTransactionHistoryResponseModel}}"/></returns>
        Task<PelmeviaResult<List<ACEVTransactionHistoryResponseModel>>> PostHistoryAsync(ACEVTransactionHistoryRequestModel request);

        /// <summary>
        /// Get asset transaction history.
        /// </summary>
        /// <param name="request">The history request model.</param>
        /// <returns><see cref="PelmeviaResult{List{ACEVTransactionHistoryResponseModel}}"/></returns>
        PelmeviaResult<List<ACEVTransactionHistoryResponseModel>> PostHistory(ACEVTransactionHistoryRequestModel request);
        
        /// <summary>
        /// Converts multi-quantity asset to fixed asset - Async.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="model">The conversion model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        Task<PelmeviaResult<List<TT>>> ConvertMultiQuantityToFixedAssetAsyncAs<TT>(AssetConversionRequestModel model) where TT : AssetConversionResponseModel;

        /// <summary>
        /// Converts multi-quantity asset to fixed asset.
        /// </summary>
        /// <typeparam name="TT">The given return type.</typeparam>
        /// <param name="model">The conversion model.</param>
        /// <returns><see cref="PelmeviaResult{List{TT}}"/></returns>
        PelmeviaResult<List<TT>> ConvertMultiQuantityToFixedAssetAs<TT>(AssetConversionRequestModel model) where TT : AssetConversionResponseModel;

        /// <summary>
        /// Converts multi-quantity asset to fixed asset - Async.
        /// </summary>
        /// <param name="model">The conversion model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetConversionResponseModel}}"/></returns>
        Task<PelmeviaResult<List<AssetConversionResponseModel>>> ConvertMultiQuantityToFixedAssetAsync(AssetConversionRequestModel model);

        /// <summary>
        /// Converts multi-quantity asset to fixed asset.
        /// </summary>
        /// <param name="model">The conversion model.</param>
        /// <returns><see cref="PelmeviaResult{List{AssetConversionResponseModel}}"/></returns>
        PelmeviaResult<List<AssetConversionResponseModel>> ConvertMultiQuantityToFixedAsset(AssetConversionRequestModel model);
    }
}
