/*
 * Declares the client contract for pay-period data: a grid of pay periods for a manager, one
 * employee's pay period, that period's week totals, adjustments and punch history, a list of date
 * ranges, and a reprocess request. Most operations come in four forms, generic and non-generic,
 * each async and blocking, with T bounded by the returned base model. The reprocess members are
 * the exception: they have no generic form and return PelmeviaResult of string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPayPeriodClient : IClientBase
    {
        /// <summary>
        /// Takes a manager id plus a GridRequestModel and returns a single GridFilterResultModel
        /// rather than a list, so the grid shape travels inside those two types.
        /// </summary>
        Task<PelmeviaResult<T>> GetPayPeriodsAsyncAs<T>(int managerId, GridRequestModel model) 
            where T : GridFilterResultModel;
        PelmeviaResult<T> GetPayPeriodsAs<T>(int managerId, GridRequestModel model) 
            where T : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> GetPayPeriodsAsync(int managerId, GridRequestModel model);
        PelmeviaResult<GridFilterResultModel> GetPayPeriods(int managerId, GridRequestModel model);
        /// <summary>
        /// Needs both a pay-period id and an employee id, and includeInOutPunch is a flag that the
        /// caller supplies on every call.
        /// </summary>
        Task<PelmeviaResult<T>> GetPayPeriodAsyncAs<T>(
            int payPeriodId, int employeeId, bool includeInOutPunch) 
            where T : EmployeePayPeriodModel;
        PelmeviaResult<T> GetPayPeriodAs<T>(
            int payPeriodId, int employeeId, bool includeInOutPunch) 
            where T : EmployeePayPeriodModel;
        Task<PelmeviaResult<EmployeePayPeriodModel>> GetPayPeriodAsync(
            int payPeriodId, int employeeId, bool includeInOutPunch);
        PelmeviaResult<EmployeePayPeriodModel> GetPayPeriod(
            int payPeriodId, int employeeId, bool includeInOutPunch);
        /// <summary>
        /// Week totals and punch history are keyed on a payPeriodEmployeeId, while adjustments are
        /// keyed on payPeriodId, so the two int ids are not interchangeable.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetPayPeriodWeekTotalsAsyncAs<T>(int payPeriodEmployeeId) where T : WeekTotals;
        PelmeviaResult<List<T>> GetPayPeriodWeekTotalsAs<T>(int payPeriodEmployeeId) where T : WeekTotals;
        Task<PelmeviaResult<List<WeekTotals>>> GetPayPeriodWeekTotalsAsync(int payPeriodEmployeeId);
        PelmeviaResult<List<WeekTotals>> GetPayPeriodWeekTotals(int payPeriodEmployeeId);
        Task<PelmeviaResult<List<T>>> GetPayPeriodAdjustmentsAsyncAs<T>(int payPeriodId) where T : AdjustmentEntry;
        PelmeviaResult<List<T>> GetPayPeriodAdjustmentsAs<T>(int payPeriodId) where T : AdjustmentEntry;
        Task<PelmeviaResult<List<AdjustmentEntry>>> GetPayPeriodAdjustmentsAsync(int payPeriodId);
        PelmeviaResult<List<AdjustmentEntry>> GetPayPeriodAdjustments(int payPeriodId);
        Task<PelmeviaResult<List<T>>> GetPayPeriodPunchHistoryAsyncAs<T>(int payPeriodEmployeeId) where T : PunchHistoryEntry;
        PelmeviaResult<List<T>> GetPayPeriodPunchHistoryAs<T>(int payPeriodEmployeeId) where T : PunchHistoryEntry;
        Task<PelmeviaResult<List<PunchHistoryEntry>>> GetPayPeriodPunchHistoryAsync(int payPeriodEmployeeId);
        PelmeviaResult<List<PunchHistoryEntry>> GetPayPeriodPunchHistory(int payPeriodEmployeeId);
        /// <summary>
        /// Takes only an int previousRecords and no pay-period or employee id.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetPayPeriodDatesAsyncAs<T>(int previousRecords) where T : PayPeriodDateRange;
        PelmeviaResult<List<T>> GetPayPeriodDatesAs<T>(int previousRecords) where T : PayPeriodDateRange;
        Task<PelmeviaResult<List<PayPeriodDateRange>>> GetPayPeriodDatesAsync(int previousRecords);
        PelmeviaResult<List<PayPeriodDateRange>> GetPayPeriodDates(int previousRecords);
        /// <summary>
        /// Takes a ReProcessPayPeriodModel and yields a string inside PelmeviaResult; unlike the
        /// other members, it has no generic As variant.
        /// </summary>
        Task<PelmeviaResult<string>> ReProcessPayPeriodAsync(ReProcessPayPeriodModel reProcessPayPeriodModel);
        PelmeviaResult<string> ReProcessPayPeriod(ReProcessPayPeriodModel reProcessPayPeriodModel);
    }
}
