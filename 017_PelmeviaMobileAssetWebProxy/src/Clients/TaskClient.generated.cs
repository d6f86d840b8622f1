/*
 * Wraps the task endpoints under "api/tasks" as client calls, built on the ClientExtensions base
 * class, which supplies Client, Log, Response, TimeZoneDifference and DecodePelmeviaResult. Most
 * endpoints come in five shapes: a generic AsyncAs<TT> that decodes into a subtype the caller
 * picks, a default-typed Async, a Raw variant that returns the undecoded HttpResponseMessage, and
 * two blocking wrappers that run the async forms through AsyncPump.Run. Before a TaskModel is
 * posted or put, the protected In overloads walk its notes and custom field values and pass their
 * date fields through the base class's In, but only when a time zone difference is set. Responses
 * never pass back through these In overloads.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Authentication.Proxy.Clients;
using Pelmevia.Common.Class;
using Pelmevia.Common.Http;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Mvc.Html;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Microsoft.Threading;
using System.Threading.Tasks;
using System.Net.Http;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Implements ITaskClient. The explicit IClientBase members at the end forward to the inherited
    /// members of the same names.
    /// </summary>
    public class TaskClient : ClientExtensions, ITaskClient
    {
        /// <summary>
        /// Rewrites the task's date fields in place and returns the same instance, so the caller's
        /// object is changed too. A null task returns null. Notes and CustomFields are reassigned
        /// from the list overloads, which return the list they were given, so a null list stays
        /// null.
        /// </summary>
        protected TaskModel In(TaskModel dto)
        {
            if (dto != null)
            {
                dto.Notes = In(dto.Notes);
                dto.CustomFields = In(dto.CustomFields);
            }

            return dto;
        }

        /// <summary>
        /// Only NoteDate is converted, and the other fields are left alone. The base. prefix makes
        /// the call go to the inherited In overload for the date's type.
        /// </summary>
        protected NoteModel In(NoteModel dto)
        {
            if (dto != null)
            {
                dto.NoteDate = base.In(dto.NoteDate);
            }

            return dto;
        }

        /// <summary>
        /// Same pattern as the note overload, applied to DcfDateValue only.
        /// </summary>
        protected DcfValueModel In(DcfValueModel dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = base.In(dto.DcfDateValue);
            }

            return dto;
        }

        protected List<NoteModel> In(List<NoteModel> list)
        {
            if (list != null)
            {
                // The list ConvertAll returns is not kept. The per-item In changes each element in
                // place, so every element of the original list ends up converted and the original
                // reference is returned. An empty list passes through unchanged.
                list.ConvertAll<NoteModel>(iItem =>
                {
                    return In(iItem);
                });
            }

            return list;
        }

        protected List<DcfValueModel> In(List<DcfValueModel> list)
        {
            if (list != null)
            {
                // As with the notes list, the change happens inside each element, and the same
                // list instance is returned.
                list.ConvertAll<DcfValueModel>(iItem =>
                {
                    return In(iItem);
                });
            }

            return list;
        }

        /// <summary>
        /// Builds trace logging from a null argument and passes no time zone id to the base class.
        /// </summary>
        public TaskClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(null), null) { }
        /// <summary>
        /// The time zone id goes to the base class. The request methods below convert dates only
        /// when the base's TimeZoneDifference is not null according to TimeZoneInfoId.IsNull.
        /// </summary>
        public TaskClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }



        /// <summary>
        /// TT lets the caller decode the response into a subtype of TaskModel. The request body is
        /// still the TaskModel passed in.
        /// </summary>
        public virtual async Task <PelmeviaResult<TT>> PostAsyncAs<TT>(TaskModel task) where TT : TaskModel
        {
            // The conversion changes the caller's task before it is sent. With no time zone
            // difference, the task goes out as given.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                task = In(task);
            }

            // DecodePelmeviaResult awaits the POST and turns the response into a PelmeviaResult.
            // The method name and the fixed string and number after it are passed along with the
            // request task.
            PelmeviaResult<TT> Result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/tasks", task), "PostAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81285);
            return Result;
        }

        /// <summary>
        /// AsyncPump.Run runs the async call and returns its result, so the date conversion and
        /// decoding match PostAsyncAs. The caller is blocked until the call ends.
        /// </summary>
        public virtual PelmeviaResult<TT> PostAs<TT>(TaskModel task) where TT : TaskModel { return AsyncPump.Run(() => PostAsyncAs<TT>(task)); }

        /// <summary>
        /// Behaves like PostAsyncAs&lt;TaskModel&gt; but passes its own method name to the decoder.
        /// </summary>
        public virtual async Task <PelmeviaResult<TaskModel>> PostAsync(TaskModel task)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                task = In(task);
            }

            PelmeviaResult<TaskModel> Result = await DecodePelmeviaResult<TaskModel>(Client.PostAsync("api/tasks", task), "PostAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81307);
            return Result;
        }
        /// <summary>
        /// Applies the same date conversion but skips decoding. The caller gets the
        /// HttpResponseMessage and must check its status and read the body itself.
        /// </summary>
        public virtual async Task <HttpResponseMessage> RawPostAsync(TaskModel task)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                task = In(task);
            }

            HttpResponseMessage Result = await Client.PostAsync("api/tasks", task);
            return Result;
        }

        /// <summary>
        /// This calls the virtual PostAsync, so an override of PostAsync also changes this blocking
        /// method.
        /// </summary>
        public virtual PelmeviaResult<TaskModel> Post(TaskModel task) { return AsyncPump.Run(() => PostAsync(task)); }

        /// <summary>
        /// Same flow as PostAsyncAs, but sent with HTTP PUT to the same path. The URL carries no
        /// id, so the task to update is known only from what the body holds.
        /// </summary>
        public virtual async Task <PelmeviaResult<TT>> PutAsyncAs<TT>(TaskModel task) where TT : TaskModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                task = In(task);
            }

            PelmeviaResult<TT> Result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/tasks", task), "PutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81344);
            return Result;
        }

        public virtual PelmeviaResult<TT> PutAs<TT>(TaskModel task) where TT : TaskModel { return AsyncPump.Run(() => PutAsyncAs<TT>(task)); }

        /// <summary>
        /// This is the PUT counterpart of PostAsync, with the same conditional date conversion
        /// before sending.
        /// </summary>
        public virtual async Task <PelmeviaResult<TaskModel>> PutAsync(TaskModel task)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                task = In(task);
            }

            PelmeviaResult<TaskModel> Result = await DecodePelmeviaResult<TaskModel>(Client.PutAsync("api/tasks", task), "PutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81366);
            return Result;
        }
        /// <summary>
        /// Converts dates like PutAsync, then returns the raw PUT response without decoding it.
        /// </summary>
        public virtual async Task <HttpResponseMessage> RawPutAsync(TaskModel task)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                task = In(task);
            }

            HttpResponseMessage Result = await Client.PutAsync("api/tasks", task);
            return Result;
        }

        /// <summary>
        /// Blocks on the virtual PutAsync, so overriding PutAsync changes this method as well.
        /// </summary>
        public virtual PelmeviaResult<TaskModel> Put(TaskModel task) { return AsyncPump.Run(() => PutAsync(task)); }

        /// <summary>
        /// Deletion is sent as a POST to "deletewithids" with the id array as the body, not as HTTP
        /// DELETE. No TaskModel is sent, so no date conversion runs. The response decodes into a
        /// list of WtResult or a subtype.
        /// </summary>
        public virtual async Task <PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
        {
            PelmeviaResult<List<TT>> Result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/tasks/deletewithids", ids), "DeleteAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81399);
            return Result;
        }

        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult { return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids)); }

        /// <summary>
        /// Same request as DeleteAsyncAs, decoded into plain WtResult items.
        /// </summary>
        public virtual async Task <PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
        {
            PelmeviaResult<List<WtResult>> Result = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync("api/tasks/deletewithids", ids), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81417);
            return Result;
        }
        /// <summary>
        /// Posts the id array and hands back the undecoded response.
        /// </summary>
        public virtual async Task <HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            HttpResponseMessage Result = await Client.PostAsync("api/tasks/deletewithids", ids);
            return Result;
        }

        public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids) { return AsyncPump.Run(() => DeleteAsync(ids)); }

        /// <summary>
        /// Same shape as DeleteAsyncAs, but it posts the ids to "deletetaskcascade", a different
        /// server route from the plain delete.
        /// </summary>
        public virtual async Task <PelmeviaResult<List<TT>>> DeleteTaskCascadeOrdersAsyncAs<TT>(int[] ids) where TT : WtResult
        {
            PelmeviaResult<List<TT>> Result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/tasks/deletetaskcascade", ids), "DeleteTaskCascadeOrdersAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81446);
            return Result;
        }

        public virtual PelmeviaResult<List<TT>> DeleteTaskCascadeOrdersAs<TT>(int[] ids) where TT : WtResult { return AsyncPump.Run(() => DeleteTaskCascadeOrdersAsyncAs<TT>(ids)); }

        /// <summary>
        /// Same request as DeleteTaskCascadeOrdersAsyncAs, decoded into plain WtResult items.
        /// </summary>
        public virtual async Task <PelmeviaResult<List<WtResult>>> DeleteTaskCascadeOrdersAsync(int[] ids)
        {
            PelmeviaResult<List<WtResult>> Result = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync("api/tasks/deletetaskcascade", ids), "DeleteTaskCascadeOrdersAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81464);
            return Result;
        }
        public virtual async Task <HttpResponseMessage> RawDeleteTaskCascadeOrdersAsync(int[] ids)
        {
            HttpResponseMessage Result = await Client.PostAsync("api/tasks/deletetaskcascade", ids);
            return Result;
        }

        /// <summary>
        /// Blocks on DeleteTaskCascadeOrdersAsync and returns its decoded result.
        /// </summary>
        public virtual PelmeviaResult<List<WtResult>> DeleteTaskCascadeOrders(int[] ids) { return AsyncPump.Run(() => DeleteTaskCascadeOrdersAsync(ids)); }

        /// <summary>
        /// The id is appended to the path by string concatenation. For example, id 42 requests
        /// "api/tasks/42". The fetched task is returned without going through the In overloads.
        /// </summary>
        public virtual async Task <PelmeviaResult<TT>> GetTaskByIdAsyncAs<TT>(int id) where TT : TaskModel
        {
            PelmeviaResult<TT> Result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/tasks/" + id), "GetTaskByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81494);
            return Result;
        }

        public virtual PelmeviaResult<TT> GetTaskByIdAs<TT>(int id) where TT : TaskModel { return AsyncPump.Run(() => GetTaskByIdAsyncAs<TT>(id)); }

        public virtual async Task <PelmeviaResult<TaskModel>> GetTaskByIdAsync(int id)
        {
            PelmeviaResult<TaskModel> Result = await DecodePelmeviaResult<TaskModel>(Client.GetAsync("api/tasks/" + id), "GetTaskByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81514);
            return Result;
        }
        /// <summary>
        /// Same GET as GetTaskByIdAsync, but the response is returned undecoded.
        /// </summary>
        public virtual async Task <HttpResponseMessage> RawGetTaskByIdAsync(int id)
        {
            HttpResponseMessage Result = await Client.GetAsync("api/tasks/" + id);
            return Result;
        }

        public virtual PelmeviaResult<TaskModel> GetTaskById(int id) { return AsyncPump.Run(() => GetTaskByIdAsync(id)); }

        /// <summary>
        /// The grid request travels as a POST body, and the result decodes into a
        /// GridFilterResultModel or a subtype.
        /// </summary>
        public virtual async Task <PelmeviaResult<TT>> GetDynamicListAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            PelmeviaResult<TT> Result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/tasks/getdynamiclist", model), "GetDynamicListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81545);
            return Result;
        }

        public virtual PelmeviaResult<TT> GetDynamicListAs<TT>(GridRequestModel model) where TT : GridFilterResultModel { return AsyncPump.Run(() => GetDynamicListAsyncAs<TT>(model)); }

        public virtual async Task <PelmeviaResult<GridFilterResultModel>> GetDynamicListAsync(GridRequestModel model)
        {
            PelmeviaResult<GridFilterResultModel> Result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/tasks/getdynamiclist", model), "GetDynamicListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81563);
            return Result;
        }
        /// <summary>
        /// Posts the grid request and returns the raw response without decoding it.
        /// </summary>
        public virtual async Task <HttpResponseMessage> RawGetDynamicListAsync(GridRequestModel model)
        {
            HttpResponseMessage Result = await Client.PostAsync("api/tasks/getdynamiclist", model);
            return Result;
        }

        public virtual PelmeviaResult<GridFilterResultModel> GetDynamicList(GridRequestModel model) { return AsyncPump.Run(() => GetDynamicListAsync(model)); }

        /// <summary>
        /// This overload requests "api/tasks/search" with no extra segment. The overloads taking
        /// val add one.
        /// </summary>
        public virtual async Task <PelmeviaResult<List<TT>>> GetTasksAsyncAs<TT>() where TT : TaskListModel
        {
            PelmeviaResult<List<TT>> Result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/tasks/search"), "GetTasksAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81592);
            return Result;
        }

        public virtual PelmeviaResult<List<TT>> GetTasksAs<TT>() where TT : TaskListModel { return AsyncPump.Run(() => GetTasksAsyncAs<TT>()); }

        public virtual async Task <PelmeviaResult<List<TaskListModel>>> GetTasksAsync()
        {
            PelmeviaResult<List<TaskListModel>> Result = await DecodePelmeviaResult<List<TaskListModel>>(Client.GetAsync("api/tasks/search"), "GetTasksAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81610);
            return Result;
        }
        public virtual async Task <HttpResponseMessage> RawGetTasksAsync()
        {
            HttpResponseMessage Result = await Client.GetAsync("api/tasks/search");
            return Result;
        }

        public virtual PelmeviaResult<List<TaskListModel>> GetTasks() { return AsyncPump.Run(() => GetTasksAsync()); }

        public virtual async Task <PelmeviaResult<List<TT>>> GetTasksAsyncAs<TT>(string val) where TT : TaskListModel
        {
            // The added segment comes from Client.In("val", val), so the HTTP client decides how
            // val is written into the path. This code does not append val raw.
            PelmeviaResult<List<TT>> Result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/tasks/search/" + Client.In("val", val)), "GetTasksAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81640);
            return Result;
        }

        public virtual PelmeviaResult<List<TT>> GetTasksAs<TT>(string val) where TT : TaskListModel { return AsyncPump.Run(() => GetTasksAsyncAs<TT>(val)); }

        public virtual async Task <PelmeviaResult<List<TaskListModel>>> GetTasksAsync(string val)
        {
            PelmeviaResult<List<TaskListModel>> Result = await DecodePelmeviaResult<List<TaskListModel>>(Client.GetAsync("api/tasks/search/" + Client.In("val", val)), "GetTasksAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81660);
            return Result;
        }
        /// <summary>
        /// Builds the same search path as GetTasksAsync(string) but skips decoding.
        /// </summary>
        public virtual async Task <HttpResponseMessage> RawGetTasksAsync(string val)
        {
            HttpResponseMessage Result = await Client.GetAsync("api/tasks/search/" + Client.In("val", val));
            return Result;
        }

        public virtual PelmeviaResult<List<TaskListModel>> GetTasks(string val) { return AsyncPump.Run(() => GetTasksAsync(val)); }

        /// <summary>
        /// Fetches every task type in one GET. The list decodes into TaskTypeListModel or a
        /// subtype.
        /// </summary>
        public virtual async Task <PelmeviaResult<List<TT>>> GetAllTaskTypesAsyncAs<TT>() where TT : TaskTypeListModel
        {
            PelmeviaResult<List<TT>> Result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/tasks/getalltasktypes"), "GetAllTaskTypesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81691);
            return Result;
        }

        public virtual PelmeviaResult<List<TT>> GetAllTaskTypesAs<TT>() where TT : TaskTypeListModel { return AsyncPump.Run(() => GetAllTaskTypesAsyncAs<TT>()); }

        public virtual async Task <PelmeviaResult<List<TaskTypeListModel>>> GetAllTaskTypesAsync()
        {
            PelmeviaResult<List<TaskTypeListModel>> Result = await DecodePelmeviaResult<List<TaskTypeListModel>>(Client.GetAsync("api/tasks/getalltasktypes"), "GetAllTaskTypesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 81709);
            return Result;
        }
        /// <summary>
        /// Returns the task-type response undecoded, for callers that read the body themselves.
        /// </summary>
        public virtual async Task <HttpResponseMessage> RawGetAllTaskTypesAsync()
        {
            HttpResponseMessage Result = await Client.GetAsync("api/tasks/getalltasktypes");
            return Result;
        }

        public virtual PelmeviaResult<List<TaskTypeListModel>> GetAllTaskTypes() { return AsyncPump.Run(() => GetAllTaskTypesAsync()); }
        #region IClient
        /// <summary>
        /// These explicit members forward to the inherited Client, Log and Response, so callers
        /// holding only the interface reach the same objects.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client { get { return Client; } }
        IPelmeviaLogging IClientBase.Log { get { return Log; } }
        HttpResponseMessage IClientBase.Response { get { return Response; } }
        #endregion
        #region Extensions
        /// <summary>
        /// Forwards to the inherited ExtractMessages with the same list.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) { return ExtractMessages(Messages); }
        #endregion

    }
}
