/*
 * Holds one scheduled run of a report: format, start date, recurrence fields, a cron expression,
 * last and next run times, email subject and flag, and audit fields. It is scoped to an
 * application and links to the report, email recipients and parameter values. Every date setter
 * stores UTC, and ApplicationId can be filled once through SetApplicationId.
 */
namespace Pelmevia.MobileAsset.Model
{
	using System;

#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
    
   
#endregion

   public class WtReportSchedule: IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
   {
		/// <summary>
		/// These six backing fields exist only so each date setter can normalize to UTC; each one
		/// starts as null.
		/// </summary>
		private Nullable<DateTime> _fldReportScheduleTimeRun;
		private Nullable<DateTime> _fldReportScheduleStartDate;
		private Nullable<DateTime> _fldReportScheduleTimeLastOccurs;
		private Nullable<DateTime> _fldReportScheduleTimeNextOccurs;
		private Nullable<DateTime> _fldReportScheduleCreatedDate;
		private Nullable<DateTime> _fldReportScheduleLastUpdatedDate;
		/// <summary>
		/// Starts at 0, which SetApplicationId reads as unset.
		/// </summary>
		private short _fldApplicationId = 0;
		#region Constructors
        /// <summary>
        /// The recipient and parameter value collections start empty so a new schedule can be
        /// filled without null checks. Report stays null.
        /// </summary>
        public WtReportSchedule()
        {
		ReportScheduleEmail = new HashSet<WtReportScheduleEmail>();
		ReportScheduleParmValue = new HashSet<WtReportScheduleParmValue>();
        }

		#endregion
		#region Methods
        public virtual WtApplicationId GetApplicationId()
        {
            // This is a plain cast, so an unnamed short value is returned as a bare numeric enum.
            return ((WtApplicationId)this.ApplicationId);
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Writes only while ApplicationId is 0 and the new value is not None, so the first
            // real value sticks.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
				ApplicationId = (short)newValue;
        }
		#endregion
		#region Properties

		/// <summary>
		/// Id reads and writes ReportScheduleId; XmlIgnore keeps XML to that one key.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.ReportScheduleId; }
			set { this.ReportScheduleId = value; }
		}

        public int ReportScheduleId
		{
			 get; set;
		}

        public int ReportId
		{
			 get; set;
		}

        public string ReportScheduleName
		{
			 get; set;
		}

        public Nullable<short> ReportScheduleReportFormat
		{
			 get; set;
		}

        public Nullable<DateTime> ReportScheduleTimeRun
		{
			 get { return _fldReportScheduleTimeRun; }
			 // Null is kept; an Unspecified time is labelled UTC as is, and a Local time is
			 // converted, so 18:00 at UTC+1 is stored as 17:00 UTC.
			 set { _fldReportScheduleTimeRun = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public Nullable<DateTime> ReportScheduleStartDate
		{
			 get { return _fldReportScheduleStartDate; }
			 set { _fldReportScheduleStartDate = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        /// <summary>
        /// The recurrence settings are bare nullable ints and a string. This class does not
        /// interpret or validate them.
        /// </summary>
        public Nullable<int> ReportScheduleOccursType
		{
			 get; set;
		}

        public Nullable<int> ReportScheduleOccursEvery
		{
			 get; set;
		}

        /// <summary>
        /// This is free text, and nothing here checks its format.
        /// </summary>
        public string ReportScheduleDaysOfWeek
		{
			 get; set;
		}

        public Nullable<int> ReportScheduleDayOfMonth
		{
			 get; set;
		}

        public Nullable<int> ReportScheduleMonthlyType
		{
			 get; set;
		}

        public Nullable<DateTime> ReportScheduleTimeLastOccurs
		{
			 get { return _fldReportScheduleTimeLastOccurs; }
			 // The class only stores this time with the UTC rule; it does not compute it from the
			 // recurrence fields.
			 set { _fldReportScheduleTimeLastOccurs = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public Nullable<DateTime> ReportScheduleTimeNextOccurs
		{
			 get { return _fldReportScheduleTimeNextOccurs; }
			 // The setter only normalizes the value; nothing here derives the next run from the
			 // cron expression or the start date.
			 set { _fldReportScheduleTimeNextOccurs = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        /// <summary>
        /// The cron expression is held as a plain string and is not parsed or validated here.
        /// </summary>
        public string ReportScheduleCronExpression
		{
			 get; set;
		}

        public Nullable<bool> ReportScheduleEmailToCreater
		{
			 get; set;
		}

        public Nullable<Guid> ReportScheduleCreatedBy
		{
			 get; set;
		}

        public Nullable<DateTime> ReportScheduleCreatedDate
		{
			 get { return _fldReportScheduleCreatedDate; }
			 // Created and last-updated dates use the same null and UTC rule. Neither is filled
			 // automatically.
			 set { _fldReportScheduleCreatedDate = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public Nullable<Guid> ReportScheduleLastUpdatedBy
		{
			 get; set;
		}

        public Nullable<DateTime> ReportScheduleLastUpdatedDate
		{
			 get { return _fldReportScheduleLastUpdatedDate; }
			 set { _fldReportScheduleLastUpdatedDate = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public Nullable<short> ReportScheduleRecordStatus
		{
			 get; set;
		}

        public string ReportScheduleEmailSubject
		{
			 get; set;
		}

        /// <summary>
        /// Assigning directly bypasses the once-only check in SetApplicationId.
        /// </summary>
        public short ApplicationId
		{
			 get { return _fldApplicationId; }
			 set { _fldApplicationId = value; }
		}
		#endregion
		#region Navigation Properties

        /// <summary>
        /// This reference is not created by the constructor and stays null until assigned or
        /// loaded, separate from ReportId.
        /// </summary>
        public virtual WtReport Report
		{
			 get; set;
		}

        public virtual ICollection<WtReportScheduleEmail> ReportScheduleEmail
		{
			 get; set;
		}

        public virtual ICollection<WtReportScheduleParmValue> ReportScheduleParmValue
		{
			 get; set;
		}
		#endregion
   }

}
