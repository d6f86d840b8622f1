/*
 * Implements the customer client on top of ClientBase. Every generic As method builds a path from
 * a URLProxyPath constant and hands it, with any body, to a ClientBase helper: SendGetAsyncAs,
 * SendPostAsyncAs, SendPutAsyncAs, SendGetAsync or SendDeleteAsyncListWASPRESULT. Each non-generic
 * async method calls its As sibling with the base type, and each blocking method starts the
 * matching async method and reads its Result. String query values pass through
 * Uri.EscapeDataString after null is turned into an empty string. The class declares no fields, so
 * connection state, error handling and reply parsing all live in ClientBase.
 */
using System.Collections.Generic;

using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.Model.Exceptions;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.Web.Proxy.Proxies
{
    /// <summary>
    /// The class is not partial and declares no Dispose or IClientBase members, so those parts of
    /// the interface are satisfied by ClientBase.
    /// </summary>
    public class CustomerManagementClient : ClientBase, ICustomerClient
    {


        /// <summary>
        /// POSTs to EXTERNALCUSTOMERMANAGEMENT with the request as body; T changes only the type
        /// the reply data is read as, not what is sent.
        /// </summary>
        public async Task<PelmeviaResult<T>> CreateNewCustomersAsyncAs<T>(DTO.CustomerSaveRequest request) where T : DTO.Results
        {

            return await SendPostAsyncAs<T>(URLProxyPath.EXTERNALCUSTOMERMANAGEMENT, request);


        }


        



        public PelmeviaResult<T> CreateNewCustomersAs<T>(DTO.CustomerSaveRequest request) where T : DTO.Results
        {
            // Starts the async call and reads Result, which blocks this thread until the task
            // ends. If the task faults, Result throws an AggregateException wrapping the original
            // exception rather than the original itself. Every blocking method in this class works
            // this way.
            var res = CreateNewCustomersAsyncAs<T>(request);
            return res.Result;
        }


        public async Task<PelmeviaResult<DTO.Results>> CreateNewCustomersAsync(DTO.CustomerSaveRequest request)
        {

            // Fixes T to DTO.Results so callers who need no subclass can skip the type argument.
            return await CreateNewCustomersAsyncAs<DTO.Results>(request);

            


        }

        public PelmeviaResult<DTO.Results> CreateNewCustomers(DTO.CustomerSaveRequest request)
        {
            var res = CreateNewCustomersAsync(request);
            return res.Result;
        }

        public async Task<PelmeviaResult<T>> UpdateExistingAsyncAs<T>(DTO.CustomerSaveRequest request) where T : DTO.Results
        {

            // Same path as create but sent with PUT, so the verb alone tells the two operations
            // apart in the request.
            return await SendPutAsyncAs<T>(URLProxyPath.EXTERNALCUSTOMERMANAGEMENT, request);

        }

        public PelmeviaResult<T> UpdateExistingAs<T>(DTO.CustomerSaveRequest request) where T : DTO.Results
        {
            var res = UpdateExistingAsyncAs<T>(request);
            return res.Result;
        }


        public async Task<PelmeviaResult<DTO.Results>> UpdateExistingAsync(DTO.CustomerSaveRequest request)
        {

            return await UpdateExistingAsyncAs<DTO.Results>(request);



        }

        public PelmeviaResult<DTO.Results> UpdateExisting(DTO.CustomerSaveRequest request)
        {
            var res = UpdateExistingAsync(request);
            return res.Result;
        }

        ////create or update customer
        public async Task<PelmeviaResult<T>> SaveCustomersAsyncAs<T>(DTO.CustomerSaveRequest request) where T : DTO.Results
        {

            // Sends exactly what CreateNewCustomersAsyncAs sends: POST, same path, same body.
            // Changing the path in one method without the other makes create and save diverge.
            return await SendPostAsyncAs<T>(URLProxyPath.EXTERNALCUSTOMERMANAGEMENT, request);

        }


        public PelmeviaResult<T> SaveCustomersAs<T>(DTO.CustomerSaveRequest request) where T : DTO.Results
        {
            var res = SaveCustomersAsyncAs<T>(request);
            return res.Result;
        }

        
        public async Task<PelmeviaResult<DTO.Results>> SaveCustomersAsync(DTO.CustomerSaveRequest request)
        {

            // Fixes T to DTO.Results, matching the reply type of create and update.
            return await SaveCustomersAsyncAs<DTO.Results>(request);

        }

        public PelmeviaResult<DTO.Results> SaveCustomers(DTO.CustomerSaveRequest request)
        {
            var res = SaveCustomersAsync(request);
            return res.Result;
        }

        ////C & U for Education
        public async Task<PelmeviaResult<List<T>>> SaveStudentModelsAsyncAs<T>(List<InvariantCultureIgnoreCaseDictionary> models) where T : InvariantCultureIgnoreCaseDictionary
        {

            // POSTs the whole list in one request to CUSTOMERSTUDENT and reads the reply as a
            // List<T>.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.CUSTOMERSTUDENT, models);


        }


        public PelmeviaResult<List<T>> SaveStudentModelsAs<T>(List<InvariantCultureIgnoreCaseDictionary> models) where T : InvariantCultureIgnoreCaseDictionary
        {
            var res = SaveStudentModelsAsyncAs<T>(models);
            return res.Result;
        }


        public async Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveStudentModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models) 
        {


            // Passing the base dictionary type as T keeps this a thin wrapper, so any change to
            // the request belongs in the As method.
            return await SaveStudentModelsAsyncAs<InvariantCultureIgnoreCaseDictionary>(models);


        }

        public PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveStudentModels(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            var res = SaveStudentModelsAsync(models);
            return res.Result;
        }


        public async Task<PelmeviaResult<List<T>>> SaveCustomerModelsAsyncAs<T>(List<InvariantCultureIgnoreCaseDictionary> models) where T : InvariantCultureIgnoreCaseDictionary
        {

            // Same CUSTOMERSTUDENT path and verb as SaveStudentModelsAsyncAs, so the two methods
            // send identical requests for identical lists.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.CUSTOMERSTUDENT, models);

        }

        public PelmeviaResult<List<T>> SaveCustomerModelsAs<T>(List<InvariantCultureIgnoreCaseDictionary> models) where T : InvariantCultureIgnoreCaseDictionary
        {
            var res = SaveCustomerModelsAsyncAs<T>(models);
            return res.Result;
        }


        public async Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveCustomerModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models)
        {

            return await SaveCustomerModelsAsyncAs<InvariantCultureIgnoreCaseDictionary>(models);

        }

        public PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveCustomerModels(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            var res = SaveCustomerModelsAsync(models);
            return res.Result;
        }

        ////D
        public async Task<PelmeviaResult<List<PelmeviaResult<string>>>> DeleteCustomerModelsAsync(List<string> models)
        {

            // Sends the keys by DELETE. The reply holds one PelmeviaResult per key inside the
            // outer result, so each key can pass or fail on its own.
            return await SendDeleteAsyncListWASPRESULT<string>(URLProxyPath.CUSTOMERSTUDENTDELETE, models);

        }

        public PelmeviaResult<List<PelmeviaResult<string>>> DeleteCustomerModels(List<string> models)
        {
            // Blocking form; the nested per-key results come back exactly as the async call
            // produced them.
            var res = DeleteCustomerModelsAsync(models);
            return res.Result;
        }

        ////R
        public async Task<PelmeviaResult<List<T>>> AssetCheckOutStatusAsyncAs<T>(string CustomerNumber) where T : CustomerCheckOutInfo
        {

            // The customer number goes into the query string escaped for it.
            return await SendGetAsyncAs<List<T>>(URLProxyPath.CUSTOMERCHECKOUTSTATUS + $"?CustomerNumber={System.Uri.EscapeDataString(CustomerNumber ?? string.Empty)}");

        }


        public PelmeviaResult<List<T>> AssetCheckOutStatusAs<T>(string CustomerNumber) where T : CustomerCheckOutInfo
        {
            // Passes the customer number through unchanged. A null is accepted because the async
            // method swaps it for an empty string, giving a query of CustomerNumber= with no
            // value.
            var res = AssetCheckOutStatusAsyncAs<T>( CustomerNumber);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<CustomerCheckOutInfo>>> AssetCheckOutStatusAsync(string CustomerNumber) 
        {

            return await AssetCheckOutStatusAsyncAs<CustomerCheckOutInfo>(CustomerNumber);


        }

        public PelmeviaResult<List<CustomerCheckOutInfo>> AssetCheckOutStatus(string CustomerNumber) 
        {
            var res = AssetCheckOutStatusAsync(CustomerNumber);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<T>>> CustomerAdvancedSearchAsyncAs<T>(AdvancedSearchParameters model) where T: CustomerModelInfo
        {

            // The criteria travel as a POST body here, whereas the string lookups below put their
            // text in the query string of a GET.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.CUSTOMERADVANCEDSEARCH, model);

            


        }

        public PelmeviaResult<List<T>> CustomerAdvancedSearchAs<T>(AdvancedSearchParameters model) where T : CustomerModelInfo
        {
            var res = CustomerAdvancedSearchAsyncAs<T>(model);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<CustomerModelInfo>>> CustomerAdvancedSearchAsync(AdvancedSearchParameters model)
        {

            return await CustomerAdvancedSearchAsyncAs<CustomerModelInfo>(model);

        }

        public PelmeviaResult<List<CustomerModelInfo>> CustomerAdvancedSearch(AdvancedSearchParameters model)
        {
            var res = CustomerAdvancedSearchAsync(model);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<T>>> GetCustomerAsyncAs<T>() where T : CustomerSearchModel
        {

            // GET with no query, so the reply is whatever ACCOUNTSLAZYLOADLIST returns for an
            // unfiltered call.
            return await SendGetAsyncAs<List<T>>(URLProxyPath.ACCOUNTSLAZYLOADLIST);


        }

        public PelmeviaResult<List<T>> GetCustomerAs<T>() where T : CustomerSearchModel
        {
            // Blocks until the unfiltered list arrives.
            var res = GetCustomerAsyncAs<T>();
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerAsync()
        {

            return await GetCustomerAsyncAs<CustomerSearchModel>();


        }

        public PelmeviaResult<List<CustomerSearchModel>> GetCustomer()
        {
            var res = GetCustomerAsync();
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<T>>> GetCustomerAsyncAs<T>(string val) where T : CustomerSearchModel
        {

            // Sends the search text as the val query value, escaped for the query string.
            return await SendGetAsyncAs<List<T>>(URLProxyPath.SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE + $"?val={System.Uri.EscapeDataString(val ?? string.Empty)}");


        }

        public PelmeviaResult<List<T>> GetCustomerAs<T>(string val) where T : CustomerSearchModel
        {
            // A null val is accepted; the async method sends it as an empty val= value.
            var res = GetCustomerAsyncAs<T>(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerAsync(string val)
        {

            return await GetCustomerAsyncAs<CustomerSearchModel>(val);


        }

        public PelmeviaResult<List<CustomerSearchModel>> GetCustomer(string val)
        {
            var res = GetCustomerAsync(val);
            return res.Result;
        }


        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<T>>> GetCustomerExactAsyncAs<T>(string val) where T : CustomerSearchModel
        {

            // Exact-match path with the same escaping as the partial search. For example, val "A&B
            // 1" becomes "A%26B%201", so the ampersand cannot start a second query value and the
            // space cannot break the URL.
            return await SendGetAsyncAs<List<T>>(URLProxyPath.SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE_EXACTMATCH + $"?val={System.Uri.EscapeDataString(val ?? string.Empty)}");


        }

        public PelmeviaResult<List<T>> GetCustomerExactAs<T>(string val) where T : CustomerSearchModel
        {
            var res = GetCustomerExactAsyncAs<T>(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactAsync(string val)
        {

            return await GetCustomerExactAsyncAs<CustomerSearchModel>(val);


        }

        public PelmeviaResult<List<CustomerSearchModel>> GetCustomerExact(string val)
        {
            var res = GetCustomerExactAsync(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<T>>> GetCustomerExactMobileAsyncAs<T>(SearchStringBaseModel val) where T : CustomerSearchModel
        {

            // Unlike the string exact search, the mobile form POSTs its SearchStringBaseModel as
            // the body, so its fields are not escaped into the URL.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE_EXACTMATCH_MOBILE, val);


        }

        public PelmeviaResult<List<T>> GetCustomerExactMobileAs<T>(SearchStringBaseModel val) where T : CustomerSearchModel
        {
            var res = GetCustomerExactMobileAsyncAs<T>(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactMobileAsync(SearchStringBaseModel val)
        {

            return await GetCustomerExactMobileAsyncAs<CustomerSearchModel>(val);


        }

        public PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactMobile(SearchStringBaseModel val)
        {
            var res = GetCustomerExactMobileAsync(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<T>>> GetCustomerDisabledAsyncAs<T>() where T : CustomerSearchModel
        {

            // Disabled counterpart of the parameterless GetCustomerAsyncAs; only the path constant
            // differs.
            return await SendGetAsyncAs<List<T>>(URLProxyPath.DISABLED_ACCOUNTSLAZYLOADLIST);


        }

        public PelmeviaResult<List<T>> GetCustomerDisabledAs<T>() where T : CustomerSearchModel
        {
            var res = GetCustomerDisabledAsyncAs<T>();
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerDisabledAsync()
        {

            return await GetCustomerDisabledAsyncAs<CustomerSearchModel>();


        }

        public PelmeviaResult<List<CustomerSearchModel>> GetCustomerDisabled()
        {
            var res = GetCustomerDisabledAsync();
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<T>>> GetCustomerDisabledAsyncAs<T>(string val) where T : CustomerSearchModel
        {

            // Disabled-account search. The search text goes in the query string, escaped for it.
            return await SendGetAsyncAs<List<T>>(URLProxyPath.DISABLED_SEARCHACCOUNTSLAZYLOADLIST + $"?val={System.Uri.EscapeDataString(val ?? string.Empty)}");


        }

        public PelmeviaResult<List<T>> GetCustomerDisabledAs<T>(string val) where T : CustomerSearchModel
        {
            var res = GetCustomerDisabledAsyncAs<T>(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerDisabledAsync(string val)
        {

            return await GetCustomerDisabledAsyncAs<CustomerSearchModel>(val);


        }

        public PelmeviaResult<List<CustomerSearchModel>> GetCustomerDisabled(string val)
        {
            var res = GetCustomerDisabledAsync(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<T>>> GetCustomerExactDisabledAsyncAs<T>(string val) where T : CustomerSearchModel
        {

            // Exact disabled search; a null val becomes an empty val= value, as in every string
            // lookup here.
            return await SendGetAsyncAs<List<T>>(URLProxyPath.DISABLED_SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE_EXACTMATCH + $"?val={System.Uri.EscapeDataString(val ?? string.Empty)}");


        }

        public PelmeviaResult<List<T>> GetCustomerExactDisabledAs<T>(string val) where T : CustomerSearchModel
        {
            var res = GetCustomerExactDisabledAsyncAs<T>(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactDisabledAsync(string val)
        {

            return await GetCustomerExactDisabledAsyncAs<CustomerSearchModel>(val);


        }

        public PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactDisabled(string val)
        {
            var res = GetCustomerExactDisabledAsync(val);
            return res.Result;
        }

        ////without paging lazy load goes in here.
        public async Task<PelmeviaResult<List<T>>> GetCustomerExactMobileDisabledAsyncAs<T>(SearchStringBaseModel val) where T : CustomerSearchModel
        {

            // POST with the model as body, like the active-account mobile search, but sent to the
            // disabled path.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.DISABLED_SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE_EXACTMATCH_MOBILE, val);


        }

        public PelmeviaResult<List<T>> GetCustomerExactMobileDisabledAs<T>(SearchStringBaseModel val) where T : CustomerSearchModel
        {
            var res = GetCustomerExactMobileDisabledAsyncAs<T>(val);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<CustomerSearchModel>>> GetCustomerExactMobileDisabledAsync(SearchStringBaseModel val)
        {

            return await GetCustomerExactMobileDisabledAsyncAs<CustomerSearchModel>(val);

        }

        public PelmeviaResult<List<CustomerSearchModel>> GetCustomerExactMobileDisabled(SearchStringBaseModel val)
        {
            var res = GetCustomerExactMobileDisabledAsync(val);
            return res.Result;
        }


        public async Task<PelmeviaResult<T>> GetUsingGridFilterAsyncAs<T>(GridRequestModel model) where T : GridFilterResultModel
        {

            // The reply is read as a single T rather than the List<T> the searches above use.
            return await SendPostAsyncAs<T>(URLProxyPath.GRIDFILTER_POST, model);
        }

        public PelmeviaResult<T> GetUsingGridFilterAs<T>(GridRequestModel model) where T : GridFilterResultModel
        {
            var res = GetUsingGridFilterAsyncAs<T>(model);
            return res.Result;
        }

        public async Task<PelmeviaResult<GridFilterResultModel>> GetUsingGridFilterAsync(GridRequestModel model)
        {

            // Fixes T to GridFilterResultModel.
            return await GetUsingGridFilterAsyncAs<GridFilterResultModel>(model);
        }

        public PelmeviaResult<GridFilterResultModel> GetUsingGridFilter(GridRequestModel model)
        {
            var res = GetUsingGridFilterAsync(model);
            return res.Result;
        }

        ////CRUD methods for customer management
        public async Task<PelmeviaResult<List<T>>> GetAsyncAs<T>() where T : CustomerModel
        {

            // GET on EXTERNALCUSTOMERMANAGEMENT, the path that create and update use with POST and
            // PUT, so read, create and update share one path and differ by verb.
            return await SendGetAsyncAs<List<T>>(URLProxyPath.EXTERNALCUSTOMERMANAGEMENT);
        }

        public PelmeviaResult<List<T>> GetAs<T>() where T : CustomerModel
        {
            var res = GetAsyncAs<T>();
            return res.Result;
        }

        public async Task<PelmeviaResult<List<CustomerModel>>> GetAsync()
        {

            return await GetAsyncAs<CustomerModel>();
        }

        public PelmeviaResult<List<CustomerModel>> Get()
        {
            var res = GetAsync();
            return res.Result;
        }



        public async Task<List<Dictionary<string, object>>> GetDynamicListAsync()
        {

            // Returns the raw list with no PelmeviaResult wrapper, so callers get no status object
            // to check.
            return await this.SendGetAsync< List<Dictionary<string, object>>>(URLProxyPath.CUSTOMERDYNAMICLIST + $"?value=");
        }

        public List<Dictionary<string, object>> GetDynamicList()
        {
            var res = GetDynamicListAsync();

            return res.Result;
        }

        public async Task<List<Dictionary<string, object>>> GetCustomerDynamicListAsync()
        {

            // Builds the same request as GetDynamicListAsync (CUSTOMERDYNAMICLIST with an empty
            // value query), so both methods return the same data shape.
            return await this.SendGetAsync<List<Dictionary<string, object>>>(URLProxyPath.CUSTOMERDYNAMICLIST + $"?value=");
        }

        public  List<Dictionary<string, object>> GetCustomerDynamicList()
        {
            var res = GetCustomerDynamicListAsync();
            return res.Result;
        }

        public async Task<PelmeviaResult<T>> GetCustomerByIdAsyncAs<T>(int id) where T : CustomerModel
        {

            Assert.IsNotNull(id);

            // Uses the overload that takes a Type, then casts with 'as'. If the returned object is
            // not a PelmeviaResult<T>, the call gives null instead of throwing.
            return await SendGetAsyncAs(URLProxyPath.CUSTOMER + $"?id={id}", typeof(PelmeviaResult<T>)) as PelmeviaResult<T>;
        }

        public PelmeviaResult<T> GetCustomerByIdAs<T>(int id) where T : CustomerModel
        {
            // Because the async method casts with 'as', a null here may come from a reply of the
            // wrong type rather than from an exception, so callers should check for null as well
            // as catch.
            var res = GetCustomerByIdAsyncAs<T>(id);
            return res.Result;
        }

        public async Task<PelmeviaResult<CustomerModel>> GetCustomerByIdAsync(int id)
        {

            // Fixes T to CustomerModel, so the cast in the As method targets
            // PelmeviaResult<CustomerModel>.
            return await GetCustomerByIdAsyncAs<CustomerModel>(id);
        }

        public PelmeviaResult<CustomerModel> GetCustomerById(int id)
        {
            var res = GetCustomerByIdAsync(id);
            return res.Result;
        }



        public async Task<PelmeviaResult<T>> PostAsyncAs<T>(DTO.CustomerModel customer) where T : CustomerModel
        {


            // POSTs a single CustomerModel to CUSTOMER and reads the reply as one T.
            return await SendPostAsyncAs<T>(URLProxyPath.CUSTOMER, customer);
        }

        public PelmeviaResult<T> PostAs<T>(DTO.CustomerModel customer) where T : CustomerModel
        {
            var res = PostAsyncAs<T>(customer);
            return res.Result;
        }


        public async Task<PelmeviaResult<CustomerModel>> PostAsync(DTO.CustomerModel customer)
        {

            return await PostAsyncAs<CustomerModel>(customer);
        }

        public PelmeviaResult<CustomerModel> Post(DTO.CustomerModel customer)
        {
            var res = PostAsync(customer);
            return res.Result;
        }

        public async Task<PelmeviaResult<T>> PutAsyncAs<T>(DTO.CustomerModel customer) where T : CustomerModel
        {

            // Same CUSTOMER path as PostAsyncAs, sent with PUT.
            return await SendPutAsyncAs<T>(URLProxyPath.CUSTOMER, customer);
        }

        public PelmeviaResult<T> PutAs<T>(DTO.CustomerModel customer) where T : CustomerModel
        {
            var res = PutAsyncAs<T>(customer);
            return res.Result;
        }


        public async Task<PelmeviaResult<CustomerModel>> PutAsync(DTO.CustomerModel customer)
        {

            return await PutAsyncAs<CustomerModel>(customer);
        }

        public PelmeviaResult<CustomerModel> Put(DTO.CustomerModel customer)
        {
            var res = PutAsync(customer);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<T>>> DeleteCustomerAsyncAs<T>(DTO.IDList ids) where T : WtResult
        {

            // Deletion by id list is a POST to CUSTOMERDELETE, not the HTTP DELETE that
            // DeleteCustomerModelsAsync uses, so the ids travel in the body.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.CUSTOMERDELETE, ids);

        }

        public PelmeviaResult<List<T>> DeleteCustomerAs<T>(DTO.IDList ids) where T : WtResult
        {
            var res = DeleteCustomerAsyncAs<T>(ids);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<WtResult>>> DeleteCustomerAsync(DTO.IDList ids)
        {

            // Fixes T to WtResult.
            return await DeleteCustomerAsyncAs<WtResult>(ids);

        }

        public PelmeviaResult<List<WtResult>> DeleteCustomer(DTO.IDList ids)
        {
            var res = DeleteCustomerAsync(ids);
            return res.Result;
        }

        ////stand alone disable customer
        public async Task<PelmeviaResult<List<T>>> DisableAsyncAs<T>(DTO.IDList ids) where T : WtResult
        {

            // Disable and enable POST the same IDList shape to their own paths and read the
            // replies alike.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.CUSTOMERDISABLE, ids);

        }

        public PelmeviaResult<List<T>> DisableAs<T>(DTO.IDList ids) where T : WtResult
        {
            var res = DisableAsyncAs<T>(ids);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<WtResult>>> DisableAsync(DTO.IDList ids)
        {

            return await DisableAsyncAs<WtResult>(ids);

        }

        public PelmeviaResult<List<WtResult>> Disable(DTO.IDList ids)
        {
            var res = DisableAsync(ids);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<T>>> EnableAsyncAs<T>(DTO.IDList ids) where T : WtResult
        {

            // Only the path constant differs from DisableAsyncAs.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.CUSTOMERENABLE, ids);

        }

        public PelmeviaResult<List<T>> EnableAs<T>(DTO.IDList ids) where T : WtResult
        {
            var res = EnableAsyncAs<T>(ids);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<WtResult>>> EnableAsync(DTO.IDList ids)
        {

            return await EnableAsyncAs<WtResult>(ids);

        }

        public PelmeviaResult<List<WtResult>> Enable(DTO.IDList ids)
        {
            var res = EnableAsync(ids);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<T>>> PostHistoryAsyncAs<T>(ACEVTransactionHistoryRequestModel request) where T : ACEVTransactionHistoryResponseModel
        {

            // History lookup by POST, with the request model as body and the reply read as a list
            // of T.
            return await SendPostAsyncAs<List<T>>(URLProxyPath.ACEVTRANSACTIONHISTORY, request);

        }

        public PelmeviaResult<List<T>> PostHistoryAs<T>(ACEVTransactionHistoryRequestModel request) where T : ACEVTransactionHistoryResponseModel
        {
            var res = PostHistoryAsyncAs<T>(request);
            return res.Result;
        }

        public async Task<PelmeviaResult<List<ACEVTransactionHistoryResponseModel>>> PostHistoryAsync(ACEVTransactionHistoryRequestModel request)
        {

            return await PostHistoryAsyncAs<ACEVTransactionHistoryResponseModel>(request);

        }

        public PelmeviaResult<List<ACEVTransactionHistoryResponseModel>> PostHistory(ACEVTransactionHistoryRequestModel request)
        {
            // Blocks on PostHistoryAsync, which fixes T to ACEVTransactionHistoryResponseModel.
            var res = PostHistoryAsync(request);
            return res.Result;
        }

    }
}
