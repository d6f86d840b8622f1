/*
 * Declares a manufacturer client contract in which each operation comes as four overloads: an
 * awaitable generic form, a blocking generic form, and awaitable and blocking forms fixed to the
 * base payload type. Every member wraps its payload in PelmeviaResult. In the generic forms the
 * caller names a subtype of that base payload to receive, bounded by each member's where clause.
 * Reads, saves and deletes use different DTO families, so the request and payload types must be
 * matched per operation.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Because the contract extends IDisposable as well as IClientBase, code holding an instance
    /// should dispose it, for example with a using block, once its calls are finished.
    /// </summary>
    public interface IManufacturersClient : IClientBase, IDisposable
    {
        /// <summary>
        /// The TT constraint to Results lets a caller ask for a derived result type, while the two
        /// non-generic overloads below fix TT at Results itself.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateNewManufacturersAsyncAs<TT>(ManufacturerSaveRequest request) where TT : Results;
        PelmeviaResult<TT> CreateNewManufacturersAs<TT>(ManufacturerSaveRequest request) where TT : Results;
        Task<PelmeviaResult<Results>> CreateNewManufacturersAsync(ManufacturerSaveRequest request);
        PelmeviaResult<Results> CreateNewManufacturers(ManufacturerSaveRequest request);
        /// <summary>
        /// UpdateExisting takes the same ManufacturerSaveRequest as CreateNewManufacturers, so one
        /// request type serves both create and update calls.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateExistingAsyncAs<TT>(ManufacturerSaveRequest request) where TT : Results;
        PelmeviaResult<TT> UpdateExistingAs<TT>(ManufacturerSaveRequest request) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateExistingAsync(ManufacturerSaveRequest request);
        PelmeviaResult<Results> UpdateExisting(ManufacturerSaveRequest request);
        /// <summary>
        /// GetManufacturer takes no argument, while GetManufacturers and GetManufacturersExact
        /// below take a string; all of them yield lists of ManufacturerSearchModel or a subtype,
        /// not the ManufacturerModel lists returned by Get.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetManufacturerAsyncAs<TT>() where TT : ManufacturerSearchModel;
        PelmeviaResult<List<TT>> GetManufacturerAs<TT>() where TT : ManufacturerSearchModel;
        Task<PelmeviaResult<List<ManufacturerSearchModel>>> GetManufacturerAsync();
        PelmeviaResult<List<ManufacturerSearchModel>> GetManufacturer();
        Task<PelmeviaResult<List<TT>>> GetManufacturersAsyncAs<TT>(string val) where TT : ManufacturerSearchModel;
        PelmeviaResult<List<TT>> GetManufacturersAs<TT>(string val) where TT : ManufacturerSearchModel;
        Task<PelmeviaResult<List<ManufacturerSearchModel>>> GetManufacturersAsync(string val);
        PelmeviaResult<List<ManufacturerSearchModel>> GetManufacturers(string val);
        Task<PelmeviaResult<List<TT>>> GetManufacturersExactAsyncAs<TT>(string val) where TT : ManufacturerSearchModel;
        PelmeviaResult<List<TT>> GetManufacturersExactAs<TT>(string val) where TT : ManufacturerSearchModel;
        Task<PelmeviaResult<List<ManufacturerSearchModel>>> GetManufacturersExactAsync(string val);
        PelmeviaResult<List<ManufacturerSearchModel>> GetManufacturersExact(string val);
        /// <summary>
        /// This Mobile variant takes its search text inside a SearchStringBaseModel from the DTO.IC
        /// namespace rather than as a plain string.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetManufacturersExactMobileAsyncAs<TT>(DTO.IC.SearchStringBaseModel val) where TT : ManufacturerSearchModel;
        PelmeviaResult<List<TT>> GetManufacturersExactMobileAs<TT>(DTO.IC.SearchStringBaseModel val) where TT : ManufacturerSearchModel;
        Task<PelmeviaResult<List<ManufacturerSearchModel>>> GetManufacturersExactMobileAsync(DTO.IC.SearchStringBaseModel val);
        PelmeviaResult<List<ManufacturerSearchModel>> GetManufacturersExactMobile(DTO.IC.SearchStringBaseModel val);
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : ManufacturerModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : ManufacturerModel;
        Task<PelmeviaResult<List<ManufacturerModel>>> GetAsync();
        PelmeviaResult<List<ManufacturerModel>> Get();
        /// <summary>
        /// This pair has no generic form: each row is a dictionary from string key to dynamic
        /// value, so callers read fields by name and get no compile-time type checking.
        /// </summary>
        Task<PelmeviaResult<List<Dictionary<string, dynamic>>>> GetDynamicListAsSingleQueryAsync();
        PelmeviaResult<List<Dictionary<string, dynamic>>> GetDynamicListAsSingleQuery();
        /// <summary>
        /// Takes an int id and yields one model rather than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetManufacturerByIdAsyncAs<TT>(int id) where TT : ManufacturerModel;
        PelmeviaResult<TT> GetManufacturerByIdAs<TT>(int id) where TT : ManufacturerModel;
        Task<PelmeviaResult<ManufacturerModel>> GetManufacturerByIdAsync(int id);
        PelmeviaResult<ManufacturerModel> GetManufacturerById(int id);
        /// <summary>
        /// Post and Put take and return ManufacturerModel, unlike CreateNewManufacturers and
        /// UpdateExisting, which take ManufacturerSaveRequest and return Results.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(ManufacturerModel manufacturer) where TT : ManufacturerModel;
        PelmeviaResult<TT> PostAs<TT>(ManufacturerModel manufacturer) where TT : ManufacturerModel;
        Task<PelmeviaResult<ManufacturerModel>> PostAsync(ManufacturerModel manufacturer);
        PelmeviaResult<ManufacturerModel> Post(ManufacturerModel manufacturer);
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(ManufacturerModel manufacturer) where TT : ManufacturerModel;
        PelmeviaResult<TT> PutAs<TT>(ManufacturerModel manufacturer) where TT : ManufacturerModel;
        Task<PelmeviaResult<ManufacturerModel>> PutAsync(ManufacturerModel manufacturer);
        PelmeviaResult<ManufacturerModel> Put(ManufacturerModel manufacturer);
        /// <summary>
        /// Takes an array of ids and yields a list of WtResult items instead of one result for the
        /// whole call.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
    }
}
