/*
 * Task entity linked to one task type and to a set of order-line tasks, with Id aliasing TaskId
 * and UTC-normalizing setters for its two timestamps. SetApplicationId changes ApplicationId only
 * when it is still 0 and the new value is not None, so the first accepted value stays.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pelmevia.MobileAsset.Model
{
	using Pelmevia.Common.Interface;

	public class WtTask : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
	{
		public virtual WtApplicationId GetApplicationId()
		{
			return (WtApplicationId)ApplicationId;
		}
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			// E.g. with ApplicationId 0, passing None leaves it at 0. Passing a real value stores
			// that value once, and a second call changes nothing.
			if (newValue != WtApplicationId.None)
				if (ApplicationId == 0)
					ApplicationId = (short)newValue;
		}

		public WtTask()
		{
			// Starts empty so OrderLineTask is non-null on a new task.
			OrderLineTask = new HashSet<WtOrderLineTask>();
		}

		[XmlIgnoreAttribute()]
		public virtual int Id
		{
			get { return this.TaskId; }
			set { this.TaskId = value; }
		}

		public int TaskId
		{ get; set; }

		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		private short _fldApplicationId = 0;

		public bool IsRequired
		{ get; set; }

		public int TaskTypeId
		{ get; set; }

		public string TaskName
		{ get; set; }

		public string TaskDescription
		{ get; set; }

		public Nullable<int> TimeRequiredMinutes
		{ get; set; }

		public Nullable<decimal> Cost
		{ get; set; }

		public string Instruction
		{ get; set; }

		/// <summary>
		/// Unlike the supplier's short status, this one is nullable, so an unassigned task reports
		/// null rather than 0.
		/// </summary>
		public Nullable<short> TaskRecordStatus
		{ get; set; }

		public Nullable<Guid> TaskCreatedBy
		{ get; set; }

		public Nullable<DateTime> TaskCreatedDate
		{
			get { return _fldTaskCreatedDate; }
			// Only non-null values are normalized. An Unspecified one is relabeled Utc without
			// shifting, and a Local one is converted.
			set { _fldTaskCreatedDate = ((value != null) ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldTaskCreatedDate;

		public Nullable<Guid> TaskLastUpdatedBy
		{ get; set; }

		public Nullable<DateTime> TaskLastUpdatedDate
		{
			get { return _fldTaskLastUpdatedDate; }
			set { _fldTaskLastUpdatedDate = ((value != null) ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldTaskLastUpdatedDate;

		public byte[] TaskRowVersion
		{ get; set; }

		public virtual ICollection<WtOrderLineTask> OrderLineTask
		{ get; set; }

		public virtual WtTaskType TaskType
		{ get; set; }
	}
}
