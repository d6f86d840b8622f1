/*
 * Lookup row naming where an order came from, with text and a label. It holds the orders that use
 * that source.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderSource : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        /// <summary>
        /// Aliases OrderSourceId as the interface Id and keeps it out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderSourceId; }
            set { OrderSourceId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderSourceId { get; set; }
        public string OrderSourceText { get; set; }
        public string OrderSourceTextLabel { get; set; }

        #endregion // Properties

        /// <summary>
        /// Initializes Orders to an empty HashSet so the collection is usable right after
        /// construction.
        /// </summary>
        public WtOrderSource()
        {
            Orders = new HashSet<WtOrder>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtOrder> Orders { get; set; }

        #endregion // Foreign entities
    }
}
