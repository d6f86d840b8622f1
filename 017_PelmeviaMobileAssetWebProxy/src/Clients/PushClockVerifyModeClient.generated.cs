/*
 * Two typed HTTP clients for the REST resources "api/pushclockverifymode" and "api/race", each
 * built on ClientExtensions and calling its inherited Client member for every request. Each
 * resource gets list, get-by-id, create (POST), update (PUT) and bulk delete operations. Each
 * operation comes in five forms: a generic async form that decodes into a caller-chosen subtype, a
 * plain async form, a blocking wrapper for each of those two, and a Raw form. The blocking
 * wrappers only delegate to the async forms through AsyncPump. The async forms only build a URL,
 * issue the call and hand the pending request to DecodePelmeviaResult, so none of these methods
 * keeps state between calls.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Caching;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Common;
using Pelmevia.MobileAsset.DTO.DeviceManagement;
using Pelmevia.MobileAsset.DTO.PurchaseManagement;
using Pelmevia.MobileAsset.DTO.Sale;
using Pelmevia.MobileAsset.DTO.SimManagement;
using Pelmevia.MobileAsset.DTO.SimPoolManagement;
using Pelmevia.MobileAsset.DTO.TelecomManagement;
using Pelmevia.MobileAsset.DTO.Vehicle;
using Pelmevia.MobileAsset.DTO.VehicleDashboard;
using Pelmevia.MobileAsset.DTO.WebSearchOption;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Web.Proxy;
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
   /// <summary>
   /// Client for "api/pushclockverifymode". Every operation comes as an async call decoded into
   /// PelmeviaResult, a blocking wrapper, and a Raw call that returns the HttpResponseMessage as
   /// received.
   /// </summary>
   public class PushClockVerifyModeClient : Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IPushClockVerifyModeClient
   {
      /// <summary>
      /// The one-argument constructor creates a new PelmeviaTraceLogging instance for each client
      /// and passes a null timezone id. The second constructor lets the caller supply the logger,
      /// with the timezone id left optional.
      /// </summary>
      public PushClockVerifyModeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(), null) { }
      public PushClockVerifyModeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }
      /// <summary>
      /// The pending GetAsync call is handed to DecodePelmeviaResult as it is, without awaiting it
      /// first. TT only chooses the list's element type, and the constraint keeps it to
      /// PushClockVerifyModeModel or a subclass. The request itself is the same as in GetAsync.
      /// </summary>
      public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : PushClockVerifyModeModel
      {
         var result = await DecodePelmeviaResult<List<TT>> ( Client.GetAsync ( @"api/pushclockverifymode" ) );
         return result;
      }
      public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : PushClockVerifyModeModel
      {
          // AsyncPump.Run runs the async call to completion and blocks the calling thread until
          // the decoded result is ready. Any exception from the async path surfaces here instead
          // of in a returned task.
          return Microsoft.Threading.AsyncPump.Run ( () => GetAsyncAs< TT >() );
      }
      public virtual async Task<PelmeviaResult<List<PushClockVerifyModeModel>>> GetAsync()
      {
         var result = await DecodePelmeviaResult<List<PushClockVerifyModeModel>> ( Client.GetAsync ( @"api/pushclockverifymode" ) );
         return result;
      }
      /// <summary>
      /// Nothing is decoded here. The caller gets the status, headers and body as the server sent
      /// them, so checking success and disposing the HttpResponseMessage are left to the caller.
      /// </summary>
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetAsync ()
      {
         var result = await Client.GetAsync ( @"api/pushclockverifymode" );
         return result;
      }
      public virtual PelmeviaResult<List<PushClockVerifyModeModel>> Get()
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<PushClockVerifyModeModel>>>(()=>GetAsync());
      }
      /// <summary>
      /// The id is concatenated straight into the path, so 42 becomes "api/pushclockverifymode/42"
      /// and a negative id such as -3 is sent as "api/pushclockverifymode/-3" without any check.
      /// </summary>
      public virtual async Task<PelmeviaResult<TT>> GetPushClockVerifyModeByIdAsyncAs<TT>(int id) where TT : PushClockVerifyModeModel
      {

         var result = await DecodePelmeviaResult<TT> ( Client.GetAsync ( @"api/pushclockverifymode/" + id ) );
         return result;
      }
      public virtual PelmeviaResult<TT> GetPushClockVerifyModeByIdAs<TT>(int id) where TT : PushClockVerifyModeModel
      {
          return Microsoft.Threading.AsyncPump.Run ( () => GetPushClockVerifyModeByIdAsyncAs< TT >(id) );
      }
      public virtual async Task<PelmeviaResult<PushClockVerifyModeModel>> GetPushClockVerifyModeByIdAsync(int id)
      {

         var result = await DecodePelmeviaResult<PushClockVerifyModeModel> ( Client.GetAsync ( @"api/pushclockverifymode/" + id ) );
         return result;
      }
      /// <summary>
      /// This uses the same URL as GetPushClockVerifyModeByIdAsync but returns the response
      /// undecoded, for callers that need the status code itself.
      /// </summary>
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetPushClockVerifyModeByIdAsync (int id)
      {
         var result = await Client.GetAsync ( @"api/pushclockverifymode/" + id );
         return result;
      }
      public virtual PelmeviaResult<PushClockVerifyModeModel> GetPushClockVerifyModeById(int id)
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<PushClockVerifyModeModel>>(()=>GetPushClockVerifyModeByIdAsync(id));
      }
      /// <summary>
      /// The model goes as the request body to the collection path with no id in the URL. TT lets
      /// the caller read the server's reply as a subtype of the model type, which is independent of
      /// the type that was sent.
      /// </summary>
      public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(PushClockVerifyModeModel pushClockVerifyMode) where TT : PushClockVerifyModeModel
      {
         var result = await DecodePelmeviaResult<TT> ( Client.PostAsync ( @"api/pushclockverifymode", pushClockVerifyMode ) );
         return result;
      }
      public virtual PelmeviaResult<TT> PostAs<TT>(PushClockVerifyModeModel pushClockVerifyMode) where TT : PushClockVerifyModeModel
      {
          return Microsoft.Threading.AsyncPump.Run ( () => PostAsyncAs< TT >(pushClockVerifyMode) );
      }
      public virtual async Task<PelmeviaResult<PushClockVerifyModeModel>> PostAsync(PushClockVerifyModeModel pushClockVerifyMode)
      {
         var result = await DecodePelmeviaResult<PushClockVerifyModeModel> ( Client.PostAsync ( @"api/pushclockverifymode", pushClockVerifyMode ) );
         return result;
      }
      /// <summary>
      /// Unlike PostAsync, this hands back the undecoded response, so a failed create shows up only
      /// in its status code and body.
      /// </summary>
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawPostAsync (PushClockVerifyModeModel pushClockVerifyMode)
      {
         var result = await Client.PostAsync ( @"api/pushclockverifymode", pushClockVerifyMode );
         return result;
      }
      public virtual PelmeviaResult<PushClockVerifyModeModel> Post(PushClockVerifyModeModel pushClockVerifyMode)
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<PushClockVerifyModeModel>>(()=>PostAsync(pushClockVerifyMode));
      }
      /// <summary>
      /// PUT targets the same URL as POST with no id in the path. The record to update can
      /// therefore only be identified from the contents of the body.
      /// </summary>
      public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(PushClockVerifyModeModel pushClockVerifyMode) where TT : PushClockVerifyModeModel
      {
         var result = await DecodePelmeviaResult<TT> ( Client.PutAsync ( @"api/pushclockverifymode", pushClockVerifyMode ) );
         return result;
      }
      public virtual PelmeviaResult<TT> PutAs<TT>(PushClockVerifyModeModel pushClockVerifyMode) where TT : PushClockVerifyModeModel
      {
          return Microsoft.Threading.AsyncPump.Run ( () => PutAsyncAs< TT >(pushClockVerifyMode) );
      }
      public virtual async Task<PelmeviaResult<PushClockVerifyModeModel>> PutAsync(PushClockVerifyModeModel pushClockVerifyMode)
      {
         var result = await DecodePelmeviaResult<PushClockVerifyModeModel> ( Client.PutAsync ( @"api/pushclockverifymode", pushClockVerifyMode ) );
         return result;
      }
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawPutAsync (PushClockVerifyModeModel pushClockVerifyMode)
      {
         var result = await Client.PutAsync ( @"api/pushclockverifymode", pushClockVerifyMode );
         return result;
      }
      public virtual PelmeviaResult<PushClockVerifyModeModel> Put(PushClockVerifyModeModel pushClockVerifyMode)
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<PushClockVerifyModeModel>>(()=>PutAsync(pushClockVerifyMode));
      }
      /// <summary>
      /// Each id becomes its own repeated "ids" query parameter: {5, 9} gives
      /// "api/pushclockverifymode?ids=5&amp;ids=9". An empty array sends "api/pushclockverifymode?"
      /// with no ids, and a null array throws from Select before any request is made. The reply
      /// decodes as a list of WtResult or a subtype, not as models.
      /// </summary>
      public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
      {
         var result = await DecodePelmeviaResult<List<TT>> ( Client.DeleteAsync ( @"api/pushclockverifymode?" + string.Join ( "&", ids.Select ( id => $"ids={id}" ).ToArray () ) ) );
         return result;
      }
      public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
      {
          // Like the other blocking wrappers, this holds the caller's thread until DeleteAsyncAs
          // finishes and then returns its decoded list.
          return Microsoft.Threading.AsyncPump.Run ( () => DeleteAsyncAs< TT >(ids) );
      }
      public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
      {
         var result = await DecodePelmeviaResult<List<WtResult>> ( Client.DeleteAsync ( @"api/pushclockverifymode?" + string.Join ( "&", ids.Select ( id => $"ids={id}" ).ToArray () ) ) );
         return result;
      }
      /// <summary>
      /// The query string is built the same way as in DeleteAsync, so DeleteAsync and
      /// RawDeleteAsync always target identical URLs for the same ids.
      /// </summary>
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteAsync (int[] ids)
      {
         var result = await Client.DeleteAsync ( @"api/pushclockverifymode?" + string.Join ( "&", ids.Select ( id => $"ids={id}" ).ToArray () ) );
         return result;
      }
      public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<WtResult>>>(()=>DeleteAsync(ids));
      }
   }
}
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
   /// <summary>
   /// This class repeats the PushClockVerifyModeClient pattern operation for operation, pointed at
   /// "api/race" with RaceModel as the entity type. Any change to one client's URL building or
   /// decoding has to be mirrored here to keep the two consistent.
   /// </summary>
   public class RaceClient : Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IRaceClient
   {
      /// <summary>
      /// As in the other client, a fresh PelmeviaTraceLogging instance and a null timezone id are
      /// used when only the HTTP client is supplied.
      /// </summary>
      public RaceClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(), null) { }
      public RaceClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }
      public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : RaceModel
      {
         // The pending request goes straight to DecodePelmeviaResult. The element type TT is
         // limited to RaceModel or a subclass.
         var result = await DecodePelmeviaResult<List<TT>> ( Client.GetAsync ( @"api/race" ) );
         return result;
      }
      public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : RaceModel
      {
          return Microsoft.Threading.AsyncPump.Run ( () => GetAsyncAs< TT >() );
      }
      public virtual async Task<PelmeviaResult<List<RaceModel>>> GetAsync()
      {
         var result = await DecodePelmeviaResult<List<RaceModel>> ( Client.GetAsync ( @"api/race" ) );
         return result;
      }
      /// <summary>
      /// This returns the raw response for "api/race" with no decoding, so the caller inspects the
      /// status and disposes the message.
      /// </summary>
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetAsync ()
      {
         var result = await Client.GetAsync ( @"api/race" );
         return result;
      }
      public virtual PelmeviaResult<List<RaceModel>> Get()
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<RaceModel>>>(()=>GetAsync());
      }
      public virtual async Task<PelmeviaResult<TT>> GetRaceByIdAsyncAs<TT>(int id) where TT : RaceModel
      {

         // For example, id 7 produces "api/race/7". The integer is appended without validation, so
         // zero and negative ids reach the server unchanged.
         var result = await DecodePelmeviaResult<TT> ( Client.GetAsync ( @"api/race/" + id ) );
         return result;
      }
      public virtual PelmeviaResult<TT> GetRaceByIdAs<TT>(int id) where TT : RaceModel
      {
          return Microsoft.Threading.AsyncPump.Run ( () => GetRaceByIdAsyncAs< TT >(id) );
      }
      public virtual async Task<PelmeviaResult<RaceModel>> GetRaceByIdAsync(int id)
      {

         var result = await DecodePelmeviaResult<RaceModel> ( Client.GetAsync ( @"api/race/" + id ) );
         return result;
      }
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetRaceByIdAsync (int id)
      {
         var result = await Client.GetAsync ( @"api/race/" + id );
         return result;
      }
      public virtual PelmeviaResult<RaceModel> GetRaceById(int id)
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<RaceModel>>(()=>GetRaceByIdAsync(id));
      }
      public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(RaceModel race) where TT : RaceModel
      {
         // The race model is sent as the body of a POST to the collection path. TT only controls
         // how the reply is decoded, not what is sent.
         var result = await DecodePelmeviaResult<TT> ( Client.PostAsync ( @"api/race", race ) );
         return result;
      }
      public virtual PelmeviaResult<TT> PostAs<TT>(RaceModel race) where TT : RaceModel
      {
          return Microsoft.Threading.AsyncPump.Run ( () => PostAsyncAs< TT >(race) );
      }
      public virtual async Task<PelmeviaResult<RaceModel>> PostAsync(RaceModel race)
      {
         var result = await DecodePelmeviaResult<RaceModel> ( Client.PostAsync ( @"api/race", race ) );
         return result;
      }
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawPostAsync (RaceModel race)
      {
         var result = await Client.PostAsync ( @"api/race", race );
         return result;
      }
      public virtual PelmeviaResult<RaceModel> Post(RaceModel race)
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<RaceModel>>(()=>PostAsync(race));
      }
      public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(RaceModel race) where TT : RaceModel
      {
         // The update goes to "api/race" with no id in the URL, so the body alone has to say which
         // race is being changed.
         var result = await DecodePelmeviaResult<TT> ( Client.PutAsync ( @"api/race", race ) );
         return result;
      }
      public virtual PelmeviaResult<TT> PutAs<TT>(RaceModel race) where TT : RaceModel
      {
          return Microsoft.Threading.AsyncPump.Run ( () => PutAsyncAs< TT >(race) );
      }
      public virtual async Task<PelmeviaResult<RaceModel>> PutAsync(RaceModel race)
      {
         var result = await DecodePelmeviaResult<RaceModel> ( Client.PutAsync ( @"api/race", race ) );
         return result;
      }
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawPutAsync (RaceModel race)
      {
         var result = await Client.PutAsync ( @"api/race", race );
         return result;
      }
      public virtual PelmeviaResult<RaceModel> Put(RaceModel race)
      {
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<RaceModel>>(()=>PutAsync(race));
      }
      public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
      {
         // The ids {1, 2, 3} produce "api/race?ids=1&ids=2&ids=3". An empty array still issues a
         // DELETE to "api/race?" with no ids, and a null array fails in Select before anything is
         // sent.
         var result = await DecodePelmeviaResult<List<TT>> ( Client.DeleteAsync ( @"api/race?" + string.Join ( "&", ids.Select ( id => $"ids={id}" ).ToArray () ) ) );
         return result;
      }
      public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
      {
          return Microsoft.Threading.AsyncPump.Run ( () => DeleteAsyncAs< TT >(ids) );
      }
      public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
      {
         var result = await DecodePelmeviaResult<List<WtResult>> ( Client.DeleteAsync ( @"api/race?" + string.Join ( "&", ids.Select ( id => $"ids={id}" ).ToArray () ) ) );
         return result;
      }
      public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteAsync (int[] ids)
      {
         var result = await Client.DeleteAsync ( @"api/race?" + string.Join ( "&", ids.Select ( id => $"ids={id}" ).ToArray () ) );
         return result;
      }
      public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
      {
         // This blocks until DeleteAsync completes and returns the per-id WtResult list that the
         // server's reply decoded into.
         return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<WtResult>>>(()=>DeleteAsync(ids));
      }
   }
}
