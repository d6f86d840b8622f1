/*
 * TimeEmployeePayrollSettingsModel holds one employee's payroll and time settings. These include
 * status, pay flags, employee type, approval flags, time zone, badge, schedule template id and
 * name, contact fields, view-tree and import-role references, overtime rules id and row version.
 * The constructor fills in defaults. ToString summarises the pay flags, the badge number and the
 * child schedule template.
 */
using Pelmevia.MobileAsset.Model;
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Serializable]
    public class TimeEmployeePayrollSettingsModel
    {
        /// <summary>
        /// -1 is the default overtime rules id, not a real one; the constructor assigns it so a new
        /// object does not start at 0.
        /// </summary>
        public const int DEFAULT_OVERTIME_RULE_ID = -1;
        public int EmployeeId { get; set; }
        public string SSNDecrypted { get; set; }
        public string SSNEncrypted { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? TerminationDate { get; set; }
        public DateTime? NextReviewDate { get; set; }
        public string Status { get; set; }
        public bool Hourly { get; set; } // defaults to false
        public bool NonExempt { get; set; } // Non-exempt employees are considered entitled to extra pay for overtime hours worked - defaults to false
        public string EmployeeType { get; set; } // Full-time employees, Part-time, Temp, Leased. Whatever F - full time is default
        public string QbEntityRefListId { get; set; }
        public bool NeverExportPayroll { get; set;  }
        
        public bool ApprovalRequired { get; set; }
        public bool ManagerApprovalRequired { get; set; }
        public bool ApprovalOnOvertimeOnly { get; set; }

        // Time Zone
        public string BaseTimeZone { get; set; }

        // Badge number
        public string BadgeNumber { get; set; }

        // Schedule and Meal/Break rules
        public int ScheduleTemplateId { get; set; }
        /// <summary>
        /// The schedule template id and name are kept beside the ScheduleTemplate child object, and
        /// nothing here keeps them in step with it.
        /// </summary>
        public string ScheduleTemplateName { get; set; }
        
        public string PersonalEmail { get; set; }
        public bool NeedsApplicationAccess { get; set; }
        public string EmergencyContactInformation { get; set; }
        public int? ViewTreeFromEmployeeId { get; set; }
        public string ViewTreeFromEmployeeName { get; set; }
        public string ViewTreeFromEmployeeNumber { get; set; }
        public int? ImportRoleId { get; set; }
        public string ImportRoleName { get; set; }
        public int OvertimeRulesId { get; set; }
        public byte[] EmployeePayrollSettingsRowVersion { get; set; }
        public int? ChangeType { get; set; }

        // Child object
        public ScheduleTemplateModel ScheduleTemplate { get; set; }

        /// <summary>
        /// ScheduleTemplate is not created here, so it stays null until it is set, and
        /// ScheduleTemplateId stays at 0.
        /// </summary>
        public TimeEmployeePayrollSettingsModel()
        {
            // The status defaults to "A".
            Status = "A";
            Hourly = false;
            NonExempt = false;
            EmployeeType = "F";
            // The text fields are set to empty strings rather than left null, so they can be used
            // as strings straight away.
            BaseTimeZone = "";
            NeverExportPayroll = false;
            
            ApprovalRequired = false;
            ManagerApprovalRequired = false;
            ApprovalOnOvertimeOnly = false;
            BadgeNumber = "";

            PersonalEmail = "";
            NeedsApplicationAccess = false;
            EmergencyContactInformation = "";

            // Storing DEFAULT_OVERTIME_RULE_ID (-1) means "no specific rule chosen" can be told
            // apart from a zero id.
            OvertimeRulesId = DEFAULT_OVERTIME_RULE_ID;
        }
        public override string ToString()
        {
            // The ?. operator makes a null ScheduleTemplate show as empty text after
            // "ScheduleTemplate=" instead of throwing.
            return
                $"{nameof(TimeEmployeePayrollSettingsModel)}: Hourly={this.Hourly}, NonExempt={this.NonExempt}, NeverExportPayroll{this.NeverExportPayroll}, BadgeNumber={this.BadgeNumber}, ScheduleTemplate={this.ScheduleTemplate?.ToString()}";
        }
    }
}
