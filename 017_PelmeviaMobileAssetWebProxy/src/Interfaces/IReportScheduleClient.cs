/*
 * Declares the client contract for report schedules and for schedules attached to orders. Besides
 * creating, fetching by id, updating and bulk deleting report schedules, it exposes lookup lists
 * (occurrence types, days, days of the month). It also has calls that take a
 * ReportScheduleQuartzModel and return one or several next run times as nullable DateTimeOffset
 * values, and a call that returns the time zone as a string. Order schedules are read one at a
 * time by id, listed by order id, or deleted in bulk. All methods come as async and blocking pairs
 * wrapped in PelmeviaResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IReportScheduleClient : IClientBase
    {
        /// <summary>
        /// A single fetch returns ReportScheduleModel, while the schedule list below returns a
        /// different type, ReportScheduleListModel.
        /// </summary>
        Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : ReportScheduleModel;
        PelmeviaResult<TT> GetAs<TT>(int id) where TT : ReportScheduleModel;

        Task<PelmeviaResult<ReportScheduleModel>> GetAsync(int id);
        PelmeviaResult<ReportScheduleModel> Get(int id);

        Task<PelmeviaResult<List<TT>>> GetScheduleAsyncAs<TT>() where TT : ReportScheduleListModel;
        PelmeviaResult<List<TT>> GetScheduleAs<TT>() where TT : ReportScheduleListModel;

        Task<PelmeviaResult<List<ReportScheduleListModel>>> GetScheduleAsync();
        PelmeviaResult<List<ReportScheduleListModel>> GetSchedule();

        /// <summary>
        /// These lookups take no arguments and each returns a whole list of its model type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOccursTypesAsyncAs<TT>() where TT : ReportScheduleRepeatsModel;
        PelmeviaResult<List<TT>> GetOccursTypesAs<TT>() where TT : ReportScheduleRepeatsModel;

        Task<PelmeviaResult<List<ReportScheduleRepeatsModel>>> GetOccursTypesAsync();
        PelmeviaResult<List<ReportScheduleRepeatsModel>> GetOccursTypes();

        Task<PelmeviaResult<List<TT>>> GetDaysAsyncAs<TT>() where TT : ReportScheduleDaysModel;
        PelmeviaResult<List<TT>> GetDaysAs<TT>() where TT : ReportScheduleDaysModel;

        Task<PelmeviaResult<List<ReportScheduleDaysModel>>> GetDaysAsync();
        PelmeviaResult<List<ReportScheduleDaysModel>> GetDays();

        Task<PelmeviaResult<List<TT>>> GetDaysMonthAsyncAs<TT>() where TT : ReportScheduleDaysMonthModel;
        PelmeviaResult<List<TT>> GetDaysMonthAs<TT>() where TT : ReportScheduleDaysMonthModel;

        Task<PelmeviaResult<List<ReportScheduleDaysMonthModel>>> GetDaysMonthAsync();
        PelmeviaResult<List<ReportScheduleDaysMonthModel>> GetDaysMonth();

        /// <summary>
        /// The value is a nullable DateTimeOffset, so a successful result can still carry null, and
        /// callers must handle both the PelmeviaResult state and a missing date.
        /// </summary>
        Task<PelmeviaResult<DateTimeOffset?>> GetNextOccurenceAsync(ReportScheduleQuartzModel model);
        PelmeviaResult<DateTimeOffset?> GetNextOccurence(ReportScheduleQuartzModel model);
        /// <summary>
        /// The list elements are nullable too, so single entries can be null.
        /// </summary>
        Task<PelmeviaResult<List<DateTimeOffset?>>> GetMultipleNextOcurrencesAsync(ReportScheduleQuartzModel model);
        PelmeviaResult<List<DateTimeOffset?>> GetMultipleNextOcurrences(ReportScheduleQuartzModel model);
        /// <summary>
        /// The time zone comes back as a plain string, not as a TimeZoneInfo.
        /// </summary>
        Task<PelmeviaResult<string>> GetTimeZoneAsync();
        PelmeviaResult<string> GetTimeZone();

        /// <summary>
        /// Post and Put take a ReportScheduleModel; in the As variants only the result is narrowed
        /// to TT.
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(ReportScheduleModel model) where TT : ReportScheduleModel;
        PelmeviaResult<TT> PostAs<TT>(ReportScheduleModel model) where TT : ReportScheduleModel;
        Task<PelmeviaResult<ReportScheduleModel>> PostAsync(ReportScheduleModel model);
        PelmeviaResult<ReportScheduleModel> Post(ReportScheduleModel model);

        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(ReportScheduleModel model) where TT : ReportScheduleModel;
        PelmeviaResult<TT> PutAs<TT>(ReportScheduleModel model) where TT : ReportScheduleModel;
        Task<PelmeviaResult<ReportScheduleModel>> PutAsync(ReportScheduleModel model);
        PelmeviaResult<ReportScheduleModel> Put(ReportScheduleModel model);

        /// <summary>
        /// Unlike the other clients, delete here returns one int rather than a WtResult list and
        /// has no generic variant.
        /// </summary>
        Task<PelmeviaResult<int>> DeleteAsync(int[] ids);
        PelmeviaResult<int> Delete(int[] ids);

        /// <summary>
        /// Order schedules are fetched by their own id, while the list call below is keyed by the
        /// order's id.
        /// </summary>
        Task<PelmeviaResult<TT>> GetOrderScheduleAsyncAs<TT>(int id) where TT : OrderScheduleModel;
        PelmeviaResult<TT> GetOrderScheduleAs<TT>(int id) where TT : OrderScheduleModel;

        Task<PelmeviaResult<OrderScheduleModel>> GetOrderScheduleAsync(int id);
        PelmeviaResult<OrderScheduleModel> GetOrderSchedule(int id);

        Task<PelmeviaResult<List<TT>>> GetOrderScheduleListAsyncAs<TT>(int orderId) where TT : OrderScheduleListModel;
        PelmeviaResult<List<TT>> GetOrderScheduleListAs<TT>(int orderId) where TT : OrderScheduleListModel;

        Task<PelmeviaResult<List<OrderScheduleListModel>>> GetOrderScheduleListAsync(int orderId);
        PelmeviaResult<List<OrderScheduleListModel>> GetOrderScheduleList(int orderId);

        /// <summary>
        /// Order schedule deletion likewise returns one int for the whole id array.
        /// </summary>
        Task<PelmeviaResult<int>> DeleteOrderScheduleAsync(int[] ids);
        PelmeviaResult<int> DeleteOrderSchedule(int[] ids);

        /// <summary>
        /// The result maps user Guids to a bool flag, and the input is a ScheduledUsersModel rather
        /// than a raw list of ids.
        /// </summary>
        Task<PelmeviaResult<Dictionary<Guid, bool>>> GetScheduledUsersByUserIdsAsync(ScheduledUsersModel scheduledUsersModel);
        PelmeviaResult<Dictionary<Guid, bool>> GetScheduledUsersByUserIds(ScheduledUsersModel scheduledUsersModel);
    }
}
