/*
 * Wraps the api/absencecode endpoints for reading the collection, fetching one code by id,
 * creating, updating and deleting absence codes. Every operation appears in the same four shapes:
 * a generic async method that decodes into a caller-chosen subtype, a fixed-type async method, a
 * raw async method that returns the HttpResponseMessage undecoded, and a synchronous wrapper that
 * runs an async method through AsyncPump.Run. The decoding methods hand the pending request task,
 * a method name, a source path and a number to the inherited DecodePelmeviaResult, which awaits
 * the task and builds the PelmeviaResult. Unlike the absence client, none of these methods alters
 * dates before sending, even when the constructor is given a time zone id.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System.Threading.Tasks;
    using Microsoft.Threading;
    using System.Net.Http;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Pelmevia.MobileAsset.DTO.WT;
    using System.Collections.Generic;
    using System.Linq;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Logging;
    
    /// <summary>
    /// Declares no fields of its own; the constructors below pass the HTTP client, the logging
    /// object and the optional time zone id to ClientExtensions.
    /// </summary>
    public class AbsenceCodeClient:ClientExtensions, IAbsenceCodeClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceCodeClient" /> class.
        /// </summary>
        /// <param name="httpClient">Pelmevia HTTP Client</param>
        public AbsenceCodeClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceCodeClient" /> class.
        /// </summary>
        /// <param name="httpClient">Pelmevia HTTP Client</param>
        /// <param name="log">Logging interface</param>
        public AbsenceCodeClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }
        
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel
        {
            // Reads the absence-code collection with a GET on the bare route and decodes the reply
            // as a List of TT, where TT must derive from AbsenceCodeModel.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/absencecode"),"GetAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16379);
            return result;
        }
        
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel
        {
            // Blocks until GetAsyncAs finishes, with AsyncPump.Run running its continuations on
            // the calling thread.
            return AsyncPump.Run(() => GetAsyncAs<TT>());
        }
        
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>>> GetAsync()
        {
            // Same GET as GetAsyncAs, decoded as a list of AbsenceCodeModel itself.
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>>(Client.GetAsync(@"api/absencecode"),"GetAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16397);
            return result;
        }
        
        /// <summary>
        /// Raw method for checking potential exceptions in the API call or for getting access to the raw response headers
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            // Same GET without decoding, so the caller can inspect status and headers itself.
            var result = await Client.GetAsync(@"api/absencecode");
            return result;
        }
        
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>> Get()
        {
            return AsyncPump.Run(() => GetAsync());
        }
        
        public virtual async Task<PelmeviaResult<TT>> GetAbsenceCodeByIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel
        {
            // The id is appended as a path segment. For example, id 5 gives "api/absencecode/5",
            // and a negative id such as -3 is sent as "api/absencecode/-3" unchanged.
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync(@"api/absencecode/" + id),"GetAbsenceCodeByIdAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16427);
            return result;
        }
        
        public virtual PelmeviaResult<TT> GetAbsenceCodeByIdAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel
        {
            return AsyncPump.Run(() => GetAbsenceCodeByIdAsyncAs<TT>(id));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>> GetAbsenceCodeByIdAsync(int id)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>(Client.GetAsync(@"api/absencecode/" + id),"GetAbsenceCodeByIdAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16447);
            return result;
        }
        
        /// <summary>
        /// Raw method for checking potential exceptions in the API call or for getting access to the raw response headers
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAbsenceCodeByIdAsync(int id)
        {
            // Requests the same URL as GetAbsenceCodeByIdAsync and returns the response undecoded.
            var result = await Client.GetAsync(@"api/absencecode/" + id);
            return result;
        }
        
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel> GetAbsenceCodeById(int id)
        {
            return AsyncPump.Run(() => GetAbsenceCodeByIdAsync(id));
        }
        
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(AbsenceCodeModel abscd) where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel
        {
            // Create posts the model to the collection route and decodes the reply as a single TT
            // rather than a list.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/absencecode", abscd),"PostAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16478);
            return result;
        }
        
        public virtual PelmeviaResult<TT> PostAs<TT>(AbsenceCodeModel abscd) where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel
        {
            return AsyncPump.Run(() => PostAsyncAs<TT>(abscd));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>> PostAsync(AbsenceCodeModel abscd)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>(Client.PostAsync(@"api/absencecode", abscd),"PostAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16496);
            return result;
        }
        
        /// <summary>
        /// Raw method for checking potential exceptions in the API call or for getting access to the raw response headers
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostAsync(AbsenceCodeModel abscd)
        {
            // Posts the model and returns the raw response.
            var result = await Client.PostAsync(@"api/absencecode", abscd);
            return result;
        }
        
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel> Post(AbsenceCodeModel abscd)
        {
            return AsyncPump.Run(() => PostAsync(abscd));
        }
        
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(AbsenceCodeModel abscd) where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel
        {
            // Update uses PUT on the same route as create, with no id in the URL; only the body
            // carries the record.
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync(@"api/absencecode", abscd),"PutAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16525);
            return result;
        }
        
        public virtual PelmeviaResult<TT> PutAs<TT>(AbsenceCodeModel abscd) where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel
        {
            return AsyncPump.Run(() => PutAsyncAs<TT>(abscd));
        }
        
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>> PutAsync(AbsenceCodeModel abscd)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel>(Client.PutAsync(@"api/absencecode", abscd),"PutAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16543);
            return result;
        }
        
        /// <summary>
        /// Raw method for checking potential exceptions in the API call or for getting access to the raw response headers
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPutAsync(AbsenceCodeModel abscd)
        {
            // Sends the same PUT as PutAsync without decoding the reply.
            var result = await Client.PutAsync(@"api/absencecode", abscd);
            return result;
        }
        
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.AbsenceCodeModel> Put(AbsenceCodeModel abscd)
        {
            return AsyncPump.Run(() => PutAsync(abscd));
        }
        
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            // Builds one ids parameter per element, joined by "&". For example, ids {3, 7} give
            // "api/absencecode?ids=3&ids=7", and duplicates repeat, so {3, 3} gives "ids=3&ids=3".
            // An empty array leaves "api/absencecode?" with nothing after the question mark. A
            // null array makes Select throw ArgumentNullException before any request is made. The
            // reply is decoded as a List of TT deriving from WtResult, not as absence codes.
            var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync(@"api/absencecode?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray())),"DeleteAsyncAs",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16573);
            return result;
        }
        
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            // Synchronous form of DeleteAsyncAs, run through AsyncPump.Run.
            return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }
        
        public virtual async Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {
            // Uses the same query building as DeleteAsyncAs, decoded into a list of WtResult
            // itself.
            var result = await DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(Client.DeleteAsync(@"api/absencecode?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray())),"DeleteAsync",@"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs",16593);
            return result;
        }
        
        /// <summary>
        /// Raw method for checking potential exceptions in the API call or for getting access to the raw response headers
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            // Sends the same DELETE URL and returns the undecoded response, so the caller sees the
            // status even when decoding would fail.
            var result = await Client.DeleteAsync(@"api/absencecode?" + string.Join("&", ids.Select(id => $"ids={id}").ToArray()));
            return result;
        }
        
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            // Blocks until DeleteAsync finishes, via AsyncPump.Run.
            return AsyncPump.Run(() => DeleteAsync(ids));
        }
    }
}
