/*
 * Wraps the HTTP endpoints under api/timedepartments: search, list all, get by id, grid list,
 * create, update and delete. Each endpoint is offered five ways: an async method that decodes into
 * a PelmeviaResult, a generic As<TT> variant that decodes into a caller-chosen subtype, a Raw
 * variant that returns the HttpResponseMessage undecoded, and a blocking wrapper for each of the
 * two decoded forms that runs it through AsyncPump.Run. Requests go out through the base class's
 * Client and are decoded by DecodePelmeviaResult, which is given the pending task and the calling
 * method's name. Before a POST or PUT, when the base's TimeZoneDifference is set, the department
 * is walked by the In overloads, which update the date value of each custom field on the caller's
 * own object.
 */
using System.Linq;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.Web.Proxy.Clients;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Inherits the HTTP client, log, last response, time-zone state and DecodePelmeviaResult from
    /// ClientExtensions; its own members build endpoint paths, pick the result type, prepare
    /// departments on writes and expose base members through IClientBase.
    /// </summary>
    public class TimeDepartmentsClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.ITimeDepartmentsClient, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase, System.IDisposable
    {
        /// <summary>
        /// Prepares a department for sending: its CustomFields list goes through the list overload
        /// of In and the same instance is returned, so the caller's object is changed rather than
        /// copied. A null department gives null, which the Post and Put methods then send as the
        /// body.
        /// </summary>
        protected global::Pelmevia.MobileAsset.DTO.DepartmentModel In(global::Pelmevia.MobileAsset.DTO.DepartmentModel dto)
        {
            if (dto == null)
                return null;
            // A null CustomFields list stays null, because the list overload returns null for it.
            dto.CustomFields = In(dto.CustomFields);
            return dto;
        }

        /// <summary>
        /// Handles one custom-field value by passing its DcfDateValue through the In overload for
        /// that value's type and storing the result back on the same object.
        /// </summary>
        protected global::Pelmevia.MobileAsset.DTO.DcfValueModel In(global::Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if (dto == null)
                return null;
            // Only the date field is touched; the other values on the custom field are left as
            // they are.
            dto.DcfDateValue = In(dto.DcfDateValue);
            return dto;
        }

        /// <summary>
        /// Walks a list of custom-field values so that each one gets its date adjusted.
        /// </summary>
        protected System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DcfValueModel> In(System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if (list == null)
                return null;
            // Each item is updated in place by In, so the objects in the caller's list carry the
            // change. Null items stay null, since In returns null for them.
            list.ConvertAll(item => In(item));
            // The list returned is the same list that was passed in.
            return list;
        }

        /// <summary>
        /// Convenience constructor: chains to the full one with a new PelmeviaTraceLogging built
        /// from null, leaving the time zone at its null default.
        /// </summary>
        public TimeDepartmentsClient(
            Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient)
            : this(httpClient, new global::Pelmevia.Common.Logging.PelmeviaTraceLogging(null))
        { }

        /// <summary>
        /// Hands all three values to the base class; timezoneInfoId may be left out or given as
        /// null.
        /// </summary>
        public TimeDepartmentsClient(
            Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient,
            Pelmevia.Common.Interface.IPelmeviaLogging log,
            Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        { }

        /// <summary>
        /// Search departments
        /// </summary>
        /// <returns>Departments list.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetTimeDepartmentsAsyncAs<TT>(string val) where TT : global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel
        {
            // The pending request is handed to DecodePelmeviaResult unawaited, with the method
            // name, and that call turns the response into a result. The search text goes into the
            // path through Client.In.
            return await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
                 Client.GetAsync(
                   "api/timedepartments/search/" + Client.In("val", val)
                 )
                 , nameof(GetTimeDepartmentsAsyncAs)
            );
        }

        /// <summary>
        /// Blocking form of the generic search: AsyncPump.Run runs GetTimeDepartmentsAsyncAs and
        /// waits for it to finish, then returns its PelmeviaResult, so the caller's thread is held
        /// for the whole request.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetTimeDepartmentsAs<TT>(string val) where TT : global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetTimeDepartmentsAsyncAs<TT>(val));
        }

        /// <summary>
        /// Search departments
        /// </summary>
        /// <returns>Departments list.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel>>> GetTimeDepartmentsAsync(string val)
        {
            // The same request as the generic search, decoded into a list of the base
            // DepartmentSearchModel type and labelled with this method's own name.
            return await DecodePelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel>>(
                 Client.GetAsync(
                   "api/timedepartments/search/" + Client.In("val", val)
                 )
                 , nameof(GetTimeDepartmentsAsync)
            );
        }

        /// <summary>
        /// Sends the same search but returns the HttpResponseMessage itself, with no
        /// DecodePelmeviaResult step, so status and body are left for the caller to read.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetTimeDepartmentsAsync(string val)
        {
            return await Client.GetAsync(
              "api/timedepartments/search/" + Client.In("val", val)
            );
        }

        /// <summary>
        /// Blocking wrapper over GetTimeDepartmentsAsync(val), run to completion by AsyncPump.Run.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel>> GetTimeDepartments(string val)
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetTimeDepartmentsAsync(val));
        }

        /// <summary>
        /// Search departments
        /// </summary>
        /// <returns>Departments list.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetTimeDepartmentsAsyncAs<TT>() where TT : global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel
        {
            // Without a search term the path ends at search with no trailing slash. Both generic
            // search overloads pass the same name, GetTimeDepartmentsAsyncAs, to
            // DecodePelmeviaResult, so that name alone does not tell them apart.
            return await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
                 Client.GetAsync(
                   "api/timedepartments/search"
                 )
                 , nameof(GetTimeDepartmentsAsyncAs)
            );
        }

        /// <summary>
        /// Blocking wrapper over the parameterless generic search.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetTimeDepartmentsAs<TT>() where TT : global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetTimeDepartmentsAsyncAs<TT>());
        }

        /// <summary>
        /// Search departments
        /// </summary>
        /// <returns>Departments list.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel>>> GetTimeDepartmentsAsync()
        {
            // Parameterless search decoded into a list of the base DepartmentSearchModel type.
            return await DecodePelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel>>(
                 Client.GetAsync(
                   "api/timedepartments/search"
                 )
                 , nameof(GetTimeDepartmentsAsync)
            );
        }

        /// <summary>
        /// Undecoded form of the parameterless search; the raw response is handed back as received.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetTimeDepartmentsAsync()
        {
            return await Client.GetAsync(
              "api/timedepartments/search"
            );
        }

        /// <summary>
        /// Blocking wrapper over the parameterless GetTimeDepartmentsAsync.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentSearchModel>> GetTimeDepartments()
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetTimeDepartmentsAsync());
        }

        /// <summary>
        /// Gets all departments.
        /// </summary>
        /// <returns>Departments list.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAsyncAs<TT>() where TT : global::Pelmevia.MobileAsset.DTO.DepartmentModel
        {
            // Lists all departments from the collection root and decodes them into a list of the
            // caller's DepartmentModel subtype.
            return await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
                 Client.GetAsync(
                   "api/timedepartments"
                 )
                 , nameof(GetAsyncAs)
            );
        }

        /// <summary>
        /// Blocking wrapper over GetAsyncAs, run by AsyncPump.Run.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAs<TT>() where TT : global::Pelmevia.MobileAsset.DTO.DepartmentModel
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetAsyncAs<TT>());
        }

        /// <summary>
        /// Gets all departments.
        /// </summary>
        /// <returns>Departments list.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentModel>>> GetAsync()
        {
            // Same collection-root request as GetAsyncAs, decoded into a list of plain
            // DepartmentModel.
            return await DecodePelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentModel>>(
                 Client.GetAsync(
                   "api/timedepartments"
                 )
                 , nameof(GetAsync)
            );
        }

        /// <summary>
        /// Undecoded form of the list-all request.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetAsync()
        {
            return await Client.GetAsync(
              "api/timedepartments"
            );
        }

        /// <summary>
        /// Blocking wrapper over GetAsync.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.DepartmentModel>> Get()
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetAsync());
        }

        /// <summary>
        /// Gets the department by id.
        /// </summary>
        /// <returns>Department.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<TT>> GetTimeDepartmentByIdAsyncAs<TT>(int id) where TT : global::Pelmevia.MobileAsset.DTO.DepartmentModel
        {

            // The id is appended as a path segment, so id 42 requests api/timedepartments/42. Any
            // int, including zero or a negative value, produces a path; nothing here checks the
            // range.
            return await DecodePelmeviaResult<TT>(
                 Client.GetAsync(
                   "api/timedepartments/" + id.ToString()
                 )
                 , nameof(GetTimeDepartmentByIdAsyncAs)
            );
        }

        /// <summary>
        /// Blocking wrapper over GetTimeDepartmentByIdAsyncAs for the given id.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> GetTimeDepartmentByIdAs<TT>(int id) where TT : global::Pelmevia.MobileAsset.DTO.DepartmentModel
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetTimeDepartmentByIdAsyncAs<TT>(id));
        }

        /// <summary>
        /// Gets the department by id.
        /// </summary>
        /// <returns>Department.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel>> GetTimeDepartmentByIdAsync(int id)
        {
            // Same by-id request, decoded into a plain DepartmentModel.
            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel>(
                 Client.GetAsync(
                   "api/timedepartments/" + id.ToString()
                 )
                 , nameof(GetTimeDepartmentByIdAsync)
            );
        }

        /// <summary>
        /// Undecoded by-id request; the caller reads the status itself, for example to tell an
        /// unknown id apart.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetTimeDepartmentByIdAsync(int id)
        {
            return await Client.GetAsync(
              "api/timedepartments/" + id.ToString()
            );
        }

        /// <summary>
        /// Blocking wrapper over GetTimeDepartmentByIdAsync.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel> GetTimeDepartmentById(int id)
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetTimeDepartmentByIdAsync(id));
        }

        /// <returns>Grid result.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<TT>> GetDynamicListAsyncAs<TT>(global::Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : global::Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // Reads a grid page by POSTing the GridRequestModel as the body of getdynamiclist. The
            // model is sent as given, without the In step that departments go through.
            return await DecodePelmeviaResult<TT>(
                 Client.PostAsync(
                   "api/timedepartments/getdynamiclist", model
                 )
                 , nameof(GetDynamicListAsyncAs)
            );
        }

        /// <summary>
        /// Blocking wrapper over GetDynamicListAsyncAs.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> GetDynamicListAs<TT>(global::Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : global::Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetDynamicListAsyncAs<TT>(model));
        }

        /// <returns>Grid result.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetDynamicListAsync(global::Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // Same grid request, decoded into the base GridFilterResultModel.
            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.GridFilterResultModel>(
                 Client.PostAsync(
                   "api/timedepartments/getdynamiclist", model
                 )
                 , nameof(GetDynamicListAsync)
            );
        }

        /// <summary>
        /// Undecoded grid request.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetDynamicListAsync(global::Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            return await Client.PostAsync(
              "api/timedepartments/getdynamiclist", model
            );
        }

        /// <summary>
        /// Blocking wrapper over GetDynamicListAsync.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetDynamicList(global::Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => GetDynamicListAsync(model));
        }

        /// <summary>
        /// Creates a new department.
        /// </summary>
        /// <returns>New department.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<TT>> PostAsyncAs<TT>(global::Pelmevia.MobileAsset.DTO.DepartmentModel department) where TT : global::Pelmevia.MobileAsset.DTO.DepartmentModel
        {

            // When the base's TimeZoneDifference is set, the department is run through In first,
            // which updates the date values of its custom fields on the caller's own object;
            // otherwise it is sent untouched. The request is built only after this step, so it
            // carries the converted values.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference)) department = In(department);

            // The response is decoded into TT, which may be a subtype of DepartmentModel even
            // though the argument is the base type.
            return await DecodePelmeviaResult<TT>(
                 Client.PostAsync(
                   "api/timedepartments", department
                 )
                 , nameof(PostAsyncAs)
            );
        }

        /// <summary>
        /// Blocking wrapper over PostAsyncAs; the caller's department is modified in the same way
        /// as in the async form.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> PostAs<TT>(global::Pelmevia.MobileAsset.DTO.DepartmentModel department) where TT : global::Pelmevia.MobileAsset.DTO.DepartmentModel
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => PostAsyncAs<TT>(department));
        }

        /// <summary>
        /// Creates a new department.
        /// </summary>
        /// <returns>New department.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel>> PostAsync(global::Pelmevia.MobileAsset.DTO.DepartmentModel department)
        {

            // Same conversion, in the same order, as PostAsyncAs: the department is adjusted
            // before the request is created.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference)) department = In(department);

            // Decodes the created department as a plain DepartmentModel.
            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel>(
                 Client.PostAsync(
                   "api/timedepartments", department
                 )
                 , nameof(PostAsync)
            );
        }

        /// <summary>
        /// The raw form still applies the conversion, so the body it sends matches what the decoded
        /// forms send.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPostAsync(global::Pelmevia.MobileAsset.DTO.DepartmentModel department)
        {

            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference)) department = In(department);

            return await Client.PostAsync(
              "api/timedepartments", department
            );
        }

        /// <summary>
        /// Blocking wrapper over PostAsync.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel> Post(global::Pelmevia.MobileAsset.DTO.DepartmentModel department)
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => PostAsync(department));
        }

        /// <summary>
        /// Updates a department.
        /// </summary>
        /// <returns>Updated department.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<TT>> PutAsyncAs<TT>(global::Pelmevia.MobileAsset.DTO.DepartmentModel department) where TT : global::Pelmevia.MobileAsset.DTO.DepartmentModel
        {

            // A PUT goes to the collection root with no id in the path; the whole department is
            // the body, after the same In step as the POST methods.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference)) department = In(department);

            return await DecodePelmeviaResult<TT>(
                 Client.PutAsync(
                   "api/timedepartments", department
                 )
                 , nameof(PutAsyncAs)
            );
        }

        /// <summary>
        /// Blocking wrapper over PutAsyncAs.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> PutAs<TT>(global::Pelmevia.MobileAsset.DTO.DepartmentModel department) where TT : global::Pelmevia.MobileAsset.DTO.DepartmentModel
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => PutAsyncAs<TT>(department));
        }

        /// <summary>
        /// Updates a department.
        /// </summary>
        /// <returns>Updated department.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel>> PutAsync(global::Pelmevia.MobileAsset.DTO.DepartmentModel department)
        {

            // Same conversion as PutAsyncAs, applied before the request is built.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference)) department = In(department);

            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel>(
                 Client.PutAsync(
                   "api/timedepartments", department
                 )
                 , nameof(PutAsync)
            );
        }

        /// <summary>
        /// Undecoded PUT; the conversion is still applied, so the body matches the decoded forms.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPutAsync(global::Pelmevia.MobileAsset.DTO.DepartmentModel department)
        {

            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference)) department = In(department);

            return await Client.PutAsync(
              "api/timedepartments", department
            );
        }

        /// <summary>
        /// Blocking wrapper over PutAsync.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.DepartmentModel> Put(global::Pelmevia.MobileAsset.DTO.DepartmentModel department)
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => PutAsync(department));
        }

        /// <summary>
        /// Deletes departments by id.
        /// </summary>
        /// <returns>Delete results.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : global::Pelmevia.Common.Class.WtResult
        {
            // Each id becomes an ids= pair and the pairs are joined with &, so {3, 7} gives
            // api/timedepartments?ids=3&ids=7. An empty array leaves a bare trailing question
            // mark, duplicates are sent as repeated pairs, and a null array makes Select throw
            // ArgumentNullException before any request is sent.
            return await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
                 Client.DeleteAsync(
                   "api/timedepartments" + "?" +
                   string.Join("&", ids.Select(id => $"ids={id}").ToArray())
                 )
                 , nameof(DeleteAsyncAs)
            );
        }

        /// <summary>
        /// Blocking wrapper over DeleteAsyncAs.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> DeleteAs<TT>(int[] ids) where TT : global::Pelmevia.Common.Class.WtResult
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => DeleteAsyncAs<TT>(ids));
        }

        /// <summary>
        /// Deletes departments by id.
        /// </summary>
        /// <returns>Delete results.</returns>
        public virtual async Task<global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<global::Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {
            // Same query string as DeleteAsyncAs, decoded into a list of plain WtResult, one entry
            // per outcome the service reports.
            return await DecodePelmeviaResult<System.Collections.Generic.List<global::Pelmevia.Common.Class.WtResult>>(
                 Client.DeleteAsync(
                   "api/timedepartments" + "?" +
                   string.Join("&", ids.Select(id => $"ids={id}").ToArray())
                 )
                 , nameof(DeleteAsync)
            );
        }

        /// <summary>
        /// Undecoded delete with the same query-string rules for empty and null arrays.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            return await Client.DeleteAsync(
              "api/timedepartments" + "?" +
              string.Join("&", ids.Select(id => $"ids={id}").ToArray())
            );
        }

        /// <summary>
        /// Blocking wrapper over DeleteAsync.
        /// </summary>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<global::Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            return Microsoft
              .Threading
              .AsyncPump
              .Run(() => DeleteAsync(ids));
        }

        /// <summary>
        /// These IClientBase members are explicit, so they are reachable only through an
        /// IClientBase reference; each one forwards to the base member, so code holding the
        /// interface uses the same HTTP client as the methods above.
        /// </summary>
        global::Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client => base.Client;

        /// <summary>
        /// Exposes the base class's log through the interface.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log => base.Log;

        /// <summary>
        /// Returns whatever base.Response holds at the moment it is read.
        /// </summary>
        System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response => base.Response;

        /// <summary>
        /// Delegates to the base's ExtractMessages with the caller's list passed through unchanged.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages) => base.ExtractMessages(Messages);

    }
}
