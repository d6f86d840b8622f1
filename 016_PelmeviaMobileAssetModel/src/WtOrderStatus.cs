/*
 * Lookup row for an order status, with text, a language label and a record status. It exposes the
 * orders, order lines and external status texts that point at it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderStatus : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderStatusId; }
            set { OrderStatusId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderStatusId { get; set; }
        public string OrderStatusText { get; set; }
        public string OrderStatusTextLangLabel { get; set; }
        public short OrderStatusRecordStatus { get; set; }

        #endregion // Properties

        /// <summary>
        /// Fills all three collections with empty HashSets so none is null on a new instance and
        /// each can be added to at once.
        /// </summary>
        public WtOrderStatus()
        {
            Orders = new HashSet<WtOrder>();
            OrderLine = new HashSet<WtOrderLine>();
            OrderShipmentOsexternStatusText = new HashSet<WtOrderShipmentOsexternStatusText>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtOrder> Orders { get; set; }
        /// <summary>
        /// Order lines use this status as well as orders, so one status row can be shared across
        /// both levels.
        /// </summary>
        public virtual ICollection<WtOrderLine> OrderLine { get; set; }
        public virtual ICollection<WtOrderShipmentOsexternStatusText> OrderShipmentOsexternStatusText { get; set; }

        #endregion // Foreign entities
    }
}
