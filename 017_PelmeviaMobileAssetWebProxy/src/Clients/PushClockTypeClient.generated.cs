/*
 * Wraps a REST resource at api/pushclocktype with typed calls for list, get by id, create (POST),
 * update (PUT) and bulk delete. Each operation comes in four forms. The async form sends the
 * request through the inherited Client and passes the pending response, the method name and fixed
 * location arguments to the base decode helper, which returns a result wrapper. The generic As
 * form does the same but decodes into a caller-chosen type. The Raw form returns the undecoded
 * HttpResponseMessage, and the synchronous form blocks on the async one via AsyncPump.Run.
 */
using System.Linq;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public class PushClockTypeClient : ClientExtensions, Interfaces.IPushClockTypeClient
    {
        /// <summary>
        /// Uses a new trace logger and a null time zone id, so callers that only have an HTTP
        /// client still get logging.
        /// </summary>
        public PushClockTypeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(), null)
        {
        }
        /// <summary>
        /// The time zone id is optional and defaults to null; all three values are handed to the
        /// base class, which owns the client and log used by every call below.
        /// </summary>
        public PushClockTypeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }
        /// <summary>
        /// TT must derive from the model type, so one endpoint can be decoded into a richer
        /// subclass without a separate route.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel
        {

            // The response task is passed in unawaited, so the decode helper awaits the send
            // itself. The name string and location arguments travel with it, presumably for the
            // helper's logging.
            var _result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync($"api/pushclocktype"), "GetAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72253);
            return _result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel
        {
            // AsyncPump.Run pumps the async call's continuations on the calling thread and blocks
            // until it finishes. Do not call this from inside an async flow that already waits on
            // it.
            return Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>());
        }

        /// <summary>
        /// This is the non-generic twin of GetAsyncAs, decoding straight into a list of the base
        /// model.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>>> GetAsync()
        {

            var _result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>>(Client.GetAsync($"api/pushclocktype"), "GetAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72271);
            return _result;
        }

        /// <summary>
        /// The response is returned without decoding or status checks, so the caller must inspect
        /// the status code and dispose the message.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAsync()
        {
            var _result = await Client.GetAsync($"api/pushclocktype");
            return _result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsync());
        }

        /// <summary>
        /// The id is formatted into the path with no range check. For example, id 5 requests
        /// api/pushclocktype/5. Zero or negative ids are sent as is, and the server decides the
        /// outcome.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetPushClockTypeByIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel
        {

            var _result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/pushclocktype/{id}"), "GetPushClockTypeByIdAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72301);
            return _result;
        }

        /// <summary>
        /// This is the blocking wrapper over GetPushClockTypeByIdAsyncAs, with the same AsyncPump
        /// caveat as GetAs.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetPushClockTypeByIdAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetPushClockTypeByIdAsyncAs<TT>(id));
        }

        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>> GetPushClockTypeByIdAsync(int id)
        {

            var _result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>(Client.GetAsync($"api/pushclocktype/{id}"), "GetPushClockTypeByIdAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72321);
            return _result;
        }

        /// <summary>
        /// Like RawGetAsync, this hands back the untouched response for the same id-based route.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetPushClockTypeByIdAsync(int id)
        {
            var _result = await Client.GetAsync($"api/pushclocktype/{id}");
            return _result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel> GetPushClockTypeById(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetPushClockTypeByIdAsync(id));
        }

        /// <summary>
        /// Only the decoded return type varies with TT. The request body is always the base model
        /// type.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PostAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel
        {

            // Casting to object makes the compiler pick the client's PostAsync overload that takes
            // an object body.
            var _result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/pushclocktype", (System.Object)pushClockType), "PostAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72352);
            return _result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PostAs<TT>(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsyncAs<TT>(pushClockType));
        }

        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>> PostAsync(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType)
        {

            var _result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>(Client.PostAsync($"api/pushclocktype", (System.Object)pushClockType), "PostAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72370);
            return _result;
        }

        /// <summary>
        /// This sends the same POST as PostAsync but skips decoding. It is useful when the caller
        /// needs headers or the raw status.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPostAsync(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType)
        {
            var _result = await Client.PostAsync($"api/pushclocktype", (System.Object)pushClockType);
            return _result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel> Post(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsync(pushClockType));
        }

        /// <summary>
        /// PUT targets the collection route with no id in the path, so the model being sent has to
        /// identify the record to update.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel
        {

            // The same object cast as in PostAsyncAs selects the object-body overload of PutAsync.
            var _result = await DecodePelmeviaResult<TT>(Client.PutAsync($"api/pushclocktype", (System.Object)pushClockType), "PutAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72399);
            return _result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PutAs<TT>(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsyncAs<TT>(pushClockType));
        }

        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>> PutAsync(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType)
        {

            var _result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel>(Client.PutAsync($"api/pushclocktype", (System.Object)pushClockType), "PutAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72417);
            return _result;
        }

        /// <summary>
        /// The body is sent as an object, matching PutAsync, and the response is returned
        /// undecoded.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPutAsync(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType)
        {
            var _result = await Client.PutAsync($"api/pushclocktype", (System.Object)pushClockType);
            return _result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel> Put(Pelmevia.MobileAsset.DTO.WT.PushClockTypeModel pushClockType)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsync(pushClockType));
        }

        /// <summary>
        /// TT is constrained to the per-item result type rather than the model, because delete
        /// replies with outcome records instead of models.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {

            // Each id becomes a repeated ids query parameter. For example, {3, 7} yields
            // api/pushclocktype?ids=3&ids=7. An empty array yields api/pushclocktype? with no
            // parameters. A null array makes Select throw ArgumentNullException before any request
            // is sent, and that exception surfaces through the returned task.
            var _result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.DeleteAsync($"api/pushclocktype?{string.Join("&", ids.Select(id => $"ids={id}").ToArray())}"), "DeleteAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72447);
            return _result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> DeleteAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }

        /// <summary>
        /// This decodes into a list of result records, so the caller can read the outcome for each
        /// id.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {

            var _result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>>(Client.DeleteAsync($"api/pushclocktype?{string.Join("&", ids.Select(id => $"ids={id}").ToArray())}"), "DeleteAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 72467);
            return _result;
        }

        /// <summary>
        /// The query string is built exactly as in DeleteAsync, including the empty-array and
        /// null-array behaviour.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            // Duplicate ids are not removed, so {4, 4} sends ids=4&ids=4.
            var _result = await Client.DeleteAsync($"api/pushclocktype?{string.Join("&", ids.Select(id => $"ids={id}").ToArray())}");
            return _result;
        }
        /// <summary>
        /// This blocks on DeleteAsync through AsyncPump.Run, so the null-array exception is raised
        /// directly to the caller.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync(ids));
        }
        /// <summary>
        /// These explicit interface members expose the base class's client, log and last response
        /// through IClientBase, without adding them to the class's public surface.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient Interfaces.IClientBase.Client => base.Client;

        Pelmevia.Common.Interface.IPelmeviaLogging Interfaces.IClientBase.Log => base.Log;

        /// <summary>
        /// Response is read from the base class. Which call last set it depends on base code, so
        /// read it right after the call it belongs to.
        /// </summary>
        System.Net.Http.HttpResponseMessage Interfaces.IClientBase.Response => base.Response;

        /// <summary>
        /// This forwards message extraction to the base implementation unchanged.
        /// </summary>
        string Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages) => base.ExtractMessages(Messages);
    }
}
