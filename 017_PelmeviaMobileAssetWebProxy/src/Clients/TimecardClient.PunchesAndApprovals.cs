/*
 * Wraps the timecard, punch and approval endpoints of a remote HTTP service in client methods that
 * all follow one pattern. An async form sends the request through the inherited Client and passes
 * the pending response to the inherited DecodePelmeviaResult, typed by the expected result. An
 * AsyncAs<TT> form does the same but decodes to a caller-chosen subclass of that type. A Raw form
 * returns the HttpResponseMessage without decoding it, and the sync forms block on the async ones
 * through AsyncPump.Run. Ids and flags travel in the URL, DTOs as the body, and only the
 * punch-adding methods change their data first, through In.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	using Common;
	using Pelmevia.Common.Class;
	using Pelmevia.Common.Interface;
	using Pelmevia.Common.Logging;
	using Microsoft.Threading;
	using System;
	using System.Net.Http;
	using System.Threading.Tasks;
	using System.Collections.Generic;
	using Interfaces;
	using Pelmevia.MobileAsset.DTO;
	using Pelmevia.MobileAsset.DTO.WT;

    public partial class TimecardClient : ClientExtensions, ITimecardClient
    {
        /// <summary>
        /// The single-argument form logs through PelmeviaTraceLogging and gives the base no
        /// TimeZoneInfoId.
        /// </summary>
        public TimecardClient( IPelmeviaHttpClient httpClient ) : base( httpClient, new PelmeviaTraceLogging() ) { }
        /// <summary>
        /// Passes the logger and the optional timezoneInfoId to the base unchanged. Later, the
        /// punch-adding methods test the inherited TimeZoneDifference with TimeZoneInfoId.IsNull to
        /// decide whether a new punch goes through In before it is sent.
        /// </summary>
        public TimecardClient( IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null ) : base( httpClient, log, timezoneInfoId ) { }

        /// <summary>
        /// Generic form of the punch lookup. TT must derive from TimecardPunch, and the reply is
        /// decoded as List&lt;TT&gt; instead of List&lt;TimecardPunch&gt;. The request itself is
        /// identical to GetPunchesForTimecardAsync, so the generic and plain forms can be swapped
        /// without changing what the service sees.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPunchesForTimecardAsyncAs<TT>( int timecardId ) where TT : TimecardPunch
        {
            // This is a POST whose (object)null body carries no DTO, so the id travels only in the
            // path. For example, timecardId 15 builds api/timecards/getpunches/15.
            return await DecodePelmeviaResult<List<TT>>( Client.PostAsync( "api/timecards/getpunches/" + timecardId, (object)null ) );
        }
        /// <summary>
        /// Blocks the calling thread until the async form completes. AsyncPump.Run runs the task's
        /// continuations on that same thread instead of waiting on a pool thread. Any exception
        /// from the request or the decoding surfaces here rather than in a task.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetPunchesForTimecardAs<TT>( int timecardId ) where TT : TimecardPunch
        {
            return AsyncPump.Run( () => GetPunchesForTimecardAsyncAs<TT>( timecardId ) );
        }
        /// <summary>
        /// Non-generic form that the sync GetPunchesForTimecard wraps. It sends the same request as
        /// the generic form and decodes into the base TimecardPunch list.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TimecardPunch>>> GetPunchesForTimecardAsync( int timecardId )
        {
            return await DecodePelmeviaResult<List<TimecardPunch>>( Client.PostAsync( "api/timecards/getpunches/" + timecardId, (object)null ) );
        }
        /// <summary>
        /// Skips DecodePelmeviaResult entirely. The caller gets the status code and body exactly as
        /// the service returned them, and the caller owns the HttpResponseMessage, including
        /// disposing it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPunchesForTimecardAsync( int timecardId )
        {
            // Repeats the route string used by the decoded forms. A change to the endpoint path
            // must be made in every form of this group, or the Raw form and the decoded forms will
            // reach different endpoints.
            return await Client.PostAsync( "api/timecards/getpunches/" + timecardId, (object)null );
        }
        /// <summary>
        /// Synchronous plain form. It goes through GetPunchesForTimecardAsync, so the request is
        /// built in only one place for the decoded path.
        /// </summary>
        public virtual PelmeviaResult<List<TimecardPunch>> GetPunchesForTimecard( int timecardId )
        {
            return AsyncPump.Run( () => GetPunchesForTimecardAsync( timecardId ) );
        }

        /// <summary>
        /// Absence lookup for one timecard, following the same five-form shape as the punch lookup
        /// but against getabsences. Items decode as AbsenceListModel, or as a TT subclass of it in
        /// this generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAbsencesForTimecardAsyncAs<TT>( int timecardId ) where TT : AbsenceListModel
        {
            return await DecodePelmeviaResult<List<TT>>( Client.PostAsync( "api/timecards/getabsences/" + timecardId, (object)null ) );
        }
        /// <summary>
        /// Sync wrapper of the generic absence lookup. The TT argument is forwarded as given.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetAbsencesForTimecardAs<TT>( int timecardId ) where TT : AbsenceListModel
        {
            return AsyncPump.Run( () => GetAbsencesForTimecardAsyncAs<TT>( timecardId ) );
        }
        public virtual async Task<PelmeviaResult<List<AbsenceListModel>>> GetAbsencesForTimecardAsync( int timecardId )
        {
            return await DecodePelmeviaResult<List<AbsenceListModel>>( Client.PostAsync( "api/timecards/getabsences/" + timecardId, (object)null ) );
        }
        /// <summary>
        /// Raw absence lookup. It sends the same path and null body as the decoded forms and leaves
        /// the reply undecoded for the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAbsencesForTimecardAsync( int timecardId )
        {
            return await Client.PostAsync( "api/timecards/getabsences/" + timecardId, (object)null );
        }
        public virtual PelmeviaResult<List<AbsenceListModel>> GetAbsencesForTimecard( int timecardId )
        {
            return AsyncPump.Run( () => GetAbsencesForTimecardAsync( timecardId ) );
        }

        /// <summary>
        /// Returns a single value rather than a list. The DTO type it decodes,
        /// TimecardOverrideOvertime, is also the body type that OverrideOvertimeAsync posts.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetOvertimeOverrideForTimecardAsyncAs<TT>( int timecardId ) where TT : TimecardOverrideOvertime
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/getovertimeoverride/" + timecardId, (object)null ) );
        }
        /// <summary>
        /// Sync generic wrapper for the overtime override lookup. It blocks through AsyncPump.Run
        /// like every other sync form here.
        /// </summary>
        public virtual PelmeviaResult<TT> GetOvertimeOverrideForTimecardAs<TT>( int timecardId ) where TT : TimecardOverrideOvertime
        {
            return AsyncPump.Run( () => GetOvertimeOverrideForTimecardAsyncAs<TT>( timecardId ) );
        }
        public virtual async Task<PelmeviaResult<TimecardOverrideOvertime>> GetOvertimeOverrideForTimecardAsync( int timecardId )
        {
            return await DecodePelmeviaResult<TimecardOverrideOvertime>( Client.PostAsync( "api/timecards/getovertimeoverride/" + timecardId, (object)null ) );
        }
        public virtual async Task<HttpResponseMessage> RawGetOvertimeOverrideForTimecardAsync( int timecardId )
        {
            return await Client.PostAsync( "api/timecards/getovertimeoverride/" + timecardId, (object)null );
        }
        /// <summary>
        /// Plain sync form. It decodes the overtime override as the base TimecardOverrideOvertime.
        /// </summary>
        public virtual PelmeviaResult<TimecardOverrideOvertime> GetOvertimeOverrideForTimecard( int timecardId )
        {
            return AsyncPump.Run( () => GetOvertimeOverrideForTimecardAsync( timecardId ) );
        }

        /// <summary>
        /// Schedule counterpart of the overtime lookup. It reads getscheduleoverride by timecard id
        /// and decodes a single TimecardOverrideSchedule, the same type OverrideScheduleAsync
        /// posts.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetScheduleOverrideForTimecardAsyncAs<TT>( int timecardId ) where TT : TimecardOverrideSchedule
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/getscheduleoverride/" + timecardId, (object)null ) );
        }
        public virtual PelmeviaResult<TT> GetScheduleOverrideForTimecardAs<TT>( int timecardId ) where TT : TimecardOverrideSchedule
        {
            return AsyncPump.Run( () => GetScheduleOverrideForTimecardAsyncAs<TT>( timecardId ) );
        }
        public virtual async Task<PelmeviaResult<TimecardOverrideSchedule>> GetScheduleOverrideForTimecardAsync( int timecardId )
        {
            return await DecodePelmeviaResult<TimecardOverrideSchedule>( Client.PostAsync( "api/timecards/getscheduleoverride/" + timecardId, (object)null ) );
        }
        /// <summary>
        /// Raw schedule override lookup. It sends the same request as the decoded forms without
        /// decoding the reply.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetScheduleOverrideForTimecardAsync( int timecardId )
        {
            return await Client.PostAsync( "api/timecards/getscheduleoverride/" + timecardId, (object)null );
        }
        public virtual PelmeviaResult<TimecardOverrideSchedule> GetScheduleOverrideForTimecard( int timecardId )
        {
            return AsyncPump.Run( () => GetScheduleOverrideForTimecardAsync( timecardId ) );
        }

        /// <summary>
        /// Posts a new manual punch, and the reply decodes as the pay period model, or as a TT
        /// subclass of it. If TimeZoneDifference is set, newPunch is first replaced by In's result.
        /// In changes GeoLocationTimeUtc on the caller's own object and returns it, so after this
        /// call the caller's instance holds the converted value. If no difference is set, the punch
        /// goes out as given.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> AddManualPunchAsyncAs<TT>( TimecardNewPunch newPunch ) where TT : EmployeePayPeriodModel
        {
            // The conversion has to run before PostAsync, because newPunch as it stands at that
            // moment is what PostAsync receives as the body. Moving this line after the call would
            // send the unconverted time.
            if( !TimeZoneInfoId.IsNull( TimeZoneDifference ) ) newPunch = In( newPunch );
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/addmanualpunch", newPunch ) );
        }
        /// <summary>
        /// Goes through the generic async form, so In runs once per call, inside that form, and not
        /// again here.
        /// </summary>
        public virtual PelmeviaResult<TT> AddManualPunchAs<TT>( TimecardNewPunch newPunch ) where TT : EmployeePayPeriodModel
        {
            return AsyncPump.Run( () => AddManualPunchAsyncAs<TT>( newPunch ) );
        }
        /// <summary>
        /// Non-generic manual punch. It applies the same conditional conversion and sends to the
        /// same route as the generic form, then decodes into EmployeePayPeriodModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeePayPeriodModel>> AddManualPunchAsync( TimecardNewPunch newPunch )
        {
            if( !TimeZoneInfoId.IsNull( TimeZoneDifference ) ) newPunch = In( newPunch );
            return await DecodePelmeviaResult<EmployeePayPeriodModel>( Client.PostAsync( "api/timecards/addmanualpunch", newPunch ) );
        }
        /// <summary>
        /// Unlike most Raw forms, which only forward the request, this one also applies In. The raw
        /// request therefore carries the same converted GeoLocationTimeUtc that AddManualPunchAsync
        /// would send.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddManualPunchAsync( TimecardNewPunch newPunch )
        {
            if( !TimeZoneInfoId.IsNull( TimeZoneDifference ) ) newPunch = In( newPunch );
            return await Client.PostAsync( "api/timecards/addmanualpunch", newPunch );
        }
        /// <summary>
        /// Sync manual punch. The conversion happens inside AddManualPunchAsync, not in this
        /// wrapper.
        /// </summary>
        public virtual PelmeviaResult<EmployeePayPeriodModel> AddManualPunch( TimecardNewPunch newPunch )
        {
            return AsyncPump.Run( () => AddManualPunchAsync( newPunch ) );
        }

        /// <summary>
        /// Posts a web punch to addwebpunch. It runs the same conditional In step as the manual
        /// punch, but the reply decodes as a bool rather than a pay period model, and this endpoint
        /// has no generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> AddWebPunchAsync( TimecardNewPunch newPunch )
        {
            if( !TimeZoneInfoId.IsNull( TimeZoneDifference ) ) newPunch = In( newPunch );
            return await DecodePelmeviaResult<bool>( Client.PostAsync( "api/timecards/addwebpunch", newPunch ) );
        }
        /// <summary>
        /// Raw web punch. It also converts the punch when TimeZoneDifference is set, so its request
        /// body matches that of AddWebPunchAsync.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddWebPunchAsync( TimecardNewPunch newPunch )
        {
            if( !TimeZoneInfoId.IsNull( TimeZoneDifference ) ) newPunch = In( newPunch );
            return await Client.PostAsync( "api/timecards/addwebpunch", newPunch );
        }
        /// <summary>
        /// Sync web punch. It forwards to AddWebPunchAsync, which does the conversion.
        /// </summary>
        public virtual PelmeviaResult<bool> AddWebPunch( TimecardNewPunch newPunch )
        {
            return AsyncPump.Run( () => AddWebPunchAsync( newPunch ) );
        }

        /// <summary>
        /// Sends the TimecardEditPunch as given. No In step runs on edits, so whatever times
        /// editPunch holds are posted unchanged. The reply decodes as the pay period model or a TT
        /// subclass of it.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdatePunchAsyncAs<TT>( TimecardEditPunch editPunch ) where TT : EmployeePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/updatepunch", editPunch ) );
        }
        public virtual PelmeviaResult<TT> UpdatePunchAs<TT>( TimecardEditPunch editPunch ) where TT : EmployeePayPeriodModel
        {
            return AsyncPump.Run( () => UpdatePunchAsyncAs<TT>( editPunch ) );
        }
        /// <summary>
        /// Plain async edit. It uses the same updatepunch route and body as the generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeePayPeriodModel>> UpdatePunchAsync( TimecardEditPunch editPunch )
        {
            return await DecodePelmeviaResult<EmployeePayPeriodModel>( Client.PostAsync( "api/timecards/updatepunch", editPunch ) );
        }
        /// <summary>
        /// Raw edit. It posts editPunch unchanged and returns the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdatePunchAsync( TimecardEditPunch editPunch )
        {
            return await Client.PostAsync( "api/timecards/updatepunch", editPunch );
        }
        public virtual PelmeviaResult<EmployeePayPeriodModel> UpdatePunch( TimecardEditPunch editPunch )
        {
            return AsyncPump.Run( () => UpdatePunchAsync( editPunch ) );
        }

        /// <summary>
        /// Deletes by punch id, which is placed in the path with a null body. The reply decodes as
        /// the pay period model, in the same way as the add and edit calls.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DeletePunchAsyncAs<TT>( int punchId ) where TT : EmployeePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/deletepunch/" + punchId, (object)null ) );
        }
        public virtual PelmeviaResult<TT> DeletePunchAs<TT>( int punchId ) where TT : EmployeePayPeriodModel
        {
            return AsyncPump.Run( () => DeletePunchAsyncAs<TT>( punchId ) );
        }
        public virtual async Task<PelmeviaResult<EmployeePayPeriodModel>> DeletePunchAsync( int punchId )
        {
            return await DecodePelmeviaResult<EmployeePayPeriodModel>( Client.PostAsync( "api/timecards/deletepunch/" + punchId, (object)null ) );
        }
        /// <summary>
        /// Raw delete. It sends the same path as the decoded forms and performs no decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeletePunchAsync( int punchId )
        {
            return await Client.PostAsync( "api/timecards/deletepunch/" + punchId, (object)null );
        }
        public virtual PelmeviaResult<EmployeePayPeriodModel> DeletePunch( int punchId )
        {
            return AsyncPump.Run( () => DeletePunchAsync( punchId ) );
        }

        /// <summary>
        /// Keyed by employeeId rather than a timecard id, and posts with a null body. The reply is
        /// a single MyTimecardModel, or a TT derived from it.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> MyTimecardAsyncAs<TT>( int employeeId ) where TT : MyTimecardModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/mytimecard/" + employeeId, (object)null ) );
        }
        public virtual PelmeviaResult<TT> MyTimecardAs<TT>( int employeeId ) where TT : MyTimecardModel
        {
            return AsyncPump.Run( () => MyTimecardAsyncAs<TT>( employeeId ) );
        }
        public virtual async Task<PelmeviaResult<MyTimecardModel>> MyTimecardAsync( int employeeId )
        {
            return await DecodePelmeviaResult<MyTimecardModel>( Client.PostAsync( "api/timecards/mytimecard/" + employeeId, (object)null ) );
        }
        /// <summary>
        /// Raw form of the employee timecard call. The employee id is appended to mytimecard/.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawMyTimecardAsync( int employeeId )
        {
            return await Client.PostAsync( "api/timecards/mytimecard/" + employeeId, (object)null );
        }
        public virtual PelmeviaResult<MyTimecardModel> MyTimecard( int employeeId )
        {
            return AsyncPump.Run( () => MyTimecardAsync( employeeId ) );
        }

        /// <summary>
        /// Posts the TimecardOverrideOvertime as the body, without conversion. The reply decodes as
        /// the pay period model or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> OverrideOvertimeAsyncAs<TT>( TimecardOverrideOvertime overrideOvertime ) where TT : EmployeePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/overrideovertime", overrideOvertime ) );
        }
        public virtual PelmeviaResult<TT> OverrideOvertimeAs<TT>( TimecardOverrideOvertime overrideOvertime ) where TT : EmployeePayPeriodModel
        {
            return AsyncPump.Run( () => OverrideOvertimeAsyncAs<TT>( overrideOvertime ) );
        }
        public virtual async Task<PelmeviaResult<EmployeePayPeriodModel>> OverrideOvertimeAsync( TimecardOverrideOvertime overrideOvertime )
        {
            return await DecodePelmeviaResult<EmployeePayPeriodModel>( Client.PostAsync( "api/timecards/overrideovertime", overrideOvertime ) );
        }
        /// <summary>
        /// Raw overtime override post. It sends the same body and route as the decoded forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawOverrideOvertimeAsync( TimecardOverrideOvertime overrideOvertime )
        {
            return await Client.PostAsync( "api/timecards/overrideovertime", overrideOvertime );
        }
        public virtual PelmeviaResult<EmployeePayPeriodModel> OverrideOvertime( TimecardOverrideOvertime overrideOvertime )
        {
            return AsyncPump.Run( () => OverrideOvertimeAsync( overrideOvertime ) );
        }

        /// <summary>
        /// Unlike most calls here, this one uses GetAsync and sends no body. Both ints become path
        /// segments: employeeId 7 with weekOffset -1 builds api/timecards/this-weeks-time/7/-1. The
        /// reply decodes as an int. This endpoint has no generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> ThisWeeksTotalMinutesAsync( int employeeId, int weekOffset )
        {
            return await DecodePelmeviaResult<int>( Client.GetAsync( "api/timecards/this-weeks-time/" + employeeId + "/" + weekOffset ) );
        }
        /// <summary>
        /// Raw weekly total. It builds the same GET path and returns the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawThisWeeksTotalMinutesAsync( int employeeId, int weekOffset )
        {
            return await Client.GetAsync( "api/timecards/this-weeks-time/" + employeeId + "/" + weekOffset );
        }
        /// <summary>
        /// Sync weekly total. It forwards both arguments in the same order to the async form.
        /// </summary>
        public virtual PelmeviaResult<int> ThisWeeksTotalMinutes( int employeeId, int weekOffset )
        {
            return AsyncPump.Run( () => ThisWeeksTotalMinutesAsync( employeeId, weekOffset ) );
        }

        /// <summary>
        /// A GET keyed by punch id. The reply decodes as a bool, so a failed request is reported
        /// through the PelmeviaResult rather than through the bool.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> IsPunchOutsideGeoFenceAsync( int punchId )
        {
            return await DecodePelmeviaResult<bool>( Client.GetAsync( "api/timecards/ispunchoutsidegeofence/" + punchId ) );
        }
        /// <summary>
        /// Raw geofence check. It issues the same GET as the decoded form.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawIsPunchOutsideGeoFenceAsync( int punchId )
        {
            return await Client.GetAsync( "api/timecards/ispunchoutsidegeofence/" + punchId );
        }
        public virtual PelmeviaResult<bool> IsPunchOutsideGeoFence( int punchId )
        {
            return AsyncPump.Run( () => IsPunchOutsideGeoFenceAsync( punchId ) );
        }

        /// <summary>
        /// Daily counterpart of the weekly total, also a GET. employeeId 7 with dayOffset 0 builds
        /// api/timecards/todays-time/7/0, and the reply decodes as an int.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> TodaysTotalMinutesAsync( int employeeId, int dayOffset )
        {
            return await DecodePelmeviaResult<int>( Client.GetAsync( "api/timecards/todays-time/" + employeeId + "/" + dayOffset ) );
        }
        /// <summary>
        /// Raw daily total. It builds the same path from both ints.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawTodaysTotalMinutesAsync( int employeeId, int dayOffset )
        {
            return await Client.GetAsync( "api/timecards/todays-time/" + employeeId + "/" + dayOffset );
        }
        public virtual PelmeviaResult<int> TodaysTotalMinutes( int employeeId, int dayOffset )
        {
            return AsyncPump.Run( () => TodaysTotalMinutesAsync( employeeId, dayOffset ) );
        }

        /// <summary>
        /// Posts a TimecardOverrideSchedule without conversion. Its route is override-schedule,
        /// hyphenated, which is not the same path as the getscheduleoverride lookup. The reply
        /// decodes as the pay period model or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> OverrideScheduleAsyncAs<TT>( TimecardOverrideSchedule overrideSchedule ) where TT : EmployeePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/override-schedule", overrideSchedule ) );
        }
        public virtual PelmeviaResult<TT> OverrideScheduleAs<TT>( TimecardOverrideSchedule overrideSchedule ) where TT : EmployeePayPeriodModel
        {
            return AsyncPump.Run( () => OverrideScheduleAsyncAs<TT>( overrideSchedule ) );
        }
        public virtual async Task<PelmeviaResult<EmployeePayPeriodModel>> OverrideScheduleAsync( TimecardOverrideSchedule overrideSchedule )
        {
            return await DecodePelmeviaResult<EmployeePayPeriodModel>( Client.PostAsync( "api/timecards/override-schedule", overrideSchedule ) );
        }
        /// <summary>
        /// Raw schedule override post. It sends the same route and body as the decoded forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawOverrideScheduleAsync( TimecardOverrideSchedule overrideSchedule )
        {
            return await Client.PostAsync( "api/timecards/override-schedule", overrideSchedule );
        }
        public virtual PelmeviaResult<EmployeePayPeriodModel> OverrideSchedule( TimecardOverrideSchedule overrideSchedule )
        {
            return AsyncPump.Run( () => OverrideScheduleAsync( overrideSchedule ) );
        }

        /// <summary>
        /// Reads approvals by sending an ApproveTimecardRequestModel as the body rather than an id
        /// in the path. The reply decodes as a list of ApproveTimecardModel, or of TT in this
        /// generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetTimecardApprovalsByTimecardIdAsyncAs<TT>( ApproveTimecardRequestModel approveTimecardRequestModel ) where TT : ApproveTimecardModel
        {
            return await DecodePelmeviaResult<List<TT>>( Client.PostAsync( "api/timecards/GetTimecardApprovalsByTimecardId", approveTimecardRequestModel ) );
        }
        public virtual PelmeviaResult<List<TT>> GetTimecardApprovalsByTimecardIdAs<TT>( ApproveTimecardRequestModel approveTimecardRequestModel ) where TT : ApproveTimecardModel
        {
            return AsyncPump.Run( () => GetTimecardApprovalsByTimecardIdAsyncAs<TT>( approveTimecardRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<List<ApproveTimecardModel>>> GetTimecardApprovalsByTimecardIdAsync( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return await DecodePelmeviaResult<List<ApproveTimecardModel>>( Client.PostAsync( "api/timecards/GetTimecardApprovalsByTimecardId", approveTimecardRequestModel ) );
        }
        /// <summary>
        /// Raw approvals lookup. It posts the request model unchanged.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetTimecardApprovalsByTimecardIdAsync( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return await Client.PostAsync( "api/timecards/GetTimecardApprovalsByTimecardId", approveTimecardRequestModel );
        }
        public virtual PelmeviaResult<List<ApproveTimecardModel>> GetTimecardApprovalsByTimecardId( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return AsyncPump.Run( () => GetTimecardApprovalsByTimecardIdAsync( approveTimecardRequestModel ) );
        }

        /// <summary>
        /// Employee approval of a timecard. It takes the same request model type as the lookup, and
        /// only the route separates it from the manager approval and the reject call. The reply
        /// decodes as one ApproveTimecardModel or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ApproveTimecardByEmployeeAsyncAs<TT>( ApproveTimecardRequestModel approveTimecardRequestModel ) where TT : ApproveTimecardModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/ApproveTimecardByEmployee", approveTimecardRequestModel ) );
        }
        public virtual PelmeviaResult<TT> ApproveTimecardByEmployeeAs<TT>( ApproveTimecardRequestModel approveTimecardRequestModel ) where TT : ApproveTimecardModel
        {
            return AsyncPump.Run( () => ApproveTimecardByEmployeeAsyncAs<TT>( approveTimecardRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<ApproveTimecardModel>> ApproveTimecardByEmployeeAsync( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return await DecodePelmeviaResult<ApproveTimecardModel>( Client.PostAsync( "api/timecards/ApproveTimecardByEmployee", approveTimecardRequestModel ) );
        }
        /// <summary>
        /// Raw employee approval. It sends the same route and body as the decoded forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawApproveTimecardByEmployeeAsync( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return await Client.PostAsync( "api/timecards/ApproveTimecardByEmployee", approveTimecardRequestModel );
        }
        public virtual PelmeviaResult<ApproveTimecardModel> ApproveTimecardByEmployee( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return AsyncPump.Run( () => ApproveTimecardByEmployeeAsync( approveTimecardRequestModel ) );
        }

        /// <summary>
        /// Manager approval. Its body type and reply type are identical to the employee approval,
        /// and only the route string differs, so the two must be kept distinct when routes are
        /// edited.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ApproveTimecardByManagerAsyncAs<TT>( ApproveTimecardRequestModel approveTimecardRequestModel ) where TT : ApproveTimecardModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/ApproveTimecardByManager", approveTimecardRequestModel ) );
        }
        public virtual PelmeviaResult<TT> ApproveTimecardByManagerAs<TT>( ApproveTimecardRequestModel approveTimecardRequestModel ) where TT : ApproveTimecardModel
        {
            return AsyncPump.Run( () => ApproveTimecardByManagerAsyncAs<TT>( approveTimecardRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<ApproveTimecardModel>> ApproveTimecardByManagerAsync( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return await DecodePelmeviaResult<ApproveTimecardModel>( Client.PostAsync( "api/timecards/ApproveTimecardByManager", approveTimecardRequestModel ) );
        }
        /// <summary>
        /// Raw manager approval. It returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawApproveTimecardByManagerAsync( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return await Client.PostAsync( "api/timecards/ApproveTimecardByManager", approveTimecardRequestModel );
        }
        public virtual PelmeviaResult<ApproveTimecardModel> ApproveTimecardByManager( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return AsyncPump.Run( () => ApproveTimecardByManagerAsync( approveTimecardRequestModel ) );
        }

        /// <summary>
        /// Rejects a timecard using the same ApproveTimecardRequestModel body as the approvals,
        /// posted to RejectTimecard. The reply decodes as ApproveTimecardModel or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> RejectTimecardAsyncAs<TT>( ApproveTimecardRequestModel approveTimecardRequestModel ) where TT : ApproveTimecardModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/RejectTimecard", approveTimecardRequestModel ) );
        }
        public virtual PelmeviaResult<TT> RejectTimecardAs<TT>( ApproveTimecardRequestModel approveTimecardRequestModel ) where TT : ApproveTimecardModel
        {
            return AsyncPump.Run( () => RejectTimecardAsyncAs<TT>( approveTimecardRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<ApproveTimecardModel>> RejectTimecardAsync( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return await DecodePelmeviaResult<ApproveTimecardModel>( Client.PostAsync( "api/timecards/RejectTimecard", approveTimecardRequestModel ) );
        }
        /// <summary>
        /// Raw reject. It posts the request model unchanged.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawRejectTimecardAsync( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return await Client.PostAsync( "api/timecards/RejectTimecard", approveTimecardRequestModel );
        }
        public virtual PelmeviaResult<ApproveTimecardModel> RejectTimecard( ApproveTimecardRequestModel approveTimecardRequestModel )
        {
            return AsyncPump.Run( () => RejectTimecardAsync( approveTimecardRequestModel ) );
        }

        /// <summary>
        /// Sends all three values in the query string with a null body. Concatenating a bool yields
        /// True or False, so TimecardId 42 with true and false builds
        /// ?TimecardId=42&amp;EmployeeApprovalRequired=True&amp;ManagerApprovalRequired=False. The
        /// parameter names are spelled the same as the query keys.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateTimecardApprovalRequirementsAsyncAs<TT>( int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired ) where TT : ApproveTimecardModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/UpdateTimecardApprovalRequirements?TimecardId=" + TimecardId + "&EmployeeApprovalRequired=" + EmployeeApprovalRequired + "&ManagerApprovalRequired=" + ManagerApprovalRequired, (object)null ) );
        }
        public virtual PelmeviaResult<TT> UpdateTimecardApprovalRequirementsAs<TT>( int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired ) where TT : ApproveTimecardModel
        {
            return AsyncPump.Run( () => UpdateTimecardApprovalRequirementsAsyncAs<TT>( TimecardId, EmployeeApprovalRequired, ManagerApprovalRequired ) );
        }
        public virtual async Task<PelmeviaResult<ApproveTimecardModel>> UpdateTimecardApprovalRequirementsAsync( int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired )
        {
            return await DecodePelmeviaResult<ApproveTimecardModel>( Client.PostAsync( "api/timecards/UpdateTimecardApprovalRequirements?TimecardId=" + TimecardId + "&EmployeeApprovalRequired=" + EmployeeApprovalRequired + "&ManagerApprovalRequired=" + ManagerApprovalRequired, (object)null ) );
        }
        /// <summary>
        /// Raw form of the requirements update. It builds the same query string as the decoded
        /// forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateTimecardApprovalRequirementsAsync( int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired )
        {
            return await Client.PostAsync( "api/timecards/UpdateTimecardApprovalRequirements?TimecardId=" + TimecardId + "&EmployeeApprovalRequired=" + EmployeeApprovalRequired + "&ManagerApprovalRequired=" + ManagerApprovalRequired, (object)null );
        }
        /// <summary>
        /// Sync requirements update. It forwards the three arguments in order to the async form.
        /// </summary>
        public virtual PelmeviaResult<ApproveTimecardModel> UpdateTimecardApprovalRequirements( int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired )
        {
            return AsyncPump.Run( () => UpdateTimecardApprovalRequirementsAsync( TimecardId, EmployeeApprovalRequired, ManagerApprovalRequired ) );
        }

        /// <summary>
        /// Marks that an employee approval is requested on one timecard. The id goes into the query
        /// string as TimecardId, for example ?TimecardId=42, with a null body.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> SetTimecardEmployeeApprovalRequestedAsyncAs<TT>( int TimecardId ) where TT : ApproveTimecardModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/SetTimecardEmployeeApprovalRequested?TimecardId=" + TimecardId, (object)null ) );
        }
        public virtual PelmeviaResult<TT> SetTimecardEmployeeApprovalRequestedAs<TT>( int TimecardId ) where TT : ApproveTimecardModel
        {
            return AsyncPump.Run( () => SetTimecardEmployeeApprovalRequestedAsyncAs<TT>( TimecardId ) );
        }
        public virtual async Task<PelmeviaResult<ApproveTimecardModel>> SetTimecardEmployeeApprovalRequestedAsync( int TimecardId )
        {
            return await DecodePelmeviaResult<ApproveTimecardModel>( Client.PostAsync( "api/timecards/SetTimecardEmployeeApprovalRequested?TimecardId=" + TimecardId, (object)null ) );
        }
        /// <summary>
        /// Raw employee approval request. It uses the same query string.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSetTimecardEmployeeApprovalRequestedAsync( int TimecardId )
        {
            return await Client.PostAsync( "api/timecards/SetTimecardEmployeeApprovalRequested?TimecardId=" + TimecardId, (object)null );
        }
        public virtual PelmeviaResult<ApproveTimecardModel> SetTimecardEmployeeApprovalRequested( int TimecardId )
        {
            return AsyncPump.Run( () => SetTimecardEmployeeApprovalRequestedAsync( TimecardId ) );
        }

        /// <summary>
        /// Manager version of the approval request. Its route and reply shape match the employee
        /// version, and only the path segment differs.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> SetTimecardManagerApprovalRequestedAsyncAs<TT>( int TimecardId ) where TT : ApproveTimecardModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/SetTimecardManagerApprovalRequested?TimecardId=" + TimecardId, (object)null ) );
        }
        public virtual PelmeviaResult<TT> SetTimecardManagerApprovalRequestedAs<TT>( int TimecardId ) where TT : ApproveTimecardModel
        {
            return AsyncPump.Run( () => SetTimecardManagerApprovalRequestedAsyncAs<TT>( TimecardId ) );
        }
        public virtual async Task<PelmeviaResult<ApproveTimecardModel>> SetTimecardManagerApprovalRequestedAsync( int TimecardId )
        {
            return await DecodePelmeviaResult<ApproveTimecardModel>( Client.PostAsync( "api/timecards/SetTimecardManagerApprovalRequested?TimecardId=" + TimecardId, (object)null ) );
        }
        /// <summary>
        /// Raw manager approval request. It returns the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSetTimecardManagerApprovalRequestedAsync( int TimecardId )
        {
            return await Client.PostAsync( "api/timecards/SetTimecardManagerApprovalRequested?TimecardId=" + TimecardId, (object)null );
        }
        public virtual PelmeviaResult<ApproveTimecardModel> SetTimecardManagerApprovalRequested( int TimecardId )
        {
            return AsyncPump.Run( () => SetTimecardManagerApprovalRequestedAsync( TimecardId ) );
        }

        /// <summary>
        /// Pay-period counterpart of the timecard approval lookup. It posts an
        /// ApprovePayPeriodRequestModel as the body and decodes a list of ApprovePayPeriodModel or
        /// TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPayPeriodApprovalsByPayPeriodIdAsyncAs<TT>( ApprovePayPeriodRequestModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return await DecodePelmeviaResult<List<TT>>( Client.PostAsync( "api/timecards/GetPayPeriodApprovalsByPayPeriodId", approvePayPeriodRequestModel ) );
        }
        public virtual PelmeviaResult<List<TT>> GetPayPeriodApprovalsByPayPeriodIdAs<TT>( ApprovePayPeriodRequestModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return AsyncPump.Run( () => GetPayPeriodApprovalsByPayPeriodIdAsyncAs<TT>( approvePayPeriodRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<List<ApprovePayPeriodModel>>> GetPayPeriodApprovalsByPayPeriodIdAsync( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return await DecodePelmeviaResult<List<ApprovePayPeriodModel>>( Client.PostAsync( "api/timecards/GetPayPeriodApprovalsByPayPeriodId", approvePayPeriodRequestModel ) );
        }
        /// <summary>
        /// Raw pay period approvals lookup. It sends the same body and route.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPayPeriodApprovalsByPayPeriodIdAsync( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return await Client.PostAsync( "api/timecards/GetPayPeriodApprovalsByPayPeriodId", approvePayPeriodRequestModel );
        }
        public virtual PelmeviaResult<List<ApprovePayPeriodModel>> GetPayPeriodApprovalsByPayPeriodId( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return AsyncPump.Run( () => GetPayPeriodApprovalsByPayPeriodIdAsync( approvePayPeriodRequestModel ) );
        }

        /// <summary>
        /// Employee approval of a pay period. It shares its request model type with the manager
        /// approval and the reject call, and only the route separates them.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ApprovePayPeriodByEmployeeAsyncAs<TT>( ApprovePayPeriodRequestModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/ApprovePayPeriodByEmployee", approvePayPeriodRequestModel ) );
        }
        public virtual PelmeviaResult<TT> ApprovePayPeriodByEmployeeAs<TT>( ApprovePayPeriodRequestModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return AsyncPump.Run( () => ApprovePayPeriodByEmployeeAsyncAs<TT>( approvePayPeriodRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<ApprovePayPeriodModel>> ApprovePayPeriodByEmployeeAsync( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return await DecodePelmeviaResult<ApprovePayPeriodModel>( Client.PostAsync( "api/timecards/ApprovePayPeriodByEmployee", approvePayPeriodRequestModel ) );
        }
        /// <summary>
        /// Raw employee pay period approval. It performs no decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawApprovePayPeriodByEmployeeAsync( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return await Client.PostAsync( "api/timecards/ApprovePayPeriodByEmployee", approvePayPeriodRequestModel );
        }
        public virtual PelmeviaResult<ApprovePayPeriodModel> ApprovePayPeriodByEmployee( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return AsyncPump.Run( () => ApprovePayPeriodByEmployeeAsync( approvePayPeriodRequestModel ) );
        }

        /// <summary>
        /// Manager approval of a single pay period. Its reply is one ApprovePayPeriodModel or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ApprovePayPeriodByManagerAsyncAs<TT>( ApprovePayPeriodRequestModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/ApprovePayPeriodByManager", approvePayPeriodRequestModel ) );
        }
        public virtual PelmeviaResult<TT> ApprovePayPeriodByManagerAs<TT>( ApprovePayPeriodRequestModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return AsyncPump.Run( () => ApprovePayPeriodByManagerAsyncAs<TT>( approvePayPeriodRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<ApprovePayPeriodModel>> ApprovePayPeriodByManagerAsync( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return await DecodePelmeviaResult<ApprovePayPeriodModel>( Client.PostAsync( "api/timecards/ApprovePayPeriodByManager", approvePayPeriodRequestModel ) );
        }
        /// <summary>
        /// Raw manager pay period approval. It posts the request model as given.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawApprovePayPeriodByManagerAsync( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return await Client.PostAsync( "api/timecards/ApprovePayPeriodByManager", approvePayPeriodRequestModel );
        }
        public virtual PelmeviaResult<ApprovePayPeriodModel> ApprovePayPeriodByManager( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return AsyncPump.Run( () => ApprovePayPeriodByManagerAsync( approvePayPeriodRequestModel ) );
        }

        /// <summary>
        /// Bulk manager approval. The body is an ApprovePayPeriodRequestBulkModel, even though the
        /// parameter name matches the single-item calls, and the reply decodes as a list instead of
        /// one model.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> ApprovePayPeriodByManagerBulkAsyncAs<TT>( ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return await DecodePelmeviaResult<List<TT>>( Client.PostAsync( "api/timecards/ApprovePayPeriodByManagerBulk", approvePayPeriodRequestModel ) );
        }
        public virtual PelmeviaResult<List<TT>> ApprovePayPeriodByManagerBulkAs<TT>( ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return AsyncPump.Run( () => ApprovePayPeriodByManagerBulkAsyncAs<TT>( approvePayPeriodRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<List<ApprovePayPeriodModel>>> ApprovePayPeriodByManagerBulkAsync( ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel )
        {
            return await DecodePelmeviaResult<List<ApprovePayPeriodModel>>( Client.PostAsync( "api/timecards/ApprovePayPeriodByManagerBulk", approvePayPeriodRequestModel ) );
        }
        /// <summary>
        /// Raw bulk approval. It posts the bulk model unchanged and returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawApprovePayPeriodByManagerBulkAsync( ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel )
        {
            return await Client.PostAsync( "api/timecards/ApprovePayPeriodByManagerBulk", approvePayPeriodRequestModel );
        }
        /// <summary>
        /// Sync bulk approval. It blocks on ApprovePayPeriodByManagerBulkAsync.
        /// </summary>
        public virtual PelmeviaResult<List<ApprovePayPeriodModel>> ApprovePayPeriodByManagerBulk( ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel )
        {
            return AsyncPump.Run( () => ApprovePayPeriodByManagerBulkAsync( approvePayPeriodRequestModel ) );
        }

        /// <summary>
        /// Rejects a pay period by posting the same request model type used for approvals, to
        /// RejectPayPeriod. The reply decodes as ApprovePayPeriodModel or TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> RejectPayPeriodAsyncAs<TT>( ApprovePayPeriodRequestModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/RejectPayPeriod", approvePayPeriodRequestModel ) );
        }
        public virtual PelmeviaResult<TT> RejectPayPeriodAs<TT>( ApprovePayPeriodRequestModel approvePayPeriodRequestModel ) where TT : ApprovePayPeriodModel
        {
            return AsyncPump.Run( () => RejectPayPeriodAsyncAs<TT>( approvePayPeriodRequestModel ) );
        }
        public virtual async Task<PelmeviaResult<ApprovePayPeriodModel>> RejectPayPeriodAsync( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return await DecodePelmeviaResult<ApprovePayPeriodModel>( Client.PostAsync( "api/timecards/RejectPayPeriod", approvePayPeriodRequestModel ) );
        }
        /// <summary>
        /// Raw pay period reject. It uses the same route and body as the decoded forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawRejectPayPeriodAsync( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return await Client.PostAsync( "api/timecards/RejectPayPeriod", approvePayPeriodRequestModel );
        }
        public virtual PelmeviaResult<ApprovePayPeriodModel> RejectPayPeriod( ApprovePayPeriodRequestModel approvePayPeriodRequestModel )
        {
            return AsyncPump.Run( () => RejectPayPeriodAsync( approvePayPeriodRequestModel ) );
        }

        /// <summary>
        /// Same shape as the timecard requirements update, but keyed by PayPeriodEmployeeId. For
        /// example, 9 with false and true builds
        /// ?PayPeriodEmployeeId=9&amp;EmployeeApprovalRequired=False&amp;ManagerApprovalRequired=True.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdatePayPeriodApprovalRequirementsAsyncAs<TT>( int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired ) where TT : ApprovePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/UpdatePayPeriodApprovalRequirements?PayPeriodEmployeeId=" + PayPeriodEmployeeId + "&EmployeeApprovalRequired=" + EmployeeApprovalRequired + "&ManagerApprovalRequired=" + ManagerApprovalRequired, (object)null ) );
        }
        public virtual PelmeviaResult<TT> UpdatePayPeriodApprovalRequirementsAs<TT>( int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired ) where TT : ApprovePayPeriodModel
        {
            return AsyncPump.Run( () => UpdatePayPeriodApprovalRequirementsAsyncAs<TT>( PayPeriodEmployeeId, EmployeeApprovalRequired, ManagerApprovalRequired ) );
        }
        public virtual async Task<PelmeviaResult<ApprovePayPeriodModel>> UpdatePayPeriodApprovalRequirementsAsync( int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired )
        {
            return await DecodePelmeviaResult<ApprovePayPeriodModel>( Client.PostAsync( "api/timecards/UpdatePayPeriodApprovalRequirements?PayPeriodEmployeeId=" + PayPeriodEmployeeId + "&EmployeeApprovalRequired=" + EmployeeApprovalRequired + "&ManagerApprovalRequired=" + ManagerApprovalRequired, (object)null ) );
        }
        /// <summary>
        /// Raw pay period requirements update. It builds the same query string from the three
        /// arguments.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdatePayPeriodApprovalRequirementsAsync( int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired )
        {
            return await Client.PostAsync( "api/timecards/UpdatePayPeriodApprovalRequirements?PayPeriodEmployeeId=" + PayPeriodEmployeeId + "&EmployeeApprovalRequired=" + EmployeeApprovalRequired + "&ManagerApprovalRequired=" + ManagerApprovalRequired, (object)null );
        }
        /// <summary>
        /// Sync requirements update for a pay period. The arguments pass through in their declared
        /// order.
        /// </summary>
        public virtual PelmeviaResult<ApprovePayPeriodModel> UpdatePayPeriodApprovalRequirements( int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired )
        {
            return AsyncPump.Run( () => UpdatePayPeriodApprovalRequirementsAsync( PayPeriodEmployeeId, EmployeeApprovalRequired, ManagerApprovalRequired ) );
        }

        /// <summary>
        /// Requests employee approval of a pay period by PayPeriodEmployeeId in the query string,
        /// with a null body.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> SetPayPeriodEmployeeApprovalRequestedAsyncAs<TT>( int PayPeriodEmployeeId ) where TT : ApprovePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/SetPayPeriodEmployeeApprovalRequested?PayPeriodEmployeeId=" + PayPeriodEmployeeId, (object)null ) );
        }
        public virtual PelmeviaResult<TT> SetPayPeriodEmployeeApprovalRequestedAs<TT>( int PayPeriodEmployeeId ) where TT : ApprovePayPeriodModel
        {
            return AsyncPump.Run( () => SetPayPeriodEmployeeApprovalRequestedAsyncAs<TT>( PayPeriodEmployeeId ) );
        }
        public virtual async Task<PelmeviaResult<ApprovePayPeriodModel>> SetPayPeriodEmployeeApprovalRequestedAsync( int PayPeriodEmployeeId )
        {
            return await DecodePelmeviaResult<ApprovePayPeriodModel>( Client.PostAsync( "api/timecards/SetPayPeriodEmployeeApprovalRequested?PayPeriodEmployeeId=" + PayPeriodEmployeeId, (object)null ) );
        }
        /// <summary>
        /// Raw employee pay period approval request. It returns the response as sent.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSetPayPeriodEmployeeApprovalRequestedAsync( int PayPeriodEmployeeId )
        {
            return await Client.PostAsync( "api/timecards/SetPayPeriodEmployeeApprovalRequested?PayPeriodEmployeeId=" + PayPeriodEmployeeId, (object)null );
        }
        public virtual PelmeviaResult<ApprovePayPeriodModel> SetPayPeriodEmployeeApprovalRequested( int PayPeriodEmployeeId )
        {
            return AsyncPump.Run( () => SetPayPeriodEmployeeApprovalRequestedAsync( PayPeriodEmployeeId ) );
        }

        /// <summary>
        /// Manager version of the pay period approval request. Only the route segment differs from
        /// the employee version.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> SetPayPeriodManagerApprovalRequestedAsyncAs<TT>( int PayPeriodEmployeeId ) where TT : ApprovePayPeriodModel
        {
            return await DecodePelmeviaResult<TT>( Client.PostAsync( "api/timecards/SetPayPeriodManagerApprovalRequested?PayPeriodEmployeeId=" + PayPeriodEmployeeId, (object)null ) );
        }
        public virtual PelmeviaResult<TT> SetPayPeriodManagerApprovalRequestedAs<TT>( int PayPeriodEmployeeId ) where TT : ApprovePayPeriodModel
        {
            return AsyncPump.Run( () => SetPayPeriodManagerApprovalRequestedAsyncAs<TT>( PayPeriodEmployeeId ) );
        }
        public virtual async Task<PelmeviaResult<ApprovePayPeriodModel>> SetPayPeriodManagerApprovalRequestedAsync( int PayPeriodEmployeeId )
        {
            return await DecodePelmeviaResult<ApprovePayPeriodModel>( Client.PostAsync( "api/timecards/SetPayPeriodManagerApprovalRequested?PayPeriodEmployeeId=" + PayPeriodEmployeeId, (object)null ) );
        }
        /// <summary>
        /// Raw manager pay period approval request. It sends the same query string as the decoded
        /// forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSetPayPeriodManagerApprovalRequestedAsync( int PayPeriodEmployeeId )
        {
            return await Client.PostAsync( "api/timecards/SetPayPeriodManagerApprovalRequested?PayPeriodEmployeeId=" + PayPeriodEmployeeId, (object)null );
        }
        public virtual PelmeviaResult<ApprovePayPeriodModel> SetPayPeriodManagerApprovalRequested( int PayPeriodEmployeeId )
        {
            // Blocks on the async manager request through AsyncPump.Run, like every other sync
            // wrapper in this class.
            return AsyncPump.Run( () => SetPayPeriodManagerApprovalRequestedAsync( PayPeriodEmployeeId ) );
        }
    }
}
