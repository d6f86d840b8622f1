/*
 * Declares the contract for an employee client that exposes employee create, update, save, delete,
 * lookup, search, grid and CSV operations, each returning its payload wrapped in PelmeviaResult
 * rather than the bare value. Most operations come as a set of four members: a generic async form,
 * a generic sync form, and non-generic async and sync forms fixed to the base result type. The
 * generic forms constrain TT to that base type, so a caller may ask for a derived DTO while
 * keeping the same call. The dynamic list and CSV stream members break this pattern and have no
 * generic forms.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using IC = Pelmevia.MobileAsset.DTO.IC;
namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Implementations must satisfy both IClientBase and IDisposable, so a holder of this interface
    /// is expected to dispose the client when done with it.
    /// </summary>
    public interface IEmployeeClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Creation, update and save all take the same EmployeeSaveRequest and return a single
        /// Results-based payload, so only the member chosen tells them apart; none of them has a
        /// list-shaped response.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateNewEmployeesAsyncAs<TT>(EmployeeSaveRequest request) where TT : Results;
        PelmeviaResult<TT> CreateNewEmployeesAs<TT>(EmployeeSaveRequest request) where TT : Results;
        Task<PelmeviaResult<Results>> CreateNewEmployeesAsync(EmployeeSaveRequest request);
        PelmeviaResult<Results> CreateNewEmployees(EmployeeSaveRequest request);                
        
        Task<PelmeviaResult<TT>> UpdateExistingEmployeesAsyncAs<TT>(EmployeeSaveRequest request) where TT : Results;
        PelmeviaResult<TT> UpdateExistingEmployeesAs<TT>(EmployeeSaveRequest request) where TT : Results;
        Task<PelmeviaResult<Results>> UpdateExistingEmployeesAsync(EmployeeSaveRequest request);
        PelmeviaResult<Results> UpdateExistingEmployees(EmployeeSaveRequest request);                
        
        Task<PelmeviaResult<TT>> SaveEmployeesAsyncAs<TT>(EmployeeSaveRequest request) where TT : Results;
        PelmeviaResult<TT> SaveEmployeesAs<TT>(EmployeeSaveRequest request) where TT : Results;
        Task<PelmeviaResult<Results>> SaveEmployeesAsync(EmployeeSaveRequest request);
        PelmeviaResult<Results> SaveEmployees(EmployeeSaveRequest request);
        
        /// <summary>
        /// Deletion by string keys yields a list of WtResult-based items inside one outer result,
        /// unlike the save members above, which return a single Results payload.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteEmployeeModelsAsyncAs<TT>(List<string> models) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteEmployeeModelsAs<TT>(List<string> models) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteEmployeeModelsAsync(List<string> models);
        PelmeviaResult<List<WtResult>> DeleteEmployeeModels(List<string> models);
        
        /// <summary>
        /// The parameter is named employeeNumber but is typed as a search model, so a caller must
        /// build an EmployeeSearchSimpleModel rather than pass a raw number string.
        /// </summary>
        Task<PelmeviaResult<TT>> GetExactEmployeeApiAsyncAs<TT>(EmployeeSearchSimpleModel employeeNumber) where TT : EmployeeModelSimple;
        PelmeviaResult<TT> GetExactEmployeeApiAs<TT>(EmployeeSearchSimpleModel employeeNumber) where TT : EmployeeModelSimple;
        Task<PelmeviaResult<EmployeeModelSimple>> GetExactEmployeeApiAsync(EmployeeSearchSimpleModel employeeNumber);
        PelmeviaResult<EmployeeModelSimple> GetExactEmployeeApi(EmployeeSearchSimpleModel employeeNumber);
        
        Task<PelmeviaResult<List<TT>>> EmployeeModelInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : EmployeeModelInfo;
        PelmeviaResult<List<TT>> EmployeeModelInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : EmployeeModelInfo;
        Task<PelmeviaResult<List<EmployeeModelInfo>>> EmployeeModelInfoAdvancedSearchAsync(AdvancedSearchParameters model);
        PelmeviaResult<List<EmployeeModelInfo>> EmployeeModelInfoAdvancedSearch(AdvancedSearchParameters model);                
        
        /// <summary>
        /// The result is nested: the outer PelmeviaResult wraps a list whose items are themselves
        /// PelmeviaResult values, so callers must check both the outer result and each inner
        /// entry's own result.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetEmployeesByNumberAsyncAs<TT>(List<EmployeeContainsSearchParameters> listEmployeesRequest) where TT : EmployeeModelInfo;
        PelmeviaResult<List<PelmeviaResult<TT>>> GetEmployeesByNumberAs<TT>(List<EmployeeContainsSearchParameters> listEmployeesRequest) where TT : EmployeeModelInfo;
        Task<PelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>>> GetEmployeesByNumberAsync(List<EmployeeContainsSearchParameters> listEmployeesRequest);
        PelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>> GetEmployeesByNumber(List<EmployeeContainsSearchParameters> listEmployeesRequest);                
         
        /// <summary>
        /// Same nested result shape as the group above, but the request is a plain list of strings
        /// instead of a list of EmployeeContainsSearchParameters objects.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetEmployeesByNumberV2AsyncAs<TT>(List<string> listEmployeesRequest) where TT : EmployeeModelInfo;
        PelmeviaResult<List<PelmeviaResult<TT>>> GetEmployeesByNumberV2As<TT>(List<string> listEmployeesRequest) where TT : EmployeeModelInfo;
        Task<PelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>>> GetEmployeesByNumberV2Async(List<string> listEmployeesRequest);
        PelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>> GetEmployeesByNumberV2(List<string> listEmployeesRequest);                
        
        /// <summary>
        /// Takes one EmployeeContainsSearchParameters and returns a flat list of
        /// EmployeeModelInfo-based items, unlike GetEmployeesByNumber, which takes a list of these
        /// parameters and returns one inner result per entry.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> EmployeeModelInfoSearchAsyncAs<TT>(EmployeeContainsSearchParameters param) where TT : EmployeeModelInfo;
        PelmeviaResult<List<TT>> EmployeeModelInfoSearchAs<TT>(EmployeeContainsSearchParameters param) where TT : EmployeeModelInfo;
        Task<PelmeviaResult<List<EmployeeModelInfo>>> EmployeeModelInfoSearchAsync(EmployeeContainsSearchParameters param);
        PelmeviaResult<List<EmployeeModelInfo>> EmployeeModelInfoSearch(EmployeeContainsSearchParameters param);
        
        /// <summary>
        /// Takes an employee number string and returns a list of EmployeeCheckOutInfo-based items.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AssetCheckOutStatusAsyncAs<TT>(string EmployeeNumber) where TT : EmployeeCheckOutInfo;
        PelmeviaResult<List<TT>> AssetCheckOutStatusAs<TT>(string EmployeeNumber) where TT : EmployeeCheckOutInfo;
        Task<PelmeviaResult<List<EmployeeCheckOutInfo>>> AssetCheckOutStatusAsync(string EmployeeNumber);
        PelmeviaResult<List<EmployeeCheckOutInfo>> AssetCheckOutStatus(string EmployeeNumber);
        
        /// <summary>
        /// This group and the next share method names and differ only by the string parameter, so
        /// overload resolution picks the parameterless or filtered form by argument count.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetEmployeeAsyncAs<TT>() where TT : EmployeeSearchModel;
        PelmeviaResult<List<TT>> GetEmployeeAs<TT>() where TT : EmployeeSearchModel;
        Task<PelmeviaResult<List<EmployeeSearchModel>>> GetEmployeeAsync();
        PelmeviaResult<List<EmployeeSearchModel>> GetEmployee();                
        
        Task<PelmeviaResult<List<TT>>> GetEmployeeAsyncAs<TT>(string val) where TT : EmployeeSearchModel;
        PelmeviaResult<List<TT>> GetEmployeeAs<TT>(string val) where TT : EmployeeSearchModel;
        Task<PelmeviaResult<List<EmployeeSearchModel>>> GetEmployeeAsync(string val);
        PelmeviaResult<List<EmployeeSearchModel>> GetEmployee(string val);                
        
        /// <summary>
        /// Takes a plain string, while the GetEmployeeExactMobile group below takes an
        /// IC.SearchStringBaseModel; both return lists of EmployeeSearchModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetEmployeeExactAsyncAs<TT>(string val) where TT : EmployeeSearchModel;
        PelmeviaResult<List<TT>> GetEmployeeExactAs<TT>(string val) where TT : EmployeeSearchModel;
        Task<PelmeviaResult<List<EmployeeSearchModel>>> GetEmployeeExactAsync(string val);
        PelmeviaResult<List<EmployeeSearchModel>> GetEmployeeExact(string val);
        
        Task<PelmeviaResult<List<TT>>> GetEmployeeExactMobileAsyncAs<TT>(IC.SearchStringBaseModel val) where TT : EmployeeSearchModel;
        PelmeviaResult<List<TT>> GetEmployeeExactMobileAs<TT>(IC.SearchStringBaseModel val) where TT : EmployeeSearchModel;
        Task<PelmeviaResult<List<EmployeeSearchModel>>> GetEmployeeExactMobileAsync(IC.SearchStringBaseModel val);
        PelmeviaResult<List<EmployeeSearchModel>> GetEmployeeExactMobile(IC.SearchStringBaseModel val);
        
        /// <summary>
        /// Unlike most lookups here, the server-side filter returns one GridFilterResultModel-based
        /// object rather than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> GetUsingServerSideFilterAsync(GridRequestModel model);
        PelmeviaResult<GridFilterResultModel> GetUsingServerSideFilter(GridRequestModel model);
        
        /// <summary>
        /// Returns lists of the full EmployeeModel type, while the search groups above return
        /// EmployeeSearchModel or EmployeeModelInfo items.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : EmployeeModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : EmployeeModel;
        Task<PelmeviaResult<List<EmployeeModel>>> GetAsync();
        PelmeviaResult<List<EmployeeModel>> Get();                
        
        /// <summary>
        /// Both dynamic list members return rows as string-to-object dictionaries and offer no
        /// generic form, so callers read fields by key and cast values themselves.
        /// </summary>
        Task<PelmeviaResult<List<Dictionary<string, object>>>> GetDynamicListAsync();
        PelmeviaResult<List<Dictionary<string, object>>> GetDynamicList();
        
        Task<PelmeviaResult<List<Dictionary<string, object>>>> GetEmployeeDynamicListAsync();
        PelmeviaResult<List<Dictionary<string, object>>> GetEmployeeDynamicList();
        
        /// <summary>
        /// History requests use ACEVTransactionHistoryRequestModel and return a list constrained to
        /// ACEVTransactionHistoryResponseModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PostHistoryAsyncAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel;
        PelmeviaResult<List<TT>> PostHistoryAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel;
        Task<PelmeviaResult<List<ACEVTransactionHistoryResponseModel>>> PostHistoryAsync(ACEVTransactionHistoryRequestModel request);
        PelmeviaResult<List<ACEVTransactionHistoryResponseModel>> PostHistory(ACEVTransactionHistoryRequestModel request);        
        
        /// <summary>
        /// Lookup by integer id returns one EmployeeModel-based payload;
        /// GetEmployeeSiteLocationById takes the same kind of id but returns
        /// EmployeeSiteLocationModel.
        /// </summary>
        Task<PelmeviaResult<TT>> GetEmployeeByIdAsyncAs<TT>(int id) where TT : EmployeeModel;
        PelmeviaResult<TT> GetEmployeeByIdAs<TT>(int id) where TT : EmployeeModel;        
        Task<PelmeviaResult<EmployeeModel>> GetEmployeeByIdAsync(int id);
        PelmeviaResult<EmployeeModel> GetEmployeeById(int id);
        
        Task<PelmeviaResult<TT>> GetEmployeeSiteLocationByIdAsyncAs<TT>(int id) where TT : EmployeeSiteLocationModel;
        PelmeviaResult<TT> GetEmployeeSiteLocationByIdAs<TT>(int id) where TT : EmployeeSiteLocationModel;        
        Task<PelmeviaResult<EmployeeSiteLocationModel>> GetEmployeeSiteLocationByIdAsync(int id);
        PelmeviaResult<EmployeeSiteLocationModel> GetEmployeeSiteLocationById(int id);
        
        /// <summary>
        /// Same single EmployeeModel result as lookup by id, but the key is a string user id.
        /// </summary>
        Task<PelmeviaResult<TT>> GetEmployeeByUserIdAsyncAs<TT>(string sUserId) where TT : EmployeeModel;
        PelmeviaResult<TT> GetEmployeeByUserIdAs<TT>(string sUserId) where TT : EmployeeModel;        
        Task<PelmeviaResult<EmployeeModel>> GetEmployeeByUserIdAsync(string sUserId);
        PelmeviaResult<EmployeeModel> GetEmployeeByUserId(string sUserId);
        
        /// <summary>
        /// Post and Put both take and return EmployeeModel, so a caller can read back the employee
        /// from the result instead of reusing the object it sent.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(EmployeeModel employee) where TT : EmployeeModel;
        PelmeviaResult<TT> PostAs<TT>(EmployeeModel employee) where TT : EmployeeModel;
        Task<PelmeviaResult<EmployeeModel>> PostAsync(EmployeeModel employee);
        PelmeviaResult<EmployeeModel> Post(EmployeeModel employee);        
        
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(EmployeeModel employee) where TT : EmployeeModel;
        PelmeviaResult<TT> PutAs<TT>(EmployeeModel employee) where TT : EmployeeModel;
        Task<PelmeviaResult<EmployeeModel>> PutAsync(EmployeeModel employee);
        PelmeviaResult<EmployeeModel> Put(EmployeeModel employee);        
        
        /// <summary>
        /// Takes an int array of ids, while DeleteEmployeeModels takes strings; both return a list
        /// of WtResult-based items.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
        
        /// <summary>
        /// Employee and staff saves exchange lists of InvariantCultureIgnoreCaseDictionary records
        /// instead of typed models, and the generic forms may return a dictionary subtype.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SaveEmployeeModelsAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;
        PelmeviaResult<List<TT>> SaveEmployeeModelsAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;
        Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveEmployeeModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models);
        PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveEmployeeModels(List<InvariantCultureIgnoreCaseDictionary> models);
        
        Task<PelmeviaResult<List<TT>>> SaveStaffModelsAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;
        PelmeviaResult<List<TT>> SaveStaffModelsAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary;
        Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveStaffModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models);
        PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveStaffModels(List<InvariantCultureIgnoreCaseDictionary> models);        
        
        /// <summary>
        /// Returns the raw HttpResponseMessage instead of a PelmeviaResult, so the caller reads the
        /// status and CSV content from the message itself and, since the message is IDisposable, is
        /// responsible for disposing it.
        /// </summary>
        Task<HttpResponseMessage> StreamGridRequestCSVAsync(GridStreamRequestModel request);
        HttpResponseMessage StreamGridRequestCSV(GridStreamRequestModel request);
        
    }
}
