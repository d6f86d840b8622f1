/*
 * Declares the contract for a disposable client covering timecard punches, absences, overtime and
 * schedule overrides, minute totals, geofence checks, and timecard and pay period approvals. Every
 * result comes wrapped in PelmeviaResult. Operations that return a DTO come in four forms: an
 * async and a sync generic "As" form, plus an async and a sync form using the base DTO type.
 * Operations returning bool or int come only as an async and sync pair. Implementers must supply
 * every form, since the interface ties none of them together.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Any implementer must also provide IClientBase's members and a Dispose method. Callers that
    /// create an instance should release it, for example with a using block.
    /// </summary>
    public interface ITimecardClient : IClientBase, System.IDisposable
    {
        #region Punch

        /// <summary>
        /// The generic forms require TT to be TimecardPunch or a class derived from it.
        /// List&lt;T&gt; is not covariant, so a List&lt;TT&gt; cannot be assigned to a
        /// List&lt;TimecardPunch&gt;. The caller must choose TT at the call site rather than cast
        /// the list afterwards.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPunchesForTimecardAsyncAs<TT>(int timecardId) where TT : Pelmevia.MobileAsset.DTO.WT.TimecardPunch;
        PelmeviaResult<List<TT>> GetPunchesForTimecardAs<TT>(int timecardId) where TT : Pelmevia.MobileAsset.DTO.WT.TimecardPunch;
        /// <summary>
        /// These non-generic forms return the base DTO list directly, for callers that need no
        /// subclass. Both the async and sync forms take only the timecard id.
        /// </summary>
        Task<PelmeviaResult<List<TimecardPunch>>> GetPunchesForTimecardAsync(int timecardId);
        PelmeviaResult<List<TimecardPunch>> GetPunchesForTimecard(int timecardId);

        #endregion

        #region Absence

        /// <summary>
        /// Absences follow the same four-form pattern as punches. TT is bounded by AbsenceListModel
        /// and the result is again a list per timecard id.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAbsencesForTimecardAsyncAs<TT>(int timecardId) where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceListModel;
        PelmeviaResult<List<TT>> GetAbsencesForTimecardAs<TT>(int timecardId) where TT : Pelmevia.MobileAsset.DTO.WT.AbsenceListModel;
        Task<PelmeviaResult<List<AbsenceListModel>>> GetAbsencesForTimecardAsync(int timecardId);
        PelmeviaResult<List<AbsenceListModel>> GetAbsencesForTimecard(int timecardId);
        #endregion

        #region Overtime Override

        /// <summary>
        /// Unlike the punch and absence lookups, this returns one object rather than a list. The
        /// same TimecardOverrideOvertime type is also the input to OverrideOvertime below.
        /// </summary>
        Task<PelmeviaResult<TT>> GetOvertimeOverrideForTimecardAsyncAs<TT>(int timecardId) where TT : Pelmevia.MobileAsset.DTO.WT.TimecardOverrideOvertime;
        PelmeviaResult<TT> GetOvertimeOverrideForTimecardAs<TT>(int timecardId) where TT : Pelmevia.MobileAsset.DTO.WT.TimecardOverrideOvertime;
        Task<PelmeviaResult<TimecardOverrideOvertime>> GetOvertimeOverrideForTimecardAsync(int timecardId);
        PelmeviaResult<TimecardOverrideOvertime> GetOvertimeOverrideForTimecard(int timecardId);

        #endregion

        #region Schedule Override

        /// <summary>
        /// Returns a single TimecardOverrideSchedule per timecard id. That type is also what
        /// OverrideSchedule accepts, so the two signatures line up.
        /// </summary>
        Task<PelmeviaResult<TT>> GetScheduleOverrideForTimecardAsyncAs<TT>(int timecardId) where TT : Pelmevia.MobileAsset.DTO.WT.TimecardOverrideSchedule;
        PelmeviaResult<TT> GetScheduleOverrideForTimecardAs<TT>(int timecardId) where TT : Pelmevia.MobileAsset.DTO.WT.TimecardOverrideSchedule;
        Task<PelmeviaResult<TimecardOverrideSchedule>> GetScheduleOverrideForTimecardAsync(int timecardId);
        PelmeviaResult<TimecardOverrideSchedule> GetScheduleOverrideForTimecard(int timecardId);
        #endregion

        #region Punch

        /// <summary>
        /// The add operation takes a TimecardNewPunch and returns an EmployeePayPeriodModel rather
        /// than the punch itself. TT must be EmployeePayPeriodModel or a subclass.
        /// </summary>
        Task<PelmeviaResult<TT>> AddManualPunchAsyncAs<TT>(TimecardNewPunch newPunch) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        PelmeviaResult<TT> AddManualPunchAs<TT>(TimecardNewPunch newPunch) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;

        /// <summary>
        /// This is the non-generic add. Its result type is fixed to EmployeePayPeriodModel.
        /// </summary>
        Task<PelmeviaResult<EmployeePayPeriodModel>> AddManualPunchAsync(TimecardNewPunch newPunch);
        PelmeviaResult<EmployeePayPeriodModel> AddManualPunch(TimecardNewPunch newPunch);

        /// <summary>
        /// This takes the same TimecardNewPunch input as AddManualPunch but returns only a bool. It
        /// therefore has no generic form, just an async and sync pair.
        /// </summary>
        Task<PelmeviaResult<bool>> AddWebPunchAsync(TimecardNewPunch newPunch);
        PelmeviaResult<bool> AddWebPunch(TimecardNewPunch newPunch);

        /// <summary>
        /// The edit operation takes a TimecardEditPunch, a separate type from the one used to add,
        /// and returns a pay period model like the add.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdatePunchAsyncAs<TT>(TimecardEditPunch editPunch) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        PelmeviaResult<TT> UpdatePunchAs<TT>(TimecardEditPunch editPunch) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        Task<PelmeviaResult<EmployeePayPeriodModel>> UpdatePunchAsync(TimecardEditPunch editPunch);
        PelmeviaResult<EmployeePayPeriodModel> UpdatePunch(TimecardEditPunch editPunch);

        /// <summary>
        /// Delete is keyed by punch id alone. Its result is still the pay period model, not an
        /// acknowledgement flag.
        /// </summary>
        Task<PelmeviaResult<TT>> DeletePunchAsyncAs<TT>(int punchId) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        PelmeviaResult<TT> DeletePunchAs<TT>(int punchId) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        Task<PelmeviaResult<EmployeePayPeriodModel>> DeletePunchAsync(int punchId);
        PelmeviaResult<EmployeePayPeriodModel> DeletePunch(int punchId);
        #endregion

        /// <summary>
        /// This is keyed by employee id rather than timecard id. It returns a single
        /// MyTimecardModel, with TT bounded by that type.
        /// </summary>
        Task<PelmeviaResult<TT>> MyTimecardAsyncAs<TT>(int employeeId) where TT : Pelmevia.MobileAsset.DTO.WT.MyTimecardModel;
        PelmeviaResult<TT> MyTimecardAs<TT>(int employeeId) where TT : Pelmevia.MobileAsset.DTO.WT.MyTimecardModel;
        Task<PelmeviaResult<MyTimecardModel>> MyTimecardAsync(int employeeId);
        PelmeviaResult<MyTimecardModel> MyTimecard(int employeeId);

        /// <summary>
        /// Its input is the same TimecardOverrideOvertime type that GetOvertimeOverrideForTimecard
        /// returns. Its output is a pay period model, matching the punch mutations.
        /// </summary>
        Task<PelmeviaResult<TT>> OverrideOvertimeAsyncAs<TT>(TimecardOverrideOvertime overrideOvertime) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        PelmeviaResult<TT> OverrideOvertimeAs<TT>(TimecardOverrideOvertime overrideOvertime) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        Task<PelmeviaResult<EmployeePayPeriodModel>> OverrideOvertimeAsync(TimecardOverrideOvertime overrideOvertime);
        PelmeviaResult<EmployeePayPeriodModel> OverrideOvertime(TimecardOverrideOvertime overrideOvertime);

        /// <summary>
        /// The signature puts no range on weekOffset, so any int compiles. Range handling therefore
        /// falls to the implementation or the caller. The result is a plain int in PelmeviaResult,
        /// with no generic form.
        /// </summary>
        Task<PelmeviaResult<int>> ThisWeeksTotalMinutesAsync(int employeeId, int weekOffset);
        PelmeviaResult<int> ThisWeeksTotalMinutes(int employeeId, int weekOffset);

        /// <summary>
        /// Keyed by punch id, this returns a bool. Like the other primitive-returning members, it
        /// has only an async and a sync form.
        /// </summary>
        Task<PelmeviaResult<bool>> IsPunchOutsideGeoFenceAsync(int punchId);
        PelmeviaResult<bool> IsPunchOutsideGeoFence(int punchId);

        /// <summary>
        /// Mirrors ThisWeeksTotalMinutes but takes dayOffset. The interface sets no bounds on it
        /// either.
        /// </summary>
        Task<PelmeviaResult<int>> TodaysTotalMinutesAsync(int employeeId, int dayOffset);
        PelmeviaResult<int> TodaysTotalMinutes(int employeeId, int dayOffset);

        /// <summary>
        /// Takes the TimecardOverrideSchedule type returned by GetScheduleOverrideForTimecard and
        /// returns a pay period model, in the same shape as OverrideOvertime.
        /// </summary>
        Task<PelmeviaResult<TT>> OverrideScheduleAsyncAs<TT>(TimecardOverrideSchedule overrideSchedule) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        PelmeviaResult<TT> OverrideScheduleAs<TT>(TimecardOverrideSchedule overrideSchedule) where TT : Pelmevia.MobileAsset.DTO.WT.EmployeePayPeriodModel;
        Task<PelmeviaResult<EmployeePayPeriodModel>> OverrideScheduleAsync(TimecardOverrideSchedule overrideSchedule);
        PelmeviaResult<EmployeePayPeriodModel> OverrideSchedule(TimecardOverrideSchedule overrideSchedule);

        #region Timecard Approvals

        /// <summary>
        /// Despite the method name, the parameter is an ApproveTimecardRequestModel rather than a
        /// bare id. This method returns a list of ApproveTimecardModel, while the approve and
        /// reject methods below return a single one.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTimecardApprovalsByTimecardIdAsyncAs<TT>(ApproveTimecardRequestModel approveTimecardRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        PelmeviaResult<List<TT>> GetTimecardApprovalsByTimecardIdAs<TT>(ApproveTimecardRequestModel approveTimecardRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        Task<PelmeviaResult<List<ApproveTimecardModel>>> GetTimecardApprovalsByTimecardIdAsync(ApproveTimecardRequestModel approveTimecardRequestModel);
        PelmeviaResult<List<ApproveTimecardModel>> GetTimecardApprovalsByTimecardId(ApproveTimecardRequestModel approveTimecardRequestModel);

        /// <summary>
        /// The employee approval, manager approval and reject operations all take the same
        /// ApproveTimecardRequestModel. They differ only in which method is called.
        /// </summary>
        Task<PelmeviaResult<TT>> ApproveTimecardByEmployeeAsyncAs<TT>(ApproveTimecardRequestModel approveTimecardRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        PelmeviaResult<TT> ApproveTimecardByEmployeeAs<TT>(ApproveTimecardRequestModel approveTimecardRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        Task<PelmeviaResult<ApproveTimecardModel>> ApproveTimecardByEmployeeAsync(ApproveTimecardRequestModel approveTimecardRequestModel);
        PelmeviaResult<ApproveTimecardModel> ApproveTimecardByEmployee(ApproveTimecardRequestModel approveTimecardRequestModel);

        Task<PelmeviaResult<TT>> ApproveTimecardByManagerAsyncAs<TT>(ApproveTimecardRequestModel approveTimecardRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        PelmeviaResult<TT> ApproveTimecardByManagerAs<TT>(ApproveTimecardRequestModel approveTimecardRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        Task<PelmeviaResult<ApproveTimecardModel>> ApproveTimecardByManagerAsync(ApproveTimecardRequestModel approveTimecardRequestModel);
        PelmeviaResult<ApproveTimecardModel> ApproveTimecardByManager(ApproveTimecardRequestModel approveTimecardRequestModel);

        Task<PelmeviaResult<TT>> RejectTimecardAsyncAs<TT>(ApproveTimecardRequestModel approveTimecardRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        PelmeviaResult<TT> RejectTimecardAs<TT>(ApproveTimecardRequestModel approveTimecardRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        Task<PelmeviaResult<ApproveTimecardModel>> RejectTimecardAsync(ApproveTimecardRequestModel approveTimecardRequestModel);
        PelmeviaResult<ApproveTimecardModel> RejectTimecard(ApproveTimecardRequestModel approveTimecardRequestModel);

        /// <summary>
        /// This is keyed by a timecard id and two flags, which are passed together in every call.
        /// Callers cannot change one requirement without supplying the other. The capitalised
        /// parameter names are part of the signature, so renaming them breaks callers that pass
        /// named arguments.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateTimecardApprovalRequirementsAsyncAs<TT>(int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        PelmeviaResult<TT> UpdateTimecardApprovalRequirementsAs<TT>(int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        Task<PelmeviaResult<ApproveTimecardModel>> UpdateTimecardApprovalRequirementsAsync(int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired);
        PelmeviaResult<ApproveTimecardModel> UpdateTimecardApprovalRequirements(int TimecardId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired);

        /// <summary>
        /// Needs only the timecard id, with no request model or flags, and returns a single
        /// ApproveTimecardModel.
        /// </summary>
        Task<PelmeviaResult<TT>> SetTimecardEmployeeApprovalRequestedAsyncAs<TT>(int TimecardId) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        PelmeviaResult<TT> SetTimecardEmployeeApprovalRequestedAs<TT>(int TimecardId) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        Task<PelmeviaResult<ApproveTimecardModel>> SetTimecardEmployeeApprovalRequestedAsync(int TimecardId);
        PelmeviaResult<ApproveTimecardModel> SetTimecardEmployeeApprovalRequested(int TimecardId);

        /// <summary>
        /// This is the manager counterpart of SetTimecardEmployeeApprovalRequested, with an
        /// identical shape.
        /// </summary>
        Task<PelmeviaResult<TT>> SetTimecardManagerApprovalRequestedAsyncAs<TT>(int TimecardId) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        PelmeviaResult<TT> SetTimecardManagerApprovalRequestedAs<TT>(int TimecardId) where TT : Pelmevia.MobileAsset.DTO.WT.ApproveTimecardModel;
        Task<PelmeviaResult<ApproveTimecardModel>> SetTimecardManagerApprovalRequestedAsync(int TimecardId);
        PelmeviaResult<ApproveTimecardModel> SetTimecardManagerApprovalRequested(int TimecardId);
        #endregion

        #region PayPeriod Approvals

        /// <summary>
        /// Pay period approvals repeat the timecard approval pattern with
        /// ApprovePayPeriodRequestModel as input and ApprovePayPeriodModel as the result bound.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPayPeriodApprovalsByPayPeriodIdAsyncAs<TT>(ApprovePayPeriodRequestModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        PelmeviaResult<List<TT>> GetPayPeriodApprovalsByPayPeriodIdAs<TT>(ApprovePayPeriodRequestModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        Task<PelmeviaResult<List<ApprovePayPeriodModel>>> GetPayPeriodApprovalsByPayPeriodIdAsync(ApprovePayPeriodRequestModel approvePayPeriodRequestModel);
        PelmeviaResult<List<ApprovePayPeriodModel>> GetPayPeriodApprovalsByPayPeriodId(ApprovePayPeriodRequestModel approvePayPeriodRequestModel);

        /// <summary>
        /// Approval by employee takes the same request model used by the list lookup and returns a
        /// single model.
        /// </summary>
        Task<PelmeviaResult<TT>> ApprovePayPeriodByEmployeeAsyncAs<TT>(ApprovePayPeriodRequestModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        PelmeviaResult<TT> ApprovePayPeriodByEmployeeAs<TT>(ApprovePayPeriodRequestModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        Task<PelmeviaResult<ApprovePayPeriodModel>> ApprovePayPeriodByEmployeeAsync(ApprovePayPeriodRequestModel approvePayPeriodRequestModel);
        PelmeviaResult<ApprovePayPeriodModel> ApprovePayPeriodByEmployee(ApprovePayPeriodRequestModel approvePayPeriodRequestModel);

        /// <summary>
        /// This manager approval handles one pay period request. The bulk variant below takes a
        /// different request type.
        /// </summary>
        Task<PelmeviaResult<TT>> ApprovePayPeriodByManagerAsyncAs<TT>(ApprovePayPeriodRequestModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        PelmeviaResult<TT> ApprovePayPeriodByManagerAs<TT>(ApprovePayPeriodRequestModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        Task<PelmeviaResult<ApprovePayPeriodModel>> ApprovePayPeriodByManagerAsync(ApprovePayPeriodRequestModel approvePayPeriodRequestModel);
        PelmeviaResult<ApprovePayPeriodModel> ApprovePayPeriodByManager(ApprovePayPeriodRequestModel approvePayPeriodRequestModel);

        /// <summary>
        /// Unlike the single approval, this takes an ApprovePayPeriodRequestBulkModel and returns a
        /// list. The caller gets one ApprovePayPeriodModel, or TT, per element the implementation
        /// returns.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ApprovePayPeriodByManagerBulkAsyncAs<TT>(ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        PelmeviaResult<List<TT>> ApprovePayPeriodByManagerBulkAs<TT>(ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        Task<PelmeviaResult<List<ApprovePayPeriodModel>>> ApprovePayPeriodByManagerBulkAsync(ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel);
        PelmeviaResult<List<ApprovePayPeriodModel>> ApprovePayPeriodByManagerBulk(ApprovePayPeriodRequestBulkModel approvePayPeriodRequestModel);

        /// <summary>
        /// Reject uses the single request model, in the same way the timecard RejectTimecard does.
        /// </summary>
        Task<PelmeviaResult<TT>> RejectPayPeriodAsyncAs<TT>(ApprovePayPeriodRequestModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        PelmeviaResult<TT> RejectPayPeriodAs<TT>(ApprovePayPeriodRequestModel approvePayPeriodRequestModel) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        Task<PelmeviaResult<ApprovePayPeriodModel>> RejectPayPeriodAsync(ApprovePayPeriodRequestModel approvePayPeriodRequestModel);
        PelmeviaResult<ApprovePayPeriodModel> RejectPayPeriod(ApprovePayPeriodRequestModel approvePayPeriodRequestModel);

        /// <summary>
        /// Pay period requirement updates are keyed by PayPeriodEmployeeId, not by a pay period id
        /// or a request model. Both flags must be supplied on every call.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdatePayPeriodApprovalRequirementsAsyncAs<TT>(int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        PelmeviaResult<TT> UpdatePayPeriodApprovalRequirementsAs<TT>(int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        Task<PelmeviaResult<ApprovePayPeriodModel>> UpdatePayPeriodApprovalRequirementsAsync(int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired);
        PelmeviaResult<ApprovePayPeriodModel> UpdatePayPeriodApprovalRequirements(int PayPeriodEmployeeId, bool EmployeeApprovalRequired, bool ManagerApprovalRequired);

        /// <summary>
        /// Marks an employee approval request for one PayPeriodEmployeeId. It returns a single
        /// ApprovePayPeriodModel.
        /// </summary>
        Task<PelmeviaResult<TT>> SetPayPeriodEmployeeApprovalRequestedAsyncAs<TT>(int PayPeriodEmployeeId) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        PelmeviaResult<TT> SetPayPeriodEmployeeApprovalRequestedAs<TT>(int PayPeriodEmployeeId) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        Task<PelmeviaResult<ApprovePayPeriodModel>> SetPayPeriodEmployeeApprovalRequestedAsync(int PayPeriodEmployeeId);
        PelmeviaResult<ApprovePayPeriodModel> SetPayPeriodEmployeeApprovalRequested(int PayPeriodEmployeeId);

        /// <summary>
        /// This is the manager counterpart of the method above, with the same key and result shape.
        /// </summary>
        Task<PelmeviaResult<TT>> SetPayPeriodManagerApprovalRequestedAsyncAs<TT>(int PayPeriodEmployeeId) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        PelmeviaResult<TT> SetPayPeriodManagerApprovalRequestedAs<TT>(int PayPeriodEmployeeId) where TT : Pelmevia.MobileAsset.DTO.WT.ApprovePayPeriodModel;
        Task<PelmeviaResult<ApprovePayPeriodModel>> SetPayPeriodManagerApprovalRequestedAsync(int PayPeriodEmployeeId);
        PelmeviaResult<ApprovePayPeriodModel> SetPayPeriodManagerApprovalRequested(int PayPeriodEmployeeId);
        #endregion
    }
}
