/*
 * Declares the client contract for push clocks and the employee assignment grids tied to them.
 * Grid queries take a GridRequestModel and return one GridFilterResultModel rather than a list.
 * The clock calls list, fetch, save and delete clocks keyed by SN strings, and
 * SaveTimeEmployeeClocks sends a list of TimeEmployeeClockModel. Query and save operations come as
 * four overloads (async and sync, each with a generic TT constrained to the returned type), while
 * the External requests have only plain async and sync forms returning an int.
 */
using System;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPushClockClient : IClientBase, IDisposable
    {

        #region Get clocks using server side filter
        /// <summary>
        /// Get Clocks using server side filter
        /// </summary>
        Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> GetUsingServerSideFilterAsync(GridRequestModel model);
        PelmeviaResult<GridFilterResultModel> GetUsingServerSideFilter(GridRequestModel model);
        #endregion

        #region Get Time Employee Push Clock
        /// <summary>
        /// Get employee assignment subsegments and push clocks on Employee Page
        /// </summary>
        Task<PelmeviaResult<TT>> GetTimeEmployeePushClockAssignmentsForEmployeePageAsyncAs<TT>(int employeeId, string employeeNumber, GridRequestModel model)
            where TT : GridFilterResultModel;

        /// <summary>
        /// The existing-employee form identifies the employee by both employeeId and employeeNumber
        /// alongside the grid request.
        /// </summary>
        PelmeviaResult<TT> GetTimeEmployeePushClockAssignmentsForEmployeePageAs<TT>(int employeeId, string employeeNumber, GridRequestModel model)
            where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> GetTimeEmployeePushClockAssignmentsForEmployeePageAsync(int employeeId, string employeeNumber, GridRequestModel model);

        PelmeviaResult<GridFilterResultModel> GetTimeEmployeePushClockAssignmentsForEmployeePage(int employeeId, string employeeNumber, GridRequestModel model);
        #endregion

        #region Get Time Employee Push Clock
        /// <summary>
        /// Get employee assignment subsegments and push clocks on New Employee Page
        /// </summary>
        Task<PelmeviaResult<TT>> GetTimeEmployeePushClockAssignmentsForNewEmployeePageAsyncAs<TT>(GridRequestModel model)
            where TT : GridFilterResultModel;

        /// <summary>
        /// This region has the same title as the one above; it differs by taking no employeeId or
        /// employeeNumber, only the GridRequestModel.
        /// </summary>
        PelmeviaResult<TT> GetTimeEmployeePushClockAssignmentsForNewEmployeePageAs<TT>(GridRequestModel model)
            where TT : GridFilterResultModel;

        Task<PelmeviaResult<GridFilterResultModel>> GetTimeEmployeePushClockAssignmentsForNewEmployeePageAsync(GridRequestModel model);

        PelmeviaResult<GridFilterResultModel> GetTimeEmployeePushClockAssignmentsForNewEmployeePage(GridRequestModel model);
        #endregion


        #region Get All clocks
        /// <summary>
        /// Get All Clocks
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllClocksAsyncAs<TT>() where TT : PushClockModel;
        PelmeviaResult<List<TT>> GetAllClocksAs<TT>() where TT : PushClockModel;

        Task<PelmeviaResult<List<PushClockModel>>> GetAllClocksAsync();
        PelmeviaResult<List<PushClockModel>> GetAllClocks();
        #endregion

        #region Get One clocks
        /// <summary>
        /// Get One Clock
        /// </summary>
        Task<PelmeviaResult<TT>> GetOneClockAsyncAs<TT>(string SN) where TT : PushClockModel;
        /// <summary>
        /// A single clock is looked up by its SN string rather than by an int id. The same key is
        /// used by Delete, RebootOneClock, ClearAttendanceLogOneClock and WipeAllDataOneClock.
        /// </summary>
        PelmeviaResult<TT> GetOneClockAs<TT>(string SN) where TT : PushClockModel;

        Task<PelmeviaResult<PushClockModel>> GetOneClockAsync(string SN);
        PelmeviaResult<PushClockModel> GetOneClock(string SN);
        #endregion

        #region Save clock
        /// <summary>
        /// Save Clock
        /// </summary>
        Task<PelmeviaResult<TT>> SaveClockAsyncAs<TT>(PushClockModel PushClock) where TT : PushClockModel;
        /// <summary>
        /// Every save overload sends the base PushClockModel; TT only sets the type of the clock
        /// that comes back.
        /// </summary>
        PelmeviaResult<TT> SaveClockAs<TT>(PushClockModel PushClock) where TT : PushClockModel;

        Task<PelmeviaResult<PushClockModel>> SaveClockAsync(PushClockModel PushClock);
        PelmeviaResult<PushClockModel> SaveClock(PushClockModel PushClock);
        #endregion

        #region Delete
        /// <summary>
        /// Delete clock(s)
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(string[] SNs) where TT : WtResult;
        /// <summary>
        /// Delete takes an array of SN strings and returns a List of WtResult, or TT, rather than
        /// clock models.
        /// </summary>
        PelmeviaResult<List<TT>> DeleteAs<TT>(string[] SNs) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(string[] SNs);
        PelmeviaResult<List<WtResult>> Delete(string[] SNs);
        #endregion

        #region Save TimeEmployeeClock
        /// <summary>
        /// Save TimeEmployeeClock
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SaveTimeEmployeeClocksAsyncAs<TT>(List<TimeEmployeeClockModel> timeEmployeeClocks) where TT : WtResult;
        /// <summary>
        /// The payload is a list of TimeEmployeeClockModel while the result is a List of WtResult,
        /// so the generic TT here derives from WtResult, not from the saved model.
        /// </summary>
        PelmeviaResult<List<TT>> SaveTimeEmployeeClocksAs<TT>(List<TimeEmployeeClockModel> timeEmployeeClocks) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> SaveTimeEmployeeClocksAsync(List<TimeEmployeeClockModel> timeEmployeeClocks);
        PelmeviaResult<List<WtResult>> SaveTimeEmployeeClocks(List<TimeEmployeeClockModel> timeEmployeeClocks);
        #endregion

        #region External
        /// <summary>
        /// Request Reboot
        /// </summary>
        Task<PelmeviaResult<int>> RebootOneClockAsync(string SN);
        /// <summary>
        /// Reboot, ClearAttendanceLog and WipeAllData each act on one clock per call, named by SN;
        /// unlike Delete, they have no array form.
        /// </summary>
        PelmeviaResult<int> RebootOneClock(string SN);

        /// <summary>
        /// Request ClearAttendanceLog
        /// </summary>
        Task<PelmeviaResult<int>> ClearAttendanceLogOneClockAsync(string SN);
        PelmeviaResult<int> ClearAttendanceLogOneClock(string SN);

        /// <summary>
        /// Request WipeAllData
        /// </summary>
        Task<PelmeviaResult<int>> WipeAllDataOneClockAsync(string SN);
        /// <summary>
        /// WipeAllDataOneClock has the same signature as the reboot and clear-log requests, so only
        /// the method name tells these three operations apart at a call site.
        /// </summary>
        PelmeviaResult<int> WipeAllDataOneClock(string SN);
        #endregion
    }
}
