/*
 * Holds a flat set of values whose date-like fields (RequestedDate, the two approval dates,
 * RejectedDate, TimecardDate) are strings, not DateTime. No UTC normalization happens, and any
 * parsing or formatting is left to the caller.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetEmployeeTimeApprovalsResult
    {
        public int EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeMiddleName { get; set; }
        public string DeptName { get; set; }
        public string DeptCode { get; set; }
        public string RequestedDate { get; set; }
        public string EmployeeApprovalDate { get; set; }
        public string ManagerLastName { get; set; }
        public string ManagerFirstName { get; set; }
        public string ManagerApprovalDate { get; set; }
        public string RejectedDate { get; set; }
        public string TimecardDate { get; set; }
    }
}
