using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Shipping method. Customers, orders, shipments and store-platform interface settings refer to
    /// it.
    /// </summary>
    public class WtShipMethod : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity  // Table 'wt_ship_method'
    {

        /// <summary>
        /// Starts every child collection empty so callers can add to them without null checks.
        /// </summary>
        public WtShipMethod()
        {
            this.Customers = new HashSet<WtCustomer>();
            this.Orders = new HashSet<WtOrder>();
            this.OrderShipment = new HashSet<WtOrderShipment>();
            this.ShipMethodInterfaceRequirement = new HashSet<WtShipMethodInterfaceRequirement>();
            

        }

		#region Implementation of IDatabaseSingleKeyIdentity

		/// <summary>
		/// Id mirrors ShipMethodId, so it is excluded from XML to avoid a duplicate key.
		/// </summary>
		[XmlIgnore] // the real PK (ShipMethodId) will get serialized
        public virtual int Id 
        { 
            get {	                
                return this.ShipMethodId;
			}
            set { 
                this.ShipMethodId = value;
			}
			
        }

        #endregion

		/// <summary>Primary key value that represents shipping method.</summary>
		public int ShipMethodId { get; set; } // int(10) unsigned
		/// <summary>Shipping method name.</summary>
		public string ShipperName { get; set; } // varchar(45)
		/// <summary>Description of shipping method.</summary>
		public string ShipMethodText { get; set; } // varchar(200)
		/// <summary>Language label component used for multiple languages</summary>
		public string ShipMethodTextLangLabel { get; set; } // varchar(100)
		/// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
		public short ShipMethodRecordStatus { get; set; } // smallint(5) unsigned

	/// <summary>Child WtCustomers where [WT_CUSTOMER.{ CustomerDefaultShipMethodId }] point to this entity (FK_WT_CUSTOMER_SHIP_METHOD)</summary>
	public virtual ICollection<WtCustomer> Customers { get; set; }
	/// <summary>Child WtOrders where [WT_ORDER.{ OrderPreferedShipMethodId }] point to this entity (FK_WT_ORDER_SHIP_METHOD)</summary>
	public virtual ICollection<WtOrder> Orders { get; set; }
	/// <summary>Child WtOrderShipments where [WT_ORDER_SHIPMENT.{ OrderShipmentPreferedShipMethodId }] point to this entity (FK_WT_ORDER_SHIPMENT_SHIP_METHOD)</summary>
	public virtual ICollection<WtOrderShipment> OrderShipment { get; set; }
	/// <summary>Child WtShipMethodInterfaceRequirement where [WT_SHIP_METHOD_INTERFACE_REQUIREMENT.{ SmirShipMethodId }] point to this entity (FK_WT_SHIP_METHOD_INTERFACE_REQUIREMENT_SHIP_METHOD)</summary>
	public virtual ICollection<WtShipMethodInterfaceRequirement> ShipMethodInterfaceRequirement { get; set; }
    } // WtShipMethod
} // Pelmevia.MobileAsset.Model
