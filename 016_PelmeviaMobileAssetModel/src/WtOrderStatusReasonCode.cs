/*
 * Lookup row for a reason code attached to order status changes, with text, a language label and a
 * form id. It lists the orders and order lines that reference it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderStatusReasonCode : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderStatusReasonCodeId; }
            set { OrderStatusReasonCodeId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderStatusReasonCodeId { get; set; }
        public string ReasonCodeText { get; set; }
        public string ReasonCodeTextLangLabel { get; set; }
        /// <summary>
        /// A plain int, not nullable, so every reason code carries a form id value, with 0 as the
        /// default.
        /// </summary>
        public int OrderStatusReasonCodeFormId { get; set; }

        #endregion // Properties

        /// <summary>
        /// Both navigation collections start empty instead of null, so callers can enumerate or add
        /// without checks.
        /// </summary>
        public WtOrderStatusReasonCode()
        {
            Orders = new HashSet<WtOrder>();
            OrderLine = new HashSet<WtOrderLine>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtOrder> Orders { get; set; }
        public virtual ICollection<WtOrderLine> OrderLine { get; set; }

        #endregion // Foreign entities
    }
}
