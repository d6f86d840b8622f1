/*
 * Declares a client for the attendance logs of a single push clock, named by its SN string, over a
 * StartDate to EndDate range. The log query returns PushClockAttendanceLogModel lists in async,
 * sync and generic TT forms. The punch list request takes the same three arguments but returns
 * only an int inside PelmeviaResult.
 */
using System;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockAttendanceLogClient: IClientBase, IDisposable
    {

        #region Get Attendance Logs
        /// <summary>
        /// Get Attendance Logs of one clock by date range
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAttendanceLogsOneClockByDateRangeAsyncAs<TT>(string SN, DateTime StartDate, DateTime EndDate) where TT : PushClockAttendanceLogModel;
        PelmeviaResult<List<TT>> GetAttendanceLogsOneClockByDateRangeAs<TT>(string SN, DateTime StartDate, DateTime EndDate) where TT : PushClockAttendanceLogModel;

        Task<PelmeviaResult<List<PushClockAttendanceLogModel>>> GetAttendanceLogsOneClockByDateRangeAsync(string SN, DateTime StartDate, DateTime EndDate);
        PelmeviaResult<List<PushClockAttendanceLogModel>> GetAttendanceLogsOneClockByDateRange(string SN, DateTime StartDate, DateTime EndDate);
        #endregion

        #region Request Punch List
        /// <summary>
        /// Request Punch List
        /// </summary>
        Task<PelmeviaResult<int>> RequestPunchListOneClockAsync(string SN, DateTime StartDate, DateTime EndDate);
        /// <summary>
        /// Only the plain async and sync forms exist here, with no TT overload.
        /// </summary>
        PelmeviaResult<int> RequestPunchListOneClock(string SN, DateTime StartDate, DateTime EndDate);

        #endregion
    }
}
