/*
 * Export and integration result carriers. The export model reaches a schedule template through its
 * payroll settings and prints a short identity string, and the other two hold messages and a
 * nested invite response.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{

    public class TimeEmployeeExportModel
    {
        public string DepartmentCode { get; set; }
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string EmployeeFirstName { get; set; }
        public int EmployeeId { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeNumber { get; set; }
        public short EmployeeRecordStatus { get; set; }
        public TimeEmployeePayrollSettingsModel TimeEmployeePayrollSettings { get; set; }

        public ScheduleTemplateModel ScheduleTemplate
        {
            // The null-conditional read returns null instead of throwing when
            // TimeEmployeePayrollSettings is null, and this property has no setter.
            get => TimeEmployeePayrollSettings?.ScheduleTemplate;
        }

        public override string ToString()
        {
            // A null settings object formats as nothing, so EmployeeId 7 with no settings gives
            // "TimeEmployeeExportModel: EmployeeId=7, TimeEmployeePayrollSettings=".
            return string.Format("{0}: EmployeeId={1}, TimeEmployeePayrollSettings={2}",
                nameof(TimeEmployeeExportModel), EmployeeId, TimeEmployeePayrollSettings?.ToString());
        }
    }

    public class UserIntegrationResultsDto
    {
        public String ErrorMessage { get; set; }
        public String RedirectURL { get; set; }
        public ResponseViewModelDto stsResponseViewModel { get; set; }
        public short UserRecordStatus { get; set; }
    }

    public class ResponseViewModelDto
    {
        public bool ResponseStatus { get; set; }
        public string ResponseMessage { get; set; }
        public Authentication.Service.Models.InviteUserResponse InviteUserResponse { get; set; }
    }
}
