/*
 * Maps one database row, as an object array, onto the employee and manager approval state of a pay
 * period, including who approved or rejected it and when. Positions 1 to 16 are read in order and
 * position 0 is not, so the array must hold at least 17 entries.
 */
using System;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class MobilePayPeriodApprovalModel
    {
        public MobilePayPeriodApprovalModel() { }

        /// <summary>
        /// Each position must hold DBNull or exactly the boxed type its cast expects; a mismatched
        /// type, such as a long for an int, throws InvalidCastException.
        /// </summary>
        public MobilePayPeriodApprovalModel(object[] value)
        {
            // Nullable dates and flags turn DBNull into null, so a missing
            // EmployeeApprovalRequiredFl reads as unknown rather than false; strings likewise
            // become null.
            this.EmployeeApprovalRequestedDt = value[1] == DBNull.Value ? (DateTime?)null : (DateTime?)value[1];
            this.EmployeeApprovalRequiredFl = value[2] == DBNull.Value ? (bool?)null : (bool?)value[2];
            this.EmployeeApprovedByFirstName = value[3] == DBNull.Value ? null : (string)value[3];
            this.EmployeeApprovedByLastName = value[4] == DBNull.Value ? null : (string)value[4];
            this.EmployeeApprovedDt = value[5] == DBNull.Value ? (DateTime?)null : (DateTime?)value[5];
            this.ManagerApprovalRequiredFl = value[6] == DBNull.Value ? (bool?)null : (bool?)value[6];
            this.ManagerApprovedFirstName = value[7] == DBNull.Value ? null : (string)value[7];
            this.ManagerApprovedLastName = value[8] == DBNull.Value ? null : (string)value[8];
            this.ManagerApprovedDt = value[9] == DBNull.Value ? (DateTime?)null : (DateTime?)value[9];
            this.ManagerApprovalRequestedDt = value[10] == DBNull.Value ? (DateTime?)null : (DateTime?)value[10];
            // The two ids turn DBNull into 0, so after mapping a missing id cannot be told apart
            // from a stored 0.
            this.PayPeriodApprovalId = value[11] == DBNull.Value ? 0 : (int)value[11];
            this.PayPeriodEmployeeId = value[12] == DBNull.Value ? 0 : (int)value[12];
            this.RejectedByFirstName = value[13] == DBNull.Value ? null : (string)value[13];
            this.RejectedByLastName = value[14] == DBNull.Value ? null : (string)value[14];
            // RejectedDate and RejectedReason map independently, so one may be null while the
            // other holds a value.
            this.RejectedDate = value[15] == DBNull.Value ? (DateTime?)null : (DateTime?)value[15];
            this.RejectedReason = value[16] == DBNull.Value ? null : (string)value[16];
        }

        public DateTime? EmployeeApprovalRequestedDt { get; set; }
        public bool? EmployeeApprovalRequiredFl { get; set; }
        public string EmployeeApprovedByFirstName { get; set; }
        public string EmployeeApprovedByLastName { get; set; }
        public DateTime? EmployeeApprovedDt { get; set; }
        public bool? ManagerApprovalRequiredFl { get; set; }
        public string ManagerApprovedFirstName { get; set; }
        public string ManagerApprovedLastName { get; set; }
        public DateTime? ManagerApprovedDt { get; set; }
        public DateTime? ManagerApprovalRequestedDt { get; set; }
        public int PayPeriodApprovalId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
        public string RejectedByFirstName { get; set; }
        public string RejectedByLastName { get; set; }
        public DateTime? RejectedDate { get; set; }
        public string RejectedReason { get; set; }
    }
}
