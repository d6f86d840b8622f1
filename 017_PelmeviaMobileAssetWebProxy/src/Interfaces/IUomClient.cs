using System.Collections.Generic;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.IC;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IUomClient : IClientBase
    {

        /// <summary>
        /// Get uom by id
        /// </summary>
        /// <param name="id">uom id</param>
        Task<PelmeviaResult<TT>> GetUomAsyncAs<TT>(int id) where TT : UomModel;

        /// <summary>
        /// Get uom by id
        /// </summary>
        /// <param name="id">uom id</param>
        PelmeviaResult<TT> GetUomAs<TT>(int id) where TT : UomModel;

        /// <summary>
        /// Get uom by id
        /// </summary>
        /// <param name="id">uom id</param>
        Task<PelmeviaResult<UomModel>> GetUomAsync(int id);

        /// <summary>
        /// Get uom by id
        /// </summary>
        /// <param name="id">uom id</param>
        PelmeviaResult<UomModel> GetUom(int id);

        /// <summary>
        /// Create a new uom.
        /// </summary>
        /// <param name="data">UomModel uom object</param>
        /// <returns>Returns the uom configuration model</returns>
        Task<PelmeviaResult<TT>> CreateUomAsyncAs<TT>(UomModel data) where TT : UomConfigurationModel;

        /// <summary>
        /// Create a new uom.
        /// </summary>
        /// <param name="data">UomModel uom object</param>
        /// <returns>Returns the uom configuration model</returns>
        PelmeviaResult<TT> CreateUomAs<TT>(UomModel data) where TT : UomConfigurationModel;

        /// <summary>
        /// Create a new uom.
        /// </summary>
        /// <param name="data">UomModel uom object</param>
        /// <returns>Returns the uom configuration model</returns>
        Task<PelmeviaResult<UomConfigurationModel>> CreateUomAsync(UomModel data);

        /// <summary>
        /// Create a new uom.
        /// </summary>
        /// <param name="data">UomModel uom object</param>
        /// <returns>Returns the uom configuration model</returns>
        PelmeviaResult<UomConfigurationModel> CreateUom(UomModel data);

        /// <summary>
        /// Can delete a uom
        /// </summary>
        /// <param name="aIds">selected uoms</param>
        Task<PelmeviaResult<List<TT>>> CanDeleteUomAsyncAs<TT>(int[] aIds) where TT : UomUserIds;

        /// <summary>
        /// Can delete a uom
        /// </summary>
        /// <param name="aIds">selected uoms</param>
        PelmeviaResult<List<TT>> CanDeleteUomAs<TT>(int[] aIds) where TT : UomUserIds;

        /// <summary>
        /// Can delete a uom
        /// </summary>
        /// <param name="aIds">selected uoms</param>
        Task<PelmeviaResult<List<UomUserIds>>> CanDeleteUomAsync(int[] aIds);

        /// <summary>
        /// Can delete a uom
        /// </summary>
        /// <param name="aIds">selected uoms</param>
        PelmeviaResult<List<UomUserIds>> CanDeleteUom(int[] aIds);

        /// <summary>
        /// Delete a uom
        /// </summary>
        /// <param name="aIds">selected uoms</param>
        Task<PelmeviaResult<int>> DeleteUomAsync(int[] aIds);

        /// <summary>
        /// Delete a uom
        /// </summary>
        /// <param name="aIds">selected uoms</param>
        PelmeviaResult<int> DeleteUom(int[] aIds);

        /// <summary>
        /// Updates a uom in the database using async call.
        /// </summary>
        /// <param name="data">UomModel uom object </param>
        /// <returns>Returns the uom configuration model</returns>
        Task<PelmeviaResult<TT>> UpdateUomAsyncAs<TT>(UomModel data) where TT : UomConfigurationModel;

        /// <summary>
        /// Updates a uom in the database.
        /// </summary>
        /// <param name="data">UomModel uom object </param>
        /// <returns>Returns the uom configuration model</returns>
        PelmeviaResult<TT> UpdateUomAs<TT>(UomModel data) where TT : UomConfigurationModel;

        /// <summary>
        /// Updates a uom in the database using async call.
        /// </summary>
        /// <param name="data">UomModel uom object </param>
        /// <returns>Returns the uom configuration model</returns>
        Task<PelmeviaResult<UomConfigurationModel>> UpdateUomAsync(UomModel data);

        /// <summary>
        /// Updates a uom in the database.
        /// </summary>
        /// <param name="data">UomModel uom object </param>
        /// <returns>Returns the uom configuration model</returns>
        PelmeviaResult<UomConfigurationModel> UpdateUom(UomModel data);

        /// <summary>
        /// Searches for an uom matching on name
        /// </summary>
        /// <param name="searchData">The string searched for</param>
        /// <returns>A list of UOMs</returns>
        Task<PelmeviaResult<List<TT>>> SearchForUomsAsyncAs<TT>(string searchData) where TT : UomModel;

        /// <summary>
        /// Searches for an uom matching on name
        /// </summary>
        /// <param name="searchData">The string searched for</param>
        /// <returns>A list of UOMs</returns>
        PelmeviaResult<List<TT>> SearchForUomsAs<TT>(string searchData) where TT : UomModel;

        /// <summary>
        /// Searches for an uom matching on name
        /// </summary>
        /// <param name="searchData">The string searched for</param>
        /// <returns>A list of UOMs</returns>
        Task<PelmeviaResult<List<UomModel>>> SearchForUomsAsync(string searchData);

        /// <summary>
        /// Searches for an uom matching on name
        /// </summary>
        /// <param name="searchData">The string searched for</param>
        /// <returns>A list of UOMs</returns>
        PelmeviaResult<List<UomModel>> SearchForUoms(string searchData);

        /// <summary>
        /// Get Configuration Model
        /// </summary>
        Task<PelmeviaResult<TT>> GetConfigurationModelAsyncAs<TT>() where TT : UomConfigurationModel;

        /// <summary>
        /// Get Configuration Model
        /// </summary>
        PelmeviaResult<TT> GetConfigurationModelAs<TT>() where TT : UomConfigurationModel;

        /// <summary>
        /// Get Configuration Model
        /// </summary>
        Task<PelmeviaResult<UomConfigurationModel>> GetConfigurationModelAsync();

        /// <summary>
        /// Get Configuration Model
        /// </summary>
        PelmeviaResult<UomConfigurationModel> GetConfigurationModel();

        /// <summary>
        /// Create / Update a uom Conversion
        /// </summary>
        Task<PelmeviaResult<TT>> CreateUpdateUomConversionAsyncAs<TT>(UomConversionModel uomConversion) where TT : UomConfigurationModel;

        /// <summary>
        /// Create / Update a uom Conversion
        /// </summary>
        PelmeviaResult<TT> CreateUpdateUomConversionAs<TT>(UomConversionModel uomConversion) where TT : UomConfigurationModel;

        /// <summary>
        /// Create / Update a uom Conversion
        /// </summary>
        Task<PelmeviaResult<UomConfigurationModel>> CreateUpdateUomConversionAsync(UomConversionModel uomConversion);

        /// <summary>
        /// Create / Update a uom Conversion
        /// </summary>
        PelmeviaResult<UomConfigurationModel> CreateUpdateUomConversion(UomConversionModel uomConversion);

        /// <summary>
        /// Delete a uom conversion
        /// </summary>
        /// <param name="aUomConversionModels">selected uoms conversions</param>
        Task<PelmeviaResult<int>> DeleteUomConversionAsync(UomConversionModel[] aUomConversionModels);

        /// <summary>
        /// Delete a uom conversion
        /// </summary>
        /// <param name="aUomConversionModels">selected uoms conversions</param>
        PelmeviaResult<int> DeleteUomConversion(UomConversionModel[] aUomConversionModels);
    }
}
