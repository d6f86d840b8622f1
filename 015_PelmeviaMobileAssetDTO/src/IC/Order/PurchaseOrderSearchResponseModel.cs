/*
 * One purchase order search hit. Status, type, ship method and payment method each come as a value
 * paired with display text. The enum types are fully qualified from Pelmevia.Common.Class.Classes,
 * and the DateTime fields are non-nullable, so unset dates read as DateTime.MinValue.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class PurchaseOrderSearchResponseModel
    {
        public DateTime DueDate { get; set; }
        public Pelmevia.Common.Class.Classes.OrderTypeEnum OrderType { get; set; }
        public string OrderTypeText { get; set; }
        public int OrderId { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public Pelmevia.Common.Class.Classes.OrderStatusEnum OrderStatus { get; set; }
        public string OrderStatusText { get; set; }
        public DateTime OrderDate { get; set; }
        public string ReferenceNumber { get; set; }
        public string SupplierNumber { get; set; }
        public bool IsDropShip { get; set; }
        public int ShipMethodId { get; set; }
        public string ShipMethodText { get; set; }
        public int PaymentMethodId { get; set; }
        public string PaymentMethodText { get; set; }
    }
}
