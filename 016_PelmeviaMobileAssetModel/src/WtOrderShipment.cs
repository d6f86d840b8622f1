/*
 * Holds one shipment record from an external cart platform: ship method, cart id, external id,
 * order number, tracking number, status text and variant data. Its two timestamps are normalized
 * to UTC in their setters. The record links to the platform and ship method and owns the orders
 * shipped under it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderShipment : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        /// <summary>
        /// Maps OrderShipmentIdent32Id onto the identity interface. XmlIgnore stops the key from
        /// being serialized twice.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderShipmentIdent32Id; }
            set { OrderShipmentIdent32Id = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderShipmentIdent32Id { get; set; }
        public int OrderShipmentShipMethodId { get; set; }
        public string OrderShipmentA2cCartId { get; set; }
        /// <summary>
        /// A nullable long written as Nullable&lt;long&gt;, the same type as long?. It holds ids
        /// that may exceed int range or be absent.
        /// </summary>
        public Nullable<long> OrderShipmentExternalId { get; set; }
        public string OrderShipmentOrderNumber { get; set; }
        
        private System.DateTime? _fldOrderShipmentCreationUtc;
        public System.DateTime? OrderShipmentCreationUtc
        {
            get { return _fldOrderShipmentCreationUtc; }
            set { _fldOrderShipmentCreationUtc = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public string OrderShipmentTrackingNumber { get; set; }
        public string OrderShipmentExternalStatus { get; set; }
        public string OrderShipmentVariantData { get; set; }
        
        /// <summary>
        /// This field is not nullable, so a new instance holds default(DateTime), with Unspecified
        /// kind, until the setter runs. Only values that pass through the setter are forced to UTC.
        /// </summary>
        private System.DateTime _fldOrderShipmentTrackCreateUtc;
        public System.DateTime OrderShipmentTrackCreateUtc
        {
            get { return _fldOrderShipmentTrackCreateUtc; }
            // An Unspecified value is relabelled as Utc without shifting, and any other kind is
            // converted with ToUniversalTime.
            set { _fldOrderShipmentTrackCreateUtc = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }


        #endregion // Properties

        /// <summary>
        /// Orders starts as an empty HashSet and is never null after construction.
        /// </summary>
        public WtOrderShipment()
        {
            Orders = new HashSet<WtOrder>();
        }
    
        #region Foreign entities

        public virtual Pelmevia.MobileAsset.Model.WtApi2cartSupportedPlatform Api2cartSupportedPlatform { get; set; }
        public virtual Pelmevia.MobileAsset.Model.WtShipMethod ShipMethod { get; set; }
        public virtual ICollection<WtOrder> Orders { get; set; }

        #endregion // Foreign entities
    }
}
