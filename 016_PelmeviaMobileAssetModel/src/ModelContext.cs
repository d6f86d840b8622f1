/*
 * Holds an order header and its order lines as entity classes. Their scalar properties hold raw
 * ids and values, and their navigation properties link to related entities. Every date setter
 * stores the value in UTC. On the line, every quantity and money setter rounds to four decimal
 * places, so values are normalised at assignment rather than at read. The order adds status
 * predicates that compare the numeric OrderTypeId and OrderStatusId against fixed codes. It also
 * adds an enum view of the nullable ApplicationId that can fill it only while it is still None.
 * Constructors create empty collections so that new entities can have children added straight
 * away.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Order header entity. Id and OrderId are two names for the same key, and ApplicationId has an
    /// enum wrapper through GetApplicationId and SetApplicationId. The Is... methods read only the
    /// integer id properties, never the loaded OrderType or OrderStatus navigation entities, so
    /// they work without those being loaded.
    /// </summary>
    public class WtOrder : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity, Pelmevia.Common.Interface.IPelmeviaApplicationId
	{
        /// <summary>
        /// Backing fields for the date properties, whose setters convert every non-null value to a
        /// Utc-kind DateTime before storing it.
        /// </summary>
        private System.Nullable<System.DateTime> _fldDateStarted;
        private System.Nullable<System.DateTime> _fldDateDue;
        private System.Nullable<System.DateTime> _fldDateComplete;

        private System.Nullable<System.DateTime> _fldCreateDate;
        private System.Nullable<System.DateTime> _fldLastUpdatedDate;

        /// <summary>
        /// Asserts whether the order's OrderType is in our scheduler template range.
        /// 
        /// Note : This method assumes the OrderTypeId property contains the proper enum value for indication to do so.
        ///        In most cases OrderType will have not have been written to include this DML, this leaves little choice
        ///        to the base code.
        /// 
        /// Important : Any custom overridden code will need to override this method to properly assert the OrderTypeId is an
        ///             Orders Schedule Template with the customized version's style and OrderTypeId management code.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsOrderTypeASchedulerTemplate()
        {
            // The decision rests only on the numeric threshold. OrderTypeId 999 gives false and
            // 1000 gives true, whatever OrderType entity is attached.
            return this.OrderTypeId >= 1000;
        }

        /// <summary>
        /// Conveinence method to fluently grab an order's associated order schedule in a 1:0-or-1 relationship instead of via the ICollection custom property.
        /// </summary>
        /// <returns></returns>
        public virtual global::Pelmevia.MobileAsset.Model.WtOrderSchedule GetOrderScheduleEntity()
        {
            // Returns null when OrderSchedule is null or empty, and otherwise its first element.
            // The null-conditional plus GetValueOrDefault turns a null collection into false, so
            // First is never called on null. If the collection holds more than one entry, the
            // enumeration order of the assigned collection decides which one is returned.
            return (this.OrderSchedule?.Any()).GetValueOrDefault() ? this.OrderSchedule.First() : null;
        }

        /// <summary>
        /// Method to perform a standardized logical comparison between an order entities current OrderStatusId and common implemented value. 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsPickOrderInTerminationShippingOrderStatus()
        {
            // Both conditions must hold. OrderTypeId 8 with OrderStatusId 2005 gives true.
            // OrderTypeId 7 with 1005 gives false, and so does OrderTypeId 8 with 1004.
            return this.OrderTypeId == 8 
                && (
                this.OrderStatusId == 1005 ||
                this.OrderStatusId == 2005 ||
                this.OrderStatusId == 3005
                );
        }

        /// <summary>
        /// Method to perform a standardized logical comparison between an order entities current OrderStatusId as Not yet Pending |<see cref="global::Pelmevia.Common.Interface.WtOrderStatusEnum.Pending"/> and any other after state of the order in development. 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsWorkOrderEntityObjectInAnOpenOrReOpenOrIntialOpenOrEquivalentEnumValue()
        {
            // Statuses 1, 2, 3 and 9 fall through to true and every other value gives false. This
            // method and the completed check share no codes, so an order is never reported as both
            // open and completed.
            switch (OrderStatusId)
            {
                case 1:
                case 2:
                case 3:
                case 9:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Method to perform a standardized logical comparison between an order entities current OrderStatusId as a completed or closed complete equivalent enum value. 
        /// </summary>
        /// <returns></returns>
        public virtual bool IsWorkOrderEntityObjectCompletedOrClosedCompleteEquivalentOrderStatusEnumValue()
        {
            // Only statuses 4 and 5 count. For example, 6 gives false here even though the deleted
            // check accepts it.
            switch (OrderStatusId)
            {
                case 4:
                case 5:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Asserts the status of the order entity as deleted by its OrderStatusId equivalent enum value.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsStatusCodeIdDeletedOrEquivalentToDeleted()
        {
            // The accepted codes include 4 and 5, which the completed check also accepts. An order
            // with status 4 therefore answers true to both methods, and callers that branch on
            // both must decide which check comes first.
            switch (OrderStatusId)
            { 
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 400:
                case 500:
                return true;
            }
            return false;
        }

        /// <summary>
        /// Convenience method to return the current ApplicationId |<see cref="global::Pelmevia.MobileAsset.Model.WtOrder.ApplicationId"/> with an implied default of <c>(<see cref="Pelmevia.Common.Interface.WtApplicationId"/>.Undefined</c>) equivalent enum value.
        /// </summary>
        /// <returns></returns>
        public virtual global::Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        {
            // A null ApplicationId is read as WtApplicationId.None. Any stored short is cast
            // straight to the enum, so a value with no named member comes back as an unnamed enum
            // value rather than causing an error.
            return (Pelmevia.Common.Interface.WtApplicationId) (this.ApplicationId ?? (short)global::Pelmevia.Common.Interface.WtApplicationId.None);
        }

        /// <summary>
        /// Convenience method to set the current ApplicationId |<see cref="global::Pelmevia.MobileAsset.Model.WtOrder.ApplicationId"/> property setter to the given Enum value provided. 
        /// </summary>
        /// <param name="newValue"></param>
        public virtual void SetApplicationId(global::Pelmevia.Common.Interface.WtApplicationId newValue)
        {
            // Assigns only when the new value is not None and the current value equals None. Once
            // a real id is set, later calls leave it unchanged. A null ApplicationId fails the
            // equality test, so null also blocks the assignment. Passing None is always ignored.
            // For example, with the current value None, SetApplicationId(X) stores X, and a
            // following SetApplicationId(Y) keeps X.
            if(newValue != Pelmevia.Common.Interface.WtApplicationId.None && this.ApplicationId == (int)global::Pelmevia.Common.Interface.WtApplicationId.None)
                ApplicationId = (short)newValue;
        }

        /// <summary>
        /// New orders start at None rather than null, which is what lets the first SetApplicationId
        /// call succeed.
        /// </summary>
        private System.Nullable<System.Int16> _fldApplicationId = (short)global::Pelmevia.Common.Interface.WtApplicationId.None;

        /// <summary>
        /// Id reads and writes OrderId, so both names always hold the same key. XmlIgnore stops
        /// XmlSerializer from writing the key a second time under Id.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual int Id {
            get { return OrderId; }
            set { OrderId = value; }
        }
		
		public int OrderId { get; set; }
		public int OrderTypeId { get; set; }
		public int OrderStatusId { get; set; }
		public int OrderStatusReasonCodeId { get; set; }
		public int OrderSourceId { get; set; }
		public int OrderPriorityId { get; set; }
		public Nullable<System.Guid> AssignedUserId { get; set; }
		public Nullable<System.DateTime> DateStarted { 
            get {
                return _fldDateStarted;
            }
            set {
                // An Unspecified kind is relabelled as Utc without shifting the clock value, Local
                // is converted with ToUniversalTime, and Utc passes through unchanged. For
                // example, 10:00 Unspecified is stored as 10:00 Utc, while 10:00 Local on a UTC+2
                // machine is stored as 08:00 Utc. Null is stored as null. The same rule applies to
                // DateDue, DateComplete, CreateDate and LastUpdatedDate.
                _fldDateStarted = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            } 
        }
		public Nullable<System.DateTime> DateDue { 
            get {
                return _fldDateDue;
            }
            set {
                _fldDateDue = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            } 
        }
		public Nullable<System.DateTime> DateComplete { 
            get {
                return _fldDateComplete;
            }
            set {
                _fldDateComplete = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            } 
        }
		public string OrderNumber { get; set; }
		public string ReferenceNumber { get; set; }
		public string AltReferenceNumber { get; set; }
		public Nullable<int> CustomerId { get; set; }
		public Nullable<int> AssociatedSalesOrderId { get; set; }
		public Nullable<int> ProcessId { get; set; }
		public Nullable<int> SupplierId { get; set; }
		public Nullable<bool> IsDropShip { get; set; }
		public Nullable<int> SupplierContactId { get; set; }
		public Nullable<int> ShipToContactId { get; set; }
		public Nullable<int> BillToContactId { get; set; }
		public Nullable<int> RmaContactId { get; set; }
		public Nullable<int> ShipMethodId { get; set; }
		public Nullable<int> PayMethodId { get; set; }
		public string DescriptionText { get; set; }
		public Nullable<int> DiscountTypeId { get; set; }
		public Nullable<decimal> DiscountAmount { get; set; }
		public Nullable<int> LocationId { get; set; }
		public Nullable<int> ContainerId { get; set; }
		public Nullable<decimal> TotalCost { get; set; }
		public Nullable<decimal> ShippingCost { get; set; }
		public Nullable<decimal> HandlingCost { get; set; }
		public Nullable<decimal> TaxCost { get; set; }
		public Nullable<decimal> GrandTotalCost { get; set; }
		public decimal TotalQuantityRequested { get; set; }
		public decimal TotalQuantityComplete { get; set; }
		public Nullable<System.Guid> CreatedById { get; set; }
		public Nullable<System.DateTime> CreateDate { 
            get {
                return _fldCreateDate;
            }
            set {
                _fldCreateDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            } 
        }
		public Nullable<System.Guid> LastUpdatedBy { get; set; }
		public Nullable<System.DateTime> LastUpdatedDate {
            get {
                return _fldLastUpdatedDate;
            }
            set {
                _fldLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            } 
        }
		public short OrderRecordStatus { get; set; }
		public byte[] RowVersion { get; set; }
		/// <summary>
		/// The setter stores the value as given, with no check. Assigning it directly, including
		/// assigning null, bypasses the set-only-while-None rule that SetApplicationId keeps.
		/// </summary>
		public global::System.Nullable<System.Int16> ApplicationId {
            get {
                return _fldApplicationId;
            }
            set {
                _fldApplicationId = value;
            }
        }
		public global::System.Nullable<System.Guid> OrderOwnerUserId { get; set; }
		public int ParentOrderScheduleId { get; set; }
		public int OrderSubtypeId { get; set; }
		public global::System.Nullable<System.Int32> OrderSiteId { get; set; }

        public virtual WtCustomer Customer { get; set; }
        public virtual WtLocation Location { get; set; }
        public virtual ICollection<WtOrderLine> OrderLine { get; set; }
        public virtual ICollection<WtOrder> Order1 { get; set; }
        public virtual WtOrder Order2 { get; set; }
        public virtual ICollection<WtOrderOrderCode> OrderOrderCode { get; set; }
        public virtual WtOrderContact OrderContact { get; set; }
        public virtual WtOrderContact OrderContact1 { get; set; }
        public virtual WtOrderContact OrderContact2 { get; set; }
        public virtual WtOrderContact OrderContact3 { get; set; }
        public virtual WtOrderPriority OrderPriority { get; set; }
        public virtual WtOrderSource OrderSource { get; set; }
        public virtual WtOrderStatus OrderStatus { get; set; }
        public virtual WtOrderStatusReasonCode OrderStatusReasonCode { get; set; }
        public virtual WtOrderType OrderType { get; set; }
        public virtual WtPayMethod PayMethod { get; set; }
        public virtual ICollection<WtOrderSchedule> OrderSchedule { get; set; }
        public virtual WtShipMethod ShipMethod { get; set; }
        public virtual WtSite Site { get; set; }
        public virtual WtOrderSubtype OrderSubtype { get; set; }
        public virtual WtSupplier Supplier { get; set; }
        public virtual WtUser User { get; set; }
        public virtual ICollection<WtOrderShipment> OrderShipment { get; set; }

        public WtOrder()
        {

            // HashSet instances mean a freshly built order never has a null child collection. A
            // caller can still assign null through the public setters, which is why
            // GetOrderScheduleEntity checks for null.
            this.OrderLine = new HashSet<WtOrderLine>();
            this.Order1 = new HashSet<WtOrder>();
            this.OrderOrderCode = new HashSet<WtOrderOrderCode>();
            this.OrderSchedule = new HashSet<WtOrderSchedule>();
            this.OrderShipment = new HashSet<WtOrderShipment>();
        }
    }
}
namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Order line entity. Every quantity and money property rounds on assignment, so values read
    /// back never carry more than four decimals. The date properties follow the same UTC rule as
    /// the order header.
    /// </summary>
    public class WtOrderLine : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
	{
        /// <summary>
        /// Backing fields for the rounding setters. The non-nullable quantities default to 0, and
        /// the nullable amounts stay null until set.
        /// </summary>
        private decimal _fldQuantityRequested;
        private decimal _fldQuantityComplete;
        private decimal _fldQuantityAdjusted;
        private decimal _fldQuantityInvoiced;
        private System.Nullable<decimal> _fldItemPrice;
        private System.Nullable<decimal> _fldTotalLineCost;
        private System.Nullable<decimal> _fldShippingCost;
        private System.Nullable<decimal> _fldHandlingCost;
        private System.Nullable<decimal> _fldTaxCost;
        private System.Nullable<decimal> _fldGrandTotalLineCost;
        private System.Nullable<decimal> _fldDiscountAmount;
        private System.Nullable<decimal> _fldSequenceNumber;

        private System.Nullable<System.DateTime> _fldCreateDate;
        private System.Nullable<System.DateTime> _fldLastUpdatedDate;

        /// <summary>
        /// Returns null when no Asset is attached. Otherwise it returns that asset's Item, which
        /// may itself be null if it is not loaded.
        /// </summary>
        public virtual WtItem NavigatorItem { get { return this?.Asset?.Item; } }

        public virtual WtAsset NavigatorItemAsset { get { return this.Asset; } }

        public virtual WtOrderLine SetQuantityRequested(decimal v)
        {
            // Rounds and returns this so that calls can be chained, as in
            // line.SetQuantityRequested(a).SetQuantityComplete(b). The property setter rounds
            // again, but a value already rounded to four places is unchanged by the second
            // rounding.
            QuantityRequested = Math.Round(v, 4);
            return this;
        }
        public virtual WtOrderLine SetQuantityComplete(decimal v)
        {
            QuantityComplete = Math.Round(v, 4);
            return this;
        }
        public virtual WtOrderLine SetQuantityInvoiced(decimal v)
        {
            QuantityInvoiced = Math.Round(v, 4);
            return this;
        }
        public virtual WtOrderLine SetQuantityAdjusted(decimal v)
        {
            QuantityAdjusted = Math.Round(v, 4);
            return this;
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual int Id {
            get { return OrderLineId; }
            set { OrderLineId = value; }
        }
		
		public int OrderLineId { get; set; }
		public int OrderId { get; set; }
		public int AssetId { get; set; }
		public int OrderStatusId { get; set; }
		public int OrderStatusReasonCodeId { get; set; }
		public decimal QuantityRequested { get {
                return _fldQuantityRequested;
            }
            set {
                // Math.Round with no mode uses round-half-to-even. So 2.00005 is stored as 2.0000
                // and 2.00015 as 2.0002, not always rounding a midpoint upward. Sums of rounded
                // line quantities can therefore differ slightly from rounding the sum.
                _fldQuantityRequested = Math.Round(value, 4);
            } } 
		public decimal QuantityComplete { get {
                return _fldQuantityComplete;
            }
            set {
                _fldQuantityComplete = Math.Round(value, 4);
            } } 
		public decimal QuantityAdjusted { get {
                return _fldQuantityAdjusted;
            }
            set {
                _fldQuantityAdjusted = Math.Round(value, 4);
            } } 
		public decimal QuantityInvoiced { get {
                return _fldQuantityInvoiced;
            }
            set {
                _fldQuantityInvoiced = Math.Round(value, 4);
            } } 
		public int UomId { get; set; }
		public Nullable<decimal> ItemPrice { get {
                return _fldItemPrice;
            }
            set {
                // Null stays null. A value such as 19.99995 becomes 20.0000 under half-to-even
                // rounding, because 9 is odd and the midpoint goes up to the even neighbour.
                _fldItemPrice = value.HasValue ? Math.Round(value.Value, 4) : value;
            } }
		public string SupplierSku { get; set; }
		public Nullable<decimal> TotalLineCost { get {
                return _fldTotalLineCost;
            }
            set {
                _fldTotalLineCost = value.HasValue ? Math.Round(value.Value, 4) : value;
            } }
		public Nullable<decimal> ShippingCost { get {
                return _fldShippingCost;
            }
            set {
                _fldShippingCost = value.HasValue ? Math.Round(value.Value, 4) : value;
            } }
		public Nullable<decimal> HandlingCost { get {
                return _fldHandlingCost;
            }
            set {
                _fldHandlingCost = value.HasValue ? Math.Round(value.Value, 4) : value;
            } }
		public Nullable<decimal> TaxCost { get {
                return _fldTaxCost;
            }
            set {
                _fldTaxCost = value.HasValue ? Math.Round(value.Value, 4) : value;
            } }
		public Nullable<decimal> GrandTotalLineCost { get {
                return _fldGrandTotalLineCost;
            }
            set {
                _fldGrandTotalLineCost = value.HasValue ? Math.Round(value.Value, 4) : value;
            } }
		public Nullable<int> FromLocationId { get; set; }
		public Nullable<int> ToLocationId { get; set; }
		public Nullable<int> FromContainerId { get; set; }
		public Nullable<int> ToContainerId { get; set; }
		public Nullable<int> ProcessItemTypeId { get; set; }
		public Nullable<bool> IsDropShip { get; set; }
		public Nullable<int> DiscountTypeId { get; set; }
		public Nullable<decimal> DiscountAmount { get {
                return _fldDiscountAmount;
            }
            set {
                _fldDiscountAmount = value.HasValue ? Math.Round(value.Value, 4) : value;
            } }
		public string DescriptionText { get; set; }
		public string GroupCode { get; set; }
		public Nullable<int> KitOrderLineId { get; set; }
		public global::System.Nullable<System.Decimal> SequenceNumber { get {
                return _fldSequenceNumber;
            }
            set {
                _fldSequenceNumber = value.HasValue ? Math.Round(value.Value, 4) : value;
            } }
		public Nullable<System.Guid> CreatedById { get; set; }
		public Nullable<System.DateTime> CreateDate {
            get {
                return _fldCreateDate;
            }
            set {
                // Same UTC normalisation as the order header. An Unspecified value keeps its clock
                // value and is only relabelled as Utc.
                _fldCreateDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            } }
		public Nullable<System.Guid> LastUpdatedBy { get; set; }
		public Nullable<System.DateTime> LastUpdatedDate {
            get {
                return _fldLastUpdatedDate;
            }
            set {
                _fldLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            } }
		public byte[] RowVersion { get; set; }

        public virtual WtAsset Asset { get; set; }
        public virtual WtLocation Location { get; set; }
        public virtual WtLocation Location1 { get; set; }
        public virtual WtOrder Order { get; set; }
        public virtual ICollection<WtOrderLineDisassemble> OrderLineDisassemble { get; set; }
        public virtual WtOrderStatus OrderStatus { get; set; }
        public virtual WtOrderStatusReasonCode OrderStatusReasonCode { get; set; }
        public virtual ICollection<WtOrderLineTrackedItem> OrderLineTrackedItem { get; set; }
        public virtual WtUom Uom { get; set; }
        public virtual ICollection<WtOrderLineTask> OrderLineTask { get; set; }

        public WtOrderLine()
        {

            // Empty sets let child records be added to a new line immediately. Nothing here
            // enforces a link back to this line's OrderLineId.
            this.OrderLineDisassemble = new HashSet<WtOrderLineDisassemble>();
            this.OrderLineTrackedItem = new HashSet<WtOrderLineTrackedItem>();
            this.OrderLineTask = new HashSet<WtOrderLineTask>();
        }
    }
}
