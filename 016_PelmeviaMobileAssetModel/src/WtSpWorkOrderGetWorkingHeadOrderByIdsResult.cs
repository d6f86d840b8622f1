/*
 * Carries an order's own values together with parent, top-one and schedule fields as separate
 * properties. Nothing links them, so e.g. ParentOrderId and ParentOrderNumber stay consistent only
 * if whoever fills the object keeps them so. DateStarted, DueDate and DateComplete are stored in
 * UTC by their setters, and ApplicationId starts at 0 instead of null.
 */
using System;

namespace Pelmevia.MobileAsset.Model

{ 	using Pelmevia.Common.Interface;


	public class WtSpWorkOrderGetWorkingHeadOrderByIdsResult 
	{
		/// <summary>
		/// Nullable bool, so it has three states: true, false, and null for no value.
		/// </summary>
		public Nullable<bool> ParentOrderIsActiveFlag
		{
			get;
			set;
		}
		public Nullable<bool> IsScheduleTemplateWorkingHeadFlag
		{
			get;
			set;
		}
		public Nullable<int> ParentOrderId
		{
			get;
			set;
		}
		public Nullable<int> TopOneParentOrderId
		{
			get;
			set;
		}
		public Nullable<int> TopOneOrderId
		{
			get;
			set;
		}
		public int OrderId
		{
			get;
			set;
		}
		public int OrderTypeId
		{
			get;
			set;
		}
		public int OrderStatusId
		{
			get;
			set;
		}
		public int OrderStatusReasonCodeId
		{
			get;
			set;
		}
		public int OrderPriorityId
		{
			get;
			set;
		}
		public Nullable<int> LocationId
		{
			get;
			set;
		}
		public short OrderRecordStatus
		{
			get;
			set;
		}
		public Nullable<decimal> TotalCost
		{
			get;
			set;
		}
		public Nullable<decimal> GrandTotalCost
		{
			get;
			set;
		}
		/// <summary>
		/// Non-nullable decimal, unlike the two cost totals, so it reads 0 until assigned.
		/// </summary>
		public decimal TotalQuantityRequested
		{
			get;
			set;
		}
		public byte[] OrderRowVersionBytes
		{
			get;
			set;
		}
		public Nullable<short> ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		/// <summary>
		/// Starts as 0, not null, so a caller testing HasValue sees a value even when nothing was
		/// assigned.
		/// </summary>
		private Nullable<short> _fldApplicationId = ((short)0);

		public int ParentOrderScheduleId
		{
			get;
			set;
		}
		public int OrderSubtypeId
		{
			get;
			set;
		}
		public Nullable<int> OrderScheduleId
		{
			get;
			set;
		}
		public Nullable<short> ParentOrderRecordStatus
		{
			get;
			set;
		}
		public string ParentOrderNumber
		{
			get;
			set;
		}
		public Nullable<int> ParentOrderStatusId
		{
			get;
			set;
		}
		public Nullable<int> ParentOrderStatusReasonCodeId
		{
			get;
			set;
		}
		public Nullable<DateTime> DateStarted
		{
			get { return _fldDateStarted; }
			// Converts on write, not on read. An Unspecified 10:30 is kept as 10:30 and marked
			// Utc, a Local 10:30 at UTC+3 is stored as 07:30 Utc, and null is stored as null.
			set { _fldDateStarted = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldDateStarted;

		public Nullable<DateTime> DueDate
		{
			get { return _fldDueDate; }
			set { _fldDueDate = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldDueDate;

		public Nullable<DateTime> DateComplete
		{
			get { return _fldDateComplete; }
			set { _fldDateComplete = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldDateComplete;

		public Nullable<Guid> OrderOwnerUserIdGuid
		{
			get;
			set;
		}
		public Nullable<Guid> AssignedUserIdGuid
		{
			get;
			set;
		}
		public string DescriptionText
		{
			get;
			set;
		}
		/// <summary>
		/// Kept as raw text; this class neither parses nor validates it.
		/// </summary>
		public string OrderScheduleCronExpression
		{
			get;
			set;
		}
		public string OrderNumber
		{
			get;
			set;
		}
		public string ReferenceNumber
		{
			get;
			set;
		}
		public string AltReferenceNumber
		{
			get;
			set;
		}
	}
}
