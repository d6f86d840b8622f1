using Pelmevia.Authentication.Proxy.Interfaces;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT;
using System;
using System.Threading.Tasks;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Client for employee absence calls. Add, edit and delete all return a PelmeviaResult of
    /// EmployeePayPeriodModel rather than the absence itself, so callers read the affected pay
    /// period after each change.
    /// </summary>
    public interface IAbsenceClient : IClientBase, IDisposable
    {
        /// <summary>
        /// The As variants let a caller ask for a type derived from EmployeePayPeriodModel; the
        /// constraint keeps the result assignable to the base model.
        /// </summary>
        Task<PelmeviaResult<TT>> AddAbsenceAsyncAs<TT>(AbsenceModel newAbsence) where TT : EmployeePayPeriodModel;
        PelmeviaResult<TT> AddAbsenceAs<TT>(AbsenceModel newAbsence) where TT : EmployeePayPeriodModel;

        Task<PelmeviaResult<EmployeePayPeriodModel>> AddAbsenceAsync(AbsenceModel newAbsence);
        PelmeviaResult<EmployeePayPeriodModel> AddAbsence(AbsenceModel newAbsence);

        Task<PelmeviaResult<TT>> EditAbsenceAsyncAs<TT>(AbsenceModel editAbsence) where TT : EmployeePayPeriodModel;
        PelmeviaResult<TT> EditAbsenceAs<TT>(AbsenceModel editAbsence) where TT : EmployeePayPeriodModel;

        Task<PelmeviaResult<EmployeePayPeriodModel>> EditAbsenceAsync(AbsenceModel editAbsence);
        PelmeviaResult<EmployeePayPeriodModel> EditAbsence(AbsenceModel editAbsence);

        /// <summary>
        /// Delete takes only the absence id, yet still returns a pay period result like add and
        /// edit.
        /// </summary>
        Task<PelmeviaResult<TT>> DeleteAbsenceAsyncAs<TT>(int absenceId) where TT : EmployeePayPeriodModel;
        PelmeviaResult<TT> DeleteAbsenceAs<TT>(int absenceId) where TT : EmployeePayPeriodModel;

        Task<PelmeviaResult<EmployeePayPeriodModel>> DeleteAbsenceAsync(int absenceId);
        PelmeviaResult<EmployeePayPeriodModel> DeleteAbsence(int absenceId);
    }
}
