using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Weekly schedule template. It holds start and end times indexed 1 to 7, where 1 is Sunday and
    /// 7 is Saturday. Breaks, meals and in/out rules each live in a one-to-one child row that
    /// shares StId.
    /// </summary>
    public class WtScheduleTemplate : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity  // Table 'wt_schedule_template'
    {

        /// <summary>
        /// The backing fields exist so that every setter can normalize times to UTC. Index n
        /// matches the same weekday in both the Start and End arrays.
        /// </summary>
        private DateTime? _fldStStart1;
        private DateTime? _fldStStart2;
        private DateTime? _fldStStart3;
        private DateTime? _fldStStart4;
        private DateTime? _fldStStart5;
        private DateTime? _fldStStart6;
        private DateTime? _fldStStart7;
        private DateTime? _fldStEnd1;
        private DateTime? _fldStEnd2;
        private DateTime? _fldStEnd3;
        private DateTime? _fldStEnd4;
        private DateTime? _fldStEnd5;
        private DateTime? _fldStEnd6;
        private DateTime? _fldStEnd7;
        private DateTime? _fldStCreatedDate;
        private DateTime? _fldStLastUpdatedDate;

        /// <summary>
        /// Starts the collection navigations empty. The one-to-one children stay null until they
        /// are loaded or assigned.
        /// </summary>
        public WtScheduleTemplate()
        {
            this.EmployeePayrollSettings = new HashSet<WtEmployeePayrollSettings>();
            this.Schedules = new HashSet<WtSchedule>();
            this.Timecards = new HashSet<WtTimecard>();
            

        }

		#region Implementation of IDatabaseSingleKeyIdentity

		/// <summary>
		/// Id mirrors StId, so it is excluded from XML to avoid a duplicate key.
		/// </summary>
		[XmlIgnore] // the real PK (StId) will get serialized
        public virtual int Id 
        { 
            get {	                
                return this.StId;
			}
            set { 
                this.StId = value;
			}
			
        }

        #endregion

		/// <summary>Primary key value that identifies an schedule template.</summary>
		public int StId { get; set; } // int(10) unsigned
		/// <summary>Textual description of the schedule template.</summary>
		public string StName { get; set; } // varchar(20)
		/// <summary>Schedule template description.</summary>
		public string StDescription { get; set; } // varchar(255)
		/// <summary>Start time for Sunday in schedule template.</summary>
		public DateTime? StStart1 
        {
            get { return _fldStStart1; }
            // Null means there is no start time for that day. An Unspecified value is tagged as
            // UTC without any shift, and a Local value is converted. A Local time converted across
            // a UTC offset can land on a different calendar date, which matters if only the time
            // of day is read.
            set { _fldStStart1 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Start time for Monday in schedule template.</summary>
		public DateTime? StStart2 
        {
            get { return _fldStStart2; }
            set { _fldStStart2 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Start time for Tuesday in schedule template.</summary>
		public DateTime? StStart3 
        {
            get { return _fldStStart3; }
            set { _fldStStart3 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Start time for Wednesday in schedule template.</summary>
		public DateTime? StStart4 
        {
            get { return _fldStStart4; }
            set { _fldStStart4 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Start time for Thursday in schedule template.</summary>
		public DateTime? StStart5 
        {
            get { return _fldStStart5; }
            set { _fldStStart5 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Start time for Friday in schedule template.</summary>
		public DateTime? StStart6 
        {
            get { return _fldStStart6; }
            set { _fldStStart6 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Start time for Saturday in schedule template.</summary>
		public DateTime? StStart7 
        {
            get { return _fldStStart7; }
            // Index 7 is Saturday. Keep the Start and End pairs aligned by index when adding or
            // reordering days.
            set { _fldStStart7 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>End time for Sunday in schedule template.</summary>
		public DateTime? StEnd1 
        {
            get { return _fldStEnd1; }
            // End times use the same UTC rule as start times, so a day's pair compares
            // consistently.
            set { _fldStEnd1 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>End time for Monday in schedule template.</summary>
		public DateTime? StEnd2 
        {
            get { return _fldStEnd2; }
            set { _fldStEnd2 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>End time for Tuesday in schedule template.</summary>
		public DateTime? StEnd3 
        {
            get { return _fldStEnd3; }
            set { _fldStEnd3 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>End time for Wednesday in schedule template.</summary>
		public DateTime? StEnd4 
        {
            get { return _fldStEnd4; }
            set { _fldStEnd4 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>End time for Thursday in schedule template.</summary>
		public DateTime? StEnd5 
        {
            get { return _fldStEnd5; }
            set { _fldStEnd5 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>End time for Friday in schedule template.</summary>
		public DateTime? StEnd6 
        {
            get { return _fldStEnd6; }
            set { _fldStEnd6 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>End time for Saturday in schedule template.</summary>
		public DateTime? StEnd7 
        {
            get { return _fldStEnd7; }
            // No check ties the end time to the start time for the same day. Either value may be
            // null on its own.
            set { _fldStEnd7 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Flag indicating that schedule should alert if punch is tardy (late).</summary>
		public bool? StTardyNotification { get; set; } // bit
		/// <summary>Total for number of working days in schedule.</summary>
		public int? StWorkingDays { get; set; } // int(11)
		/// <summary>Unique primary reference value that references unique logged-in user (field is part of the record audit implementation).</summary>
		public Guid? StCreatedBy { get; set; } // char(36)
		/// <summary>Date that identifies date record was created (field is part of the record audit implementation).</summary>
		public DateTime? StCreatedDate 
        {
            get { return _fldStCreatedDate; }
            // Audit dates use the same UTC rule. Null passes through unchanged.
            set { _fldStCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Unique primary reference value that references unique logged-in user (field is part of the record audit implementation).</summary>
		public Guid? StLastUpdatedBy { get; set; } // char(36)
		/// <summary>Date that identifies date record was last updated (field is part of the record audit implementation).</summary>
		public DateTime? StLastUpdatedDate 
        {
            get { return _fldStLastUpdatedDate; }
            // Uses the same UTC rule as the created date.
            set { _fldStLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
		public short StRecordStatus { get; set; } // smallint(5) unsigned
		/// <summary>check version token for record updates</summary>
		public byte[] StRowVersion { get; set; } // timestamp

	/// <summary>Child WtEmployeePayrollSettings where [WT_EMPLOYEE_PAYROLL_SETTINGS.{ ScheduleTemplateId }] point to this entity (FK_WT_EMPLOYEE_PAYROLL_SETTINGS_SCHEDULE_TEMPLATE)</summary>
	public virtual ICollection<WtEmployeePayrollSettings> EmployeePayrollSettings { get; set; }
	/// <summary>Child WtSchedules where [WT_SCHEDULE.{ ScheduleTemplateId }] point to this entity (FK_WT_SCHEDULE_SCHEDULE_TEMPLATE)</summary>
	public virtual ICollection<WtSchedule> Schedules { get; set; }
	/// <summary>Child WtScheduleTemplateBreaks where [WT_SCHEDULE_TEMPLATE_BREAKS.{ StId }] point to this entity (FK_WT_SCHEDULE_TEMPLATE_BREAKS_SCHEDULE_TEMPLATE)</summary>
	public virtual WtScheduleTemplateBreaks ScheduleTemplateBreaks { get; set; } // WT_SCHEDULE_TEMPLATE_BREAKS.FK_WT_SCHEDULE_TEMPLATE_BREAKS_SCHEDULE_TEMPLATE
	/// <summary>Child WtScheduleTemplateInOutRules where [WT_SCHEDULE_TEMPLATE_IN_OUT_RULES.{ StId }] point to this entity (FK_WT_SCHEDULE_TEMPLATE_IN_OUT_RULES_SCHEDULE_TEMPLATE1)</summary>
	public virtual WtScheduleTemplateInOutRules ScheduleTemplateInOutRules { get; set; } // WT_SCHEDULE_TEMPLATE_IN_OUT_RULES.FK_WT_SCHEDULE_TEMPLATE_IN_OUT_RULES_SCHEDULE_TEMPLATE1
	/// <summary>Child WtScheduleTemplateMeals where [WT_SCHEDULE_TEMPLATE_MEALS.{ StId }] point to this entity (FK_WT_SCHEDULE_TEMPLATE_MEALS_SCHEDULE_TEMPLATE)</summary>
	public virtual WtScheduleTemplateMeals ScheduleTemplateMeals { get; set; } // WT_SCHEDULE_TEMPLATE_MEALS.FK_WT_SCHEDULE_TEMPLATE_MEALS_SCHEDULE_TEMPLATE
	/// <summary>Child WtTimecards where [WT_TIMECARD.{ ScheduleTemplateId }] point to this entity (FK_WT_TIMECARD_SCHEDULE_TEMPLATE)</summary>
	public virtual ICollection<WtTimecard> Timecards { get; set; }
    } // WtScheduleTemplate
} // Pelmevia.MobileAsset.Model
