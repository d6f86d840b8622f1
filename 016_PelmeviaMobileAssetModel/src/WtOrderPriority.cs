/*
 * Lookup row for an order priority, with text, a label and a sequence number. It also holds the
 * collection of orders that use it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderPriority : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderPriorityId; }
            set { OrderPriorityId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderPriorityId { get; set; }
        public string OrderPriorityText { get; set; }
        public string OrderPriorityTextLabel { get; set; }
        public int PrioritySequence { get; set; }

        #endregion // Properties

        /// <summary>
        /// Starts Orders as an empty HashSet so a new priority can be filled without a null check
        /// and never reports a null collection.
        /// </summary>
        public WtOrderPriority()
        {
            Orders = new HashSet<WtOrder>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtOrder> Orders { get; set; }

        #endregion // Foreign entities
    }
}
