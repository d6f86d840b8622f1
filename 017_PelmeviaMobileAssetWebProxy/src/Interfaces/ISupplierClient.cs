using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Interface for Supplier Proxy Client
    /// </summary>
    public interface ISupplierClient : IClientBase
    {
        /// <summary>
        /// Returns a list of all suppliers
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <returns>List to be returned</returns>
        Task<PelmeviaResult<List<TT>>> GetSupplierAsyncAs<TT>() where TT : SupplierSearchModel;

        /// <summary>
        /// Returns a list of all suppliers
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <returns>List to be returned</returns>
        PelmeviaResult<List<TT>> GetSupplierAs<TT>() where TT : SupplierSearchModel;

        /// <summary>
        /// Returns a list of all suppliers
        /// </summary>
        /// <returns>List to be returned</returns>
        Task<PelmeviaResult<List<SupplierSearchModel>>> GetSupplierAsync();

        /// <summary>
        /// Returns a list of all suppliers
        /// </summary>
        /// <returns>List to be returned</returns>
        PelmeviaResult<List<SupplierSearchModel>> GetSupplier();

        /// <summary>
        /// Returns a list of all suppliers matching the val search filter
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="val">Search filter</param>
        /// <returns>List to be returned</returns>
        Task<PelmeviaResult<List<TT>>> GetSupplierAsyncAs<TT>(String val) where TT : SupplierSearchModel;

        /// <summary>
        /// Returns a list of all suppliers matching the val search filter
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="val">Search filter</param>
        /// <returns>List to be returned</returns>
        PelmeviaResult<List<TT>> GetSupplierAs<TT>(String val) where TT : SupplierSearchModel;

        /// <summary>
        /// Returns a list of all suppliers matching the val search filter
        /// </summary>
        /// <param name="val">Search filter</param>
        /// <returns>List to be returned</returns>
        Task<PelmeviaResult<List<SupplierSearchModel>>> GetSupplierAsync(String val);

        /// <summary>
        /// Returns a list of all suppliers matching the val search filter
        /// </summary>
        /// <param name="val">Search filter</param>
        /// <returns>List to be returned</returns>
        PelmeviaResult<List<SupplierSearchModel>> GetSupplier(String val);

        /// <summary>
        /// Exact Supplier Search
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetSupplierExactAsyncAs<TT>(String val) where TT : SupplierSearchModel;

        /// <summary>
        /// Exact Supplier Search
        /// </summary>
        PelmeviaResult<List<TT>> GetSupplierExactAs<TT>(String val) where TT : SupplierSearchModel;

        /// <summary>
        /// Exact Supplier Search
        /// </summary>
        Task<PelmeviaResult<List<SupplierSearchModel>>> GetSupplierExactAsync(String val);

        /// <summary>
        /// Exact Supplier Search
        /// </summary>
        PelmeviaResult<List<SupplierSearchModel>> GetSupplierExact(String val);

        /// <summary>
        /// Search for exact supplier in mobile context
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetSupplierExactMobileAsyncAs<TT>(SearchStringBaseModel val) where TT : SupplierSearchModel;

        /// <summary>
        /// Search for exact supplier in mobile context
        /// </summary>
        PelmeviaResult<List<TT>> GetSupplierExactMobileAs<TT>(SearchStringBaseModel val) where TT : SupplierSearchModel;

        /// <summary>
        /// Search for exact supplier in mobile context
        /// </summary>
        Task<PelmeviaResult<List<SupplierSearchModel>>> GetSupplierExactMobileAsync(SearchStringBaseModel val);

        /// <summary>
        /// Search for exact supplier in mobile context
        /// </summary>
        PelmeviaResult<List<SupplierSearchModel>> GetSupplierExactMobile(SearchStringBaseModel val);

        /// <summary>
        /// Returns the supplier list
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : WtVSupplierList;

        /// <summary>
        /// Returns the supplier list
        /// </summary>
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : WtVSupplierList;

        /// <summary>
        /// Returns the supplier list
        /// </summary>
        Task<PelmeviaResult<List<WtVSupplierList>>> GetAsync();

        /// <summary>
        /// Returns the supplier list
        /// </summary>
        PelmeviaResult<List<WtVSupplierList>> Get();

         #region DynamicGrid
        /// <summary>
        /// Returns list of suppliers
        /// </summary>
        /// <typeparam name="TT">Returns list of suppliers</typeparam>
        /// <param name="model">grid request model</param>
        /// <returns>list type</returns>
        Task<PelmeviaResult<TT>> SuppliersUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        /// <summary>
        /// Returns list of suppliers
        /// </summary>
        /// <typeparam name="TT">Returns list of suppliers</typeparam>
        /// <param name="model">grid request model</param>
        /// <returns>list type</returns>
        PelmeviaResult<TT> SuppliersUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        /// <summary>
        /// Returns list of suppliers
        /// </summary>
        Task<PelmeviaResult<GridFilterResultModel>> SuppliersUsingServerSideFilterAsync(GridRequestModel model);

        /// <summary>
        /// Returns list of suppliers
        /// </summary>
        PelmeviaResult<GridFilterResultModel> SuppliersUsingServerSideFilter(GridRequestModel model);
        #endregion DynamicGrid

        /// <summary>
        /// Returns list of Dynamic Supplier type columns
        /// </summary>
        Task<List<Dictionary<string, dynamic>>> GetDynamicListAsync();

        /// <summary>
        /// Returns list of Dynamic Supplier type columns
        /// </summary>
        List<Dictionary<string, dynamic>> GetDynamicList();

        /// <summary>
        /// Returns a particular Supplier by Supplier Id
        /// </summary>
        /// <typeparam name="TT">Sends a final instance of SupplierModel</typeparam>
        /// <param name="id">Can send the instance of any type of Supplier model class based on the flags sent for particular Supplier data</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<TT>> GetSupplierByIdAsyncAs<TT>(int id) where TT : SupplierModel;

        /// <summary>
        /// Returns a particular Supplier by Supplier Id
        /// </summary>
        /// <typeparam name="TT">Sends a final instance of SupplierModel</typeparam>
        /// <param name="id">Can send the instance of any type of Supplier model class based on the flags sent for particular Supplier data</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<TT> GetSupplierByIdAs<TT>(int id) where TT : SupplierModel;

        /// <summary>
        /// Returns a particular Supplier by Supplier Id
        /// </summary>
        /// <param name="id">Can send the instance of any type of Supplier model class based on the flags sent for particular Supplier data</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<SupplierModel>> GetSupplierByIdAsync(int id);

        /// <summary>
        /// Returns a particular Supplier by Supplier Id
        /// </summary>
        /// <param name="id">Can send the instance of any type of Supplier model class based on the flags sent for particular Supplier data</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<SupplierModel> GetSupplierById(int id);

         /// <summary>
        /// Saves Supplier Information
        /// </summary>
        /// <typeparam name="TT">Returns a final instance of SupplierModel</typeparam>
        /// <param name="supplier">Instance of SupplierModel class</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(SupplierModel supplier) where TT : SupplierModel;

        /// <summary>
        /// Saves Supplier Information
        /// </summary>
        /// <typeparam name="TT">Returns a final instance of SupplierModel</typeparam>
        /// <param name="supplier">Instance of SupplierModel class</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<TT> PostAs<TT>(SupplierModel supplier) where TT : SupplierModel;
        
        /// <summary>
        /// Saves Supplier Information
        /// </summary>
        /// <param name="supplier">Instance of SupplierModel class</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<SupplierModel>> PostAsync(SupplierModel supplier);

        /// <summary>
        /// Saves Supplier Information
        /// </summary>
        /// <param name="supplier">Instance of SupplierModel class</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<SupplierModel> Post(SupplierModel supplier);

        /// <summary>
        /// Saves Supplier Information
        /// </summary>
        /// <typeparam name="TT">Returns a final instance of SupplierModel</typeparam>
        /// <param name="supplier">Instance of SupplierModel class</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(SupplierModel supplier) where TT : SupplierModel;

        /// <summary>
        /// Saves Supplier Information
        /// </summary>
        /// <typeparam name="TT">Returns a final instance of SupplierModel</typeparam>
        /// <param name="supplier">Instance of SupplierModel class</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<TT> PutAs<TT>(SupplierModel supplier) where TT : SupplierModel;
        
        /// <summary>
        /// Saves Supplier Information
        /// </summary>
        /// <param name="supplier">Instance of SupplierModel class</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<SupplierModel>> PutAsync(SupplierModel supplier);

        /// <summary>
        /// Saves Supplier Information
        /// </summary>
        /// <param name="supplier">Instance of SupplierModel class</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<SupplierModel> Put(SupplierModel supplier);
        /// <summary>
        /// Deletes Supplier Information
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="ids">Array of all supplier ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;

        /// <summary>
        /// Deletes Supplier Information
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="ids">Array of all supplier ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;

        /// <summary>
        /// Deletes Supplier Information
        /// </summary>
        /// <param name="ids">Array of all supplier ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);

        /// <summary>
        /// Deletes Supplier Information
        /// </summary>
        /// <param name="ids">Array of all supplier ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

        #region PELMEVIA-8282
        ///<summary>
        /// Gets the C-ASAP History from cloud-database
        ///</summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="request">C-ASAP History model to Post</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<List<TT>>> PostHistoryAsyncAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel;

        ///<summary>
        /// Gets the C-ASAP History from cloud-database
        ///</summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="request">C-ASAP History model to Post</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<List<TT>> PostHistoryAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel;

        ///<summary>
        /// Gets the C-ASAP History from cloud-database
        ///</summary>
        /// <param name="request">C-ASAP History model to Post</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<List<ACEVTransactionHistoryResponseModel>>> PostHistoryAsync(ACEVTransactionHistoryRequestModel request);

        ///<summary>
        /// Gets the C-ASAP History from cloud-database
        ///</summary>
        /// <param name="request">C-ASAP History model to Post</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<List<ACEVTransactionHistoryResponseModel>> PostHistory(ACEVTransactionHistoryRequestModel request);
        #endregion 
    }
}
