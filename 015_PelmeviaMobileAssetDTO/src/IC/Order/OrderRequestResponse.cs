using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Classes;
using Pelmevia.Common.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    /// <summary>
    /// Pairs an order status with its reason code. This pair is the unit used for allowed status
    /// moves, for the order as a whole and for each line.
    /// </summary>
    public class StatusReasonGroup
    {
        [DataMember(IsRequired = true)]
        public OrderStatusEnum OrderStatus { get; set; }
        [DataMember(IsRequired = true)]
        public OrderStatusReasonCodeEnum ReasonCode { get; set; }

        /// <summary>
        /// A new group defaults to Open status with the Open reason code, never to the first enum
        /// value.
        /// </summary>
        public StatusReasonGroup()
        {
            OrderStatus = OrderStatusEnum.Open;
            ReasonCode = OrderStatusReasonCodeEnum.Open;
        }

        public StatusReasonGroup(OrderStatusEnum orderStatus, OrderStatusReasonCodeEnum reasonCode)
        {
            OrderStatus = orderStatus;
            ReasonCode = reasonCode;
        }

        /// <summary>
        /// Formats as "Status::Reason" using the enum names, for example "Open::Open" for a default
        /// group.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}::{1}", OrderStatus, ReasonCode);
        }
    }

    /// <summary>
    /// Lists the status moves open to an order, plus the moves open to each of its lines, matched
    /// by OrderLineId.
    /// </summary>
    public class NextStatusOrderResult
    {
        [DataMember(IsRequired = true)]
        public List<StatusReasonGroup> NextStatuses { get; set; }

        [DataMember(IsRequired = true)]
        public List<NextStatusOrderLineResult> LineStatuses { get; set; }
    }

    public class NextStatusOrderLineResult
    {
        [DataMember(IsRequired = true)]
        public int OrderLineId { get; set; }

        [DataMember(IsRequired = true)]
        public List<StatusReasonGroup> NextStatuses { get; set; }
    }


    public class OrderCodeModel
    {
        [DataMember(IsRequired = true)]
        public int OrderCodeId { get; set; }

        [DataMember(IsRequired = true)]
        public OrderCodeTypeEnum OrderCodeTypeId { get; set; }

        [DataMember(IsRequired = true)]
        public string OrderCodeName { get; set; }

        [DataMember(IsRequired = true)]
        public WtDatabaseRecordStatus RecordStatus { get; set; }

        public OrderCodeModel() { }

        /// <summary>
        /// Copy constructor. All four values are copied one by one, and the source must not be
        /// null.
        /// </summary>
        public OrderCodeModel(OrderCodeModel model)
        {
            OrderCodeId = model.OrderCodeId;
            OrderCodeTypeId = model.OrderCodeTypeId;
            OrderCodeName = model.OrderCodeName;
            RecordStatus = model.RecordStatus;
        }
    }

    /// <summary>
    /// Model defining Order Code search request parameters
    /// </summary>
    public class OrderCodeSearchRequestModel
    {

        /// <summary>
        /// Get or sets the SearchString
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SearchString { get; set; }


        /// <summary>
        /// Get or sets the ReferenceCodeId as OrderCodeTypeId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int OrderCodeTypeId { get; set; }

    }

    /// <summary>
    /// Request that applies one order code to a set of orders, given by OrderIds.
    /// </summary>
    public class OrderCodeGroupingRequestModel
    {
        [DataMember(IsRequired = true)]
        public string OrderCodeName {get; set;}
        [DataMember(IsRequired = true)]
        public int OrderCodeId {get; set;}
        [DataMember(IsRequired = true)]
        public OrderCodeTypeEnum OrderCodeTypeId {get; set;}
        [DataMember(IsRequired = true)]
        public List<int> OrderIds {get; set;}
    }

    [DataContract, Serializable]
    public class OrderContactModel
    {
        [DataMember(IsRequired = true)]
        public int ContactId { get; set; }

        [DataMember(IsRequired = false)]
        public string NameLast { get; set; }

        [DataMember(IsRequired = false)]
        public string NameFirst { get; set; }

        [DataMember(IsRequired = false)]
        public string AddressLine1 { get; set; }

        [DataMember(IsRequired = false)]
        public string AddressLine2 { get; set; }

        [DataMember(IsRequired = false)]
        public string AddressLine3 { get; set; }

        [DataMember(IsRequired = false)]
        public string AddressLine4 { get; set; }

        [DataMember(IsRequired = false)]
        public string AddressCity { get; set; }

        [DataMember(IsRequired = false)]
        public string AddressStateProvince { get; set; }

        [DataMember(IsRequired = false)]
        public string AddressCountry { get; set; }

        [DataMember(IsRequired = false)]
        public string AddressPostalCode { get; set; }

        [DataMember(IsRequired = false)]
        public string ContactPhone { get; set; }

        [DataMember(IsRequired = false)]
        public string ContactEmail { get; set; }


        public OrderContactModel() { }

        /// <summary>
        /// Field-by-field copy of the contact. All members are value types or strings, so the copy
        /// shares no mutable state with the source.
        /// </summary>
        public OrderContactModel(OrderContactModel model)
        {
            ContactId = model.ContactId;
            NameLast = model.NameLast;
            NameFirst = model.NameFirst;
            AddressLine1 = model.AddressLine1;
            AddressLine2 = model.AddressLine2;
            AddressLine3 = model.AddressLine3;
            AddressLine4 = model.AddressLine4;
            AddressCity = model.AddressCity;
            AddressStateProvince = model.AddressStateProvince;
            AddressCountry = model.AddressCountry;
            AddressPostalCode = model.AddressPostalCode;
            ContactPhone = model.ContactPhone;
            ContactEmail = model.ContactEmail;
        }
    }

    [DataContract, Serializable]
    public class OrderLineModel : OrderLineModelBase
    {
        [DataMember(IsRequired = false)]
        public int? FromLocationId { get; set; }

        [DataMember(IsRequired = false)]
        public int? FromContainerId { get; set; }

        [DataMember(IsRequired = false)]
        public int? ToLocationId { get; set; }

        [DataMember(IsRequired = false)]
        public int? ToContainerId { get; set; }

        [DataMember(IsRequired = false)]
        public int? ProcessItemTypeId { get; set; }

        [DataMember(IsRequired = false)]
        public bool? IsDropShip { get; set; }

        [DataMember(IsRequired = false)]
        public string SupplierSku { get; set; }

        [DataMember(IsRequired = false)]
        public decimal? ShippingCost { get; set; }

        [DataMember(IsRequired = false)]
        public decimal? HandlingCost { get; set; }

        [DataMember(IsRequired = false)]
        public decimal? TaxCost { get; set; }

        [DataMember(IsRequired = false)]
        public string Description { get; set; }

         //placeholder so OM can send along total cost includes all misc costs
        [DataMember(IsRequired = false)]
        public decimal? GrandTotalLineCost { get; set; }

        [DataMember(IsRequired = false)]
        public string GroupCode { get; set; }

        [DataMember(IsRequired = false)]
        public decimal? SequenceNumber { get; set; }

        [DataMember(IsRequired = false)]
        public int? KitOrderLineId { get; set; }

        [DataMember(IsRequired = false)]
        public string UomAbbreviation { get; set; }

        [DataMember(IsRequired = false)]
        public string UomName { get; set; }

        [DataMember(IsRequired = false)]
        public string ItemType { get; set; }

        [DataMember(IsRequired = false)]
        public string ItemName { get; set; }

        [DataMember(IsRequired = false)]
        public int AssetClassId { get; set; }

        public OrderLineModel()
        {
            // Starts with an empty tracked item list, so callers can add to it without a null
            // check.
            TrackedItems = new List<OrderLineTrackedItem>();
        }

        /// <summary>
        /// Copy constructor. Tracked items are deep copied, each through its own copy constructor,
        /// so editing the copy's tracked items leaves the source unchanged. model.TrackedItems must
        /// not be null, because Select throws on a null source.
        /// </summary>
        public OrderLineModel(OrderLineModel model) : base(model)
        {
            ItemPrice = model.ItemPrice;
            FromLocationId = model.FromLocationId;
            FromContainerId = model.FromContainerId;
            ToLocationId = model.ToLocationId;
            ToContainerId = model.ToContainerId;
            ProcessItemTypeId = model.ProcessItemTypeId;
            IsDropShip = model.IsDropShip;
            SupplierSku = model.SupplierSku;
            ShippingCost = model.ShippingCost;
            HandlingCost = model.HandlingCost;
            TaxCost = model.TaxCost;
            Description = model.Description;
            TotalLineCost = model.TotalLineCost;
            GrandTotalLineCost = model.GrandTotalLineCost;
            DiscountTypeId = model.DiscountTypeId;
            DiscountAmount = model.DiscountAmount;
            GroupCode = model.GroupCode;
            SequenceNumber = model.SequenceNumber;
            AssetClassId = model.AssetClassId;
            KitOrderLineId = model.KitOrderLineId;
            TrackedItems = model.TrackedItems.Select(x => new OrderLineTrackedItem(x)).ToList();

            CreateDate = model.CreateDate;
            CreatedById = model.CreatedById;
            UpdateDate = model.UpdateDate;
            UpdatedById = model.UpdatedById;
            // The trackby set is not copied. The copy always starts with an empty list here.
            ItemTrackbySet = new List<OrderLineTrackedItemTrackby>();
        }

        /// <summary>
        /// Copies only what the base type holds. The fields declared in this class keep their
        /// defaults, and TrackedItems is not set here.
        /// </summary>
        public OrderLineModel(OrderLineModelBase model) : base(model) { }
    }

    /// <summary>
    /// Model defining OrderLineTrackedItem
    /// </summary>
    [DataContract, Serializable]
    public class OrderLineTrackedItem
    {

        /// <summary>
        /// Get or sets the OrderLineId
        /// </summary>
        [DataMember(IsRequired = true)]
        public int OrderLineId { get; set; }

        /// <summary>
        /// Get or sets the OrderLineTrackedItemId
        /// </summary>
        [DataMember(IsRequired = true)]
        public int OrderLineTrackedItemId { get; set; }

        /// <summary>
        /// Get or sets the LocationId
        /// </summary>
        [DataMember(IsRequired = true)]
        public int LocationId { get; set; }

        /// <summary>
        /// Get or sets the ContainerId
        /// </summary>
        [DataMember(IsRequired = true)]
        public int ContainerId { get; set; }

        /// <summary>
        /// Get or sets the SiteId
        /// </summary>
        [DataMember(IsRequired = true)]
        public int SiteId { get; set; }

        /// <summary>
        /// Get or sets the LocationCode
        /// </summary>
        [DataMember(IsRequired = false)]
        public string LocationCode { get; set; }

        /// <summary>
        /// Get or sets the SiteName
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SiteName { get; set; }

        /// <summary>
        /// Get or sets the ContainerLpn
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ContainerLpn { get; set; }

        /// <summary>
        /// Get or sets the QuantityRequested
        /// </summary>
        [DataMember(IsRequired = true)]
        public decimal QuantityRequested { get; set; }

        /// <summary>
        /// Get or sets the QuantityComplete
        /// </summary>
        [DataMember(IsRequired = true)]
        public decimal QuantityComplete { get; set; }

        /// <summary>
        /// Get or the CurrentQuantityComplete for the Line Part of the Request Set
        /// </summary>
        [DataMember(IsRequired = true)]
        public decimal CurrentQuantityComplete { get; set; }

        /// <summary>
        /// Get or sets the TrackbyValues
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<OrderLineTrackedItemTrackby> TrackbyValues { get; set; }

        /// <summary>
        /// TrackbyValues starts as an empty list, not null.
        /// </summary>
        public OrderLineTrackedItem() { TrackbyValues = new List<OrderLineTrackedItemTrackby>(); }

        /// <summary>
        /// Chaining to this() creates an empty TrackbyValues list first. The loop below then
        /// replaces it with deep copies of the source's trackby values.
        /// </summary>
        public OrderLineTrackedItem(OrderLineTrackedItem model) : this()
        {
            OrderLineId = model.OrderLineId;
            OrderLineTrackedItemId = model.OrderLineTrackedItemId;
            LocationId = model.LocationId;
            ContainerId = model.ContainerId;
            SiteId = model.SiteId;
            LocationCode = model.LocationCode;
            SiteName = model.SiteName;
            ContainerLpn = model.ContainerLpn;
            QuantityRequested = model.QuantityRequested;
            QuantityComplete = model.QuantityComplete;
            CurrentQuantityComplete = model.CurrentQuantityComplete;
            // model.TrackbyValues must not be null, because Select throws on a null source.
            TrackbyValues = model.TrackbyValues.Select(x => new OrderLineTrackedItemTrackby(x)).ToList();
        }
    }

    /// <summary>
    /// Model defining OrderLineTrackedItemTrackby
    /// </summary>
    [DataContract, Serializable]
    public class OrderLineTrackedItemTrackby
    {

        /// <summary>
        /// Get or sets the OrderLineTrackedItemId
        /// </summary>
        [DataMember(IsRequired = true)]
        public int OrderLineTrackedItemId { get; set; }

        /// <summary>
        /// Get or sets the OrderLineItemTrackbyId
        /// </summary>
        [DataMember(IsRequired = true)]
        public int OrderLineItemTrackbyId { get; set; }

        /// <summary>
        /// Get or sets the TrackbyValue
        /// </summary>
        [DataMember(IsRequired = true)]
        public string TrackbyValue { get; set; }

        /// <summary>
        /// Get or sets the TrackbyTypeId
        /// </summary>
        [DataMember(IsRequired = true)]
        public int TrackbyTypeId { get; set; }

        public OrderLineTrackedItemTrackby() { }

        /// <summary>
        /// Copy constructor. All members are value types or strings, so the copy is independent of
        /// the source.
        /// </summary>
        public OrderLineTrackedItemTrackby(OrderLineTrackedItemTrackby model)
        {
            OrderLineTrackedItemId = model.OrderLineTrackedItemId;
            OrderLineItemTrackbyId = model.OrderLineItemTrackbyId;
            TrackbyValue = model.TrackbyValue;
            TrackbyTypeId = model.TrackbyTypeId;
        }
    }

    [DataContract, Serializable]
    public class OrderModel : OrderModelBase<OrderLineModel>
    {
        /// <summary>
        /// Gets or sets the CustomerId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the AssociatedSalesOrderId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? AssociatedSalesOrderId { get; set; }

        /// <summary>
        /// Gets or sets the ProcessId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? ProcessId { get; set; }

        /// <summary>
        /// Gets or sets the SupplierId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? SupplierId { get; set; }

        /// <summary>
        /// Gets or sets the IsDropShip
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? IsDropShip { get; set; }

        /// <summary>
        ///Gets or sets the SupplierContactId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? SupplierContactId { get; set; }

        /// <summary>
        /// Gets or sets the ShipToContactId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? ShipToContactId { get; set; }

        /// <summary>
        /// Gets or sets the BillToContactId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? BillToContactId { get; set; }

        /// <summary>
        /// Gets or sets the RmaContactId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? RmaContactId { get; set; }

        /// <summary>
        /// Gets or sets the ShipMethodId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? ShipMethodId { get; set; }

        /// <summary>
        /// Gets or sets the PayMethodId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? PayMethodId { get; set; }

        /// <summary>
        /// Gets or sets the DescriptionText
        /// </summary>
        [DataMember(IsRequired = false)]
        public string DescriptionText { get; set; }

        /// <summary>
        /// Gets or sets the LocationId; this is the default LocationId (Deliver To Location)
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? LocationId { get; set; }

        /// <summary>
        /// Gets or sets the ContainerId; this is the default ContainerId (Deliver To Container)
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the ShippingCost
        /// </summary>
        [DataMember(IsRequired = false)]
        public decimal? ShippingCost { get; set; }

        /// <summary>
        /// Gets or sets the HandlingCost
        /// </summary>
        [DataMember(IsRequired = false)]
        public decimal? HandlingCost { get; set; }

        /// <summary>
        /// Gets or sets the Tax
        /// </summary>
        [DataMember(IsRequired = false)]
        public decimal? TaxCost { get; set; }

        /// <summary>
        /// Get or sets the AltReferenceNumber
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AltReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the SupplierContact
        /// </summary>
        [DataMember(IsRequired = false)]
        public OrderContactModel SupplierContact { get; set; }

        /// <summary>
        /// Gets or sets the ShipToContact
        /// </summary>
        [DataMember(IsRequired = false)]
        public OrderContactModel ShipToContact { get; set; }

        /// <summary>
        /// Gets or sets the BillToContact
        /// </summary>
        [DataMember(IsRequired = false)]
        public OrderContactModel BillToContact { get; set; }

        /// <summary>
        /// Gets or sets the RmaContact
        /// </summary>
        [DataMember(IsRequired = false)]
        public OrderContactModel RmaContact { get; set; }

        /// <summary>
        /// Gets or sets the Customer
        /// </summary>
        [DataMember(IsRequired = false)]
        public CustomerModel Customer { get; set; }

        /// <summary>
        /// Gets or sets OrderSiteName:
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OrderSiteName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets OrderSiteDescription:
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OrderSiteDescription { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Flag used for determine cummulative notes for the order headers and lines
        /// </summary>
        public bool IsCumulativeNotes { get; set; }

        public OrderModel() { }

        /// <summary>
        /// Copies only what the base type holds. The properties declared in this class keep their
        /// defaults, and OrderSiteName and OrderSiteDescription stay empty strings.
        /// </summary>
        public OrderModel(OrderModelBase<OrderLineModel> model) : base(model) { }

        /// <summary>
        /// Copy constructor. The contact models and the order lines are deep copied. Customer is
        /// assigned by reference, so the copy and the source share one CustomerModel instance.
        /// </summary>
        public OrderModel(OrderModel model, List<NoteModel> notes = null) : base(model)
        {
            CustomerId = model.CustomerId;
            AssociatedSalesOrderId = model.AssociatedSalesOrderId;
            ProcessId = model.ProcessId;
            SupplierId = model.SupplierId;
            IsDropShip = model.IsDropShip;
            SupplierContactId = model.SupplierContactId;
            ShipToContactId = model.ShipToContactId;
            BillToContactId = model.BillToContactId;
            RmaContactId = model.RmaContactId;
            ShipMethodId = model.ShipMethodId;
            PayMethodId = model.PayMethodId;
            DescriptionText = model.DescriptionText;
            DiscountTypeId = model.DiscountTypeId;
            DiscountAmount = model.DiscountAmount;
            LocationId = model.LocationId;
            ContainerId = model.ContainerId;
            OrderNumber = model.OrderNumber;
            ShippingCost = model.ShippingCost;
            HandlingCost = model.HandlingCost;
            TaxCost = model.TaxCost;
            TotalCost = model.TotalCost;
            GrandTotalCost = model.GrandTotalCost;
            AltReferenceNumber = model.AltReferenceNumber;
            // Notes are never taken from the source model. They come only from the notes argument,
            // so leaving it out sets OrderNotes to null.
            OrderNotes = notes;
            Customer = model.Customer;

            // A null line list on the source is skipped. Each line that is present is copied
            // through the OrderLineModel copy constructor, so its tracked items are copied too.
            if (model.OrderLines != null)
                foreach (OrderLineModel lineModel in model.OrderLines)
                {
                    OrderLines.Add(new OrderLineModel(lineModel));
                }

            // Each contact is copied only when it is present, so a null contact stays null in the
            // copy.
            if (model.SupplierContact != null) SupplierContact = new OrderContactModel(model.SupplierContact);

            if (model.ShipToContact != null) ShipToContact = new OrderContactModel(model.ShipToContact);

            if (model.BillToContact != null) BillToContact = new OrderContactModel(model.BillToContact);

            if (model.RmaContact != null) RmaContact = new OrderContactModel(model.RmaContact);

            CreateDate = model.CreateDate;
            CreatedById = model.CreatedById;
            UpdateDate = model.UpdateDate;
            UpdatedById = model.UpdatedById;

        }

        /// <summary>
        /// Gets or sets the shipment tracking information of the order
        /// </summary>
        public virtual List<OrderListModel.ShippingProviderShippingModel> TrackingNumberInfoList { get; set; }
    }

    /// <summary>
    /// Flat row of per-item stock figures for a location, site and container. Only the two derived
    /// quantities carry logic.
    /// </summary>
    public class OrderStatisticsResultModel
    {
        public int LocationId { get; set; }
        public int SiteId { get; set; }
        public int ContainerId { get; set; }
        public string LocationName { get; set; }
        public int ItemId { get; set; }
        public string ItemNumber { get; set; }

        public decimal OnHandQuantity { get; set; }
        public decimal AvailableQuantity { get; set; }
        public decimal BackorderQuantity { get; set; }
        public decimal RequiredQuantity { get; set; }
        public decimal ReservedQuantity { get; set; }

        /// <summary>
        /// The on-pick quantity is the remaining to be picked (=requested-picked)
        /// </summary>
        public decimal OnPicksQuantity
        {
            get
            {
                // No lower bound is applied, so picking more than requested gives a negative
                // value. For example, requested 5 and picked 7 gives -2.
                return RequestedQuantity - PickedQuantity;
            }
        }

        public decimal PickedQuantity { get; set; }
        public decimal RequestedQuantity { get; set; }

        /// <summary>
        /// Property returns the on-order quantity (= ordered-received)
        /// </summary>
        public decimal OnOrderQuantity
        {
            // Derived on every read and never stored. Ordered 10 and received 4 gives 6. Receiving
            // more than ordered gives a negative value.
            get { return OrderedQuantity - ReceivedQuantity; }
        }

        public decimal ReceivedQuantity { get; set; }
        public decimal OrderedQuantity { get; set; }

    }

    /// <summary>
    /// Order Statistics By Item Id and Order
    /// </summary>
    public class OrderStatisticsRequestModel
    {
        /// <summary>
        /// Filter by order id
        /// </summary>
        public int OrderId { get; set; }

        /// <summary>
        /// Filter by item id
        /// </summary>
        public int ItemId { get; set; }
        /// <summary>
        /// Filter by site Ids
        /// </summary>
        public List<int> SiteId { get; set; }

        /// <summary>
        /// Filter by location id
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// Filter by container id
        /// </summary>
        public int ContainerId { get; set; }
        /// <summary>
        /// Filter by supplier id
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// Boolean used for summarizing order statistics or not
        /// </summary>
        public bool SummarizeValues { get; set; }

        /// <summary>
        /// SiteId starts as an empty list, so a request built here never carries a null site
        /// filter.
        /// </summary>
        public OrderStatisticsRequestModel()
        {
            SiteId = new List<int>();
        }
    }

    /// <summary>
    /// Model defining order search request parameters
    /// </summary>
    public class OrderSearchRequestModel
    {
        /// <summary>
        /// Get or Sets the Order Type
        /// </summary>
        [DataMember(IsRequired = false)]
        public OrderTypeEnum OrderType { get; set; }

        /// <summary>
        /// Get or Sets the List of Other Order Type listed by the user
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<OrderTypeEnum> OtherOrderTypes { get; set; }

        /// <summary>
        /// Get or Sets the Due Date
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Get or sets the OrderTypeText from user
        /// </summary>
        [DataMember(IsRequired =false)]
        public string OrderTypeText { get; set; }

        /// <summary>
        /// Get or sets the orderId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int OrderId { get; set; }

        /// <summary>
        /// Get or sets the OrderNumber
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Get or sets the OrderStatus
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<OrderStatusEnum> OrderStatus { get; set; }

        /// <summary>
        /// Get or sets the OrderStatusText from user. This is the one used in the filter panel, hence
        /// the OrderStatus is the one set on the query
        /// </summary>
        public string OrderStatusText { get; set; }

        /// <summary>
        /// Get or sets the OrderDate
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// Get or sets the ReferenceNumber
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Get or sets the altReferenceNumber
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AltReferenceNumber { get; set; }

        /// <summary>
        /// Get or sets the OrderSiteId
        /// </summary>
        [DataMember(IsRequired = false)]
        public int OrderSiteId { get; set; }

        /// <summary>
        /// Get or sets the string of working sites the current user has permission to see
        /// </summary>
        [DataMember(IsRequired = false)]
        public string WorkingSites { get; set; } = string.Empty;

        /// <summary>
        /// Get or sets the SupplierId associated with the order, mainly used for PO Processing
        /// </summary>
        [DataMember(IsRequired = false)]
        public int SupplierId { get; set; }

        /// <summary>
        /// Get or sets the SupplierNumber
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SupplierNumber { get; set; }

        /// <summary>
        /// Get or sets the IsDropship used to filter OM Orders
        /// </summary>
        [DataMember(IsRequired =false)]
        public bool? IsDropShip { get; set; }

        /// <summary>
        /// Get or sets the ShipMethod of the order
        /// </summary>
        [DataMember(IsRequired = false)]
        public int ShipMethodId { get; set; }

        /// <summary>
        /// Get or sets the ShipMethod of the order
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ShipMethodText { get; set; }

        /// <summary>
        /// Get or sets the Payment Method of the order
        /// </summary>
        [DataMember(IsRequired = false)]
        public int PaymentMethodId { get; set; }

        /// <summary>
        /// Get or sets the Payment Method of the order
        /// </summary>
        [DataMember(IsRequired = false)]
        public string PaymentMethodText { get; set; }

        /// <summary>
        /// Get or sets the IncludeOrderLines
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool IncludeOrderLines { get; set; } = true;

        /// <summary>
        /// Get or sets the AssetId mainly used for PO Processing.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int AssetId { get; set; }

        /// <summary>
        /// Gets or Sets the AssignedUserId, mainly used for PO Processing
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid? AssignedUserId { get; set; }

        /// <summary>
        /// OrderStatus starts as an empty list. IncludeOrderLines is set to true here as well as in
        /// its initializer, so lines are included unless a caller turns this off.
        /// </summary>
        public OrderSearchRequestModel()
        {
            OrderStatus = new List<OrderStatusEnum>();
            IncludeOrderLines = true;
        }
    }

    public class OrderListModel
    {

        #region public constructors
        public OrderListModel() { }
        #endregion public constructors


        #region public properties

        public int OrderId { get; set; }

        public string OrderNumber { get; set; }

        public virtual int? OrderSiteId { get; set; }

        public virtual string OrderSiteName { get; set; }

        public virtual string OrderSiteDescription { get; set; }

        public Int16 OrderRecordStatus { get; set; }

        public DateTime? DueDate { get; set; }
        public string OrderType { get; set; }

        public string OrderStatus { get; set; }

        public string OrderStatusCode { get; set; }

        public string OrderStatusReasonCode { get; set; }

        public int OrderStatusId { get; set; }

        public int OrderStatusReasonCodeId { get; set; }

        public DateTime? OrderDate { get; set; }

        public string ReferenceNumber { get; set; }

        public string PickPurchaseOrderNumber { get; set; }

        public string CustomerNumber { get; set; }

        public string CustomerName { get; set; }

        public string CustomerContactEmail { get; set; }

        public string SupplierNumber { get; set; }

        public string SupplierName { get; set; }

        public string SupplierContactEmail { get; set; }

        public bool? DropShip { get; set; }

        public string ShipMethod { get; set; }

        public string PayMethod { get; set; }

        public decimal OrderTotalCost { get; set; }

        public decimal GrandTotal { get; set; }

        public decimal ShippingCost { get; set; }

        public decimal Tax { get; set; }

        public string CreatedBy { get; set; }

        public Guid CreatedById { get; set; }

        private decimal? _itemCount;

        //ItemCount maybe zero, thus the identifier must not be NULL
        public decimal? ItemCount
        {
            // The getter never returns null. An unset or null count reads as 0, so callers can do
            // arithmetic on it without a null check. The property type stays nullable for
            // assignments.
            get { return _itemCount.GetValueOrDefault(decimal.Zero); }
            set { _itemCount = value; }
        }

        private decimal? _processedCount;

        //ProcessedCount maybe zero, thus the identifier must not be NULL
        public decimal? ProcessedCount
        {
            // Like ItemCount, an unset or null value reads as 0, never as null.
            get { return _processedCount.GetValueOrDefault(decimal.Zero); }
            set { _processedCount = value; }
        }

        public DateTime? StartDate { get; set; }

        public string GroupCode { get; set; }

        public int OrderTypeId { get; set; }

        public string Unit { get; set; }

        private List<ShippingProviderShippingModel> _fieldTrackingNumberInfoList = null;
        private string _fieldTrackingNumbers = null;

        /// <summary>
        /// These sortable text fields are left out of data contract serialization. They are set and
        /// read only in process.
        /// </summary>
        [IgnoreDataMember]
        public string ____CustomFieldSortableTextA { get; set; }

        [IgnoreDataMember]
        public string ____CustomFieldSortableTextB { get; set; }

        [IgnoreDataMember]
        public string ____CustomFieldSortableTextC { get; set; }

        [IgnoreDataMember]
        public string ____CustomFieldSortableTextD { get; set; }

        /// <summary>
        /// Builds the grid text for shipment tracking. A null or empty list gives null. Otherwise
        /// it lists up to four entries that have a tracking number, each as "number(shipper)",
        /// joined by ", ".
        /// </summary>
        public virtual string GetConcatenatedTrackingNumbers()
        {
            if (_fieldTrackingNumberInfoList == null || _fieldTrackingNumberInfoList.Count == 0)
            {
                return null;
            }
            else
            {
                var trackingNumbers = _fieldTrackingNumberInfoList
                                        .Where(x => !x.TrackingNumber.IsNullOrEmpty())
                                        .Take(4)
                                        .ToList();

                // When no entry has a tracking number, only the first entry's external shipment id
                // is shown, wrapped as "(#id#)". The other entries are not counted.
                if (trackingNumbers.Count == 0 && _fieldTrackingNumberInfoList.Count > 0)
                    return $"(#{_fieldTrackingNumberInfoList[0].ProviderAssignedExternalShipmentId}#)";

                //Summary the value to show in the grid as+4
                int left = _fieldTrackingNumberInfoList.Count - trackingNumbers.Count - 1;

                var trackingNumbersDescription = String.Join(", ",
                                                             trackingNumbers.Select(x => x.TrackingNumber + "(" + x.ShipperName + ")"));

                // When left is zero or negative, no suffix is added. With three entries that all
                // have numbers, left = 3 - 3 - 1 = -1.
                if (left > 0)
                {
                    trackingNumbersDescription += string.Format(" +{0}{1}", left, '…');
                }

                return trackingNumbersDescription;
            }
        }



        public virtual string TrackingNumbers
        {
            get
            {

                // The cached summary is rebuilt here only when a summary already exists and the
                // info list has entries. A null summary is returned as it stands, so a summary is
                // first produced by the TrackingNumberInfoList setter or by an assignment to this
                // property.
                if (_fieldTrackingNumbers != null && TrackingNumberInfoList is { Count: > 0 })
                {
                    _fieldTrackingNumbers = GetConcatenatedTrackingNumbers();
                }

                return _fieldTrackingNumbers;
            }


            //Necessary to maintain backward compatibility
            set
            {
                // A null or empty value keeps the current summary, because the getter's result is
                // written back. So assigning an empty string never clears a summary that was built
                // from TrackingNumberInfoList.
                if (String.IsNullOrEmpty(value))
                {
                    _fieldTrackingNumbers = TrackingNumbers;
                    return;
                }

                // A non-empty value is stored as given. It stays until the getter or the
                // TrackingNumberInfoList setter rebuilds it from the info list.
                _fieldTrackingNumbers = value;
                return;
            }
        }



        public virtual List<ShippingProviderShippingModel> TrackingNumberInfoList
        {
            get
            {
                return _fieldTrackingNumberInfoList;
            }

            set
            {
                // Setting the list also rebuilds the cached summary, so TrackingNumbers reflects
                // the new list at once. Setting null leaves the previous summary in place.
                _fieldTrackingNumberInfoList = value;

                //Create a concatenated version for the Grid...
                if (value != null)
                {
                    _fieldTrackingNumbers = GetConcatenatedTrackingNumbers();
                }

            }
        }



        public class ShippingProviderShippingModel
        {
            private string _fldShippingProviderPseudonymn = null;

            public string ShippingProviderPseudonymn
            {
                get
                {
                    return _fldShippingProviderPseudonymn;
                }

                set
                {

                    // Null or whitespace input is stored as an empty string, never as null, once
                    // the setter has run. The property still returns null until the first
                    // assignment.
                    string Ret = !string.IsNullOrWhiteSpace(value) ? value : string.Empty;

                    // Bracket characters and surrounding whitespace are trimmed before the case
                    // conversion, so the conversion sees only the bare name.
                    Ret = Ret.TrimWhiteSpaceEx('(', ')', '[', ']', '{', '}');

                    // Pascal or camel case is split into words separated by spaces, using the
                    // shared extension method.
                    Ret = Ret.FromPascalCamelCaseToSnakeConventionEx(true, ' ');

                    _fldShippingProviderPseudonymn = Ret;

                    return;
                }
            }

            public string ShipperName { get; set; }

            public string ShipperServiceName { get; set; }

            public string ProviderAssignedExternalShipmentId { get; set; }

            public string TrackingNumber { get; set; }

            public DateTime OrderShipmentTrackCreateUtc { get; set; }

        }
        #endregion public properties
    }

    public class OrderOrderCodeModel
    {
        [DataMember(IsRequired = true)]
        public int OrderOrderCodeId { get; set; }

        [DataMember(IsRequired = true)]
        public int OrderId { get; set; }

        [DataMember(IsRequired = true)]
        public int OrderCodeId { get; set; }

        [DataMember(IsRequired = true)]
        public WtDatabaseRecordStatus RecordStatus { get; set; }

        public OrderOrderCodeModel() { }

        /// <summary>
        /// Copy constructor. All values are copied one by one, and the source must not be null.
        /// </summary>
        public OrderOrderCodeModel(OrderOrderCodeModel model)
        {
            OrderOrderCodeId = model.OrderOrderCodeId;
            OrderId = model.OrderId;
            OrderCodeId = model.OrderCodeId;
            RecordStatus = model.RecordStatus;
        }
    }
}
