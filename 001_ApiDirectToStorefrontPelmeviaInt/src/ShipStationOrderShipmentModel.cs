using System;
using System.Runtime.Serialization;
using Pelmevia.Common.Class;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /// <summary>
    /// A ShipStation order or shipment row as the order and shipment listings return it; the typed
    /// properties read and write the raw fields, so the rest of the row survives as it came.
    /// </summary>
    public class ShipStationOrderShipmentModel : IdNameDictionaryModel
    {
        /// <summary>"order", "shipping" or "fulfill": which listing the row came from.</summary>
        [IgnoreDataMember] public virtual string modelTypeIsOrderFullfilOrShipping__ { get { return this["modelTypeIsOrderFullfilOrShipping__", null]?.ToString(); } set { this["modelTypeIsOrderFullfilOrShipping__"] = value; } }
        [IgnoreDataMember] public virtual long? orderId { get { return TryConvertValue<long>("orderId"); } set { this["orderId"] = value; } }
        [IgnoreDataMember] public virtual string orderNumber { get { return this["orderNumber", null]?.ToString(); } set { this["orderNumber"] = value; } }
        [IgnoreDataMember] public virtual string orderStatus { get { return this["orderStatus", null]?.ToString(); } set { this["orderStatus"] = value; } }
        [IgnoreDataMember] public virtual string carrierCode { get { return this["carrierCode", null]?.ToString(); } set { this["carrierCode"] = value; } }
        [IgnoreDataMember] public virtual string serviceCode { get { return this["serviceCode", null]?.ToString(); } set { this["serviceCode"] = value; } }
        [IgnoreDataMember] public virtual string packageCode { get { return this["packageCode", null]?.ToString(); } set { this["packageCode"] = value; } }
        [IgnoreDataMember] public virtual string shipDate { get { return this["shipDate", null]?.ToString(); } set { this["shipDate"] = value; } }
        [IgnoreDataMember] public virtual DateTime? deliveryDate { get { return TryConvertValue<DateTime>("deliveryDate"); } set { this["deliveryDate"] = value; } }
        [IgnoreDataMember] public virtual string shippingStatus { get { return this["shippingStatus", null]?.ToString(); } set { this["shippingStatus"] = value; } }
        [IgnoreDataMember] public virtual string externallyFulfilledBy { get { return this["externallyFulfilledBy", null]?.ToString(); } set { this["externallyFulfilledBy"] = value; } }
        [IgnoreDataMember] public virtual bool? externallyFulfilled { get { return TryConvertValue<bool>("externallyFulfilled"); } set { this["externallyFulfilled"] = value; } }
        [IgnoreDataMember] public virtual bool? gift { get { return TryConvertValue<bool>("gift"); } set { this["gift"] = value; } }
        [IgnoreDataMember] public virtual string giftMessage { get { return this["giftMessage", null]?.ToString(); } set { this["giftMessage"] = value; } }
        [IgnoreDataMember] public virtual object internationalOptions { get { return this["internationalOptions", null]; } set { this["internationalOptions"] = value; } }
        [IgnoreDataMember] public virtual object billTo { get { return this["billTo", null]; } set { this["billTo"] = value; } }
        [IgnoreDataMember] public virtual object tagIds { get { return this["tagIds", null]; } set { this["tagIds"] = value; } }
        [IgnoreDataMember] public virtual long? customerId { get { return TryConvertValue<long>("customerId"); } set { this["customerId"] = value; } }
        [IgnoreDataMember] public virtual string customerUsername { get { return this["customerUsername", null]?.ToString(); } set { this["customerUsername"] = value; } }
        [IgnoreDataMember] public virtual string customerNotes { get { return this["customerNotes", null]?.ToString(); } set { this["customerNotes"] = value; } }
        [IgnoreDataMember] public virtual string internalNotes { get { return this["internalNotes", null]?.ToString(); } set { this["internalNotes"] = value; } }
        [IgnoreDataMember] public virtual decimal? orderTotal { get { return TryConvertValue<decimal>("orderTotal"); } set { this["orderTotal"] = value; } }
        [IgnoreDataMember] public virtual decimal? amountPaid { get { return TryConvertValue<decimal>("amountPaid"); } set { this["amountPaid"] = value; } }
        [IgnoreDataMember] public virtual decimal? taxAmount { get { return TryConvertValue<decimal>("taxAmount"); } set { this["taxAmount"] = value; } }
        [IgnoreDataMember] public virtual decimal? shippingAmount { get { return TryConvertValue<decimal>("shippingAmount"); } set { this["shippingAmount"] = value; } }
        [IgnoreDataMember] public virtual string paymentMethod { get { return this["paymentMethod", null]?.ToString(); } set { this["paymentMethod"] = value; } }
        [IgnoreDataMember] public virtual string requestedShippingService { get { return this["requestedShippingService", null]?.ToString(); } set { this["requestedShippingService"] = value; } }
        [IgnoreDataMember] public virtual string holdUntilDate { get { return this["holdUntilDate", null]?.ToString(); } set { this["holdUntilDate"] = value; } }
        [IgnoreDataMember] public virtual string orderDate { get { return this["orderDate", null]?.ToString(); } set { this["orderDate"] = value; } }
        [IgnoreDataMember] public virtual string modifyDate { get { return this["modifyDate", null]?.ToString(); } set { this["modifyDate"] = value; } }
        [IgnoreDataMember] public virtual string paymentDate { get { return this["paymentDate", null]?.ToString(); } set { this["paymentDate"] = value; } }
        [IgnoreDataMember] public virtual string shipByDate { get { return this["shipByDate", null]?.ToString(); } set { this["shipByDate"] = value; } }
    }
}
