/*
 * Describes one cart platform by id, name, method, version, description, user hint and an integer
 * confidence. It also links the platform to its field definitions, order shipments and ship-method
 * requirements.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Collections.Generic;
    
    public class WtApi2cartSupportedPlatform : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        /// <summary>
        /// The three collections start as empty HashSets, so callers can add to them without a null
        /// check. Their setters are public, so a caller can still replace them or set them to null.
        /// </summary>
        public WtApi2cartSupportedPlatform()
        {
            this.Api2cartSupportedPlatformFields = new HashSet<WtApi2cartSupportedPlatformFields>();
            this.OrderShipment = new HashSet<WtOrderShipment>();
            this.ShipMethodInterfaceRequirement = new HashSet<WtShipMethodInterfaceRequirement>();
        }
        public string A2cCartId { get; set; }
        public string A2cCartName { get; set; }
        public string A2cCartMethod { get; set; }
        public string A2cCartVersion { get; set; }
        public string A2cCartDescription { get; set; }
        public int A2cPelmeviaConfidence { get; set; }
        /// <summary>
        /// [WTCHK_ULBL_@512]
        /// </summary>
        public string A2cCartUserHint { get; set; }
    
        public virtual ICollection<WtApi2cartSupportedPlatformFields> Api2cartSupportedPlatformFields { get; set; }
        public virtual ICollection<WtOrderShipment> OrderShipment { get; set; }
        public virtual ICollection<WtShipMethodInterfaceRequirement> ShipMethodInterfaceRequirement { get; set; }
    }
}
