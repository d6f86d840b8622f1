/*
 * Wraps the employee endpoints of a web API so callers get typed results instead of raw HTTP
 * replies. Each endpoint has up to five members: an ...AsyncAs<TT> method that decodes the reply
 * as a caller-chosen subtype, an ...Async method fixed to the default type, a Raw...Async method
 * that returns the HttpResponseMessage, and blocking versions of the first two that run the async
 * method through AsyncPump.Run. Every request goes through the inherited Client, and decoded
 * replies pass through DecodePelmeviaResult or DecodeResult from ClientExtensions. Posting or
 * putting an employee, posting history, and the two bulk dictionary saves first run the request
 * through the protected In overloads, but only when TimeZoneDifference is not null. Those
 * overloads change the request objects in place and return the same instances.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using System.Dynamic;
using Kendo.Mvc.UI;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Tbl;
using Pelmevia.Common;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Reports.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// The IClientBase members at the end are explicit implementations that only forward to the
    /// base class, so they are reachable through an IClientBase reference and not through an
    /// EmployeeClient one.
    /// </summary>
    public class EmployeeClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IEmployeeClient, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase
    {
                
        

        /// <summary>
        /// Only GridDataSource is passed through base.In, and the instance it received is returned.
        /// The caller's request object is therefore changed in place. A null request comes back as
        /// null without error, and the later PostAsync call then sends null.
        /// </summary>
        protected ACEVTransactionHistoryRequestModel In (ACEVTransactionHistoryRequestModel dto)
        {
            if (dto != null)
            {
                dto.GridDataSource = base.In(dto.GridDataSource);
            }
            return dto;
        }
        /// <summary>
        /// Walks the employee's nested parts. Location, notes, custom fields and attachment names
        /// are each handed to the In overload that matches their type, and the result is written
        /// back to the same property. The employee itself is mutated and returned, so PostAsync and
        /// PutAsync send the caller's own instance with these changes.
        /// </summary>
        protected EmployeeModel In (EmployeeModel dto)
        {
            if (dto != null)
            {
                // In(GeoLocation) below touches only TimeUTC and returns the same object, so a
                // null location stays null.
                dto.GeoLocation = In(dto.GeoLocation); 
                // Collections are handed over whole. The list overloads in this class return the
                // very list they receive, so a null collection is written back as null.
                dto.EmployeeNotes = In(dto.EmployeeNotes); 
                // Each property is reassigned from its overload's return value. If the overload
                // returns the same instance, this assignment changes nothing beyond what the
                // overload already did to the elements.
                dto.CustomFields = In(dto.CustomFields); 
                dto.AttachmentNames = In(dto.AttachmentNames); 
            }
            return dto;
        }
        /// <summary>
        /// Of the location's values, only TimeUTC is passed through base.In. Everything else is
        /// left as it was.
        /// </summary>
        protected GeoLocation In (GeoLocation dto)
        {
            if (dto != null)
            {
                // The adjusted value replaces the original on the same object. That object is
                // shared with the EmployeeModel that owns it, so the employee sees the change too.
                dto.TimeUTC = base.In(dto.TimeUTC); 
            }
            return dto;
        }
        /// <summary>
        /// Only NoteDate is adjusted, and the same note instance is returned. A null note is
        /// returned as null, which lets the list overload pass over null elements without failing.
        /// </summary>
        protected NoteModel In (NoteModel dto)
        {
            if (dto != null)
            {
                dto.NoteDate = base.In(dto.NoteDate); 
            }
            return dto;
        }
        /// <summary>
        /// Only DcfDateValue goes through base.In. Other value fields of the custom field are not
        /// touched.
        /// </summary>
        protected DcfValueModel In (DcfValueModel dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = base.In(dto.DcfDateValue); 
            }
            return dto;
        }
        /// <summary>
        /// Only AttachmentUploadedDate is adjusted. The attachment object is changed in place and
        /// returned.
        /// </summary>
        protected AttachmentModel In (AttachmentModel dto)
        {
            if (dto != null)
            {
                dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate); 
            }
            return dto;
        }
        /// <summary>
        /// Runs In(NoteModel) on every element in list order. The list built by ConvertAll is not
        /// kept; the effect comes from each note being changed in place, and the list passed in is
        /// returned. An empty list comes back unchanged, and a null list is returned as null.
        /// </summary>
        protected List<NoteModel> In (List<NoteModel> list)
        {
            if (list != null)
            {
                // Each lambda call mutates one element's NoteDate. A null element is skipped by
                // the item overload's own null check.
                list.ConvertAll<NoteModel>(iItem => In(iItem)); 
            }
            return list;
        }
        /// <summary>
        /// Same shape as the note list overload: each custom field value is adjusted in place
        /// through In(DcfValueModel), and the original list instance is returned.
        /// </summary>
        protected List<DcfValueModel> In (List<DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<DcfValueModel>(iItem => In(iItem)); 
            }
            return list;
        }
        /// <summary>
        /// Each attachment in the list is adjusted in place through In(AttachmentModel). The list
        /// reference handed back is the one received, null included.
        /// </summary>
        protected List<AttachmentModel> In (List<AttachmentModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<AttachmentModel>(iItem => In(iItem)); 
            }
            return list;
        }
        /// <summary>
        /// Hands every dictionary to base.In and returns the list it was given. Whatever base.In
        /// does to an entry, the list and its order stay the same. Used only by the
        /// SaveEmployeeModels and SaveStaffModels sends.
        /// </summary>
        protected List<InvariantCultureIgnoreCaseDictionary> In (List<InvariantCultureIgnoreCaseDictionary> list)
        {
            if (list != null)
            {
                // Here the per-item call goes straight to the inherited base.In, since this class
                // has no overload for a single InvariantCultureIgnoreCaseDictionary.
                list.ConvertAll<InvariantCultureIgnoreCaseDictionary>(  iItem => base.In(iItem)); 
            }
            return list;
        }



        /// <summary>
        /// Passes no time zone id to the base, and logs through PelmeviaTraceLogging built with a
        /// null argument.
        /// </summary>
        public  EmployeeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient)
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(null), null)
        { }
        
        /// <summary>
        /// The caller-supplied logger and time zone id go straight to the base constructor. Leaving
        /// timezoneInfoId out gives null, the same third argument the one-argument constructor
        /// passes.
        /// </summary>
        public  EmployeeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        { }
        
        

        /// <summary>
        /// Posts the save request to api/employees/createNew and decodes the reply as TT, which
        /// must derive from Results. Alongside the pending task, DecodePelmeviaResult receives the
        /// method name, a path string and a number, all passed as they stand. The caller reads the
        /// outcome from the returned PelmeviaResult.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> CreateNewEmployeesAsyncAs<TT>(EmployeeSaveRequest request) where TT : Results
        {
            // The request is sent as given. Unlike PostAsync, no In adjustment happens here, even
            // when a time zone difference is set.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/employees/createNew", request), 
                "CreateNewEmployeesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36009); 
            return result;
        }

        /// <summary>
        /// Blocks the calling thread until CreateNewEmployeesAsyncAs completes, running it through
        /// AsyncPump.Run, and returns the same PelmeviaResult the async form would.
        /// </summary>
        public virtual PelmeviaResult<TT> CreateNewEmployeesAs<TT>(EmployeeSaveRequest request) where TT : Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => CreateNewEmployeesAsyncAs<TT>(request)); 
        }

        /// <summary>
        /// Hits the same endpoint as CreateNewEmployeesAsyncAs with TT fixed to Results. The two
        /// differ only in the type used when decoding the reply.
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> CreateNewEmployeesAsync(EmployeeSaveRequest request)
        {
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/employees/createNew", request), 
                "CreateNewEmployeesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36035); 
            return result;
        }

        /// <summary>
        /// Returns the response without decoding. The caller owns the HttpResponseMessage and
        /// should dispose it. A non-success status is handed back as a response, not reported
        /// through a PelmeviaResult.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateNewEmployeesAsync(EmployeeSaveRequest request)
        {
            var result = await Client.PostAsync("api/employees/createNew", request);
            return result;
        }

        /// <summary>
        /// Synchronous form of CreateNewEmployeesAsync. The caller's thread waits inside
        /// AsyncPump.Run until the post and decode both finish.
        /// </summary>
        public virtual PelmeviaResult<Results> CreateNewEmployees(EmployeeSaveRequest request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => CreateNewEmployeesAsync(request)); 
        }

        /// <summary>
        /// Posts to api/employees/updateExisting. The createNew, updateExisting and save routes all
        /// take the same EmployeeSaveRequest and differ only in the route.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateExistingEmployeesAsyncAs<TT>(EmployeeSaveRequest request) where TT : Results
        {
            // As with createNew, the request body is not passed through In before sending.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/employees/updateExisting", request), 
                "UpdateExistingEmployeesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36079); 
            return result;
        }

        /// <summary>
        /// Waits on UpdateExistingEmployeesAsyncAs through AsyncPump.Run and hands back its decoded
        /// result.
        /// </summary>
        public virtual PelmeviaResult<TT> UpdateExistingEmployeesAs<TT>(EmployeeSaveRequest request) where TT : Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateExistingEmployeesAsyncAs<TT>(request)); 
        }

        /// <summary>
        /// Default-typed form of the update call. The decoded value is a plain Results.
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> UpdateExistingEmployeesAsync(EmployeeSaveRequest request)
        {
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/employees/updateExisting", request), 
                "UpdateExistingEmployeesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36111); 
            return result;
        }

        /// <summary>
        /// Sends the update request unchanged and returns the response without decoding. The status
        /// code is left for the caller to check.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateExistingEmployeesAsync(EmployeeSaveRequest request)
        {
            var result = await Client.PostAsync("api/employees/updateExisting", request);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over UpdateExistingEmployeesAsync.
        /// </summary>
        public virtual PelmeviaResult<Results> UpdateExistingEmployees(EmployeeSaveRequest request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateExistingEmployeesAsync(request)); 
        }

        /// <summary>
        /// Posts the same request type to api/employees/save and decodes the reply as TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> SaveEmployeesAsyncAs<TT>(EmployeeSaveRequest request) where TT : Results
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/employees/save", request), 
                "SaveEmployeesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36159); 
            return result;
        }

        /// <summary>
        /// Runs SaveEmployeesAsyncAs to completion on the calling thread through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<TT> SaveEmployeesAs<TT>(EmployeeSaveRequest request) where TT : Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => SaveEmployeesAsyncAs<TT>(request)); 
        }

        /// <summary>
        /// Save with the default Results type for the decoded reply.
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> SaveEmployeesAsync(EmployeeSaveRequest request)
        {
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/employees/save", request), 
                "SaveEmployeesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36187); 
            return result;
        }

        /// <summary>
        /// Undecoded form of the save call. The response object comes back exactly as PostAsync
        /// returned it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveEmployeesAsync(EmployeeSaveRequest request)
        {
            var result = await Client.PostAsync("api/employees/save", request);
            return result;
        }

        /// <summary>
        /// Blocking form of SaveEmployeesAsync.
        /// </summary>
        public virtual PelmeviaResult<Results> SaveEmployees(EmployeeSaveRequest request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => SaveEmployeesAsync(request)); 
        }

        /// <summary>
        /// Deletes by posting the list of strings as the body. By contrast, DeleteAsync sends
        /// integer ids in the query of an HTTP DELETE. The reply is decoded as a list of TT, each a
        /// WtResult.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteEmployeeModelsAsyncAs<TT>(List<string> models) where TT : WtResult
        {
            // The models list is posted as it is; an empty list is still sent.
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/employees/delete", models), 
                "DeleteEmployeeModelsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36228); 
            return result;
        }

        /// <summary>
        /// Waits on DeleteEmployeeModelsAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> DeleteEmployeeModelsAs<TT>(List<string> models) where TT : WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteEmployeeModelsAsyncAs<TT>(models)); 
        }

        /// <summary>
        /// Default-typed delete by string list. Each decoded element is a WtResult.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteEmployeeModelsAsync(List<string> models)
        {
            var result = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync("api/employees/delete", models), 
                "DeleteEmployeeModelsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36250); 
            return result;
        }

        /// <summary>
        /// Posts the string list to the delete route and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteEmployeeModelsAsync(List<string> models)
        {
            var result = await Client.PostAsync("api/employees/delete", models);
            return result;
        }

        /// <summary>
        /// Synchronous form of DeleteEmployeeModelsAsync.
        /// </summary>
        public virtual PelmeviaResult<List<WtResult>> DeleteEmployeeModels(List<string> models)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteEmployeeModelsAsync(models)); 
        }

        /// <summary>
        /// Despite the parameter name, the whole EmployeeSearchSimpleModel is posted as the body to
        /// api/employees/search/exact. A single EmployeeModelSimple, or the chosen subtype, is
        /// decoded. The GET route used by GetEmployeeExactAsync shares this path prefix but is a
        /// different call that returns a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetExactEmployeeApiAsyncAs<TT>(EmployeeSearchSimpleModel employeeNumber) where TT : EmployeeModelSimple
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/employees/search/exact", employeeNumber), 
                "GetExactEmployeeApiAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36284); 
            return result;
        }

        /// <summary>
        /// Blocks until GetExactEmployeeApiAsyncAs finishes and returns its single decoded item.
        /// </summary>
        public virtual PelmeviaResult<TT> GetExactEmployeeApiAs<TT>(EmployeeSearchSimpleModel employeeNumber) where TT : EmployeeModelSimple
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetExactEmployeeApiAsyncAs<TT>(employeeNumber)); 
        }

        /// <summary>
        /// Default-typed exact lookup. The reply is decoded as one EmployeeModelSimple, not as a
        /// list.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeeModelSimple>> GetExactEmployeeApiAsync(EmployeeSearchSimpleModel employeeNumber)
        {
            var result = await DecodePelmeviaResult<EmployeeModelSimple>(Client.PostAsync("api/employees/search/exact", employeeNumber), 
                "GetExactEmployeeApiAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36304); 
            return result;
        }

        /// <summary>
        /// Posts the search model and returns the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetExactEmployeeApiAsync(EmployeeSearchSimpleModel employeeNumber)
        {
            var result = await Client.PostAsync("api/employees/search/exact", employeeNumber);
            return result;
        }

        /// <summary>
        /// Synchronous form of GetExactEmployeeApiAsync.
        /// </summary>
        public virtual PelmeviaResult<EmployeeModelSimple> GetExactEmployeeApi(EmployeeSearchSimpleModel employeeNumber)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetExactEmployeeApiAsync(employeeNumber)); 
        }

        /// <summary>
        /// Posts the AdvancedSearchParameters to api/employees/advancedinfosearch and decodes a
        /// flat list of TT, which must derive from EmployeeModelInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> EmployeeModelInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : EmployeeModelInfo
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/employees/advancedinfosearch", model), 
                "EmployeeModelInfoAdvancedSearchAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36338); 
            return result;
        }

        /// <summary>
        /// Runs EmployeeModelInfoAdvancedSearchAsyncAs on the calling thread through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> EmployeeModelInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : EmployeeModelInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => EmployeeModelInfoAdvancedSearchAsyncAs<TT>(model)); 
        }

        /// <summary>
        /// Default-typed advanced search. The decoded list holds EmployeeModelInfo items.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<EmployeeModelInfo>>> EmployeeModelInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var result = await DecodePelmeviaResult<List<EmployeeModelInfo>>(Client.PostAsync("api/employees/advancedinfosearch", model), 
                "EmployeeModelInfoAdvancedSearchAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36362); 
            return result;
        }

        /// <summary>
        /// Undecoded advanced search. The reply body is left in the response for the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawEmployeeModelInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var result = await Client.PostAsync("api/employees/advancedinfosearch", model);
            return result;
        }

        /// <summary>
        /// Blocking form of EmployeeModelInfoAdvancedSearchAsync.
        /// </summary>
        public virtual PelmeviaResult<List<EmployeeModelInfo>> EmployeeModelInfoAdvancedSearch(AdvancedSearchParameters model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => EmployeeModelInfoAdvancedSearchAsync(model)); 
        }

        /// <summary>
        /// The result is nested: each requested entry comes back as its own PelmeviaResult inside
        /// the outer one. A successful outer result does not mean every inner lookup succeeded, so
        /// check each inner result.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetEmployeesByNumberAsyncAs<TT>(List<EmployeeContainsSearchParameters> listEmployeesRequest) where TT : EmployeeModelInfo
        {
            // The whole list of search parameters goes in one POST to
            // api/employees/getemployeesbynumber. TT is applied to the inner results, not the
            // outer one.
            var result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/employees/getemployeesbynumber", listEmployeesRequest), 
                "GetEmployeesByNumberAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36399); 
            return result;
        }

        /// <summary>
        /// Waits through AsyncPump.Run and returns the same nested result shape as the async form.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetEmployeesByNumberAs<TT>(List<EmployeeContainsSearchParameters> listEmployeesRequest) where TT : EmployeeModelInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeesByNumberAsyncAs<TT>(listEmployeesRequest)); 
        }

        /// <summary>
        /// Default-typed form of the batch lookup. Each inner PelmeviaResult carries an
        /// EmployeeModelInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>>> GetEmployeesByNumberAsync(List<EmployeeContainsSearchParameters> listEmployeesRequest)
        {
            var result = await DecodePelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>>(Client.PostAsync("api/employees/getemployeesbynumber", listEmployeesRequest), 
                "GetEmployeesByNumberAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36421); 
            return result;
        }

        /// <summary>
        /// Posts the batch of search parameters and returns the response undecoded, so the nested
        /// results have to be read from the body by the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeesByNumberAsync(List<EmployeeContainsSearchParameters> listEmployeesRequest)
        {
            var result = await Client.PostAsync("api/employees/getemployeesbynumber", listEmployeesRequest);
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeesByNumberAsync.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>> GetEmployeesByNumber(List<EmployeeContainsSearchParameters> listEmployeesRequest)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeesByNumberAsync(listEmployeesRequest)); 
        }

        /// <summary>
        /// Returns the same nested shape as GetEmployeesByNumberAsyncAs, but the body is a plain
        /// list of strings instead of search parameter objects, and it is sent to the
        /// getemployeesbynumber-v2 route.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetEmployeesByNumberV2AsyncAs<TT>(List<string> listEmployeesRequest) where TT : EmployeeModelInfo
        {
            var result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/employees/getemployeesbynumber-v2", listEmployeesRequest), 
                "GetEmployeesByNumberV2AsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36456); 
            return result;
        }

        /// <summary>
        /// Blocks on GetEmployeesByNumberV2AsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetEmployeesByNumberV2As<TT>(List<string> listEmployeesRequest) where TT : EmployeeModelInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeesByNumberV2AsyncAs<TT>(listEmployeesRequest)); 
        }

        /// <summary>
        /// Default-typed string-list lookup. Inner results carry EmployeeModelInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>>> GetEmployeesByNumberV2Async(List<string> listEmployeesRequest)
        {
            var result = await DecodePelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>>(Client.PostAsync("api/employees/getemployeesbynumber-v2", listEmployeesRequest), 
                "GetEmployeesByNumberV2Async", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36478); 
            return result;
        }

        /// <summary>
        /// Posts the string list to the v2 route and returns the response without decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeesByNumberV2Async(List<string> listEmployeesRequest)
        {
            var result = await Client.PostAsync("api/employees/getemployeesbynumber-v2", listEmployeesRequest);
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeesByNumberV2Async.
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<EmployeeModelInfo>>> GetEmployeesByNumberV2(List<string> listEmployeesRequest)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeesByNumberV2Async(listEmployeesRequest)); 
        }

        /// <summary>
        /// Posts a single EmployeeContainsSearchParameters to api/employees/infosearch and decodes
        /// one flat list of TT. GetEmployeesByNumber, by contrast, posts a list of these and gets
        /// one result per entry.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> EmployeeModelInfoSearchAsyncAs<TT>(EmployeeContainsSearchParameters param) where TT : EmployeeModelInfo
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/employees/infosearch", param), 
                "EmployeeModelInfoSearchAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36513); 
            return result;
        }

        /// <summary>
        /// Runs EmployeeModelInfoSearchAsyncAs through AsyncPump.Run and returns its list result.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> EmployeeModelInfoSearchAs<TT>(EmployeeContainsSearchParameters param) where TT : EmployeeModelInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => EmployeeModelInfoSearchAsyncAs<TT>(param)); 
        }

        /// <summary>
        /// Default-typed contains search. The decoded list holds EmployeeModelInfo items.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<EmployeeModelInfo>>> EmployeeModelInfoSearchAsync(EmployeeContainsSearchParameters param)
        {
            var result = await DecodePelmeviaResult<List<EmployeeModelInfo>>(Client.PostAsync("api/employees/infosearch", param), 
                "EmployeeModelInfoSearchAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36535); 
            return result;
        }

        /// <summary>
        /// Posts the search parameters and returns the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawEmployeeModelInfoSearchAsync(EmployeeContainsSearchParameters param)
        {
            var result = await Client.PostAsync("api/employees/infosearch", param);
            return result;
        }

        /// <summary>
        /// Blocking form of EmployeeModelInfoSearchAsync.
        /// </summary>
        public virtual PelmeviaResult<List<EmployeeModelInfo>> EmployeeModelInfoSearch(EmployeeContainsSearchParameters param)
        {
            return Microsoft.Threading.AsyncPump.Run(() => EmployeeModelInfoSearchAsync(param)); 
        }

        /// <summary>
        /// Uses GET with the employee number in the path. The value passes through Client.In
        /// together with the name EmployeeNumber, and the string returned is appended after
        /// api/employees/checkout-status/. The reply decodes as a list of TT, each an
        /// EmployeeCheckOutInfo.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetCheckOutStatusAsyncAs<TT>(string EmployeeNumber) where TT : EmployeeCheckOutInfo
        {
            // The URL is concatenated before GetAsync is called, so Client.In runs once per
            // request, on each call.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/employees/checkout-status/" + Client.In("EmployeeNumber", EmployeeNumber)), 
                "AssetCheckOutStatusAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36570); 
            return result;
        }

        /// <summary>
        /// Waits on AssetCheckOutStatusAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> AssetCheckOutStatusAs<TT>(string EmployeeNumber) where TT : EmployeeCheckOutInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetCheckOutStatusAsyncAs<TT>( EmployeeNumber)); 
        }

        /// <summary>
        /// Default-typed checkout status lookup. The path is built the same way as in the generic
        /// form.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<EmployeeCheckOutInfo>>> AssetCheckOutStatusAsync(string EmployeeNumber)
        {
            var result = await DecodePelmeviaResult<List<EmployeeCheckOutInfo>>(Client.GetAsync("api/employees/checkout-status/" + Client.In("EmployeeNumber", EmployeeNumber)), 
                "AssetCheckOutStatusAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36592); 
            return result;
        }

        /// <summary>
        /// Builds the same checkout-status URL and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetCheckOutStatusAsync(string EmployeeNumber)
        {
            var result = await Client.GetAsync("api/employees/checkout-status/" + Client.In("EmployeeNumber", EmployeeNumber));
            return result;
        }

        /// <summary>
        /// Synchronous form of AssetCheckOutStatusAsync.
        /// </summary>
        public virtual PelmeviaResult<List<EmployeeCheckOutInfo>> AssetCheckOutStatus(string EmployeeNumber)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetCheckOutStatusAsync( EmployeeNumber)); 
        }

        /// <summary>
        /// GET of api/employees/search with no argument. The overload taking a string val adds it
        /// as one more path segment, and both decode a list of EmployeeSearchModel or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetEmployeeAsyncAs<TT>() where TT : EmployeeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/employees/search"), 
                "GetEmployeeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36625); 
            return result;
        }

        /// <summary>
        /// Blocks until the no-argument GetEmployeeAsyncAs finishes.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetEmployeeAs<TT>() where TT : EmployeeSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeAsyncAs<TT>()); 
        }

        /// <summary>
        /// Default-typed search without a search value.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<EmployeeSearchModel>>> GetEmployeeAsync()
        {
            var result = await DecodePelmeviaResult<List<EmployeeSearchModel>>(Client.GetAsync("api/employees/search"), 
                "GetEmployeeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36643); 
            return result;
        }

        /// <summary>
        /// Returns the undecoded response of the no-argument search route.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeAsync()
        {
            var result = await Client.GetAsync("api/employees/search");
            return result;
        }

        /// <summary>
        /// Synchronous form of the no-argument GetEmployeeAsync.
        /// </summary>
        public virtual PelmeviaResult<List<EmployeeSearchModel>> GetEmployee()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeAsync()); 
        }

        /// <summary>
        /// val passes through Client.In with the name val, and the result is appended after
        /// api/employees/search/. This overload is chosen over the no-argument one only when a
        /// string is supplied, including a null string.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetEmployeeAsyncAs<TT>(string val) where TT : EmployeeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/employees/search/" + Client.In("val", val)), 
                "GetEmployeeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36673); 
            return result;
        }

        /// <summary>
        /// Waits on the string overload of GetEmployeeAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetEmployeeAs<TT>(string val) where TT : EmployeeSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeAsyncAs<TT>( val)); 
        }

        /// <summary>
        /// Default-typed search by value. It shares its name with the no-argument GetEmployeeAsync
        /// and is told apart only by the string parameter.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<EmployeeSearchModel>>> GetEmployeeAsync(string val)
        {
            var result = await DecodePelmeviaResult<List<EmployeeSearchModel>>(Client.GetAsync("api/employees/search/" + Client.In("val", val)), 
                "GetEmployeeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36693); 
            return result;
        }

        /// <summary>
        /// Builds the search/{val} URL through Client.In and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeAsync(string val)
        {
            var result = await Client.GetAsync("api/employees/search/" + Client.In("val", val));
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeeAsync(string).
        /// </summary>
        public virtual PelmeviaResult<List<EmployeeSearchModel>> GetEmployee(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeAsync( val)); 
        }

        /// <summary>
        /// Same URL building as the search overload, but under api/employees/search/exact/. Unlike
        /// GetExactEmployeeApiAsync, the result is a list of EmployeeSearchModel or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetEmployeeExactAsyncAs<TT>(string val) where TT : EmployeeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/employees/search/exact/" + Client.In("val", val)), 
                "GetEmployeeExactAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36725); 
            return result;
        }

        /// <summary>
        /// Blocks on GetEmployeeExactAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetEmployeeExactAs<TT>(string val) where TT : EmployeeSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeExactAsyncAs<TT>( val)); 
        }

        /// <summary>
        /// Default-typed exact search by path value.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<EmployeeSearchModel>>> GetEmployeeExactAsync(string val)
        {
            var result = await DecodePelmeviaResult<List<EmployeeSearchModel>>(Client.GetAsync("api/employees/search/exact/" + Client.In("val", val)), 
                "GetEmployeeExactAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36745); 
            return result;
        }

        /// <summary>
        /// Returns the undecoded response of the exact search GET.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeExactAsync(string val)
        {
            var result = await Client.GetAsync("api/employees/search/exact/" + Client.In("val", val));
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeeExactAsync.
        /// </summary>
        public virtual PelmeviaResult<List<EmployeeSearchModel>> GetEmployeeExact(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeExactAsync( val)); 
        }

        /// <summary>
        /// Returns the same result type as GetEmployeeExactAsync, but the search string is wrapped
        /// in a SearchStringBaseModel and posted as the body instead of being placed in the URL, so
        /// it does not go through Client.In.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetEmployeeExactMobileAsyncAs<TT>(SearchStringBaseModel val) where TT : EmployeeSearchModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/employees/search/exact/mobile", val), 
                "GetEmployeeExactMobileAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36776); 
            return result;
        }

        /// <summary>
        /// Waits on GetEmployeeExactMobileAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetEmployeeExactMobileAs<TT>(SearchStringBaseModel val) where TT : EmployeeSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeExactMobileAsyncAs<TT>( val)); 
        }

        /// <summary>
        /// Default-typed form of the posted exact search.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<EmployeeSearchModel>>> GetEmployeeExactMobileAsync(SearchStringBaseModel val)
        {
            var result = await DecodePelmeviaResult<List<EmployeeSearchModel>>(Client.PostAsync("api/employees/search/exact/mobile", val), 
                "GetEmployeeExactMobileAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36794); 
            return result;
        }

        /// <summary>
        /// Posts the search model and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeExactMobileAsync(SearchStringBaseModel val)
        {
            var result = await Client.PostAsync("api/employees/search/exact/mobile", val);
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeeExactMobileAsync.
        /// </summary>
        public virtual PelmeviaResult<List<EmployeeSearchModel>> GetEmployeeExactMobile(SearchStringBaseModel val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeExactMobileAsync( val)); 
        }

        /// <summary>
        /// Posts the grid request to api/employees/getusingserversidefilter and decodes a single
        /// GridFilterResultModel, or subtype TT, rather than a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/employees/getusingserversidefilter", model), 
                "GetUsingServerSideFilterAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36823); 
            return result;
        }

        /// <summary>
        /// Runs GetUsingServerSideFilterAsyncAs on the calling thread through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetUsingServerSideFilterAsyncAs<TT>(model)); 
        }

        /// <summary>
        /// Default-typed grid filter call.
        /// </summary>
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetUsingServerSideFilterAsync(GridRequestModel model)
        {
            var result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/employees/getusingserversidefilter", model), 
                "GetUsingServerSideFilterAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36841); 
            return result;
        }

        /// <summary>
        /// Posts the grid request and returns the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetUsingServerSideFilterAsync(GridRequestModel model)
        {
            var result = await Client.PostAsync("api/employees/getusingserversidefilter", model);
            return result;
        }

        /// <summary>
        /// Blocking form of GetUsingServerSideFilterAsync.
        /// </summary>
        public virtual PelmeviaResult<GridFilterResultModel> GetUsingServerSideFilter(GridRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetUsingServerSideFilterAsync(model)); 
        }

        /// <summary>
        /// GET on the bare api/employees route, decoded as a list of full EmployeeModel objects or
        /// TT. PostAsync and PutAsync use the same route with other verbs, and DeleteAsync adds a
        /// query string to it.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : EmployeeModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/employees"), 
                "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36870); 
            return result;
        }

        /// <summary>
        /// Blocks until GetAsyncAs completes.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : EmployeeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>()); 
        }

        /// <summary>
        /// Default-typed fetch of the employee list from api/employees.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<EmployeeModel>>> GetAsync()
        {
            var result = await DecodePelmeviaResult<List<EmployeeModel>>(Client.GetAsync("api/employees"), 
                "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36888); 
            return result;
        }

        /// <summary>
        /// Returns the undecoded response of the bare employee list route.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            var result = await Client.GetAsync("api/employees");
            return result;
        }

        /// <summary>
        /// Synchronous form of GetAsync.
        /// </summary>
        public virtual PelmeviaResult<List<EmployeeModel>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsync()); 
        }

        /// <summary>
        /// Only async, raw and blocking forms exist for this endpoint. The reply is decoded as
        /// dictionaries mapping string keys to object values, so callers have to cast each value
        /// themselves.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<Dictionary<string, object>>>> GetDynamicListAsync()
        {
            var result = await DecodePelmeviaResult<List<Dictionary<string, object>>>(Client.GetAsync("api/employees/getdynamiclist"), 
                "GetDynamicListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36918); 
            return result;
        }

        /// <summary>
        /// GET of api/employees/getdynamiclist without decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetDynamicListAsync()
        {
            var result = await Client.GetAsync("api/employees/getdynamiclist");
            return result;
        }

        /// <summary>
        /// Waits on GetDynamicListAsync through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<Dictionary<string, object>>> GetDynamicList()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetDynamicListAsync()); 
        }

        /// <summary>
        /// Same dictionary-list shape as GetDynamicListAsync, read from the getemployeedynamiclist
        /// route instead.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<Dictionary<string, object>>>> GetEmployeeDynamicListAsync()
        {
            var result = await DecodePelmeviaResult<List<Dictionary<string, object>>>(Client.GetAsync("api/employees/getemployeedynamiclist"), 
                "GetEmployeeDynamicListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36948); 
            return result;
        }

        /// <summary>
        /// Returns the undecoded response of the employee dynamic list route.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeDynamicListAsync()
        {
            var result = await Client.GetAsync("api/employees/getemployeedynamiclist");
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeeDynamicListAsync.
        /// </summary>
        public virtual PelmeviaResult<List<Dictionary<string, object>>> GetEmployeeDynamicList()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeDynamicListAsync()); 
        }

        /// <summary>
        /// Posts a history request to api/employees/history and decodes a list of TT. When
        /// TimeZoneDifference is set, the request's GridDataSource is first passed through In.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> PostHistoryAsyncAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel
        {
            // TimeZoneDifference is read on each call, not once at construction, so its value at
            // call time decides whether the request is adjusted.
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                // In returns the same object, so this assignment keeps the caller's request, now
                // modified in place. A null request comes back as null and is posted as null.
                request = In(request);
            }
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/employees/history", request), 
                "PostHistoryAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 36981); 
            return result;
        }

        /// <summary>
        /// Blocks on PostHistoryAsyncAs, adjustment included, through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> PostHistoryAs<TT>(ACEVTransactionHistoryRequestModel request) where TT : ACEVTransactionHistoryResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostHistoryAsyncAs<TT>(request)); 
        }

        /// <summary>
        /// Default-typed history post. It applies the same time zone gate before sending.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<ACEVTransactionHistoryResponseModel>>> PostHistoryAsync(ACEVTransactionHistoryRequestModel request)
        {
            // Same check as in PostHistoryAsyncAs. When TimeZoneDifference is null, the request
            // goes out untouched.
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                request = In(request);
            }
            var result = await DecodePelmeviaResult<List<ACEVTransactionHistoryResponseModel>>(Client.PostAsync("api/employees/history", request), 
                "PostHistoryAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37003); 
            return result;
        }

        /// <summary>
        /// The In adjustment runs here too, so the raw form sends the same body as PostHistoryAsync
        /// and differs only in skipping the decode.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostHistoryAsync(ACEVTransactionHistoryRequestModel request)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                request = In(request);
            }
            var result = await Client.PostAsync("api/employees/history", request);
            return result;
        }

        /// <summary>
        /// Synchronous form of PostHistoryAsync.
        /// </summary>
        public virtual PelmeviaResult<List<ACEVTransactionHistoryResponseModel>> PostHistory(ACEVTransactionHistoryRequestModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostHistoryAsync(request)); 
        }

        /// <summary>
        /// The id is formatted with Int32.ToString and appended as a path segment; for example, 42
        /// gives api/employees/42. The reply decodes as a single EmployeeModel or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetEmployeeByIdAsyncAs<TT>(System.Int32 id) where TT : EmployeeModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/employees/" + id.ToString()), 
                "GetEmployeeByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37037); 
            return result;
        }

        /// <summary>
        /// Waits on GetEmployeeByIdAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<TT> GetEmployeeByIdAs<TT>(System.Int32 id) where TT : EmployeeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeByIdAsyncAs<TT>( id)); 
        }

        /// <summary>
        /// Default-typed fetch of one employee by integer id.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeeModel>> GetEmployeeByIdAsync(System.Int32 id)
        {
            var result = await DecodePelmeviaResult<EmployeeModel>(Client.GetAsync("api/employees/" + id.ToString()), 
                "GetEmployeeByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37057); 
            return result;
        }

        /// <summary>
        /// Builds the same api/employees/{id} URL and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeByIdAsync(System.Int32 id)
        {
            var result = await Client.GetAsync("api/employees/" + id.ToString());
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeeByIdAsync.
        /// </summary>
        public virtual PelmeviaResult<EmployeeModel> GetEmployeeById(System.Int32 id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeByIdAsync( id)); 
        }

        /// <summary>
        /// The id is appended to api/employees/sitelocation/; for example, 7 gives
        /// api/employees/sitelocation/7. One EmployeeSiteLocationModel, or TT, is decoded.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetEmployeeSiteLocationByIdAsyncAs<TT>(System.Int32 id) where TT : EmployeeSiteLocationModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/employees/sitelocation/" + id.ToString()), 
                "GetEmployeeSiteLocationByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37089); 
            return result;
        }

        /// <summary>
        /// Blocks on GetEmployeeSiteLocationByIdAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> GetEmployeeSiteLocationByIdAs<TT>(System.Int32 id) where TT : EmployeeSiteLocationModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeSiteLocationByIdAsyncAs<TT>( id)); 
        }

        /// <summary>
        /// Default-typed site location lookup by id.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeeSiteLocationModel>> GetEmployeeSiteLocationByIdAsync(System.Int32 id)
        {
            var result = await DecodePelmeviaResult<EmployeeSiteLocationModel>(Client.GetAsync("api/employees/sitelocation/" + id.ToString()), 
                "GetEmployeeSiteLocationByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37109); 
            return result;
        }

        /// <summary>
        /// Returns the undecoded response of the site location route.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeSiteLocationByIdAsync(System.Int32 id)
        {
            var result = await Client.GetAsync("api/employees/sitelocation/" + id.ToString());
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeeSiteLocationByIdAsync.
        /// </summary>
        public virtual PelmeviaResult<EmployeeSiteLocationModel> GetEmployeeSiteLocationById(System.Int32 id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeSiteLocationByIdAsync( id)); 
        }

        /// <summary>
        /// Looks an employee up by a string user id. The id passes through Client.In under the name
        /// sUserId and is appended after api/employees/getbyuserid/.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetEmployeeByUserIdAsyncAs<TT>(System.String sUserId) where TT : EmployeeModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/employees/getbyuserid/" + Client.In("sUserId", sUserId)), 
                "GetEmployeeByUserIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37141); 
            return result;
        }

        /// <summary>
        /// Waits on GetEmployeeByUserIdAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<TT> GetEmployeeByUserIdAs<TT>(System.String sUserId) where TT : EmployeeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeByUserIdAsyncAs<TT>( sUserId)); 
        }

        /// <summary>
        /// Default-typed lookup by user id, decoded as one EmployeeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeeModel>> GetEmployeeByUserIdAsync(System.String sUserId)
        {
            var result = await DecodePelmeviaResult<EmployeeModel>(Client.GetAsync("api/employees/getbyuserid/" + Client.In("sUserId", sUserId)), 
                "GetEmployeeByUserIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37161); 
            return result;
        }

        /// <summary>
        /// Builds the getbyuserid URL and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeByUserIdAsync(System.String sUserId)
        {
            var result = await Client.GetAsync("api/employees/getbyuserid/" + Client.In("sUserId", sUserId));
            return result;
        }

        /// <summary>
        /// Synchronous form of GetEmployeeByUserIdAsync.
        /// </summary>
        public virtual PelmeviaResult<EmployeeModel> GetEmployeeByUserId(System.String sUserId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetEmployeeByUserIdAsync( sUserId)); 
        }

        /// <summary>
        /// Creates an employee with POST on api/employees. When a time zone difference is set,
        /// In(EmployeeModel) first adjusts the employee's location, notes, custom fields and
        /// attachments in place, so the caller's object still holds those adjusted values after the
        /// call returns.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(EmployeeModel employee) where TT : EmployeeModel
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                // The same instance is modified each time, so sending one EmployeeModel twice runs
                // its fields through base.In twice.
                employee = In(employee);
            }
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/employees", employee), 
                "PostAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37196); 
            return result;
        }

        /// <summary>
        /// Blocks on PostAsyncAs, adjustment included.
        /// </summary>
        public virtual PelmeviaResult<TT> PostAs<TT>(EmployeeModel employee) where TT : EmployeeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsyncAs<TT>(employee)); 
        }

        /// <summary>
        /// Default-typed create. The body is prepared the same way as in PostAsyncAs.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeeModel>> PostAsync(EmployeeModel employee)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                employee = In(employee);
            }
            var result = await DecodePelmeviaResult<EmployeeModel>(Client.PostAsync("api/employees", employee), 
                "PostAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37218); 
            return result;
        }

        /// <summary>
        /// Adjusts the employee under the same condition as PostAsync, so the raw and decoded
        /// creates send identical bodies.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostAsync(EmployeeModel employee)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                employee = In(employee);
            }
            var result = await Client.PostAsync("api/employees", employee);
            return result;
        }

        /// <summary>
        /// Synchronous form of PostAsync. The caller's employee is still modified in place when the
        /// time zone gate is open.
        /// </summary>
        public virtual PelmeviaResult<EmployeeModel> Post(EmployeeModel employee)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsync(employee)); 
        }

        /// <summary>
        /// Same body handling as PostAsyncAs, but sent with PUT to api/employees. The decoded reply
        /// is a single EmployeeModel or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(EmployeeModel employee) where TT : EmployeeModel
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                // The in-place change rule of PostAsyncAs holds here as well: the object passed in
                // comes back altered.
                employee = In(employee);
            }
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/employees", employee), 
                "PutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37255); 
            return result;
        }

        /// <summary>
        /// Waits on PutAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<TT> PutAs<TT>(EmployeeModel employee) where TT : EmployeeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsyncAs<TT>(employee)); 
        }

        /// <summary>
        /// Default-typed update of one employee by PUT.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeeModel>> PutAsync(EmployeeModel employee)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                employee = In(employee);
            }
            var result = await DecodePelmeviaResult<EmployeeModel>(Client.PutAsync("api/employees", employee), 
                "PutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37277); 
            return result;
        }

        /// <summary>
        /// Adjusts the employee under the same condition and returns the PUT response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPutAsync(EmployeeModel employee)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                employee = In(employee);
            }
            var result = await Client.PutAsync("api/employees", employee);
            return result;
        }

        /// <summary>
        /// Synchronous form of PutAsync.
        /// </summary>
        public virtual PelmeviaResult<EmployeeModel> Put(EmployeeModel employee)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsync(employee)); 
        }

        /// <summary>
        /// Sends an HTTP DELETE with the ids in the query string, one ids= pair per element joined
        /// with &amp;. For example, {4, 7} gives api/employees?ids=4&amp;ids=7. An empty array
        /// leaves nothing after the question mark, and a null array makes Select throw
        /// ArgumentNullException, which surfaces through the returned task.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(System.Int32[] ids) where TT : WtResult
        {
            // The ids keep their array order, and duplicates are sent as repeated pairs. Each
            // number is written with String.Format, with no sign or padding added for positive
            // values.
            var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/employees?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())), 
                "DeleteAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37311); 
            return result;
        }

        /// <summary>
        /// Blocks on DeleteAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(System.Int32[] ids) where TT : WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsyncAs<TT>( ids)); 
        }

        /// <summary>
        /// Default-typed delete by integer ids. Each decoded element is a WtResult.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(System.Int32[] ids)
        {
            var result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/employees?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())), 
                "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37331); 
            return result;
        }

        /// <summary>
        /// Builds the same ids= query and returns the DELETE response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(System.Int32[] ids)
        {
            var result = await Client.DeleteAsync("api/employees?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()));
            return result;
        }

        /// <summary>
        /// Synchronous form of DeleteAsync.
        /// </summary>
        public virtual PelmeviaResult<List<WtResult>> Delete(System.Int32[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync( ids)); 
        }

        /// <summary>
        /// Posts a list of case-insensitive dictionaries to api/employees/saveemployeemodels. When
        /// a time zone difference is set, each dictionary is first handed to base.In through
        /// In(List&lt;InvariantCultureIgnoreCaseDictionary&gt;). The reply decodes as a list of TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> SaveEmployeeModelsAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                // The list instance In returns is the one passed in, so the caller's list, with
                // whatever base.In did to its entries, is what gets posted.
                models = In(models);
            }
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/employees/saveemployeemodels", models), 
                "SaveEmployeeModelsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37368); 
            return result;
        }

        /// <summary>
        /// Waits on SaveEmployeeModelsAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> SaveEmployeeModelsAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary
        {
            return Microsoft.Threading.AsyncPump.Run(() => SaveEmployeeModelsAsyncAs<TT>(models)); 
        }

        /// <summary>
        /// Default-typed bulk save of employee dictionaries.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveEmployeeModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                models = In(models);
            }
            var result = await DecodePelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>(Client.PostAsync("api/employees/saveemployeemodels", models), 
                "SaveEmployeeModelsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37394); 
            return result;
        }

        /// <summary>
        /// Applies the same list adjustment before posting, then returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveEmployeeModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                models = In(models);
            }
            var result = await Client.PostAsync("api/employees/saveemployeemodels", models);
            return result;
        }

        /// <summary>
        /// Synchronous form of SaveEmployeeModelsAsync.
        /// </summary>
        public virtual PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveEmployeeModels(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            return Microsoft.Threading.AsyncPump.Run(() => SaveEmployeeModelsAsync(models)); 
        }

        /// <summary>
        /// Identical to SaveEmployeeModelsAsyncAs apart from the route,
        /// api/employees/savestaffmodels.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> SaveStaffModelsAsyncAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                models = In(models);
            }
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/employees/savestaffmodels", models), 
                "SaveStaffModelsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37437); 
            return result;
        }

        /// <summary>
        /// Blocks on SaveStaffModelsAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> SaveStaffModelsAs<TT>(List<InvariantCultureIgnoreCaseDictionary> models) where TT : InvariantCultureIgnoreCaseDictionary
        {
            return Microsoft.Threading.AsyncPump.Run(() => SaveStaffModelsAsyncAs<TT>(models)); 
        }

        /// <summary>
        /// Default-typed bulk save of staff dictionaries. It uses the same time zone gate as the
        /// employee form.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>> SaveStaffModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                models = In(models);
            }
            var result = await DecodePelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>>(Client.PostAsync("api/employees/savestaffmodels", models), 
                "SaveStaffModelsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37463); 
            return result;
        }

        /// <summary>
        /// Adjusts the list under the same condition and returns the undecoded response of the
        /// staff save route.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveStaffModelsAsync(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            if ( ! TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                models = In(models);
            }
            var result = await Client.PostAsync("api/employees/savestaffmodels", models);
            return result;
        }

        /// <summary>
        /// Synchronous form of SaveStaffModelsAsync.
        /// </summary>
        public virtual PelmeviaResult<List<InvariantCultureIgnoreCaseDictionary>> SaveStaffModels(List<InvariantCultureIgnoreCaseDictionary> models)
        {
            return Microsoft.Threading.AsyncPump.Run(() => SaveStaffModelsAsync(models)); 
        }

        /// <summary>
        /// Uses DecodeResult instead of DecodePelmeviaResult and returns the HttpResponseMessage
        /// itself, whose content is the CSV stream. The caller owns the response and must dispose
        /// it once the stream has been read.
        /// </summary>
        public virtual async Task<HttpResponseMessage> StreamGridRequestCSVAsync(GridStreamRequestModel request)
        {
            // DecodeResult is instantiated with HttpResponseMessage, so the awaited value is
            // itself a response and not a PelmeviaResult.
            var result = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/employees/streamgridrequestcsv", request), 
                "StreamGridRequestCSVAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 37509); 
            return result;
        }

        /// <summary>
        /// Skips DecodeResult and returns exactly what PostAsync gave back for the CSV route.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawStreamGridRequestCSVAsync(GridStreamRequestModel request)
        {
            var result = await Client.PostAsync("api/employees/streamgridrequestcsv", request);
            return result;
        }

        /// <summary>
        /// Blocks until StreamGridRequestCSVAsync finishes. The disposal rule of the async form
        /// applies to the response returned here as well.
        /// </summary>
        public virtual HttpResponseMessage StreamGridRequestCSV(GridStreamRequestModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => StreamGridRequestCSVAsync(request)); 
        }
        /// <summary>
        /// Returns the base Client, the same object every request in this class is sent through.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client 
        {
            get 
            {
                return base.Client;
            }
        }

        /// <summary>
        /// Exposes base.Log through IClientBase. With the one-argument constructor, that log comes
        /// from the PelmeviaTraceLogging created in its base call.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log 
        {
            get 
            {
                return base.Log;
            }
        }

        /// <summary>
        /// Exposes base.Response through IClientBase. Nothing in this class assigns it.
        /// </summary>
        System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response 
        {
            get 
            {
                return base.Response;
            }
        }

        /// <summary>
        /// Forwards the WtResult list to base.ExtractMessages and returns its string unchanged.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }

}
