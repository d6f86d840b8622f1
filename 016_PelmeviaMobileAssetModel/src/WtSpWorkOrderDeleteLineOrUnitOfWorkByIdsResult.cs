/*
 * Holds one order's header values, mostly ids, totals and timestamps, as independent properties
 * with no cross-checks. Every DateTime? setter stores its value in UTC. The fields typed int or
 * decimal cannot be null, so a value that was never assigned reads as 0. ApplicationId is the one
 * nullable member that starts non-null. No call order is required.
 */
using System;

namespace Pelmevia.MobileAsset.Model

{ 	using Pelmevia.Common.Interface;


	public class WtSpWorkOrderDeleteLineOrUnitOfWorkByIdsResult 
	{
		public string ActionOnOrderHEADER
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
		public int OrderSourceId
		{
			get;
			set;
		}
		public int OrderPriorityId
		{
			get;
			set;
		}
		public Nullable<Guid> AssignedUserId
		{
			get;
			set;
		}
		public Nullable<DateTime> DateStarted
		{
			get { return _fldDateStarted; }
			// The cast to Nullable<DateTime> gives both branches of the outer conditional one
			// type, so null can be assigned. The inner choice leaves an Unspecified value's ticks
			// alone and tags it Utc, and converts a Local value through ToUniversalTime, e.g.
			// Local 08:00 at UTC-5 becomes 13:00 Utc.
			set { _fldDateStarted = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldDateStarted;

		public Nullable<DateTime> DateDue
		{
			get { return _fldDateDue; }
			// Same normalization as DateStarted, so DateStarted, DateDue and DateComplete share
			// Kind Utc whenever they are non-null and can be compared directly.
			set { _fldDateDue = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldDateDue;

		public Nullable<DateTime> DateComplete
		{
			get { return _fldDateComplete; }
			// A null input stays null, and only non-null values are normalized.
			set { _fldDateComplete = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldDateComplete;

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
		public Nullable<int> CustomerId
		{
			get;
			set;
		}
		public Nullable<int> AssociatedSalesOrderId
		{
			get;
			set;
		}
		public Nullable<int> ProcessId
		{
			get;
			set;
		}
		public Nullable<int> SupplierId
		{
			get;
			set;
		}
		public Nullable<bool> IsDropShip
		{
			get;
			set;
		}
		public Nullable<int> SupplierContactId
		{
			get;
			set;
		}
		public Nullable<int> ShipToContactId
		{
			get;
			set;
		}
		public Nullable<int> BillToContactId
		{
			get;
			set;
		}
		public Nullable<int> RmaContactId
		{
			get;
			set;
		}
		public Nullable<int> ShipMethodId
		{
			get;
			set;
		}
		public Nullable<int> PayMethodId
		{
			get;
			set;
		}
		public string DescriptionText
		{
			get;
			set;
		}
		public Nullable<int> DiscountTypeId
		{
			get;
			set;
		}
		public Nullable<decimal> DiscountAmount
		{
			get;
			set;
		}
		public Nullable<int> LocationId
		{
			get;
			set;
		}
		public Nullable<int> ContainerId
		{
			get;
			set;
		}
		public Nullable<decimal> TotalCost
		{
			get;
			set;
		}
		public Nullable<decimal> ShippingCost
		{
			get;
			set;
		}
		public Nullable<decimal> HandlingCost
		{
			get;
			set;
		}
		public Nullable<decimal> TaxCost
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
		/// Non-nullable, unlike the cost totals above it, so a new instance reports 0 until this is
		/// assigned.
		/// </summary>
		public decimal TotalQuantityRequested
		{
			get;
			set;
		}
		public decimal TotalQuantityComplete
		{
			get;
			set;
		}
		public Nullable<Guid> CreatedById
		{
			get;
			set;
		}
		public Nullable<DateTime> CreateDate
		{
			get { return _fldCreateDate; }
			set { _fldCreateDate = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldCreateDate;

		public Nullable<Guid> LastUpdatedBy
		{
			get;
			set;
		}
		public Nullable<DateTime> LastUpdatedDate
		{
			get { return _fldLastUpdatedDate; }
			set { _fldLastUpdatedDate = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldLastUpdatedDate;

		public short OrderRecordStatus
		{
			get;
			set;
		}
		public byte[] RowVersion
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
		/// Initialized to 0 rather than null, so HasValue is true on a fresh instance. Only an
		/// explicit null assignment makes it empty.
		/// </summary>
		private Nullable<short> _fldApplicationId = ((short)0);

		public Nullable<Guid> OrderOwnerUserId
		{
			get;
			set;
		}
		/// <summary>
		/// Plain int with no null state, so an unassigned instance reads 0.
		/// </summary>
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
		public Nullable<int> OrderSiteId
		{
			get;
			set;
		}
	}
}
