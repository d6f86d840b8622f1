/*
 * Calls the departments web API through an injected HTTP client and turns the replies into typed
 * results. Each endpoint comes in up to five forms: a generic async call that decodes into a
 * caller-chosen subtype, a sync twin of it, an async call with the default type, a raw async call
 * that returns the HTTP response undecoded, and a sync twin of the default call. Every sync form
 * blocks on its async counterpart through AsyncPump.Run, and every decoded form hands the pending
 * request task to the inherited DecodePelmeviaResult. Before a department model is sent by POST or
 * PUT, the In helpers pass each custom field's DcfDateValue through the base class In, but only
 * when the inherited TimeZoneDifference passes the TimeZoneInfoId.IsNull check.
 */
using Microsoft.Threading;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Class;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.Authentication.Proxy;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client, Log, Response and TimeZoneDifference all come from ClientExtensions; this class
    /// keeps no state of its own, so every request reads those inherited members at call time.
    /// </summary>
    public class DepartmentsClient : ClientExtensions, Interfaces.IDepartmentsClient
    {
        /// <summary>
        /// Returns the same object it was given, with CustomFields replaced by whatever the list
        /// overload returns. A null model comes back as null. A model whose CustomFields is null
        /// keeps null, because the list overload returns null for a null list.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DepartmentModel In(Pelmevia.MobileAsset.DTO.DepartmentModel dto)
        {
            if (dto != null)
            {
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }
        /// <summary>
        /// Changes the given value model in place by running DcfDateValue through the base class
        /// In, then returns that same instance. Null passes through untouched.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = base.In(dto.DcfDateValue);
            }
            return dto;
        }
        /// <summary>
        /// Hands each item to the single-value overload, which rewrites the item object itself, so
        /// converted dates show up through the very list instance that is returned. Null items
        /// reach that overload and are left as they are. A null list is returned as null.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(new Converter<Pelmevia.MobileAsset.DTO.DcfValueModel, Pelmevia.MobileAsset.DTO.DcfValueModel>(iItem => In(iItem)));
            }
            return list;
        }

        /// <summary>
        /// Builds its logger as a trace logger constructed with a null argument and passes a null
        /// time zone id to the base class.
        /// </summary>
        public DepartmentsClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging(null), null)  { }

        /// <summary>
        /// timezoneInfoId defaults to null. The base class receives and keeps the client, logger
        /// and time zone id.
        /// </summary>
        public DepartmentsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId) { }

        /// <summary>
        /// POST api/departments/create
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<DepartmentModelInfo> listDepartments) where TT : Results
        {
           // The decoder receives the still-running POST task together with the method name and a
           // fixed path string and number. TT must derive from Results and chooses the type the
           // reply body is decoded into.
           var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/departments/create", listDepartments),
                                    "CreateAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 34780);

            return result;
        }

        /// <summary>
        /// Blocks the calling thread until CreateAsyncAs completes, by running it through
        /// AsyncPump.Run, and returns its decoded result.
        /// </summary>
        public virtual PelmeviaResult<TT> CreateAs<TT>(List<DepartmentModelInfo> listDepartments) where TT : Results {
            return AsyncPump.Run(() => CreateAsyncAs<TT>(listDepartments));
        }


        /// <summary>
        /// POST api/departments/create
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> CreateAsync(List<DepartmentModelInfo> listDepartments) 
        {
            // Sends the same request as CreateAsyncAs, but always decodes into the base Results
            // type.
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/departments/create",  listDepartments),
                                    "CreateAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 34802);

            return result;
        }

        /// <summary>
        /// POST api/departments/create
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawCreateAsync(List<DepartmentModelInfo> listDepartments) 
        {
            // Returns the response exactly as the client produced it, with no decoding and no
            // status check, so the caller must inspect both the status and the body.
            var result = await Client.PostAsync("api/departments/create",  listDepartments);
            return result;
        }

        /// <summary>
        /// Sync form of CreateAsync, run through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<Results> Create(List<DepartmentModelInfo> listDepartments) {
            return AsyncPump.Run(() => CreateAsync(listDepartments));
        }



        /// <summary>
        /// POST api/departments/update
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<DepartmentModelInfo> listDepartments) where TT : Results
        {
           // Sends the same list shape as create, posted to the update route. TT must derive from
           // Results.
           var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/departments/update", listDepartments),
                                    "UpdateAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 34838);

            return result;
        }

        /// <summary>
        /// Blocks on UpdateAsyncAs through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<TT> UpdateAs<TT>(List<DepartmentModelInfo> listDepartments) where TT : Results {
            return AsyncPump.Run(() => UpdateAsyncAs<TT>(listDepartments));
        }


        /// <summary>
        /// POST api/departments/update
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> UpdateAsync(List<DepartmentModelInfo> listDepartments) 
        {
            // Update decoded into plain Results.
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/departments/update",  listDepartments),
                                    "UpdateAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 34862);

            return result;
        }

        /// <summary>
        /// POST api/departments/update
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawUpdateAsync(List<DepartmentModelInfo> listDepartments) 
        {
            // Undecoded update; the caller checks the status of the response.
            var result = await Client.PostAsync("api/departments/update",  listDepartments);
            return result;
        }

        /// <summary>
        /// Sync form of UpdateAsync.
        /// </summary>
        public virtual PelmeviaResult<Results> Update(List<DepartmentModelInfo> listDepartments) {
            return AsyncPump.Run(() => UpdateAsync(listDepartments));
        }



        /// <summary>
        /// POST api/departments/infosearch
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DepartmentModelInfoSearchAsyncAs<TT>(DepartmentContainsSearchParameters param) where TT : DepartmentModelInfo
        {
           // Posts the whole search-parameter object as the request body, not as a query string.
           // The reply is decoded as a list of TT, where TT must derive from DepartmentModelInfo.
           var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/departments/infosearch", param),
                                    "DepartmentModelInfoSearchAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 34900);

            return result;
        }

        public virtual PelmeviaResult<List<TT>> DepartmentModelInfoSearchAs<TT>(DepartmentContainsSearchParameters param) where TT : DepartmentModelInfo {
            // Blocks on the generic info search through AsyncPump.Run.
            return AsyncPump.Run(() => DepartmentModelInfoSearchAsyncAs<TT>(param));
        }


        /// <summary>
        /// POST api/departments/infosearch
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DepartmentModelInfo>>> DepartmentModelInfoSearchAsync(DepartmentContainsSearchParameters param) 
        {
            // Same info search, decoded into a list of DepartmentModelInfo.
            var result = await DecodePelmeviaResult<List<DepartmentModelInfo>>(Client.PostAsync("api/departments/infosearch",  param),
                                    "DepartmentModelInfoSearchAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 34924);

            return result;
        }

        /// <summary>
        /// POST api/departments/infosearch
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawDepartmentModelInfoSearchAsync(DepartmentContainsSearchParameters param) 
        {
            // Undecoded info search response.
            var result = await Client.PostAsync("api/departments/infosearch",  param);
            return result;
        }

        public virtual PelmeviaResult<List<DepartmentModelInfo>> DepartmentModelInfoSearch(DepartmentContainsSearchParameters param) {
            // Sync form of DepartmentModelInfoSearchAsync.
            return AsyncPump.Run(() => DepartmentModelInfoSearchAsync(param));
        }



        /// <summary>
        /// POST api/departments/deletedepartmentsbycode
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DeleteDepartmentsByCodeAsyncAs<TT>(List<string> listDepartmentCodes) where TT : Results
        {
           // The department codes travel in the POST body rather than in the URL, so codes
           // containing path or query characters need no escaping here.
           var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/departments/deletedepartmentsbycode", listDepartmentCodes),
                                    "DeleteDepartmentsByCodeAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 34962);

            return result;
        }

        public virtual PelmeviaResult<TT> DeleteDepartmentsByCodeAs<TT>(List<string> listDepartmentCodes) where TT : Results {
            // Blocks on DeleteDepartmentsByCodeAsyncAs through AsyncPump.Run.
            return AsyncPump.Run(() => DeleteDepartmentsByCodeAsyncAs<TT>(listDepartmentCodes));
        }


        /// <summary>
        /// POST api/departments/deletedepartmentsbycode
        /// </summary>
        public virtual async Task<PelmeviaResult<Results>> DeleteDepartmentsByCodeAsync(List<string> listDepartmentCodes) 
        {
            // Delete-by-code decoded into plain Results.
            var result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/departments/deletedepartmentsbycode",  listDepartmentCodes),
                                    "DeleteDepartmentsByCodeAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 34986);

            return result;
        }

        /// <summary>
        /// POST api/departments/deletedepartmentsbycode
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawDeleteDepartmentsByCodeAsync(List<string> listDepartmentCodes) 
        {
            // Undecoded delete-by-code response.
            var result = await Client.PostAsync("api/departments/deletedepartmentsbycode",  listDepartmentCodes);
            return result;
        }

        public virtual PelmeviaResult<Results> DeleteDepartmentsByCode(List<string> listDepartmentCodes) {
            // Sync form of DeleteDepartmentsByCodeAsync.
            return AsyncPump.Run(() => DeleteDepartmentsByCodeAsync(listDepartmentCodes));
        }



        /// <summary>
        /// GET api/departments/search/val
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetDepartmentsAsyncAs<TT>(string val) where TT : DepartmentSearchModel
        {
           // The search value is passed to Client.In together with the name "val", and whatever
           // that returns becomes the final path segment after "api/departments/search/". TT must
           // derive from DepartmentSearchModel.
           var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/departments/search/" + Client.In("val", val)),
                                    "GetDepartmentsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35022);

            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetDepartmentsAs<TT>(string val) where TT : DepartmentSearchModel {
            // Blocks on the one-argument generic search through AsyncPump.Run.
            return AsyncPump.Run(() => GetDepartmentsAsyncAs<TT>(val));
        }


        /// <summary>
        /// GET api/departments/search/val
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DepartmentSearchModel>>> GetDepartmentsAsync(string val) 
        {
            // Builds the URL the same way as the generic form, but decodes into a list of
            // DepartmentSearchModel.
            var result = await DecodePelmeviaResult<List<DepartmentSearchModel>>(Client.GetAsync("api/departments/search/" + Client.In("val", val)),
                                    "GetDepartmentsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35042);

            return result;
        }

        /// <summary>
        /// GET api/departments/search/val
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawGetDepartmentsAsync(string val) 
        {
            // Same URL built through Client.In, returned undecoded.
            var result = await Client.GetAsync("api/departments/search/" + Client.In("val", val));
            return result;
        }

        public virtual PelmeviaResult<List<DepartmentSearchModel>> GetDepartments(string val) {
            // Sync form of GetDepartmentsAsync(val).
            return AsyncPump.Run(() => GetDepartmentsAsync(val));
        }



        /// <summary>
        /// GET api/departments/search
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetDepartmentsAsyncAs<TT>() where TT : DepartmentSearchModel
        {
            // The parameterless overload requests "api/departments/search" with no trailing
            // segment. It is told apart from the value overload only by its parameter count.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/departments/search"),
                                    "GetDepartmentsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35073);

            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetDepartmentsAs<TT>() where TT : DepartmentSearchModel {
            // Blocks on the parameterless generic search.
            return AsyncPump.Run(() => GetDepartmentsAsyncAs<TT>());
        }


        /// <summary>
        /// GET api/departments/search
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DepartmentSearchModel>>> GetDepartmentsAsync() 
        {
            // Parameterless search decoded into a list of DepartmentSearchModel.
            var result = await DecodePelmeviaResult<List<DepartmentSearchModel>>(Client.GetAsync("api/departments/search"),
                                    "GetDepartmentsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35091);

            return result;
        }

        /// <summary>
        /// GET api/departments/search
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawGetDepartmentsAsync() 
        {
            // Undecoded parameterless search response.
            var result = await Client.GetAsync("api/departments/search");
            return result;
        }

        public virtual PelmeviaResult<List<DepartmentSearchModel>> GetDepartments() {
            // Sync form of the parameterless GetDepartmentsAsync.
            return AsyncPump.Run(() => GetDepartmentsAsync());
        }



        /// <summary>
        /// GET api/departments
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : DepartmentModel
        {
            // Reads the full department list. TT must derive from DepartmentModel, and the reply
            // is decoded as a list of TT.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/departments"),
                                    "GetAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35120);

            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : DepartmentModel {
            // Blocks on GetAsyncAs through AsyncPump.Run.
            return AsyncPump.Run(() => GetAsyncAs<TT>());
        }


        /// <summary>
        /// GET api/departments
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DepartmentModel>>> GetAsync() 
        {
            // Full list decoded into a list of DepartmentModel.
            var result = await DecodePelmeviaResult<List<DepartmentModel>>(Client.GetAsync("api/departments"),
                                    "GetAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35138);

            return result;
        }

        /// <summary>
        /// GET api/departments
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawGetAsync() 
        {
            // Undecoded full list response.
            var result = await Client.GetAsync("api/departments");
            return result;
        }

        public virtual PelmeviaResult<List<DepartmentModel>> Get() {
            // Sync form of GetAsync.
            return AsyncPump.Run(() => GetAsync());
        }



        /// <summary>
        /// GET api/departments/id
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetDepartmentByIdAsyncAs<TT>(int id) where TT : DepartmentModel
        {
           // The id is appended to the route through string concatenation, so an id of 42 requests
           // "api/departments/42" and an id of -5 requests "api/departments/-5". No range check is
           // made here.
           var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/departments/" + id),
                                    "GetDepartmentByIdAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35168);

            return result;
        }

        public virtual PelmeviaResult<TT> GetDepartmentByIdAs<TT>(int id) where TT : DepartmentModel {
            // Blocks on GetDepartmentByIdAsyncAs.
            return AsyncPump.Run(() => GetDepartmentByIdAsyncAs<TT>(id));
        }


        /// <summary>
        /// GET api/departments/id
        /// </summary>
        public virtual async Task<PelmeviaResult<DepartmentModel>> GetDepartmentByIdAsync(int id) 
        {
            // Single department decoded as DepartmentModel.
            var result = await DecodePelmeviaResult<DepartmentModel>(Client.GetAsync("api/departments/" + id),
                                    "GetDepartmentByIdAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35188);

            return result;
        }

        /// <summary>
        /// GET api/departments/id
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawGetDepartmentByIdAsync(int id) 
        {
            // Same id path, returned undecoded.
            var result = await Client.GetAsync("api/departments/" + id);
            return result;
        }

        public virtual PelmeviaResult<DepartmentModel> GetDepartmentById(int id) {
            // Sync form of GetDepartmentByIdAsync.
            return AsyncPump.Run(() => GetDepartmentByIdAsync(id));
        }



        /// <summary>
        /// POST api/departments
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(DepartmentModel department) where TT : DepartmentModel
        {
            // The conversion runs only when TimeZoneDifference passes the IsNull check. In returns
            // the same object it changed, so the caller's own model and its custom field items
            // keep the converted dates after this call. The reply is decoded as TT, where TT must
            // derive from DepartmentModel.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { department = In(department); }
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/departments", department),
                                    "PostAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35223);

            return result;
        }

        public virtual PelmeviaResult<TT> PostAs<TT>(DepartmentModel department) where TT : DepartmentModel {
            // Blocks on PostAsyncAs; the caller's model is changed in the same way.
            return AsyncPump.Run(() => PostAsyncAs<TT>(department));
        }


        /// <summary>
        /// POST api/departments
        /// </summary>
        public virtual async Task<PelmeviaResult<DepartmentModel>> PostAsync(DepartmentModel department) 
        {
            // Applies the same conditional date conversion before posting, then decodes the reply
            // into DepartmentModel.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { department = In(department); }
            var result = await DecodePelmeviaResult<DepartmentModel>(Client.PostAsync("api/departments",  department),
                                    "PostAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35245);

            return result;
        }

        /// <summary>
        /// POST api/departments
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawPostAsync(DepartmentModel department) 
        {
            // Unlike the other raw methods, this one still converts the model before sending, so
            // raw and decoded POSTs put the same dates on the wire.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { department = In(department); }
            var result = await Client.PostAsync("api/departments",  department);
            return result;
        }

        public virtual PelmeviaResult<DepartmentModel> Post(DepartmentModel department) {
            // Sync form of PostAsync.
            return AsyncPump.Run(() => PostAsync(department));
        }



        /// <summary>
        /// PUT api/departments
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(DepartmentModel department) where TT : DepartmentModel
        {
            // PUT applies the same conditional conversion as POST, with the same change to the
            // caller's model, before the request starts.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { department = In(department); }
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/departments", department),
                                    "PutAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35282);

            return result;
        }

        public virtual PelmeviaResult<TT> PutAs<TT>(DepartmentModel department) where TT : DepartmentModel {
            // Blocks on PutAsyncAs.
            return AsyncPump.Run(() => PutAsyncAs<TT>(department));
        }


        /// <summary>
        /// PUT api/departments
        /// </summary>
        public virtual async Task<PelmeviaResult<DepartmentModel>> PutAsync(DepartmentModel department) 
        {
            // Converted PUT, decoded into DepartmentModel.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { department = In(department); }
            var result = await DecodePelmeviaResult<DepartmentModel>(Client.PutAsync("api/departments",  department),
                                    "PutAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35304);

            return result;
        }

        /// <summary>
        /// PUT api/departments
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawPutAsync(DepartmentModel department) 
        {
            // The raw PUT also converts first, matching the decoded PUT.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { department = In(department); }
            var result = await Client.PutAsync("api/departments",  department);
            return result;
        }

        public virtual PelmeviaResult<DepartmentModel> Put(DepartmentModel department) {
            // Sync form of PutAsync.
            return AsyncPump.Run(() => PutAsync(department));
        }



        /// <summary>
        /// DELETE api/departments
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
        {
           // Builds the query string by repeating the "ids" key: the ids {3, 7} give
           // "api/departments?ids=3&ids=7". An empty array gives "api/departments?" with no ids,
           // and a null array makes Select throw ArgumentNullException before any request is sent.
           // TT must derive from WtResult, and the reply is decoded as a list of TT.
           var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/departments?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)))),
                                    "DeleteAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35338);

            return result;
        }

        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult {
            // Blocks on DeleteAsyncAs through AsyncPump.Run.
            return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }


        /// <summary>
        /// DELETE api/departments
        /// </summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids) 
        {
            // Builds the same repeated-key query, decoded into a list of WtResult.
            var result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/departments?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)))),
                                    "DeleteAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 35358);

            return result;
        }

        /// <summary>
        /// DELETE api/departments
        /// </summary>
        /// <returns>HttpResponseMessage containing response detail.</returns>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids) 
        {
            // Builds the same query, returned undecoded; null and empty arrays behave as in
            // DeleteAsyncAs.
            var result = await Client.DeleteAsync("api/departments?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id))));
            return result;
        }

        public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids) {
            // Sync form of DeleteAsync.
            return AsyncPump.Run(() => DeleteAsync(ids));
        }



        /// <summary>
        /// These explicit IClientBase members forward to the inherited Client, Log, Response and
        /// ExtractMessages, so code that holds only the interface can reach them without them
        /// becoming part of this class's public surface.
        /// </summary>
        IPelmeviaHttpClient Interfaces.IClientBase.Client { get { return Client; } }
        IPelmeviaLogging Interfaces.IClientBase.Log { get { return Log; } }
        HttpResponseMessage Interfaces.IClientBase.Response { get { return Response; } }
        string Interfaces.IClientBase.ExtractMessages(List<WtResult> Messages) { return ExtractMessages(Messages); }
    }
}
