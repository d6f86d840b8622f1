/*
 * Carries one order line as a serializable data object: the item, its status, quantities, units of
 * measure, pricing, audit stamps and tracked items. The copy constructor builds a new line from
 * another one and gives it its own TrackedItems list. GetOrderLineModel turns any line into the
 * general OrderLineModel shape, and PickPackShipOrderLineModel overrides it to carry its own
 * fields. ItemHasTrackby is worked out from ItemTrackbySet and stores nothing itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class.Classes;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class OrderLineModelBase
    {
        public int OrderLineId { get; set; }

        public int OrderId { get; set; }

        public int AssetId { get; set; }

        public OrderStatusEnum OrderStatusId { get; set; }

        public OrderStatusReasonCodeEnum OrderStatusReasonCodeId { get; set; }

        public decimal QuantityRequested { get; set; }

        public decimal ActualQuantityRequested { get; set; }

        public decimal CurrentQuantityComplete { get; set; }

        public decimal QuantityComplete { get; set; }

        public decimal QuantityAdjusted { get; set; }

        public decimal QuantityInvoiced { get; set; }

        public decimal QuantityAvailable { get; set; }

        public int UomId { get; set; }

        public int BaseUomId { get; set; }

        public int OrderUomId { get; set; }

        public AssetTypeEnum ItemTypeId { get; set; }

        public string Unit { get; set; }

        public string BaseUnitAbbreviation { get; set; }

        public string OrderUnitAbbreviation { get; set; }

        public string BaseUnitName { get; set; }

        public string OrderUnitName { get; set; }

        public Guid CreatedById { get; set; }

        public Guid UpdatedById { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public byte[] RowVersion { get; set; }

        public int? DiscountTypeId { get; set; }

        public decimal? DiscountAmount { get; set; }

        public decimal? ItemPrice { get; set; }

        public decimal? TotalLineCost { get; set; }

        public int? ItemCategoryId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public string AlterNumber { get; set; }

        public string AssetType { get; set; }

        public int AssetTypeId { get; set; }

        /// <summary>
        /// Virtual so a subclass can change how this is stored or read; the copy constructor does
        /// not copy it.
        /// </summary>
        public virtual int? SalesCodeId { get; set; }

        public bool NotEnoughAvailable { get; set; }

        /// <summary>
        /// May be null on a line built by the parameterless constructor; after the copy constructor
        /// it is never null.
        /// </summary>
        public List<OrderLineTrackedItem> TrackedItems { get; set; }

        /// <summary>
        /// True only when ItemTrackbySet is non-null and holds at least one entry; a null set and
        /// an empty set both give false.
        /// </summary>
        public bool ItemHasTrackby
        {
            get
            {
                if (ItemTrackbySet == null) return false;
                else if (ItemTrackbySet.Count == 0) return false;
                else return true;
            }
        }

        /// <summary>
        /// The copy constructor does not copy this, so a copied line reports ItemHasTrackby as
        /// false until it is set again.
        /// </summary>
        public List<OrderLineTrackedItemTrackby> ItemTrackbySet { get; set; }
        #region Constructors
        public OrderLineModelBase()
        {

        }
        /// <summary>
        /// concrete constructor for OrderLineModelBase type 
        /// </summary>
        /// <param name="model">OrderLineModelBase instance</param>
        public OrderLineModelBase(OrderLineModelBase model) : this()
        {
            // Copies a chosen subset of fields. ActualQuantityRequested, CurrentQuantityComplete,
            // QuantityAdjusted, QuantityInvoiced, NotEnoughAvailable, SalesCodeId and
            // ItemTrackbySet keep their defaults on the copy.
            this.OrderLineId = model.OrderLineId;
            this.OrderId = model.OrderId;
            this.AssetId = model.AssetId;
            this.OrderStatusId = model.OrderStatusId;
            this.OrderStatusReasonCodeId = model.OrderStatusReasonCodeId;
            this.QuantityRequested = model.QuantityRequested;
            this.QuantityComplete = model.QuantityComplete;
            this.QuantityAvailable = model.QuantityAvailable;
            this.UomId = model.UomId;
            this.Unit = model.Unit;
            this.BaseUomId = model.BaseUomId;
            this.BaseUnitName = model.BaseUnitName;
            this.BaseUnitAbbreviation = model.BaseUnitAbbreviation;
            this.OrderUomId = model.OrderUomId;
            this.OrderUnitName = model.OrderUnitName;
            this.OrderUnitAbbreviation = model.OrderUnitAbbreviation;
            // Assigns the same byte array, so both lines share one RowVersion buffer.
            this.RowVersion = model.RowVersion;
            this.ItemTypeId = model.ItemTypeId;
            this.AssetType = model.AssetType;
            this.AssetTypeId = model.AssetTypeId;
            this.DiscountTypeId = model.DiscountTypeId;
            this.DiscountAmount = model.DiscountAmount;
            // A null source list becomes an empty list. Otherwise each item goes through the
            // OrderLineTrackedItem constructor into a new list, so adding or removing items on the
            // copy leaves the source list alone.
            if (model.TrackedItems != null)
                this.TrackedItems = model.TrackedItems.Select(x => new OrderLineTrackedItem(x)).ToList();
            else
                this.TrackedItems = new List<OrderLineTrackedItem>();
            this.CreatedById = model.CreatedById;
            this.CreateDate = model.CreateDate;
            this.UpdatedById = model.UpdatedById;
            this.UpdateDate = model.UpdateDate;
            this.AssetTag = model.AssetTag;
            this.AssetDescription = model.AssetDescription;
            this.AlterNumber = model.AlterNumber;
            this.ItemPrice = model.ItemPrice;
            this.TotalLineCost = model.TotalLineCost;
            this.ItemCategoryId = model.ItemCategoryId;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method used to get the concrete instance of OrderLineModel Type instance
        /// </summary>
        /// <returns>OrderLineModel Type inctance</returns>
        public virtual OrderLineModel GetOrderLineModel()
        {
            // Passes this line to the OrderLineModel constructor; overrides add their subclass
            // fields, such as SupplierSku and Description, on top of the result.
            OrderLineModel orderLineModel = new OrderLineModel(this);
            return orderLineModel;
        }
        #endregion
    }
}
