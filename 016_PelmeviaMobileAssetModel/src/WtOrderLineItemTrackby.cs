/*
 * Stores one tracking value and its type id for a tracked item on an order line, with the item
 * object alongside its key.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtOrderLineItemTrackby : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// XML serialization skips Id, which is an alias for OrderLineItemTrackbyId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Int32 Id
        {
            get { return OrderLineItemTrackbyId; }
            set { OrderLineItemTrackbyId = value; }
        }

        public int OrderLineItemTrackbyId { get; set; }

        public int OrderLineTrackedItemId { get; set; }

        public string TrackbyValue { get; set; }

        public int TrackbyTypeId { get; set; }

        public virtual WtOrderLineTrackedItem OrderLineTrackedItem { get; set; }
    }
}
