using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// One employee's scheduled shift, created from a schedule template. All times are normalized
    /// to UTC.
    /// </summary>
    public class WtSchedule : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity  // Table 'wt_schedule'
    {

        private DateTime _fldScheduleStartTime;
        private DateTime _fldScheduleEndTime;
        private DateTime? _fldScheduleCreatedDate;
        private DateTime? _fldScheduleLastUpdatedDate;

		#region Implementation of IDatabaseSingleKeyIdentity

		/// <summary>
		/// Id mirrors ScheduleId, so ignoring it keeps the key out of XML twice.
		/// </summary>
		[XmlIgnore] // the real PK (ScheduleId) will get serialized
        public virtual int Id 
        { 
            get {	                
                return this.ScheduleId;
			}
            set { 
                this.ScheduleId = value;
			}
			
        }

        #endregion

		/// <summary>Primary key value that identifies schedule associated with employee.</summary>
		public int ScheduleId { get; set; } // mediumint(8) unsigned
		/// <summary>Foreign reference value that references schedule template; plus it is part of index(es) that includes fld_employee_id.</summary>
		public int ScheduleTemplateId { get; set; } // int(10) unsigned
		/// <summary>Foreign reference value that references employee; plus it is part of index(es) that includes fld_schedule_template_id.</summary>
		public int EmployeeId { get; set; } // mediumint(8) unsigned
		/// <summary>Start date and time for scheduling employee.</summary>
		public DateTime ScheduleStartTime 
        {
            get { return _fldScheduleStartTime; }
            // Unspecified input is tagged as UTC with the clock unchanged, while Local input is
            // converted. This means 08:00 Unspecified and 08:00 Local (at UTC+2) end up as 08:00
            // and 06:00 UTC respectively.
            set { _fldScheduleStartTime = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }
		/// <summary>End time for scheduling employee.</summary>
		public DateTime ScheduleEndTime 
        {
            get { return _fldScheduleEndTime; }
            // Uses the same UTC rule as the start time, so the two values stay comparable. No
            // check enforces that the end is after the start.
            set { _fldScheduleEndTime = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }
		/// <summary>Unique primary reference value that references unique logged-in user (field is part of the record audit implementation).</summary>
		public Guid? ScheduleCreatedBy { get; set; } // char(36)
		/// <summary>Date that identifies date record was created (field is part of the record audit implementation).</summary>
		public DateTime? ScheduleCreatedDate 
        {
            get { return _fldScheduleCreatedDate; }
            // Null passes through unchanged. Other values follow the same UTC rule as the shift
            // times.
            set { _fldScheduleCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Unique primary reference value that references unique logged-in user (field is part of the record audit implementation).</summary>
		public Guid? ScheduleLastUpdatedBy { get; set; } // char(36)
		/// <summary>Date that identifies date record was last updated (field is part of the record audit implementation).</summary>
		public DateTime? ScheduleLastUpdatedDate 
        {
            get { return _fldScheduleLastUpdatedDate; }
            // Uses the same UTC rule as the created date.
            set { _fldScheduleLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
		public short ScheduleRecordStatus { get; set; } // smallint(5) unsigned
		/// <summary>check version token for record updates</summary>
		public byte[] ScheduleRowVersion { get; set; } // timestamp

	/// <summary>Parent WtEmployee pointed by [WT_SCHEDULE.{ EmployeeId }] (FK_WT_SCHEDULE_EMPLOYEE)</summary>
	public virtual WtEmployee Employee { get; set; }
	/// <summary>Parent WtScheduleTemplate pointed by [WT_SCHEDULE.{ ScheduleTemplateId }] (FK_WT_SCHEDULE_SCHEDULE_TEMPLATE)</summary>
	public virtual WtScheduleTemplate ScheduleTemplate { get; set; }
    } // WtSchedule
} // Pelmevia.MobileAsset.Model
