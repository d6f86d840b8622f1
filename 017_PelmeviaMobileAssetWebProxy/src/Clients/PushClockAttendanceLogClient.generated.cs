/*
 * Calls two GET actions under api/pushclockattendancelog for one clock, selected by SN and a start
 * and end time. Each action comes in three forms. The async form decodes the reply through
 * DecodePelmeviaResult into a PelmeviaResult. The Raw form returns the HttpResponseMessage
 * undecoded. The synchronous form blocks on the async form through AsyncPump.Run. The log query
 * also has generic As forms that decode into a caller-chosen subtype of
 * PushClockAttendanceLogModel. All calls share the Client and Log held by ClientExtensions, and
 * the explicit IClientBase members at the end just forward to them.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using System.Net.Http;
    using Pelmevia.MobileAsset.DTO.SF;
	using Pelmevia.MobileAsset.DTO.WT;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Microsoft.Threading;

    /// <summary>
    /// 取得 指定 時間條件 指定 考勤機號碼 的 資料
    /// </summary>
    public class PushClockAttendanceLogClient : ClientExtensions, IPushClockAttendanceLogClient
    {
        /// <summary>
        /// Logs through PelmeviaTraceLogging and leaves the time zone null.
        /// </summary>
        public PushClockAttendanceLogClient(IPelmeviaHttpClient httpClient)
            :base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {
        }

        /// <summary>
        /// The log and optional time zone go straight to the base class. Leaving timezoneInfoId out
        /// passes null, as the one-argument constructor does.
        /// </summary>
        public PushClockAttendanceLogClient(
            IPelmeviaHttpClient httpClient,
            IPelmeviaLogging log,
            TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// TT must derive from PushClockAttendanceLogModel, so callers can read extra fields of a
        /// subtype while the request stays the same as the non-generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAttendanceLogsOneClockByDateRangeAsyncAs<TT>(
            string SN, DateTime StartDate, DateTime EndDate)
            where TT :PushClockAttendanceLogModel
        {
            // SN goes through Client.In. The dates use the round-trip "o" format, which keeps
            // fractional seconds and any UTC "Z" or "+hh:mm" offset. EscapeDataString then encodes
            // the colons and the "+", so an offset's plus sign is not read as a space in the query
            // string.
            var uri = "api/pushclockattendancelog/GetAttendanceLogsOneClockByDateRange?"
                + "SN=" + Client.In(@"SN", SN)
                + "&StartDate=" + Uri.EscapeDataString(StartDate.ToString("o"))
                + "&EndDate=" + Uri.EscapeDataString(EndDate.ToString("o"));
            // The pending GetAsync task itself is handed to DecodePelmeviaResult, which awaits it
            // and turns the body into the typed result.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(uri));
            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetAttendanceLogsOneClockByDateRangeAs<TT>(
            string SN, DateTime StartDate, DateTime EndDate)
            where TT :PushClockAttendanceLogModel
        {
            // The calling thread blocks until the async call finishes, and its PelmeviaResult is
            // returned unchanged.
            return AsyncPump.Run(() => GetAttendanceLogsOneClockByDateRangeAsyncAs<TT>(SN, StartDate, EndDate));
        }

        public virtual async Task<PelmeviaResult<List<PushClockAttendanceLogModel>>> GetAttendanceLogsOneClockByDateRangeAsync(
            string SN, DateTime StartDate, DateTime EndDate)
        {
            var uri = "api/pushclockattendancelog/GetAttendanceLogsOneClockByDateRange?"
                + "SN=" + Client.In(@"SN", SN)
                + "&StartDate=" + Uri.EscapeDataString(StartDate.ToString("o"))
                + "&EndDate=" + Uri.EscapeDataString(EndDate.ToString("o"));
            var result = await DecodePelmeviaResult<List<PushClockAttendanceLogModel>>(Client.GetAsync(uri));
            return result;
        }

        /// <summary>
        /// Nothing is decoded here, so the caller must check the status code, read the body and
        /// dispose the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAttendanceLogsOneClockByDateRangeAsync(
            string SN, DateTime StartDate, DateTime EndDate)
        {
            var uri = "api/pushclockattendancelog/GetAttendanceLogsOneClockByDateRange?"
                + "SN=" + Client.In(@"SN", SN)
                + "&StartDate=" + Uri.EscapeDataString(StartDate.ToString("o"))
                + "&EndDate=" + Uri.EscapeDataString(EndDate.ToString("o"));
            var response = await Client.GetAsync(uri);
            return response;
        }

        public virtual PelmeviaResult<List<PushClockAttendanceLogModel>> GetAttendanceLogsOneClockByDateRange(
            string SN, DateTime StartDate, DateTime EndDate)
        {
            return AsyncPump.Run(() => GetAttendanceLogsOneClockByDateRangeAsync(SN, StartDate, EndDate));
        }


        /// <summary>
        /// The reply is decoded as a single int rather than a list. Otherwise the query has the
        /// same SN, StartDate and EndDate shape as the log query.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> RequestPunchListOneClockAsync(
            string SN, DateTime StartDate, DateTime EndDate)
        {
            var uri = "api/pushclockattendancelog/RequestPunchListOneClock?"
                + "SN=" + Client.In(@"SN", SN)
                + "&StartDate=" + Uri.EscapeDataString(StartDate.ToString("o"))
                + "&EndDate=" + Uri.EscapeDataString(EndDate.ToString("o"));
            var result = await DecodePelmeviaResult<int>(Client.GetAsync(uri));
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawRequestPunchListOneClockAsync(
            string SN, DateTime StartDate, DateTime EndDate)
        {
            // This URI must stay identical to the one built in RequestPunchListOneClockAsync, so
            // the raw and decoded forms reach the same action.
            var uri = "api/pushclockattendancelog/RequestPunchListOneClock?"
                + "SN=" + Client.In(@"SN", SN)
                + "&StartDate=" + Uri.EscapeDataString(StartDate.ToString("o"))
                + "&EndDate=" + Uri.EscapeDataString(EndDate.ToString("o"));
            var response = await Client.GetAsync(uri);
            return response;
        }

        public virtual PelmeviaResult<int> RequestPunchListOneClock(
            string SN, DateTime StartDate, DateTime EndDate)
        {
            // Blocks like the other synchronous wrapper and returns the decoded int result.
            return AsyncPump.Run(() => RequestPunchListOneClockAsync(SN, StartDate, EndDate));
        }

        #region IClient Implementation

        /// <summary>
        /// 使用 PelmeviaHttpClient 包裝的Restful API介面
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => base.Client;

        /// <summary>
        /// 傳給API LOG
        /// </summary>
        IPelmeviaLogging IClientBase.Log => base.Log;

        /// <summary>
        /// 上次Request結果回應
        /// </summary>
        HttpResponseMessage IClientBase.Response => base.Response;

        /// <summary>
        /// 依語系取得對應訊息（找不到就用預設語系LOG）
        /// </summary>
        string IClientBase.ExtractMessages(List< WtResult> Messages)
            => base.ExtractMessages(Messages);

        #endregion
    }
}
