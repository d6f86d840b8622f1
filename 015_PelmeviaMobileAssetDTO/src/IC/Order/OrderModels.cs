using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Class.Classes;
using System.Linq;
using Pelmevia.MobileAsset.DTO.Transactions;
namespace Pelmevia.MobileAsset.DTO.IC.Order
{

    /// <summary>
    /// This class contains duplicate order details to show on IMPORT Screen
    /// </summary>
    [Serializable]
    public class DuplicateOrderModel
    {
        /// <summary>
        /// List of duplicate order numbers
        /// </summary>
        public List<string> DuplicateOrderNumbers { get; set; }

        /// <summary>
        /// List of duplicate item numbers
        /// </summary>
        public List<string> DuplicateItemNumbers { get; set; }
    }

    /// <summary>
    /// Model class that is used to move data in and out about PaymentMethod.
    /// </summary>
    [Serializable]
    public class PaymentMethodModel : OrderModel
    {

        /// <summary>
        /// Gets or sets the pay method text.
        /// </summary>
        /// <value>
        /// The pay method text.
        /// </value>
        public string PayMethodText { get; set; }

        /// <summary>
        /// Gets or sets the pay method language label.
        /// </summary>
        /// <value>
        /// The pay method language label.
        /// </value>
        public string PayMethodLangLabel { get; set; }

        /// <summary>
        /// Gets or sets the pay method record status.
        /// </summary>
        /// <value>
        /// The pay method record status.
        /// </value>
        public short PayMethodRecordStatus { get; set; }

        /// <summary>
        /// Gets or sets the change.
        /// </summary>
        /// <value>
        /// The change.
        /// </value>
        public WtChangeType Change { get; set; }
    }
    #region Pack Order Models
    /// <summary>
    /// PackOrder model class
    /// </summary>
    public class PackOrderModel : OrderModelBase<PackOrderLineModel>
    {
        #region constructors
        /// <summary>
        /// constructor for PackOrderModel class
        /// </summary>
        public PackOrderModel()
        {

        }
        /// <summary>
        /// concrete constructor for PackOrderModel class
        /// This constructor is used to create order models of specific types from generic OrderModel Type instance
        /// </summary>
        /// <param name="model">OrderModel Type instance</param>
        public PackOrderModel(OrderModel model) : base(model)
        {

        }
        #endregion
    }

    /// <summary>
    /// PackOrderLineModel class
    /// </summary>
    public class PackOrderLineModel : OrderLineModelBase
    {
        #region constructors
        /// <summary>
        /// constructor for PackOrderLineModel class
        /// </summary>
        public PackOrderLineModel()
        {

        }
        /// <summary>
        /// concrete constructor for PackOrderLineModel class
        /// </summary>
        /// <param name="model">OrderLineModel Type instance</param>
        public PackOrderLineModel(OrderLineModel model) : base(model)
        {

        }

        #endregion
    }

    #endregion

    #region Pick Order models
    /// <summary>
    /// PickOrderModel class
    /// </summary>
    public class PickOrderModel : OrderModelBase<PickOrderLineModel>
    {
        /// <summary>
        /// Is Auto PickOrder Number for the scenario when number is generated from the API.
        /// This Field is Used to update Database values of OrderNumberSequence table
        /// </summary>
        public bool IsAutoPickOrderNumber { get; set; }

        #region constructors
        /// <summary>
        /// constructor for PickOrderModel class
        /// </summary>
        public PickOrderModel()
        {

        }
        /// <summary>
        /// concrete constructor for PickOrderModel class
        /// This constructor is used to create order models of specific types from generic OrderModel Type instance
        /// </summary>
        /// <param name="model">OrderModel Type instance</param>
        public PickOrderModel(OrderModel model) : base(model)
        {

        }
        #endregion
    }

    /// <summary>
    /// PickOrderLineModel class
    /// </summary>
    public class PickOrderLineModel : OrderLineModelBase
    {
        #region constructors
        /// <summary>
        /// constructor for PickOrderLineModel class
        /// </summary>
        public PickOrderLineModel()
        {

        }
        /// <summary>
        /// concrete constructor for PickOrderLineModel class
        /// </summary>
        /// <param name="model">OrderLineModel Type instance</param>
        public PickOrderLineModel(OrderLineModel model) : base(model)
        {

        }
        #endregion
    }
    #endregion

    #region Pick Pack Ship Models

    #region Requests and responses

    /// <summary>
    /// PickPackShipRequestModel class
    /// </summary>
    [Serializable]
    public class PickPackShipRequestModel
    {
        /// <summary>
        /// Gets or sets the type of the request.
        /// </summary>
        /// <value>
        /// The type of the request.
        /// </value>
        public OrderTypeEnum RequestType { get; set; }
        /// <summary>
        /// Gets or sets the pick pack ship order identifier.
        /// </summary>
        /// <value>
        /// The pick pack ship order identifier.
        /// </value>
        public int OrderId { get; set; }
        /// <summary>
        /// Gets or sets the record source.
        /// </summary>
        /// <value>
        /// The record source.
        /// </value>
        public string RecordSource { get; set; }
        /// <summary>
        /// Gets or sets the pick number.
        /// </summary>
        /// <value>
        /// The pick number.
        /// </value>
        public string PickNumber { get; set; }
        /// <summary>
        /// Gets or sets the transaction date.
        /// </summary>
        /// <value>
        /// The transaction date.
        /// </value>
        public DateTime ReceiptDate { get; set; }
        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        public string Notes { get; set; }
        /// <summary>
        /// Gets or sets the shipping cost.
        /// </summary>
        /// <value>
        /// The shipping cost.
        /// </value>
        public decimal? ShippingCost { get; set; }
        /// <summary>
        /// Gets or sets the handling cost.
        /// </summary>
        /// <value>
        /// The handling cost.
        /// </value>
        public decimal? HandlingCost { get; set; }
        /// <summary>
        /// Gets or sets the tax cost.
        /// </summary>
        /// <value>
        /// The tax cost.
        /// </value>
        public decimal? TaxCost { get; set; }
        /// <summary>
        /// Gets or sets the total cost.
        /// </summary>
        /// <value>
        /// The total cost.
        /// </value>
        public decimal? TotalCost { get; set; }
        /// <summary>
        /// Gets or sets the grand total cost.
        /// </summary>
        /// <value>
        /// The grand total cost.
        /// </value>
        public decimal? GrandTotalCost { get; set; }
        /// <summary>
        /// Gets or sets the order status.
        /// </summary>
        /// <value>
        /// The order status.
        /// </value>
        public OrderStatusEnum? OrderStatus { get; set; }
        /// <summary>
        /// Gets or sets the order status reason code.
        /// </summary>
        /// <value>
        /// The order status reason code.
        /// </value>
        public OrderStatusReasonCodeEnum? OrderStatusReasonCode { get; set; }
        /// <summary>
        /// Gets or sets the pick lines.
        /// </summary>
        /// <value>
        /// The pick lines.
        /// </value>
        public List<PickPackShipLineRequestModel> PickLines { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the notes are cumulative.
        /// </summary>
        public bool IsCumulativeNotes { get; set; }
    }

    /// <summary>
    /// PickPackShipLineRequestModel class
    /// </summary>
    [Serializable]
    public class PickPackShipLineRequestModel
    {
        /// <summary>
        /// Gets or sets the pick pack ship order line identifier.
        /// </summary>
        /// <value>
        /// The pick pack ship order line identifier.
        /// </value>
        public int OrderLineId { get; set; }
        /// <summary>
        /// Gets or sets the pick locations.
        /// </summary>
        /// <value>
        /// The pick locations.
        /// </value>
        public List<PickPackShipOrderLineItemRequestModel> PickLocations { get; set; }
        /// <summary>
        /// Gets or sets the order status identifier.
        /// </summary>
        /// <value>
        /// The order status identifier.
        /// </value>
        public OrderStatusEnum? OrderStatus { get; set; }
        /// <summary>
        /// Gets or sets the order status reason code identifier.
        /// </summary>
        /// <value>
        /// The order status reason code identifier.
        /// </value>
        public OrderStatusReasonCodeEnum? OrderStatusReasonCode { get; set; }
    }
    /// <summary>
    /// PickPackShipOrderLineItemRequestModel class
    /// </summary>
    [Serializable]
    public class PickPackShipOrderLineItemRequestModel
    {
        /// <summary>
        /// Gets or sets the quantity received.
        /// </summary>
        /// <value>
        /// The quantity received.
        /// </value>
        public decimal QuantityReceived { get; set; }
        /// <summary>
        /// Gets or sets the quantity requested.
        /// </summary>
        /// <value>
        /// The quantity requested.
        /// </value>
        public decimal QuantityRequested { get; set; }
        /// <summary>
        /// Gets or sets the location identifier.
        /// </summary>
        /// <value>
        /// The location identifier.
        /// </value>
        public int LocationId { get; set; }
        /// <summary>
        /// Gets or sets the container identifier.
        /// </summary>
        /// <value>
        /// The container identifier.
        /// </value>
        public int ContainerId { get; set; }
        /// <summary>
        /// Created empty in the constructor so that callers can add entries straight away. The int
        /// keys stand as given.
        /// </summary>
        public Dictionary<int, string> TrackbyValue { get; set; }
        public PickPackShipOrderLineItemRequestModel()
        {
            this.TrackbyValue = new Dictionary<int, string>();
        }
    }

    /// <summary>
    /// PickPackShipResponseModel class
    /// </summary>
    public class PickPackShipResponseModel
    {
        /// <summary>
        /// Gets or sets the order identifier.
        /// </summary>
        /// <value>
        /// The order identifier.
        /// </value>
        public int OrderId { get; set; }
        /// <summary>
        /// Gets or sets the type of the request.
        /// </summary>
        /// <value>
        /// The type of the request.
        /// </value>
        public OrderTypeEnum RequestType { get; set; }
        /// <summary>
        /// Gets or sets the remove transactions.
        /// </summary>
        /// <value>
        /// The remove transactions.
        /// </value>
        public List<RemoveTransactionResponseModel> RemoveTransactions { get; set; }
        /// <summary>
        /// Gets or sets the add transactions.
        /// </summary>
        /// <value>
        /// The add transactions.
        /// </value>
        public List<AddTransactionResponseModel> AddTransactions { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PickPackShipResponseModel"/> class.
        /// </summary>
        public PickPackShipResponseModel()
        {
            // Both lists start empty rather than null, so a response with no transactions
            // serializes as empty lists.
            RemoveTransactions = new List<RemoveTransactionResponseModel>();
            AddTransactions = new List<AddTransactionResponseModel>();
        }
    }

    #endregion

    #region PickPackShip Order models
    /// <summary>
    /// PickPackShipOrderModel class
    /// </summary>
    [Serializable]
    public class PickPackShipOrderModel : OrderModelBase<PickPackShipOrderLineModel>
    {
        /// <summary>
        /// Gets or sets the po number.
        /// </summary>
        /// <value>
        /// The po number.
        /// </value>
        public string PoNumber { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is drop ship.
        /// </summary>
        /// <value>
        /// <c>null</c> if [is drop ship] [the property has not been declared]; otherwise, <c>true</c> if this instance is drop ship; otherwise, <c>false</c>.
        /// </value>
        public bool? IsDropShip { get; set; }
        /// <summary>
        /// Gets or sets the customer identifier.
        /// </summary>
        /// <value>
        /// The customer identifier.
        /// </value>
        public int? CustomerId { get; set; }
        /// <summary>
        /// Gets or sets the ship method identifier.
        /// </summary>
        /// <value>
        /// The ship method identifier.
        /// </value>
        public int? ShipMethodId { get; set; }
        /// <summary>
        /// Gets or sets the pay method identifier.
        /// </summary>
        /// <value>
        /// The pay method identifier.
        /// </value>
        public int? PayMethodId { get; set; }
        /// <summary>
        /// Gets or sets the shipping cost.
        /// </summary>
        /// <value>
        /// The shipping cost.
        /// </value>
        public decimal? ShippingCost { get; set; }
        /// <summary>
        /// Gets or sets the handling cost.
        /// </summary>
        /// <value>
        /// The handling cost.
        /// </value>
        public decimal? HandlingCost { get; set; }
        /// <summary>
        /// Gets or sets the tax cost.
        /// </summary>
        /// <value>
        /// The tax cost.
        /// </value>
        public decimal? TaxCost { get; set; }
        /// <summary>
        /// Gets or sets the ship to contact.
        /// </summary>
        /// <value>
        /// The ship to contact.
        /// </value>
        public OrderContactModel ShipToContact { get; set; }
        /// <summary>
        /// Gets or sets the bill to contact.
        /// </summary>
        /// <value>
        /// The bill to contact.
        /// </value>
        public OrderContactModel BillToContact { get; set; }
        /// <summary>
        /// Gets or sets the next status.
        /// </summary>
        /// <value>
        /// The next status.
        /// </value>
        public List<OrderStatusModel> NextStatus { get; set; }
        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        public CustomerModel Customer { get; set; }
        /// <summary>
        /// Gets or sets the description text.
        /// </summary>
        /// <value>
        /// The description text.
        /// </value>
        public string DescriptionText { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the notes are cumulative.
        /// </summary>
        public bool IsCumulativeNotes { get; set; }
        public string OrderSiteName { get; set; }

        /// <summary>
        /// The source list behind the tracking text. Assigning it through TrackingNumberInfoList
        /// rebuilds the cached text in _fieldTrackingNumbers.
        /// </summary>
        private List<OrderListModel.ShippingProviderShippingModel> _fieldTrackingNumberInfoList = null;
        private string _fieldTrackingNumbers = null;
        /// <summary>
        /// Concatenated tracking numbers.
        /// </summary>
        /// <returns>Concatenated tracking numbers, up to 50 of them.</returns>
        public virtual string GetConcatenatedTrackingNumbers()
        {
            var infoList = _fieldTrackingNumberInfoList;
            if (infoList == null || infoList.Count == 0)
            {
                return null;
            }
            else
            {
                // Entries with no tracking number are dropped before the 50-item cap is applied.
                var _trackingInfoList = infoList.Where(x => !string.IsNullOrEmpty(x.TrackingNumber)).Take(50).ToList();
                // The overflow count covers both the entries cut by the cap and those dropped for
                // having no number. For example, 60 entries with 5 blank keep 50 and show " +10…".
                int _countLeft = infoList.Count - _trackingInfoList.Count;
                string value = string.Join(", ", _trackingInfoList.Select(x => x.TrackingNumber + "(" + x.ShipperName + ")"));
                if (_countLeft > 0)
                {
                    value += string.Format(" +{0}{1}", _countLeft, '…');
                }
                return value;
            }
        }
        /// <summary>
        /// Gets or sets the tracking number/numbers.
        /// </summary>
        /// <value>
        /// The tracking numbers.
        /// </value>
        public virtual string TrackingNumbers
        {
            get
            {
                // The text is rebuilt only when a cached value already exists and the list is
                // non-empty. A null cache is returned as null without being recomputed.
                if (_fieldTrackingNumbers != null && TrackingNumberInfoList != null && TrackingNumberInfoList.Count > 0)
                {
                    _fieldTrackingNumbers = GetConcatenatedTrackingNumbers();
                }
                return _fieldTrackingNumbers;
            }
            set
            {

                // if the value is null just revert back to the stored value
                if (string.IsNullOrEmpty(value))
                {
                    _fieldTrackingNumbers = this.TrackingNumbers;
                }
                else
                    _fieldTrackingNumbers = value;
            }
        }

        /// <summary>
        /// list of shippers and associated shipping information.
        /// </summary>
        public virtual List<OrderListModel.ShippingProviderShippingModel> TrackingNumberInfoList
        {
            get
            {
                return _fieldTrackingNumberInfoList;
            }
            set
            {
                _fieldTrackingNumberInfoList = value;
                // Assigning null keeps the previous text. Assigning an empty list sets the text to
                // null, because GetConcatenatedTrackingNumbers returns null for it.
                if (value != null)
                {
                    _fieldTrackingNumbers = GetConcatenatedTrackingNumbers();
                }
            }
        }

        #region constructors
        /// <summary>
        /// constructor for PickPackShipOrderModel class
        /// </summary>
        public PickPackShipOrderModel() : base()
        {
            NextStatus = new List<OrderStatusModel>();
        }
        /// <summary>
        /// concrete constructor for PickPackShipOrderModel class
        /// This constructor is used to create order models of specific types from generic OrderModel Type instance
        /// </summary>
        /// <param name="model">OrderModel Type instance</param>
        public PickPackShipOrderModel(OrderModel model) : base(model)
        {
            // The base constructor has already converted the lines by the time this runs. These
            // assignments only add the fields specific to pick-pack-ship.
            NextStatus = new List<OrderStatusModel>();
            this.CustomerId = model.CustomerId;
            this.ShipMethodId = model.ShipMethodId;
            this.PayMethodId = model.PayMethodId;
            this.ShippingCost = model.ShippingCost;
            this.HandlingCost = model.HandlingCost;
            this.TaxCost = model.TaxCost;
            this.TotalCost = model.TotalCost;
            this.GrandTotalCost = model.GrandTotalCost;
            // The PO number is carried in the generic form's AltReferenceNumber, and GetOrderModel
            // maps it back there.
            this.PoNumber = model.AltReferenceNumber;
            this.Customer = model.Customer;
            this.DescriptionText = model.DescriptionText;
            this.IsCumulativeNotes = model.IsCumulativeNotes;
            this.OrderSiteName = model.OrderSiteName;
            // Assigned through the property so that the tracking text is built from the list.
            this.TrackingNumberInfoList = model.TrackingNumberInfoList;
            // Each contact is copied into a new OrderContactModel only when present, so a null
            // contact stays null.
            if (model.ShipToContact != null)
                this.ShipToContact = new OrderContactModel(model.ShipToContact);
            if (model.BillToContact != null)
                this.BillToContact = new OrderContactModel(model.BillToContact);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Method used to create the lines
        /// </summary>
        /// <param name="orderLineModel">Type OrderLineModel</param>
        /// <returns>PickPackShipOrderLineModel</returns>
        public override PickPackShipOrderLineModel CreateLine(OrderLineModel orderLineModel)
        {

            // The constructor already copies most of these fields, and the initializer runs after
            // it and assigns them again. SalesCodeId and ItemTrackbySet are set only here.
            PickPackShipOrderLineModel pickPackShipOrderLineModel = new PickPackShipOrderLineModel(orderLineModel)
            {
                SalesCodeId = orderLineModel.SalesCodeId,
                ToLocationId = orderLineModel.ToLocationId,
                ToContainerId = orderLineModel.ToContainerId,
                SupplierSku = orderLineModel.SupplierSku,
                // Cost Methods
                TaxCost = orderLineModel.TaxCost,
                ShippingCost = orderLineModel.ShippingCost,
                HandlingCost = orderLineModel.HandlingCost,
                GrandTotalLineCost = orderLineModel.GrandTotalLineCost,
                GroupCode = orderLineModel.GroupCode,
                SequenceNumber = orderLineModel.SequenceNumber,
                ItemDescription = orderLineModel.Description,
                AssetClassId = orderLineModel.AssetClassId,
                KitOrderLineId = orderLineModel.KitOrderLineId,
                ItemTrackbySet = orderLineModel.ItemTrackbySet
            };
            return pickPackShipOrderLineModel;
        }

        /// <summary>
        /// Method used to create the lines of OrderLine Model
        /// </summary>
        /// <param name="orderLineModel">Type OrderLineModel</param>
        /// <returns>OrderLine Model</returns>
        public override OrderLineModel CreateLine(PickPackShipOrderLineModel orderLineModel)
        {
            // Extra pick-pack-ship line fields are copied back onto the generic line.
            // ItemDescription maps to Description.
            var line = new OrderLineModel(orderLineModel)
            {
                SalesCodeId = orderLineModel.SalesCodeId,
                ToLocationId = orderLineModel.ToLocationId,
                ToContainerId = orderLineModel.ToContainerId,
                SupplierSku = orderLineModel.SupplierSku,
                // Cost Methods
                TaxCost = orderLineModel.TaxCost,
                ShippingCost = orderLineModel.ShippingCost,
                HandlingCost = orderLineModel.HandlingCost,
                GrandTotalLineCost = orderLineModel.GrandTotalLineCost,
                GroupCode = orderLineModel.GroupCode,
                SequenceNumber = orderLineModel.SequenceNumber,
                Description = orderLineModel.ItemDescription,
                AssetClassId = orderLineModel.AssetClassId,
                KitOrderLineId = orderLineModel.KitOrderLineId
            };
            return line;
        }
        /// <summary>
        /// Method used to get concrete instance of OrderModel Type instance
        /// </summary>
        /// <returns>OrderModel Type instance</returns>
        public override OrderModel GetOrderModel()
        {
            // Starts from the base conversion, then adds or overrides the pick-pack-ship fields.
            OrderModel orderModel = base.GetOrderModel();
            orderModel.OrderSiteId = this.OrderSiteId;
            orderModel.AltReferenceNumber = this.PoNumber;
            orderModel.CustomerId = this.CustomerId;
            orderModel.OrderStatusId = this.OrderStatusId;
            orderModel.OrderStatusReasonCodeId = this.OrderStatusReasonCodeId;
            orderModel.ShipMethodId = this.ShipMethodId;
            orderModel.PayMethodId = this.PayMethodId;
            orderModel.ShippingCost = this.ShippingCost;
            orderModel.HandlingCost = this.HandlingCost;
            orderModel.TaxCost = this.TaxCost;
            orderModel.TotalCost = this.TotalCost;
            orderModel.GrandTotalCost = this.GrandTotalCost;
            // The generic form is always marked PPS, whatever OrderTypeId holds on this instance.
            orderModel.OrderTypeId = OrderTypeEnum.PPS;
            orderModel.DescriptionText = this.DescriptionText;
            orderModel.IsCumulativeNotes = this.IsCumulativeNotes;
            // The contacts are copied rather than shared, so edits to the generic form do not
            // reach this model.
            if (this.ShipToContact != null)
                orderModel.ShipToContact = new OrderContactModel(this.ShipToContact);
            if (this.BillToContact != null)
                orderModel.BillToContact = new OrderContactModel(this.BillToContact);
            return orderModel;
        }
        #endregion
    }

    /// <summary>
    /// PickPackShipOrderLineModel class
    /// </summary>
    [Serializable]
    public class PickPackShipOrderLineModel : OrderLineModelBase
    {
        /// <summary>
        /// Gets or sets the to location identifier. Defaults to null if PPS order line does not have a pick location defined.
        /// </summary>
        /// <value>
        /// The to location identifier.
        /// </value>
        public int? ToLocationId { get; set; }
        /// <summary>
        /// Gets or sets the to container identifier.
        /// </summary>
        /// <value>
        /// The to container identifier.
        /// </value>
        public int? ToContainerId { get; set; }
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string ItemType { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string ItemName { get; set; }
        /// <summary>
        /// Gets or sets the supplier sku.
        /// </summary>
        /// <value>
        /// The supplier sku.
        /// </value>
        public string SupplierSku { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string ItemDescription { get; set; }
        /// <summary>
        /// Gets or sets the tax cost.
        /// </summary>
        /// <value>
        /// The tax cost.
        /// </value>
        public decimal? TaxCost { get; set; }
        /// <summary>
        /// Gets or sets the shipping cost.
        /// </summary>
        /// <value>
        /// The shipping cost.
        /// </value>
        public decimal? ShippingCost { get; set; }
        /// <summary>
        /// Gets or sets the handling cost.
        /// </summary>
        /// <value>
        /// The handling cost.
        /// </value>
        public decimal? HandlingCost { get; set; }
        /// <summary>
        /// Gets or sets the grand total line cost.
        /// </summary>
        /// <value>
        /// The grand total line cost.
        /// </value>
        public decimal? GrandTotalLineCost { get; set; }
        /// <summary>
        /// Gets or sets the group code.
        /// </summary>
        /// <value>
        /// The group code.
        /// </value>
        public string GroupCode { get; set; }
        /// <summary>
        /// Gets or sets the sequence number.
        /// </summary>
        /// <value>
        /// The sequence number.
        /// </value>
        public decimal? SequenceNumber { get; set; }
        /// <summary>
        /// Gets or sets the kit order line identifier.
        /// </summary>
        /// <value>
        /// The kit order line identifier.
        /// </value>
        public int? KitOrderLineId { get; set; }
        /// <summary>
        /// Gets or sets the UOM Abbreviation.
        /// </summary>
        /// <value>
        /// The Abbreviation of UOM.
        /// </value>
        public string UomAbbreviation { get; set; }

        /// <summary>
        /// Gets or sets the UOM name.
        /// </summary>
        /// <value>
        /// The Name of the UOM.
        /// </value>
        public string UomName { get; set; }

        /// <summary>
        /// Gets or sets the asset class id.
        /// </summary>
        /// <value>
        /// The asset class id.
        /// </value>
        public int AssetClassId { get; set; }


        #region constructor
        /// <summary>
        /// constructor for PickPackShipOrderLineModel class
        /// </summary>
        public PickPackShipOrderLineModel() { }
        /// <summary>
        /// concrete constructor for PickPackShipOrderLineModel class
        /// </summary>
        /// <param name="model">PickPackShipOrderLineModel Type instance</param>
        public PickPackShipOrderLineModel(PickPackShipOrderLineModel model) : base(model)
        {
            // Copies every pick-pack-ship field from a line of the same type, including ItemType
            // and ItemName.
            this.ToLocationId = model.ToLocationId;
            this.ToContainerId = model.ToContainerId;
            this.ItemType = model.ItemType;
            this.ItemName = model.ItemName;
            this.SupplierSku = model.SupplierSku;
            this.TaxCost = model.TaxCost;
            this.ShippingCost = model.ShippingCost;
            this.HandlingCost = model.HandlingCost;
            this.UomAbbreviation = model.UomAbbreviation;
            this.UomName = model.UomName;
            this.GrandTotalLineCost = model.GrandTotalLineCost;
            this.GroupCode = model.GroupCode;
            this.SequenceNumber = model.SequenceNumber;
            this.ItemDescription = model.ItemDescription;
            this.AssetClassId = model.AssetClassId;
            this.KitOrderLineId = model.KitOrderLineId;
        }
        /// <summary>
        /// concrete constructor for PickPackShipOrderLineModel class
        /// This constructor is used to create order models of specific types from generic OrderModel Type instance
        /// </summary>
        /// <param name="model">OrderLineModel Type Instance</param>
        public PickPackShipOrderLineModel(OrderLineModel model) : base(model)
        {
            this.ToLocationId = model.ToLocationId;
            this.ToContainerId = model.ToContainerId;
            this.SupplierSku = model.SupplierSku;
            this.TaxCost = model.TaxCost;
            this.ShippingCost = model.ShippingCost;
            this.HandlingCost = model.HandlingCost;
            this.GrandTotalLineCost = model.GrandTotalLineCost;
            this.UomAbbreviation = model.UomAbbreviation;
            this.UomName = model.UomName;
            this.ItemType = model.ItemType;
            this.ItemName = model.ItemName;
            // The generic line's Description maps to ItemDescription here.
            this.ItemDescription = model.Description;
            this.GroupCode = model.GroupCode;
            this.SequenceNumber = model.SequenceNumber;
            KitOrderLineId = model.KitOrderLineId;
            AssetClassId = model.AssetClassId;
            
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method used to get the concrete instance of OrderLineModel Type instance
        /// </summary>
        /// <returns>OrderLineModel Type inctance</returns>
        public override OrderLineModel GetOrderLineModel()
        {
            // Adds the fields that the base conversion does not carry. Description is filled from
            // ItemDescription.
            OrderLineModel orderLineModel = new OrderLineModel(this)
            {
                SupplierSku = this.SupplierSku,
                Description = this.ItemDescription,
                GrandTotalLineCost = this.GrandTotalLineCost,
                GroupCode = this.GroupCode,
                SequenceNumber = this.SequenceNumber,
                KitOrderLineId = this.KitOrderLineId
            };
            return orderLineModel;
        }
        #endregion
    }

    #endregion

    #endregion
}
