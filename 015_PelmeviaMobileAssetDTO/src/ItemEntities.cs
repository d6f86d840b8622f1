/*
 * Plain data shapes for inventory item work: bill-of-materials lines, item search parameters, and
 * request models for add, remove, move, check-out, check-in, pick and receive transactions, plus
 * pick and purchase order records and their status parameters. The classes hold only
 * auto-properties, and just two constructors do anything beyond that: they create empty lists so
 * callers can add lines without null checks. The receive models share the generic
 * ReceiveTransactionBaseModel, closed once over item lines and once over asset lines. Both of
 * those line types inherit site, location and quantity from ReceiveInfoLineItemBaseModel. The
 * purchase order types likewise close PurchaseOrderInfoBase over an item line type or an asset
 * line type.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Interface;

#endregion

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// One bill-of-materials line that names an item by number, with a quantity, a cost and a
    /// scrap-on-disassembly flag.
    /// </summary>
    public class ItemBillOfMaterials
    {
        public string ItemNumber { get; set; }
        public decimal Quantity { get; set; }
        public decimal Cost { get; set; }
        public bool ScrapOnDisassembly { get; set; }
    }

    /// <summary>
    /// Item search request that pairs a pattern string with an ItemTypeEnum value.
    /// </summary>
    public class ItemContainsSearchParameters
    {
        public string SearchPattern { get; set; }
        public ItemTypeEnum ItemType { get; set; }
    }

    /// <summary>
    /// Request to add stock of an item. DateAcquired is not nullable, so when it is never set it
    /// stays DateTime.MinValue, while DateCode can be null.
    /// </summary>
    public class ItemAddTransactionModel
    {
        public string ItemNumber { get; set; }
        public decimal Cost { get; set; }
        public DateTime DateAcquired { get; set; }
        public string CustomerNumber { get; set; }
        public string SiteName { get; set; }
        public string LocationCode { get; set; }
        public string VendorNumber { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? DateCode { get; set; }
        public string Lot { get; set; }
        public string SerialNumber { get; set; }
        public string ReferenceNumber { get; set; }
    }

    /// <summary>
    /// Request to remove a quantity of an item. DateRemoved, like DateAcquired on the add model,
    /// stays DateTime.MinValue when not set.
    /// </summary>
    public class ItemRemoveTransactionModel
    {
        public string ItemNumber { get; set; }
        public DateTime DateRemoved { get; set; }
        public string CustomerNumber { get; set; }
        public string SiteName { get; set; }
        public string LocationCode { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? DateCode { get; set; }
        public string Lot { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Request to move a quantity of an item from one site and location pair to another, with
    /// optional lot, serial number and date code.
    /// </summary>
    public class ItemMoveTransactionModel
    {
        public string ItemNumber { get; set; }
        public string FromSiteName { get; set; }
        public string FromLocationCode { get; set; }
        public string ToSiteName { get; set; }
        public string ToLocationCode { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? DateCode { get; set; }
        public string Lot { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Check-out request that uses the same from and to pairs as a move, plus an optional due date
    /// and a customer or vendor number.
    /// </summary>
    public class ItemCheckOutTransactionModel
    {
        public string ItemNumber { get; set; }
        public string FromSiteName { get; set; }
        public string FromLocationCode { get; set; }
        public string ToSiteName { get; set; }
        public string ToLocationCode { get; set; }
        public DateTime? DueDate { get; set; }
        public string CustomerNumber { get; set; }
        public string VendorNumber { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? DateCode { get; set; }
        public string Lot { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Check-in request that mirrors the check-out model without a due date.
    /// </summary>
    public class ItemCheckInTransactionModel
    {
        public string ItemNumber { get; set; }
        public string FromSiteName { get; set; }
        public string FromLocationCode { get; set; }
        public string ToSiteName { get; set; }
        public string ToLocationCode { get; set; }
        public string CustomerNumber { get; set; }
        public string VendorNumber { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? DateCode { get; set; }
        public string Lot { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Pick transaction header. It has no constructor, so PickLines is null until a caller assigns
    /// a list, unlike ReceiveLines on the receive models.
    /// </summary>
    public class PickTransactionModel
    {
        public string PickOrderNumber { get; set; }
        public string RecordSource { get; set; }
        public DateTime ReceiptDate { get; set; }
        public string Notes { get; set; }
        public List<PickLineItemModel> PickLines { get; set; }
    }

    public class PickLineItemModel
    {
        public string ItemNumber { get; set; }
        public string UnitOfMeasure { get; set; }
        public string SiteName { get; set; }
        public string LocationCode { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? DateCode { get; set; }
        public string Lot { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Generic receive header shared by item and asset receives. The constructor creates an empty
    /// ReceiveLines list, so lines can be added right away.
    /// </summary>
    [Serializable]
    public class ReceiveTransactionBaseModel<LineItemType>
    {
        public string PurchaseOrderNumber { get; set; }
        public string RecordSource { get; set; }
        public DateTime ReceiptDate { get; set; }
        public string Notes { get; set; }
        public List<LineItemType> ReceiveLines { get; set; }

        public ReceiveTransactionBaseModel()
        {
            ReceiveLines = new List<LineItemType>();
        }
    }
    /// <summary>
    /// Receive header whose lines name assets by tag.
    /// </summary>
    public class AssetReceiveTransactionModel : ReceiveTransactionBaseModel<AssetReceiveInfoLineItemModel>
    {
    }
    /// <summary>
    /// Receive header whose lines name items by number, with unit of measure, lot, serial number
    /// and date code.
    /// </summary>
    public class ReceiveTransactionModel : ReceiveTransactionBaseModel<ReceiveInfoLineItemModel>
    {
    }
    /// <summary>
    /// Site, location and quantity shared by both receive line kinds.
    /// </summary>
    public class ReceiveInfoLineItemBaseModel
    {
        public string SiteName { get; set; }
        public string LocationCode { get; set; }
        public decimal Quantity { get; set; }
    }
    public class ReceiveInfoLineItemModel : ReceiveInfoLineItemBaseModel
    {
        public string ItemNumber { get; set; }
        public string UnitOfMeasure { get; set; }
        public DateTime? DateCode { get; set; }
        public string Lot { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Asset receive line that adds only AssetTag to the base site, location and quantity.
    /// </summary>
    public class AssetReceiveInfoLineItemModel : ReceiveInfoLineItemBaseModel
    {
        public string AssetTag { get; set; }

    }
    /// <summary>
    /// Pick order record with ship-to and bill-to addresses, lines, notes and custom field values.
    /// The constructor creates all three lists empty and sets IssueOrder to false, which is already
    /// the bool default.
    /// </summary>
    public class PickOrderInfo
    {
        public int RowNumber { get; set; }
        public string PickOrderNumber { get; set; }
        public string CustomerNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string AltReferenceNumber { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string ShipMethod { get; set; }
        public decimal ShippingCost { get; set; }
        public decimal TaxPercentage { get; set; }
        public bool IssueOrder { get; set; }
        public string OrderStatus { get; set; }
        public string OrderStatusCode { get; set; }
        public string OrderStatusReasonCode { get; set; }
        public AddressInfo ShipToContact { get; set; }
        public AddressInfo BillToContact { get; set; }
        public List<PickOrderLineInfo> PickOrderLines { get; set; }
        public List<NoteInfo> PickOrderNotes { get; set; }
        public List<DcfValueInfo> CustomFields { get; set; }

        public PickOrderInfo()
        {
            PickOrderLines = new List<PickOrderLineInfo>();
            PickOrderNotes = new List<NoteInfo>();
            IssueOrder = false;
            CustomFields = new List<DcfValueInfo>();
        }
    }

    /// <summary>
    /// Names a pick order by number, together with a status code and a reason code.
    /// </summary>
    public class PickOrderStatusParameters
    {
        public string PickOrderNumber { get; set; }
        public string OrderStatusCode { get; set; }
        public string OrderStatusReasonCode { get; set; }
    }

    /// <summary>
    /// One pick order line. CompleteQuantity and OutstandingQuantity are stored as set and are not
    /// computed from Quantity here.
    /// </summary>
    public class PickOrderLineInfo
    {
        public string ItemNumber { get; set; }
        public decimal Quantity { get; set; }
        public string UomName { get; set; }
        public decimal SalesPrice { get; set; }

        public decimal CompleteQuantity { get; set; }
        public decimal OutstandingQuantity { get; set; }
    }

    /// <summary>
    /// Item purchase order that closes PurchaseOrderInfoBase over PurchaseOrderLineInfo.
    /// </summary>
    public class PurchaseOrderInfo : PurchaseOrderInfoBase<PurchaseOrderLineInfo>
    {
    }

    /// <summary>
    /// Asset purchase order that closes the same base over AssetPurchaseOrderLineInfo.
    /// </summary>
    public class AssetPurchaseOrderInfo : PurchaseOrderInfoBase<AssetPurchaseOrderLineInfo>
    {
    }

    /// <summary>
    /// Purchase order counterpart of PickOrderStatusParameters, with an order number, status code
    /// and reason code.
    /// </summary>
    public class PurchaseOrderStatusParameters
    {
        public string PurchaseOrderNumber { get; set; }
        public string OrderStatusCode { get; set; }
        public string OrderStatusReasonCode { get; set; }
    }
}
