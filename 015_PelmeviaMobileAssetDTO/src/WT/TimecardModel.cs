/*
 * Holds one timecard date with the employee's details, the worked, regular, overtime and absence
 * minutes, the scheduled, override and punch times, and the approval state. Each overtime override
 * can be flagged as covering all overtime through AllOvertime1 and AllOvertime2. Those two
 * properties read and write the matching override against one fixed marker value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimecardModel
    {
        /// <summary>
        /// Absences starts as an empty list instead of null.
        /// </summary>
        public TimecardModel()
        {
            Absences = new List<AbsenceModel>();
        }

        /// <summary>
        /// ASSOCIATED EMPLOYEE TAB
        /// </summary>
        public int EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeEmail { get; set; }

        /// <summary>
        /// TIMECARD TAB
        /// </summary>
        public int PayPeriodEmployeeId { get; set; }
        public int? AbsenceMinutes { get; set; }
        public bool? DailyOvertime { get; set; }
        public DateTime Date { get; set; }
        public int? DayNumber { get; set; }
        public int? DaylightSavingAdjustment { get; set; }
        public int? Errors { get; set; }
        public bool IsOutsideGeofence { get; set; }
        public int? TotalMinutes { get; set; }
        public int TimecardId { get; set; }

        public DateTime? LastUpdateDate { get; set; }
        public Guid? LastUpdatedBy { get; set; }

        public Int16? Overtime2Override { get; set; }

        public bool AllOvertime1
        {
            get
            {
                // A null override never equals the marker, so the flag reads false until an
                // override is set.
                return Overtime1Override == _AllOverrideValue;
            }
            set
            {
                // Setting true stores the marker. Setting false keeps whatever override is already
                // there, so false does not clear an earlier all-overtime setting.
                Overtime1Override = value ? _AllOverrideValue : Overtime1Override;
            }
        }

        /// <summary>
        /// Works the same way as AllOvertime1 but on Overtime2Override, with the same behaviour for
        /// null and for false.
        /// </summary>
        public bool AllOvertime2
        {
            get
            {
                return Overtime2Override == _AllOverrideValue;
            }
            set
            {
                Overtime2Override = value ? _AllOverrideValue : Overtime2Override;
            }
        }

        /// <summary>
        /// Demarcation of OT Hours as All
        /// </summary>
        private short _AllOverrideValue = 9975;

        public int? Overtime2Minutes { get; set; }

        public Int16? Overtime1Override { get; set; }
        public int? Overtime1Minutes { get; set; }
        
        public int? RegularMinutes { get; set; }
        public DateTimeOffset? ScheduledIn { get; set; }
        public DateTimeOffset? ScheduledOut { get; set; }
        public DateTimeOffset? OverrideScheduledIn { get; set; }
        public DateTimeOffset? OverrideScheduledOut { get; set; }
        public DateTimeOffset? PunchIn { get; set; }
        public DateTimeOffset? PunchOut { get; set; }
        /// <summary>
        /// 0=Sun, 1=Mon, 2=Tue, 3=Wed, 4=Thu, 5=Fri, 6=Sat.
        /// </summary>
        public Int16? WeekNumber { get; set; }
        public bool? Working { get; set; }

        /// <summary>
        /// Both approval flags here are non-nullable, unlike the nullable flags on the list row
        /// model.
        /// </summary>
        public bool EmployeeApprovalRequired { get; set; }
        public DateTime? EmployeeApprovedDate { get; set; }

        public bool ManagerApprovalRequired { get; set; }
        public DateTime? ManagerApprovedDate { get; set; }

        /// <summary>
        /// ABSENCES TAB
        /// </summary>
        public List<AbsenceModel> Absences { get; set; }
    }
}
