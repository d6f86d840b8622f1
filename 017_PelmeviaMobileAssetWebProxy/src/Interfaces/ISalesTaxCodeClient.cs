/*
 * Declares the contract of a client for sales tax codes, with each result wrapped in
 * PelmeviaResult. Most operations come in four forms: async or sync, and either generic or fixed
 * to one model type. In the generic form T must derive from the named model, so the argument type
 * stays the same and only the result type changes. The members fall in two groups: one built on
 * SalesTaxCodeBaseModel and keyed by names, and one built on SalesTaxCodeModel and keyed by int
 * id, with grid listing. The client also implements IClientBase and IDisposable, so callers should
 * dispose it when they are done.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT.WorkOrderExport;
using Pelmevia.Common.Auth.Class;
using System.Net.Http;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface ISalesTaxCodeClient : IClientBase, IDisposable
    {
        #region  Other
        /// <summary>
        /// Save takes the base model in every form; only the returned type varies, as T or as
        /// SalesTaxCodeBaseModel.
        /// </summary>
        Task<PelmeviaResult<T>> SaveSalesTaxCodeAsyncAs<T>(SalesTaxCodeBaseModel model) where T : SalesTaxCodeBaseModel;

        PelmeviaResult<T> SaveSalesTaxCodeAs<T>(SalesTaxCodeBaseModel model) where T : SalesTaxCodeBaseModel;

        Task<PelmeviaResult<SalesTaxCodeBaseModel>> SaveSalesTaxCodeAsync(SalesTaxCodeBaseModel model);

        PelmeviaResult<SalesTaxCodeBaseModel> SaveSalesTaxCode(SalesTaxCodeBaseModel model);

        /// <summary>
        /// Lookup by names takes a list of strings and returns a list, so one call can cover
        /// several codes.
        /// </summary>
        Task<PelmeviaResult<List<T>>> RetrieveSalesTaxCodesByNamesAsyncAs<T>(List<string> names) where T : SalesTaxCodeBaseModel;

        PelmeviaResult<List<T>> RetrieveSalesTaxCodesByNamesAs<T>(List<string> names) where T : SalesTaxCodeBaseModel;

        Task<PelmeviaResult<List<SalesTaxCodeBaseModel>>> RetrieveSalesTaxCodesByNamesAsync(List<string> names);

        PelmeviaResult<List<SalesTaxCodeBaseModel>> RetrieveSalesTaxCodesByNames(List<string> names);

        /// <summary>
        /// Delete by names has only the async and sync forms, with no generic variant, and it
        /// returns a list of strings instead of models.
        /// </summary>
        Task<PelmeviaResult<List<string>>> DeleteSalesTaxCodesByNamesAsync(List<string> names);

        PelmeviaResult<List<string>> DeleteSalesTaxCodesByNames(List<string> names);

        /// <summary>
        /// TaxCodeSearchGetAll takes no filter, while TaxCodeSearch below takes
        /// SalesCodeSearchParameters; both return lists of the base model or of T.
        /// </summary>
        Task<PelmeviaResult<List<T>>> TaxCodeSearchGetAllAsyncAs<T>() where T : SalesTaxCodeBaseModel;

        PelmeviaResult<List<T>> TaxCodeSearchGetAllAs<T>() where T : SalesTaxCodeBaseModel;

        Task<PelmeviaResult<List<SalesTaxCodeBaseModel>>> TaxCodeSearchGetAllAsync();

        PelmeviaResult<List<SalesTaxCodeBaseModel>> TaxCodeSearchGetAll();

        Task<PelmeviaResult<List<T>>> TaxCodeSearchAsyncAs<T>(SalesCodeSearchParameters param) where T : SalesTaxCodeBaseModel;

        PelmeviaResult<List<T>> TaxCodeSearchAs<T>(SalesCodeSearchParameters param) where T : SalesTaxCodeBaseModel;

        Task<PelmeviaResult<List<SalesTaxCodeBaseModel>>> TaxCodeSearchAsync(SalesCodeSearchParameters param);

        PelmeviaResult<List<SalesTaxCodeBaseModel>> TaxCodeSearch(SalesCodeSearchParameters param);
        #endregion

        #region  Maint Controller

        /// <summary>
        /// From here on, members use SalesTaxCodeModel instead of the base model and address a
        /// single code by its int id.
        /// </summary>
        Task<PelmeviaResult<T>> GetSalesTaxCodeAsyncAs<T>(int id) where T : SalesTaxCodeModel;

        PelmeviaResult<T> GetSalesTaxCodeAs<T>(int id) where T : SalesTaxCodeModel;

        Task<PelmeviaResult<SalesTaxCodeModel>> GetSalesTaxCodeAsync(int id);

        PelmeviaResult<SalesTaxCodeModel> GetSalesTaxCode(int id);

        Task<PelmeviaResult<T>> CreateSalesTaxCodeAsyncAs<T>(SalesTaxCodeModel data) where T : SalesTaxCodeModel;

        PelmeviaResult<T> CreateSalesTaxCodeAs<T>(SalesTaxCodeModel data) where T : SalesTaxCodeModel;

        Task<PelmeviaResult<SalesTaxCodeModel>> CreateSalesTaxCodeAsync(SalesTaxCodeModel data);

        PelmeviaResult<SalesTaxCodeModel> CreateSalesTaxCode(SalesTaxCodeModel data);

        /// <summary>
        /// Delete by id returns one model in the result, unlike the name-based delete above, which
        /// returns strings.
        /// </summary>
        Task<PelmeviaResult<T>> DeleteSalesTaxCodeAsyncAs<T>(int id) where T : SalesTaxCodeModel;

        PelmeviaResult<T> DeleteSalesTaxCodeAs<T>(int id) where T : SalesTaxCodeModel;

        Task<PelmeviaResult<SalesTaxCodeModel>> DeleteSalesTaxCodeAsync(int id);

        PelmeviaResult<SalesTaxCodeModel> DeleteSalesTaxCode(int id);

        Task<PelmeviaResult<T>> UpdateSalesTaxCodeAsyncAs<T>(SalesTaxCodeModel data) where T : SalesTaxCodeModel;

        PelmeviaResult<T> UpdateSalesTaxCodeAs<T>(SalesTaxCodeModel data) where T : SalesTaxCodeModel;

        Task<PelmeviaResult<SalesTaxCodeModel>> UpdateSalesTaxCodeAsync(SalesTaxCodeModel data);

        PelmeviaResult<SalesTaxCodeModel> UpdateSalesTaxCode(SalesTaxCodeModel data);

        /// <summary>
        /// ListDynamic and ListDynamicUnique take a GridRequestModel and return a
        /// GridFilterResultModel, or a T derived from it, instead of a plain list.
        /// </summary>
        Task<PelmeviaResult<T>> ListDynamicAsyncAs<T>(GridRequestModel request) where T : GridFilterResultModel;

        PelmeviaResult<T> ListDynamicAs<T>(GridRequestModel request) where T : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request);

        PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request);

        Task<PelmeviaResult<T>> ListDynamicUniqueAsyncAs<T>(GridRequestModel request) where T : GridFilterResultModel;

        PelmeviaResult<T> ListDynamicUniqueAs<T>(GridRequestModel request) where T : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> ListDynamicUniqueAsync(GridRequestModel request);

        PelmeviaResult<GridFilterResultModel> ListDynamicUnique(GridRequestModel request);

        /// <summary>
        /// SearchForSalesTaxCodes takes one free string and returns a list of SalesTaxCodeModel. It
        /// is separate from the parameter-based TaxCodeSearch in the first group.
        /// </summary>
        Task<PelmeviaResult<List<T>>> SearchForSalesTaxCodesAsyncAs<T>(string searchData) where T : SalesTaxCodeModel;

        PelmeviaResult<List<T>> SearchForSalesTaxCodesAs<T>(string searchData) where T : SalesTaxCodeModel;

        Task<PelmeviaResult<List<SalesTaxCodeModel>>> SearchForSalesTaxCodesAsync(string searchData);

        PelmeviaResult<List<SalesTaxCodeModel>> SearchForSalesTaxCodes(string searchData);
        #endregion

    }
}
