/*
 * Declares the customer operations a proxy client offers: create, update and save customers, save
 * education and customer models, search active and disabled accounts, fetch by id, enable,
 * disable, delete, and read transaction history. Most operations come in four forms. The first is
 * an async generic As method whose type parameter, bounded by a DTO base type, sets the type the
 * reply is read as. The others are a blocking generic twin, plus async and blocking forms fixed to
 * that base type. Results come wrapped in PelmeviaResult, except the two dynamic-list pairs, which
 * return bare lists of dictionaries.
 */
using System.Collections.Generic;

using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Inheriting IDisposable means every implementation must supply Dispose, and callers should
    /// end each client's use with a using block or an explicit Dispose call.
    /// </summary>
    public interface ICustomerClient : IClientBase, System.IDisposable
    {
        /// <summary>
        /// TT must derive from DTO.Results; passing a subclass lets the caller read extra reply
        /// fields without a cast, while CreateNewCustomersAsync fixes TT to Results itself.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateNewCustomersAsyncAs<TT>(DTO.CustomerSaveRequest request) where TT : DTO.Results;
        /// <summary>
        /// Blocking twin of the call above: same result, but the calling thread waits until the
        /// reply arrives.
        /// </summary>
        PelmeviaResult<TT> CreateNewCustomersAs<TT>(DTO.CustomerSaveRequest request) where TT : DTO.Results;
        Task<PelmeviaResult<DTO.Results>> CreateNewCustomersAsync(DTO.CustomerSaveRequest request);
        PelmeviaResult<DTO.Results> CreateNewCustomers(DTO.CustomerSaveRequest request);
        /// <summary>
        /// Update takes the same CustomerSaveRequest as create and save, so one request object can
        /// go through any of the three.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateExistingAsyncAs<TT>(DTO.CustomerSaveRequest request) where TT : DTO.Results;
        PelmeviaResult<TT> UpdateExistingAs<TT>(DTO.CustomerSaveRequest request) where TT : DTO.Results;
        Task<PelmeviaResult<DTO.Results>> UpdateExistingAsync(DTO.CustomerSaveRequest request);
        PelmeviaResult<DTO.Results> UpdateExisting(DTO.CustomerSaveRequest request);
        /// <summary>
        /// Save returns the same DTO.Results shape as create and update, so one code path can
        /// handle all three replies.
        /// </summary>
        Task<PelmeviaResult<TT>> SaveCustomersAsyncAs<TT>(DTO.CustomerSaveRequest request) where TT : DTO.Results;
        PelmeviaResult<TT> SaveCustomersAs<TT>(DTO.CustomerSaveRequest request) where TT : DTO.Results;
        Task<PelmeviaResult<DTO.Results>> SaveCustomersAsync(DTO.CustomerSaveRequest request);
        PelmeviaResult<DTO.Results> SaveCustomers(DTO.CustomerSaveRequest request);
        ////C & U for Education
        Task<PelmeviaResult<List<TT>>> SaveStudentModelsAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;
        /// <summary>
        /// Student models go in and come back as lists of InvariantCultureIgnoreCaseDictionary; TT
        /// lets the caller pick a derived dictionary type for the returned items.
        /// </summary>
        PelmeviaResult<List<TT>> SaveStudentModelsAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;
        Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveStudentModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models);
        PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveStudentModels(List<InvariantCultureIgnoreCaseDictionary> models);
        /// <summary>
        /// Same argument and return shapes as the student-model methods above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SaveCustomerModelsAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;
        PelmeviaResult<List<TT>> SaveCustomerModelsAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;
        Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveCustomerModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models);
        PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveCustomerModels(List<InvariantCultureIgnoreCaseDictionary> models);
        ////D
        Task<PelmeviaResult<List<PelmeviaResult<string>>>> DeleteCustomerModelsAsync(List<string> models);
        /// <summary>
        /// Deleting models by string key has only async and blocking forms with a fixed nested
        /// result type, so there is no As variant to choose a reply type.
        /// </summary>
        PelmeviaResult<List<PelmeviaResult<string>>> DeleteCustomerModels(List<string> models);
        ////R
        Task<PelmeviaResult<List<TT>>> AssetCheckOutStatusAsyncAs<TT>(string CustomerNumber) where TT : CustomerCheckOutInfo;
        /// <summary>
        /// Returns a list of CustomerCheckOutInfo, or of a TT derived from it, for one customer
        /// number.
        /// </summary>
        PelmeviaResult<List<TT>> AssetCheckOutStatusAs<TT>(string CustomerNumber) where TT : CustomerCheckOutInfo;
        Task<PelmeviaResult<List<CustomerCheckOutInfo>>> AssetCheckOutStatusAsync(string CustomerNumber);
        PelmeviaResult<List<CustomerCheckOutInfo>> AssetCheckOutStatus(string CustomerNumber);
        /// <summary>
        /// Takes a structured AdvancedSearchParameters model rather than a single text value, and
        /// returns CustomerModelInfo items rather than the CustomerSearchModel items the lookups
        /// below return.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> CustomerAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : CustomerModelInfo;
        PelmeviaResult<List<TT>> CustomerAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : CustomerModelInfo;
        Task<PelmeviaResult<List<CustomerModelInfo>>> CustomerAdvancedSearchAsync(AdvancedSearchParameters model);
        PelmeviaResult<List<CustomerModelInfo>> CustomerAdvancedSearch(AdvancedSearchParameters model);
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<TT>>> GetCustomerAsyncAs<TT>() where TT : CustomerSearchModel;
        /// <summary>
        /// The parameterless and string overloads share a name, so GetCustomer() and
        /// GetCustomer(val) reach different operations chosen by argument.
        /// </summary>
        PelmeviaResult<List<TT>> GetCustomerAs<TT>() where TT : CustomerSearchModel;
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerAsync();
        PelmeviaResult<List<CustomerSearchModel>> GetCustomer();
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<TT>>> GetCustomerAsyncAs<TT>(string val) where TT : CustomerSearchModel;
        PelmeviaResult<List<TT>> GetCustomerAs<TT>(string val) where TT : CustomerSearchModel;
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerAsync(string val);
        PelmeviaResult<List<CustomerSearchModel>> GetCustomer(string val);
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<TT>>> GetCustomerExactAsyncAs<TT>(string val) where TT : CustomerSearchModel;
        /// <summary>
        /// Exact variants take the same string as GetCustomer(val) but are separate operations, so
        /// partial or exact matching is picked by method, not by argument.
        /// </summary>
        PelmeviaResult<List<TT>> GetCustomerExactAs<TT>(string val) where TT : CustomerSearchModel;
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactAsync(string val);
        PelmeviaResult<List<CustomerSearchModel>> GetCustomerExact(string val);
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<TT>>> GetCustomerExactMobileAsyncAs<TT>(SearchStringBaseModel val) where TT : CustomerSearchModel;
        /// <summary>
        /// The mobile variant takes a SearchStringBaseModel instead of a bare string.
        /// </summary>
        PelmeviaResult<List<TT>> GetCustomerExactMobileAs<TT>(SearchStringBaseModel val) where TT : CustomerSearchModel;
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactMobileAsync(SearchStringBaseModel val);
        PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactMobile(SearchStringBaseModel val);
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<TT>>> GetCustomerDisabledAsyncAs<TT>() where TT : CustomerSearchModel;
        /// <summary>
        /// Disabled variants mirror the lookups above with matching signatures; only the method
        /// name selects the disabled-account operation.
        /// </summary>
        PelmeviaResult<List<TT>> GetCustomerDisabledAs<TT>() where TT : CustomerSearchModel;
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerDisabledAsync();
        PelmeviaResult<List<CustomerSearchModel>> GetCustomerDisabled();
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<TT>>> GetCustomerDisabledAsyncAs<TT>(string val) where TT : CustomerSearchModel;
        PelmeviaResult<List<TT>> GetCustomerDisabledAs<TT>(string val) where TT : CustomerSearchModel;
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerDisabledAsync(string val);
        PelmeviaResult<List<CustomerSearchModel>> GetCustomerDisabled(string val);
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<TT>>> GetCustomerExactDisabledAsyncAs<TT>(string val) where TT : CustomerSearchModel;
        PelmeviaResult<List<TT>> GetCustomerExactDisabledAs<TT>(string val) where TT : CustomerSearchModel;
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactDisabledAsync(string val);
        PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactDisabled(string val);
        ////without paging lazy load goes in here.
        Task<PelmeviaResult<List<TT>>> GetCustomerExactMobileDisabledAsyncAs<TT>(SearchStringBaseModel val) where TT : CustomerSearchModel;
        PelmeviaResult<List<TT>> GetCustomerExactMobileDisabledAs<TT>(SearchStringBaseModel val) where TT : CustomerSearchModel;
        Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactMobileDisabledAsync(SearchStringBaseModel val);
        PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactMobileDisabled(SearchStringBaseModel val);
        /// <summary>
        /// Grid filtering returns one GridFilterResultModel, or a TT derived from it, rather than a
        /// list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetUsingGridFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        PelmeviaResult<TT> GetUsingGridFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> GetUsingGridFilterAsync(GridRequestModel model);
        PelmeviaResult<GridFilterResultModel> GetUsingGridFilter(GridRequestModel model);
        ////CRUD methods for customer management
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : CustomerModel;
        /// <summary>
        /// Reads CustomerModel records as a list, a different item type from the search models
        /// above.
        /// </summary>
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : CustomerModel;
        Task<PelmeviaResult<List<CustomerModel>>> GetAsync();
        PelmeviaResult<List<CustomerModel>> Get();

        /// <summary>
        /// These two pairs have matching signatures and no As forms; they return plain lists of
        /// string-keyed dictionaries.
        /// </summary>
        Task<List<Dictionary<string, object>>> GetDynamicListAsync();
        List<Dictionary<string, object>> GetDynamicList();

        Task<List<Dictionary<string, object>>> GetCustomerDynamicListAsync();
        List<Dictionary<string, object>> GetCustomerDynamicList();

        /// <summary>
        /// Lookup by integer id returns a single wrapped CustomerModel, not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetCustomerByIdAsyncAs<TT>(int id) where TT : CustomerModel;
        PelmeviaResult<TT> GetCustomerByIdAs<TT>(int id) where TT : CustomerModel;
        Task<PelmeviaResult<CustomerModel>> GetCustomerByIdAsync(int id);
        PelmeviaResult<CustomerModel> GetCustomerById(int id);

        /// <summary>
        /// Post and Put take the same CustomerModel and return that model type or a subclass TT.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(DTO.CustomerModel customer) where TT : CustomerModel;
        PelmeviaResult<TT> PostAs<TT>(DTO.CustomerModel customer) where TT : CustomerModel;

        Task<PelmeviaResult<CustomerModel>> PostAsync(DTO.CustomerModel customer);
        PelmeviaResult<CustomerModel> Post(DTO.CustomerModel customer);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(DTO.CustomerModel customer) where TT : CustomerModel;
        PelmeviaResult<TT> PutAs<TT>(DTO.CustomerModel customer) where TT : CustomerModel;

        Task<PelmeviaResult<CustomerModel>> PutAsync(DTO.CustomerModel customer);
        PelmeviaResult<CustomerModel> Put(DTO.CustomerModel customer);
        /// <summary>
        /// Delete, disable and enable all take an IDList and return a list of WtResult or of a TT
        /// derived from it.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteCustomerAsyncAs<TT>(DTO.IDList ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteCustomerAs<TT>(DTO.IDList ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteCustomerAsync(DTO.IDList ids);
        PelmeviaResult<List<WtResult>> DeleteCustomer(DTO.IDList ids);
        ////stand alone disable customer
        Task<PelmeviaResult<List<TT>>> DisableAsyncAs<TT>(DTO.IDList ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DisableAs<TT>(DTO.IDList ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DisableAsync(DTO.IDList ids);
        PelmeviaResult<List<WtResult>> Disable(DTO.IDList ids);
        Task<PelmeviaResult<List<TT>>> EnableAsyncAs<TT>(DTO.IDList ids) where TT : WtResult;
        PelmeviaResult<List<TT>> EnableAs<TT>(DTO.IDList ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> EnableAsync(DTO.IDList ids);
        PelmeviaResult<List<WtResult>> Enable(DTO.IDList ids);
        /// <summary>
        /// History is requested with an ACEVTransactionHistoryRequestModel and returned as a list
        /// of response models.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PostHistoryAsyncAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel;
        PelmeviaResult<List<TT>> PostHistoryAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel;
        Task<PelmeviaResult<List<ACEVTransactionHistoryResponseModel>>> PostHistoryAsync(ACEVTransactionHistoryRequestModel request);
        PelmeviaResult<List<ACEVTransactionHistoryResponseModel>> PostHistory(ACEVTransactionHistoryRequestModel request);
    }
}
