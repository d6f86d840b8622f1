/*
 * Timecard entity for one employee and date, holding scheduled times, minute totals and flags,
 * with links to the employee, pay-period employee and schedule template and five child
 * collections. The constructor makes all five collections empty sets, and Id aliases TcId. TcDate
 * and TcLastUpdateDate are stored in UTC through their setters, while the DateTimeOffset fields
 * keep whatever offset they were given.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pelmevia.MobileAsset.Model
{
	using Pelmevia.Common.Interface;

	public class WtTimecard : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{

		public WtTimecard()
		{
			// Every collection starts empty, so navigation code can add children without null
			// checks.
			Absences = new HashSet<WtAbsence>();
			AdjustmentTimecard = new HashSet<WtAdjustmentTimecard>();
			TimecardApproval = new HashSet<WtTimecardApproval>();
			TimecardPunchData = new HashSet<WtTimecardPunchData>();
			TimecardRecordEdit = new HashSet<WtTimecardRecordEdit>();
		}

		[XmlIgnoreAttribute()]
		public virtual int Id
		{
			get { return this.TcId; }
			set { this.TcId = value; }
		}

		public int TcId
		{ get; set; }

		public int EmployeeId
		{ get; set; }

		public DateTime TcDate
		{
			get { return _fldTcDate; }
			// TcDate is not nullable, so every assignment is normalized: an Unspecified 00:00 is
			// kept and marked Utc, and Local values are shifted to UTC. Until assigned, the getter
			// returns default(DateTime), which has Kind Unspecified because the setter never ran.
			set { _fldTcDate = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
		}
		private DateTime _fldTcDate;

		/// <summary>
		/// DateTimeOffset already carries its offset, so these schedule values are stored as given
		/// with no UTC conversion. Two values naming the same instant compare equal even when their
		/// offsets differ.
		/// </summary>
		public Nullable<DateTimeOffset> TcSchedIn
		{ get; set; }

		public Nullable<DateTimeOffset> TcSchedOut
		{ get; set; }

		public Nullable<int> TcSchedHours
		{ get; set; }

		public Nullable<int> TcMinutes
		{ get; set; }

		public Nullable<int> TcRegMinutes
		{ get; set; }

		public Nullable<int> TcOvtMinutes
		{ get; set; }

		public Nullable<int> TcOvt2Minutes
		{ get; set; }

		public Nullable<bool> TcDailyOvertime
		{ get; set; }

		public Nullable<int> TcAbsenceMinutes
		{ get; set; }

		public Nullable<short> TcWeekNo
		{ get; set; }

		public Nullable<int> TcStId
		{ get; set; }

		public Nullable<int> TcDay
		{ get; set; }

		public Nullable<int> TcErrors
		{ get; set; }

		public Nullable<short> TcOtOverride
		{ get; set; }

		public Nullable<short> TcOt2Override
		{ get; set; }

		public Nullable<int> TcDstAdjustment
		{ get; set; }

		public Nullable<bool> TcWorking
		{ get; set; }

		public Nullable<Guid> TcLastUpdatedBy
		{ get; set; }

		public Nullable<DateTime> TcLastUpdateDate
		{
			get { return _fldTcLastUpdateDate; }
			set { _fldTcLastUpdateDate = ((value != null) ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldTcLastUpdateDate;

		public byte[] TcRowVersion
		{ get; set; }

		public int PayPeriodEmployeeId
		{ get; set; }

		public Nullable<DateTimeOffset> TcSchedInOverride
		{ get; set; }

		public Nullable<DateTimeOffset> TcSchedOutOverride
		{ get; set; }

		public virtual ICollection<WtAbsence> Absences
		{ get; set; }

		public virtual WtEmployee Employee
		{ get; set; }

		public virtual WtPayPeriodEmployee PayPeriodEmployee
		{ get; set; }

		public virtual WtScheduleTemplate ScheduleTemplate
		{ get; set; }

		public virtual ICollection<WtAdjustmentTimecard> AdjustmentTimecard
		{ get; set; }

		public virtual ICollection<WtTimecardApproval> TimecardApproval
		{ get; set; }

		public virtual ICollection<WtTimecardPunchData> TimecardPunchData
		{ get; set; }

		public virtual ICollection<WtTimecardRecordEdit> TimecardRecordEdit
		{ get; set; }
	}
}
