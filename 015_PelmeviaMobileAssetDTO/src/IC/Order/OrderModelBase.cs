/*
 * Holds an order header that is generic over its line type and converts between this typed form
 * and the general OrderModel. Building from an OrderModel copies the header fields and turns each
 * general line into a typed one through CreateLine(OrderLineModel). GetOrderModel goes the other
 * way through CreateLine(TEntityLineType) and recomputes the quantity totals from the typed lines.
 * Both CreateLine overloads throw in this class, so a subclass with lines to convert must override
 * them, as PickPackShipOrderModel does. OrderSiteId is normalised by its setter, so once assigned
 * it is 0 or positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class.Classes;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    /// <summary>
    /// TEntityLineType must derive from OrderLineModelBase and have a parameterless constructor.
    /// </summary>
    [Serializable]
    public class OrderModelBase<TEntityLineType> where TEntityLineType : OrderLineModelBase, new()
    {
        /// <summary>
        /// This field is Used in Import Functionality. Stores Excel file cell number to map invalid records to excel sheet. This field is not a part of Order Model Class.
        /// </summary>
        public int ImportRowNumber { get; set; }

        public int OrderId { get; set; }

        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets the order site id.  Defaults to 0 if null is set.
        /// </summary>
        /// <value>
        /// The order site id.
        /// </value>
        public virtual int? OrderSiteId
        {
            get { return _orderSiteId; }
            // Null, zero and negative values are all stored as 0, not null: setting -3 stores 0,
            // setting 12 stores 12. The getter returns null only while the property has never been
            // assigned.
            set { this._orderSiteId = value.HasValue && value.Value > 0 ? value : 0; }
        }

        public OrderTypeEnum OrderTypeId { get; set; }

        public OrderStatusEnum OrderStatusId { get; set; }

        public string OrderStatus { get; set; }

        public OrderStatusReasonCodeEnum OrderStatusReasonCodeId { get; set; }

        public OrderSourceEnum OrderSourceId { get; set; }

        public string OrderSourceText { get; set; }

        public OrderPriorityEnum OrderPriorityId { get; set; }

        public Guid? AssignedUserId { get; set; }

        public DateTime? DateStarted { get; set; }

        public DateTime? DateDue { get; set; }

        public DateTime? DateComplete { get; set; }

        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Both constructors and GetOrderModel assign this list by reference, so notes added
        /// through one model appear in the other.
        /// </summary>
        public List<NoteModel> OrderNotes { get; set; }

        public byte[] RowVersion { get; set; }

        public int OrderRecordStatus { get; set; }

        public List<OrderOrderCodeModel> OrderCodes { get; set; }

        public decimal? TotalCost { get; set; }

        public decimal? GrandTotalCost { get; set; }

        /// <summary>
        /// The OrderModel constructor copies these totals from its source rather than summing
        /// lines; GetOrderModel ignores them and sums OrderLines instead.
        /// </summary>
        public decimal TotalQuantityRequested { get; set; }

        public decimal TotalQuantityComplete { get; set; }

        public int? DiscountTypeId { get; set; }

        public decimal? DiscountAmount { get; set; }

        public List<TEntityLineType> OrderLines { get; set; }

        public Guid CreatedById { get; set; }

        public Guid UpdatedById { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }
        /// <summary>
        /// No constructor sets this and neither conversion carries it, so it stays null unless a
        /// caller sets it.
        /// </summary>
        public IList<int> AttachmentIdsToAdd { get; set; }

        public IList<int> AttachmentIdsToDelete { get; set; }

        public List<AttachmentModel> AttachmentNames { get; set; }

        public List<DcfValueModel> CustomFields { get; set; }
        #region constructors
        private int? _orderSiteId = null;

        public OrderModelBase()
        {
            // These three lists start empty so GetOrderModel and callers can enumerate them
            // without null checks; the other list properties start null.
            OrderLines = new List<TEntityLineType>();
            OrderCodes = new List<OrderOrderCodeModel>();
            CustomFields = new List<DcfValueModel>();
        }

        /// <summary>
        /// concrete constructor for OrderModelBase class
        /// </summary>
        /// <param name="model">OrderModelBase Type instance</param>
        public OrderModelBase(OrderModelBase<TEntityLineType> model) : this()
        {
            this.OrderId = model.OrderId;
            this.OrderNumber = model.OrderNumber;
            this.OrderTypeId = model.OrderTypeId;
            this.OrderStatusId = model.OrderStatusId;
            this.OrderStatusReasonCodeId = model.OrderStatusReasonCodeId;
            this.OrderSourceId = model.OrderSourceId;
            this.OrderPriorityId = model.OrderPriorityId;
            this.AssignedUserId = model.AssignedUserId;
            this.DateStarted = model.DateStarted;
            this.DateDue = model.DateDue;
            this.DateComplete = model.DateComplete;
            this.ReferenceNumber = model.ReferenceNumber;
            this.RowVersion = model.RowVersion;
            this.OrderRecordStatus = model.OrderRecordStatus;
            // Notes are shared, not copied. OrderStatus, OrderSiteId and ImportRowNumber are not
            // carried over, so the copy keeps their defaults.
            this.OrderNotes = model.OrderNotes;
            this.GrandTotalCost = model.GrandTotalCost;
            this.TotalCost = model.TotalCost;
            this.DiscountTypeId = model.DiscountTypeId;
            this.DiscountAmount = model.DiscountAmount;
            // The copy starts without lines or custom fields, whatever the source holds.
            this.OrderLines = new List<TEntityLineType>();
            this.CustomFields = new List<DcfValueModel>();
            // Each code goes through the OrderOrderCodeModel constructor into a new list; a null
            // OrderCodes on the source makes Select throw ArgumentNullException.
            this.OrderCodes = model.OrderCodes.Select(x => new OrderOrderCodeModel(x)).ToList();
            this.TotalQuantityRequested = Math.Round(OrderLines.Sum(x => x.QuantityRequested), UomModel.UomRoundingDigits);
            this.TotalQuantityComplete = Math.Round(OrderLines.Sum(x => x.QuantityComplete), UomModel.UomRoundingDigits);
            this.CreatedById = model.CreatedById;
            this.CreateDate = model.CreateDate;
            this.UpdatedById = model.UpdatedById;
            this.UpdateDate = model.UpdateDate;
        }
        /// <summary>
        /// concrete constructor for OrderModelBase class
        /// This constructor is used to create order models of specific types from generic OrderModel Type instance
        /// </summary>
        /// <param name="model">OrderModel Type instance</param>
        public OrderModelBase(OrderModel model) : this()
        {
            this.OrderId = model.OrderId;
            this.OrderNumber = model.OrderNumber;
            this.OrderTypeId = model.OrderTypeId;
            this.OrderStatusId = model.OrderStatusId;
            this.OrderStatus = model.OrderStatus;
            this.OrderStatusReasonCodeId = model.OrderStatusReasonCodeId;
            this.OrderSourceId = model.OrderSourceId;
            this.OrderPriorityId = model.OrderPriorityId;
            this.AssignedUserId = model.AssignedUserId;
            this.DateStarted = model.DateStarted;
            this.DateDue = model.DateDue;
            this.DateComplete = model.DateComplete;
            this.ReferenceNumber = model.ReferenceNumber;
            this.RowVersion = model.RowVersion;
            this.OrderRecordStatus = model.OrderRecordStatus;
            this.OrderNotes = model.OrderNotes;
            this.GrandTotalCost = model.GrandTotalCost;
            this.TotalCost = model.TotalCost;
            this.DiscountTypeId = model.DiscountTypeId;
            this.DiscountAmount = model.DiscountAmount;
            this.OrderLines = new List<TEntityLineType>();
            this.CustomFields = new List<DcfValueModel>();
            // The source elements are OrderLineModel, so this picks CreateLine(OrderLineModel),
            // which throws NotSupportedException unless overridden. With an empty source list it
            // is never called, so a lineless order still converts.
            this.OrderLines = model.OrderLines.Select(CreateLine).ToList();
            this.OrderCodes = model.OrderCodes.Select(x => new OrderOrderCodeModel(x)).ToList();
            // Creates a new list holding the same DcfValueModel instances: edits to a field object
            // show in both models, but adding or removing fields does not.
            this.CustomFields = model.CustomFields.Select(x => x).ToList();
            this.TotalQuantityRequested = model.TotalQuantityRequested;
            this.TotalQuantityComplete = model.TotalQuantityComplete;
            this.CreatedById = model.CreatedById;
            this.CreateDate = model.CreateDate;
            this.UpdatedById = model.UpdatedById;
            this.UpdateDate = model.UpdateDate;
            // Goes through the normalising setter, so a null or non-positive source site id
            // becomes 0 here.
            this.OrderSiteId = model.OrderSiteId;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Method used to create the lines (Type of lines depends on order type)
        /// </summary>
        /// <param name="orderLineModel">Type OrderLineModel</param>
        /// <returns>OrderLineModelBase</returns>
        public virtual TEntityLineType CreateLine(OrderLineModel orderLineModel)
        {
            // Converts a general line to the typed line; any non-empty line list converted through
            // this class fails here unless a subclass overrides it.
            throw new NotSupportedException("Please define CreateLine in your subclass");
        }

        /// <summary>
        /// Method used to create the lines (Type of lines depends on order type)
        /// </summary>
        /// <param name="orderLineModel">Type OrderLineModel</param>
        /// <returns>OrderLineModelBase</returns>
        public virtual OrderLineModel CreateLine(TEntityLineType orderLineModel)
        {
            // The reverse conversion used by GetOrderModel throws the same way, so calling
            // GetOrderModel on an order with lines needs an override.
            throw new NotSupportedException("Please define CreateLine in your subclass");
        }
        /// <summary>
        /// Method used to get concrete instance of OrderModel Type instance
        /// </summary>
        /// <returns>OrderModel Type instance</returns>
        public virtual OrderModel GetOrderModel()
        {
            // OrderCodes and CustomFields go into new lists with the same elements, and each line
            // is converted through CreateLine(TEntityLineType). The totals sum this object's typed
            // lines and round them to UomModel.UomRoundingDigits places with Math.Round's default
            // to-even midpoint rule; for example, lines requesting 1.25 and 2.5 give 3.75 before
            // rounding. OrderStatus, OrderSourceText and the attachment lists are not set on the
            // result.
            OrderModel orderModel = new OrderModel
            {
                OrderId = this.OrderId,
                OrderNumber = this.OrderNumber,
                OrderSiteId = this.OrderSiteId,
                OrderTypeId = this.OrderTypeId,
                OrderStatusId = this.OrderStatusId,
                OrderStatusReasonCodeId = this.OrderStatusReasonCodeId,
                OrderSourceId = this.OrderSourceId,
                OrderPriorityId = this.OrderPriorityId,
                AssignedUserId = this.AssignedUserId,
                DateStarted = this.DateStarted,
                DateDue = this.DateDue,
                DateComplete = this.DateComplete,
                ReferenceNumber = this.ReferenceNumber,
                RowVersion = this.RowVersion,
                OrderRecordStatus = this.OrderRecordStatus,
                OrderNotes = this.OrderNotes,
                OrderCodes = new List<OrderOrderCodeModel>(this.OrderCodes),
                OrderLines = this.OrderLines.Select(CreateLine).ToList(),
                CustomFields = new List<DcfValueModel>(this.CustomFields),
                GrandTotalCost = this.GrandTotalCost,
                TotalCost = this.TotalCost,
                TotalQuantityRequested = Math.Round(OrderLines.Sum(x => x.QuantityRequested), UomModel.UomRoundingDigits),
                TotalQuantityComplete = Math.Round(OrderLines.Sum(x => x.QuantityComplete), UomModel.UomRoundingDigits),
                CreatedById = this.CreatedById,
                CreateDate = this.CreateDate,
                UpdatedById = this.UpdatedById,
                UpdateDate = this.UpdateDate,
                DiscountTypeId = this.DiscountTypeId,
                DiscountAmount = this.DiscountAmount
            };
            return orderModel;
        }

        #endregion
    }
}
