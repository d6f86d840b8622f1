/*
 * Declares the client contract for dynamic custom field operations. It covers creating and
 * updating field definitions, reading definitions, and reading field metadata per asset type,
 * inventory asset type and task type. It also covers listing data types, deleting by id arrays,
 * reading a license limit and updating field values. Every operation comes as four members: async
 * and sync forms returning the base DTO, plus async and sync generic "As" forms. In the "As" forms
 * TT is constrained to that DTO type, so a caller can request a derived type. Each result is
 * wrapped in PelmeviaResult, and the interface extends IClientBase.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// The generic "As" overloads let a caller receive a subtype of the declared model, and the
    /// constraint rejects at compile time any TT that does not derive from that model.
    /// </summary>
    public interface IDCFClient : IClientBase
    {
        #region V3

        /// <summary>
        /// Post takes a DynamicCustomFieldModel and returns a single model of the same family; the
        /// Put group below has the identical shape, so at this level the two differ only by name.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(DynamicCustomFieldModel dcf) where TT : DynamicCustomFieldModel;
        PelmeviaResult<TT> PostAs<TT>(DynamicCustomFieldModel dcf) where TT : DynamicCustomFieldModel;
        Task<PelmeviaResult<DynamicCustomFieldModel>> PostAsync(DynamicCustomFieldModel dcf);
        PelmeviaResult<DynamicCustomFieldModel> Post(DynamicCustomFieldModel dcf);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(DynamicCustomFieldModel dcf) where TT : DynamicCustomFieldModel;
        PelmeviaResult<TT> PutAs<TT>(DynamicCustomFieldModel dcf) where TT : DynamicCustomFieldModel;
        Task<PelmeviaResult<DynamicCustomFieldModel>> PutAsync(DynamicCustomFieldModel dcf);
        PelmeviaResult<DynamicCustomFieldModel> Put(DynamicCustomFieldModel dcf);

        /// <summary>
        /// Lookup by one integer id yields a single model, unlike GetById below, which takes a
        /// formId and yields a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetDefinitionByIdAsyncAs<TT>(int id) where TT : DynamicCustomFieldModel;
        PelmeviaResult<TT> GetDefinitionByIdAs<TT>(int id) where TT : DynamicCustomFieldModel;
        Task<PelmeviaResult<DynamicCustomFieldModel>> GetDefinitionByIdAsync(int id);
        PelmeviaResult<DynamicCustomFieldModel> GetDefinitionById(int id);

        /// <summary>
        /// The asset type, inventory asset type and task type lookups all return MetaDataModel
        /// lists rather than DynamicCustomFieldModel lists, so TT here must derive from
        /// MetaDataModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetCustomFieldsForAssetTypeAsyncAs<TT>(int assetTypeId) where TT : MetaDataModel;
        PelmeviaResult<List<TT>> GetCustomFieldsForAssetTypeAs<TT>(int assetTypeId) where TT : MetaDataModel;
        Task<PelmeviaResult<List<MetaDataModel>>> GetCustomFieldsForAssetTypeAsync(int assetTypeId);
        PelmeviaResult<List<MetaDataModel>> GetCustomFieldsForAssetType(int assetTypeId);

        Task<PelmeviaResult<List<TT>>> GetCustomFieldsForInventoryAssetTypeAsyncAs<TT>(int assetTypeId) where TT : MetaDataModel;
        PelmeviaResult<List<TT>> GetCustomFieldsForInventoryAssetTypeAs<TT>(int assetTypeId) where TT : MetaDataModel;
        Task<PelmeviaResult<List<MetaDataModel>>> GetCustomFieldsForInventoryAssetTypeAsync(int assetTypeId);
        PelmeviaResult<List<MetaDataModel>> GetCustomFieldsForInventoryAssetType(int assetTypeId);

        /// <summary>
        /// Get has two overload sets told apart only by their parameters: with a formName string it
        /// returns DynamicCustomFieldModel lists, and with no arguments it returns DataTypeModel
        /// lists. Changing either parameter list can change which overload a call binds to.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>(string formName) where TT : DynamicCustomFieldModel;
        PelmeviaResult<List<TT>> GetAs<TT>(string formName) where TT : DynamicCustomFieldModel;
        Task<PelmeviaResult<List<DynamicCustomFieldModel>>> GetAsync(string formName);
        PelmeviaResult<List<DynamicCustomFieldModel>> Get(string formName);

        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : DataTypeModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : DataTypeModel;
        Task<PelmeviaResult<List<DataTypeModel>>> GetAsync();
        PelmeviaResult<List<DataTypeModel>> Get();

        Task<PelmeviaResult<List<TT>>> GetByIdAsyncAs<TT>(int formId) where TT : DynamicCustomFieldModel;
        PelmeviaResult<List<TT>> GetByIdAs<TT>(int formId) where TT : DynamicCustomFieldModel;
        Task<PelmeviaResult<List<DynamicCustomFieldModel>>> GetByIdAsync(int formId);
        PelmeviaResult<List<DynamicCustomFieldModel>> GetById(int formId);

        /// <summary>
        /// Takes a DcfMultiRequestModel and returns DataTypeModel lists, the same element type as
        /// the parameterless Get rather than DynamicCustomFieldModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetByMultipleAssociatedOwnerIdsAsyncAs<TT>(DcfMultiRequestModel requestModel) where TT : DataTypeModel;
        PelmeviaResult<List<TT>> GetByMultipleAssociatedOwnerIdsAs<TT>(DcfMultiRequestModel requestModel) where TT : DataTypeModel;
        Task<PelmeviaResult<List<DataTypeModel>>> GetByMultipleAssociatedOwnerIdsAsync(DcfMultiRequestModel requestModel);
        PelmeviaResult<List<DataTypeModel>> GetByMultipleAssociatedOwnerIds(DcfMultiRequestModel requestModel);

        /// <summary>
        /// This is the only parameterless group here that returns a single object rather than a
        /// list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetLicenseLimitCountAsyncAs<TT>() where TT : LicenseLimitModel;
        PelmeviaResult<TT> GetLicenseLimitCountAs<TT>() where TT : LicenseLimitModel;
        Task<PelmeviaResult<LicenseLimitModel>> GetLicenseLimitCountAsync();
        PelmeviaResult<LicenseLimitModel> GetLicenseLimitCount();

        /// <summary>
        /// Delete takes an array of ids and returns a list of WtResult, a different result type
        /// from the Results used by UpdateValues.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

        Task<PelmeviaResult<List<TT>>> GetCustomFieldsForTaskTypeAsyncAs<TT>(int taskTypeId) where TT : MetaDataModel;
        PelmeviaResult<List<TT>> GetCustomFieldsForTaskTypeAs<TT>(int taskTypeId) where TT : MetaDataModel;
        Task<PelmeviaResult<List<MetaDataModel>>> GetCustomFieldsForTaskTypeAsync(int taskTypeId);
        PelmeviaResult<List<MetaDataModel>> GetCustomFieldsForTaskType(int taskTypeId);

        /// <summary>
        /// UpdateValues returns a single Results object, not a WtResult list as Delete does, so a
        /// caller handling both must read the outcomes differently.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateValuesAsyncAs<TT>(DcfValueUpdateModel update) where TT : Results;
        PelmeviaResult<TT> UpdateValuesAs<TT>(DcfValueUpdateModel update) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateValuesAsync(DcfValueUpdateModel update);
        PelmeviaResult<Results> UpdateValues(DcfValueUpdateModel update);

        #endregion
    }
}
