/*
 * Links one order line to a location, container and site, with the requested and completed
 * quantities for that spot. The code, LPN and name strings sit beside the ids. Each record owns a
 * collection of WtOrderLineItemTrackby entries.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderLineTrackedItem : IPelmeviaEntity, IDatabaseSingleKeyIdentity
        // ReSharper restore CheckNamespace
    {
        #region Database identity

        /// <summary>
        /// Aliases OrderLineTrackedItemId for the identity interface and is left out of XML output
        /// so the key is not written twice.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderLineTrackedItemId; }
            set { OrderLineTrackedItemId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderLineTrackedItemId { get; set; }
        public int OrderLineId { get; set; }
        public int LocationId { get; set; }
        public int ContainerId { get; set; }
        public int SiteId { get; set; }
        public decimal LocationQuantityRequested { get; set; }
        public decimal LocationQuantityComplete { get; set; }
        public string LocationCode { get; set; }
        public string ContainerLpn { get; set; }
        public string SiteName { get; set; }

        #endregion // Properties

        /// <summary>
        /// Creates an empty set so OrderLineItemTrackby is non-null from construction, and callers
        /// can add to it without a null check.
        /// </summary>
        public WtOrderLineTrackedItem()
        {
            OrderLineItemTrackby = new HashSet<WtOrderLineItemTrackby>();
        }
    
        #region Foreign entities

        public virtual Pelmevia.MobileAsset.Model.WtOrderLine OrderLine { get; set; }
        public virtual ICollection<WtOrderLineItemTrackby> OrderLineItemTrackby { get; set; }

        #endregion // Foreign entities
    }
}
