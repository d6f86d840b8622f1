/*
 * Wraps the push-clock endpoints of a web API as a typed client: each operation builds a relative
 * URL, sends it through the inherited Client with GET, POST or DELETE, and decodes the reply with
 * the inherited DecodePelmeviaResult. An operation comes in up to five forms that share one
 * request shape: an async call decoded into a fixed model, a generic As variant decoded into a
 * caller-chosen subtype, a Raw variant returning the undecoded HttpResponseMessage, and
 * synchronous wrappers that run the async form through AsyncPump. Only the SaveClock forms change
 * the outgoing model, passing its four date fields through the base In conversion when a time-zone
 * difference is set. State shared across calls, such as Client and TimeZoneDifference, lives in
 * the base class.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Microsoft.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Every public method is virtual, so a subclass can replace a single endpoint without touching
    /// the others.
    /// </summary>
    public class PushClockClient : ClientExtensions, IPushClockClient
    {

        /// <summary>
        /// Converts the four UTC date fields of a clock model in place, passing each through the
        /// base In overload for dates, then returns the same instance. The caller's object is
        /// therefore changed, not a copy. A null model comes back as null with nothing converted,
        /// and fields not listed here are sent unchanged.
        /// </summary>
        protected PushClockModel In(PushClockModel dto)
        {
			if (dto != null)
			{
			dto.FirstInitializeUtcDt = this.In(dto.FirstInitializeUtcDt);
			dto.LastModifyUtcDt = this.In(dto.LastModifyUtcDt);
			dto.LastHeartbeatUtcDt = this.In(dto.LastHeartbeatUtcDt);
			dto.LastInfoCheckUtcDt = this.In(dto.LastInfoCheckUtcDt);
			}
			return dto;
        }

    /// <summary>
    /// Supplies a new PelmeviaTraceLogging logger and passes null as the time-zone id. What that
    /// null means for TimeZoneDifference is decided by the base class.
    /// </summary>
    public PushClockClient(IPelmeviaHttpClient httpClient) : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// Lets the caller choose the logger. When timezoneInfoId is omitted, the default value of
        /// TimeZoneInfoId is handed to the base unchanged.
        /// </summary>
        public PushClockClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = default) : base(httpClient, log, timezoneInfoId)
        {
        }




        #region Asynchrone Get 


/// <summary>
/// The grid request is posted as is. TT only picks the type the reply is decoded into, so callers
/// can receive a subclass of GridFilterResultModel without casting.
/// </summary>
public virtual async Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            // The request task is passed in without being awaited here, so DecodePelmeviaResult
            // awaits the request itself and turns the reply into a PelmeviaResult.
            var result =  await DecodePelmeviaResult<TT>(Client.PostAsync($"api/pushclock/getusingserversidefilter", model));
            return result;
        }
public virtual PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            // AsyncPump.Run blocks the calling thread until the async call finishes. Its
            // continuations run on a private message loop instead of the caller's context, which
            // avoids the deadlock that blocking on .Result can cause under a single-threaded
            // synchronization context.
            return AsyncPump.Run<PelmeviaResult<TT>>(async () => await GetUsingServerSideFilterAsyncAs<TT>(model));
        }
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetUsingServerSideFilterAsync(GridRequestModel model)
        {
            var result =  await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync($"api/pushclock/getusingserversidefilter", model));
            return result;
        }
        /// <summary>
        /// Sends the same request as GetUsingServerSideFilterAsync but skips decoding. The caller
        /// gets the HttpResponseMessage, including any error status, to read and dispose.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetUsingServerSideFilterAsync(GridRequestModel model)
        {
            var response = await Client.PostAsync($"api/pushclock/getusingserversidefilter", model);
            return response;
        }
        public virtual PelmeviaResult<GridFilterResultModel> GetUsingServerSideFilter(GridRequestModel model)
        {
            return AsyncPump.Run<PelmeviaResult<GridFilterResultModel>>(async () => await GetUsingServerSideFilterAsync(model));
        }
/// <summary>
/// employeeId is an int and goes into the query as its decimal text, so 42 gives employeeId=42.
/// employeeNumber is first passed through Client.In with its parameter name before it is placed in
/// the URL. The grid model travels in the POST body.
/// </summary>
public virtual async Task<PelmeviaResult<TT>> GetTimeEmployeePushClockAssignmentsForEmployeePageAsyncAs<TT>(int employeeId, string employeeNumber, GridRequestModel model) where TT : GridFilterResultModel
        {
            var result =  await DecodePelmeviaResult<TT>(Client.PostAsync($"api/pushclock/GetTimeEmployeePushClockAssignmentsForEmployeePage?employeeId={employeeId}&employeeNumber={Client.In("employeeNumber", employeeNumber)}", model));
            return result;
        }
public virtual PelmeviaResult<TT> GetTimeEmployeePushClockAssignmentsForEmployeePageAs<TT>(int employeeId, string employeeNumber, GridRequestModel model) where TT : GridFilterResultModel
        {
            return AsyncPump.Run<PelmeviaResult<TT>>(async () => await GetTimeEmployeePushClockAssignmentsForEmployeePageAsyncAs<TT>(employeeId, employeeNumber, model));
        }
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetTimeEmployeePushClockAssignmentsForEmployeePageAsync(int employeeId, string employeeNumber, GridRequestModel model)
        {
            var result =  await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync($"api/pushclock/GetTimeEmployeePushClockAssignmentsForEmployeePage?employeeId={employeeId}&employeeNumber={Client.In("employeeNumber", employeeNumber)}", model));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetTimeEmployeePushClockAssignmentsForEmployeePageAsync(int employeeId, string employeeNumber, GridRequestModel model)
        {
            var response = await Client.PostAsync($"api/pushclock/GetTimeEmployeePushClockAssignmentsForEmployeePage?employeeId={employeeId}&employeeNumber={Client.In("employeeNumber", employeeNumber)}", model);
            return response;
        }
        public virtual PelmeviaResult<GridFilterResultModel> GetTimeEmployeePushClockAssignmentsForEmployeePage(int employeeId, string employeeNumber, GridRequestModel model)
        {
            return AsyncPump.Run<PelmeviaResult<GridFilterResultModel>>(async () => await GetTimeEmployeePushClockAssignmentsForEmployeePageAsync(employeeId, employeeNumber, model));
        }
/// <summary>
/// Follows the same flow as the employee-page query, but no employee is named in the URL; only the
/// grid model is sent, in the body.
/// </summary>
public virtual async Task<PelmeviaResult<TT>> GetTimeEmployeePushClockAssignmentsForNewEmployeePageAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            var result =  await DecodePelmeviaResult<TT>(Client.PostAsync($"api/pushclock/GetTimeEmployeePushClockAssignmentsForNewEmployeePage", model));
            return result;
        }
public virtual PelmeviaResult<TT> GetTimeEmployeePushClockAssignmentsForNewEmployeePageAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
        {
            return AsyncPump.Run<PelmeviaResult<TT>>(async () => await GetTimeEmployeePushClockAssignmentsForNewEmployeePageAsyncAs<TT>(model));
        }
        public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetTimeEmployeePushClockAssignmentsForNewEmployeePageAsync(GridRequestModel model)
        {
            var result =  await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync($"api/pushclock/GetTimeEmployeePushClockAssignmentsForNewEmployeePage", model));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetTimeEmployeePushClockAssignmentsForNewEmployeePageAsync(GridRequestModel model)
        {
            var response = await Client.PostAsync($"api/pushclock/GetTimeEmployeePushClockAssignmentsForNewEmployeePage", model);
            return response;
        }
        public virtual PelmeviaResult<GridFilterResultModel> GetTimeEmployeePushClockAssignmentsForNewEmployeePage(GridRequestModel model)
        {
            return AsyncPump.Run<PelmeviaResult<GridFilterResultModel>>(async () => await GetTimeEmployeePushClockAssignmentsForNewEmployeePageAsync(model));
        }
/// <summary>
/// Reads the clock list with a GET and no parameters. The decoded models are returned without any
/// date conversion; the In conversion is applied only on the way out, in SaveClock.
/// </summary>
public virtual async Task<PelmeviaResult<List<TT>>> GetAllClocksAsyncAs<TT>() where TT : PushClockModel
        {
            var result =  await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/pushclock/GetAllClocks"));
            return result;
        }
public virtual PelmeviaResult<List<TT>> GetAllClocksAs<TT>() where TT : PushClockModel
        {
            return AsyncPump.Run<PelmeviaResult<List<TT>>>(async () => await GetAllClocksAsyncAs<TT>());
        }
        public virtual async Task<PelmeviaResult<List<PushClockModel>>> GetAllClocksAsync()
        {
            var result =  await DecodePelmeviaResult<List<PushClockModel>>(Client.GetAsync($"api/pushclock/GetAllClocks"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetAllClocksAsync()
        {
            var response = await Client.GetAsync($"api/pushclock/GetAllClocks");
            return response;
        }
        public virtual PelmeviaResult<List<PushClockModel>> GetAllClocks()
        {
            return AsyncPump.Run<PelmeviaResult<List<PushClockModel>>>(async () => await GetAllClocksAsync());
        }
/// <summary>
/// SN is passed through Client.In under the name SN before it is placed in the query string. The
/// reboot, clear and wipe calls use the same pattern.
/// </summary>
public virtual async Task<PelmeviaResult<TT>> GetOneClockAsyncAs<TT>(string SN) where TT : PushClockModel
        {
            var result =  await DecodePelmeviaResult<TT>(Client.GetAsync($"api/pushclock/GetOneClock?SN={Client.In("SN", SN)}"));
            return result;
        }
public virtual PelmeviaResult<TT> GetOneClockAs<TT>(string SN) where TT : PushClockModel
        {
            return AsyncPump.Run<PelmeviaResult<TT>>(async () => await GetOneClockAsyncAs<TT>(SN));
        }
        public virtual async Task<PelmeviaResult<PushClockModel>> GetOneClockAsync(string SN)
        {
            var result =  await DecodePelmeviaResult<PushClockModel>(Client.GetAsync($"api/pushclock/GetOneClock?SN={Client.In("SN", SN)}"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetOneClockAsync(string SN)
        {
            var response = await Client.GetAsync($"api/pushclock/GetOneClock?SN={Client.In("SN", SN)}");
            return response;
        }
        public virtual PelmeviaResult<PushClockModel> GetOneClock(string SN)
        {
            return AsyncPump.Run<PelmeviaResult<PushClockModel>>(async () => await GetOneClockAsync(SN));
        }
#endregion

#region Asynchrone modification 
/// <summary>
/// When TimeZoneInfoId.IsNull reports that TimeZoneDifference is not null, the model's dates are
/// converted before posting. Because In works in place, the caller's PushClock holds the converted
/// dates after this call, and passing the same object to a second save converts them again.
/// Otherwise the model is posted exactly as given.
/// </summary>
public virtual async Task<PelmeviaResult<TT>> SaveClockAsyncAs<TT>(PushClockModel PushClock) where TT : PushClockModel
        {
            if (! TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                    PushClock = this.In(PushClock);
            }

            var result =  await DecodePelmeviaResult<TT>(Client.PostAsync($"api/pushclock/SaveClock", PushClock));
            return result;
        }
public virtual PelmeviaResult<TT> SaveClockAs<TT>(PushClockModel PushClock) where TT : PushClockModel
        {
            return AsyncPump.Run<PelmeviaResult<TT>>(async () => await SaveClockAsyncAs<TT>(PushClock));
        }
        /// <summary>
        /// Applies the same conversion rule as SaveClockAsyncAs, and decodes the reply as a plain
        /// PushClockModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<PushClockModel>> SaveClockAsync(PushClockModel PushClock)
        {
            if (! TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                    PushClock = this.In(PushClock);
            }

            var result =  await DecodePelmeviaResult<PushClockModel>(Client.PostAsync($"api/pushclock/SaveClock", PushClock));
            return result;
        }
        /// <summary>
        /// Converts the model just as the decoded forms do, so a raw save and a decoded save send
        /// identical bodies.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveClockAsync(PushClockModel PushClock)
        {
            if (! TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                    PushClock = this.In(PushClock);
            }

            var response = await Client.PostAsync($"api/pushclock/SaveClock", PushClock);
            return response;
        }
        public virtual PelmeviaResult<PushClockModel> SaveClock(PushClockModel PushClock)
        {
            return AsyncPump.Run<PelmeviaResult<PushClockModel>>(async () => await SaveClockAsync(PushClock));
        }
public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(string[] SNs) where TT : WtResult
        {
            // Each serial number becomes its own SNs= pair, joined by &. For example, {"A","B"}
            // gives api/pushclock?SNs=x&SNs=y, where x and y are what Client.In returns for A and
            // B under the name id. An empty array yields api/pushclock? with no parameters. A null
            // array makes Select throw ArgumentNullException before any request is sent, and that
            // exception surfaces through the returned task.
            var result =  await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/pushclock?{string.Join("&", SNs.Select(id=>$"SNs={Client.In("id", id)}")) }"));
            return result;
        }
public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(string[] SNs) where TT : WtResult
        {
            return AsyncPump.Run<PelmeviaResult<List<TT>>>(async () => await DeleteAsyncAs<TT>(SNs));
        }
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(string[] SNs)
        {
            var result =  await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync($"api/pushclock?{string.Join("&", SNs.Select(id=>$"SNs={Client.In("id", id)}")) }"));
            return result;
        }
        /// <summary>
        /// Builds the same query string as the decoded delete forms, but returns the response
        /// without decoding it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(string[] SNs)
        {
            var response = await Client.DeleteAsync($"api/pushclock?{string.Join("&", SNs.Select(id=>$"SNs={Client.In("id", id)}")) }");
            return response;
        }
        public virtual PelmeviaResult<List<WtResult>> Delete(string[] SNs)
        {
            return AsyncPump.Run<PelmeviaResult<List<WtResult>>>(async () => await DeleteAsync(SNs));
        }
/// <summary>
/// The whole list is posted as one body, and an empty list is still sent. Unlike SaveClock, these
/// models get no date conversion here.
/// </summary>
public virtual async Task<PelmeviaResult<List<TT>>> SaveTimeEmployeeClocksAsyncAs<TT>(List<TimeEmployeeClockModel> timeEmployeeClocks) where TT : WtResult
        {
            var result =  await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/pushclock/SaveTimeEmployeeClocks", timeEmployeeClocks));
            return result;
        }
public virtual PelmeviaResult<List<TT>> SaveTimeEmployeeClocksAs<TT>(List<TimeEmployeeClockModel> timeEmployeeClocks) where TT : WtResult
        {
            return AsyncPump.Run<PelmeviaResult<List<TT>>>(async () => await SaveTimeEmployeeClocksAsyncAs<TT>(timeEmployeeClocks));
        }
        public virtual async Task<PelmeviaResult<List<WtResult>>> SaveTimeEmployeeClocksAsync(List<TimeEmployeeClockModel> timeEmployeeClocks)
        {
            var result =  await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync($"api/pushclock/SaveTimeEmployeeClocks", timeEmployeeClocks));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawSaveTimeEmployeeClocksAsync(List<TimeEmployeeClockModel> timeEmployeeClocks)
        {
            var response = await Client.PostAsync($"api/pushclock/SaveTimeEmployeeClocks", timeEmployeeClocks);
            return response;
        }
        public virtual PelmeviaResult<List<WtResult>> SaveTimeEmployeeClocks(List<TimeEmployeeClockModel> timeEmployeeClocks)
        {
            return AsyncPump.Run<PelmeviaResult<List<WtResult>>>(async () => await SaveTimeEmployeeClocksAsync(timeEmployeeClocks));
        }
#endregion

#region Asynchrone role 
        /// <summary>
        /// Issues a GET to a command endpoint and decodes an int from the reply. What that number
        /// means is defined by the server, not by this client.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> RebootOneClockAsync(string SN)
            {
            var result =  await DecodePelmeviaResult<int>(Client.GetAsync($"api/pushclock/RebootOneClock?SN={Client.In("SN", SN)}"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawRebootOneClockAsync(string SN)
        {
            var response = await Client.GetAsync($"api/pushclock/RebootOneClock?SN={Client.In("SN", SN)}");
            return response;
        }
        
        /// <summary>
        /// These command calls have no generic As variant, so callers choose between the decoded
        /// int, the raw response, or this blocking form.
        /// </summary>
        public virtual PelmeviaResult<int> RebootOneClock(string SN)
            {
            return AsyncPump.Run<PelmeviaResult<int>>(async () => await RebootOneClockAsync(SN));
            }
        /// <summary>
        /// Has the same GET-and-decode shape as RebootOneClockAsync, sent to the
        /// ClearAttendanceLogOneClock endpoint. The clock is chosen by its SN alone.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> ClearAttendanceLogOneClockAsync(string SN)
            {
            var result =  await DecodePelmeviaResult<int>(Client.GetAsync($"api/pushclock/ClearAttendanceLogOneClock?SN={Client.In("SN", SN)}"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawClearAttendanceLogOneClockAsync(string SN)
        {
            var response = await Client.GetAsync($"api/pushclock/ClearAttendanceLogOneClock?SN={Client.In("SN", SN)}");
            return response;
        }
        
        public virtual PelmeviaResult<int> ClearAttendanceLogOneClock(string SN)
            {
            return AsyncPump.Run<PelmeviaResult<int>>(async () => await ClearAttendanceLogOneClockAsync(SN));
            }
        /// <summary>
        /// Because this is a GET, the request carries no body, and the serial number in the query
        /// is the only input the server receives.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> WipeAllDataOneClockAsync(string SN)
            {
            var result =  await DecodePelmeviaResult<int>(Client.GetAsync($"api/pushclock/WipeAllDataOneClock?SN={Client.In("SN", SN)}"));
            return result;
        }
        public virtual async Task<HttpResponseMessage> RawWipeAllDataOneClockAsync(string SN)
        {
            var response = await Client.GetAsync($"api/pushclock/WipeAllDataOneClock?SN={Client.In("SN", SN)}");
            return response;
        }
        
        /// <summary>
        /// Blocks until the server answers the wipe request, then returns its int inside the
        /// PelmeviaResult without interpreting it.
        /// </summary>
        public virtual PelmeviaResult<int> WipeAllDataOneClock(string SN)
            {
            return AsyncPump.Run<PelmeviaResult<int>>(async () => await WipeAllDataOneClockAsync(SN));
            }
#endregion

    }
}
