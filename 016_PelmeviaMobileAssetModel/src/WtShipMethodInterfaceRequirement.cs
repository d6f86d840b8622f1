using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>Description: Table "wt_ship_method_interface_requirement" stores interface requirements by ships method.</summary>
    public class WtShipMethodInterfaceRequirement : Pelmevia.Common.Interface.IPelmeviaEntity  // Table 'wt_ship_method_interface_requirement'
    {
		/// <summary>Unique identifier for the ship method.</summary>
		public int SmirShipMethodId { get; set; } // int(10) unsigned

        /// <summary> ApiCart identifier.For more details on the this parameter please see below. Default value: X-Cart 4.</summary>
        public string SmirA2cCartId { get; set; } // int(10) unsigned

  
		/// <summary>The shipper's unique code. For more details on the this parameter please see below</summary>
		public string SmirShipperCode { get; set; } // varchar(255)
		/// <summary>The shipping service's unique code. The service codes are shipper specific. For more details on the this parameter please see below</summary>
		public string SmirServiceCode { get; set; } // varchar(255)
		/// <summary>The package unique code. Some shippers specify their own package codes, that should be used in shippers' APIs, instead of size specification. If a shipper has such codes defined, the package code should be used, and package size will be ignored. For more details on the this parameter please see below.</summary>
		public string SmirPackageCode { get; set; } // varchar(255)
		/// <summary>Some shippers support a wide range of services and packages (both predefined and custom) and in such cases it might be needed to refine the service/package choice. This can be done with the variant_data parameter. It takes an "xml-like" data type.
		/// The variant_data parameter is optional and should be used only if it is necessary to narrow down the interface selection of the shipper and the service.
		/// For more details on the this parameter please see below.
		/// For further reference please use the following link: [API2Cart Documentation (https://developerapi.api2cart.com/v1.1.x/DataTypes/Ship_SetMethod_Param_VariantData.md)]</summary>
		public string SmirVariantData { get; set; } // varchar(255)

	/// <summary>Parent WtApi2cartSupportedPlatform pointed by [WT_SHIP_METHOD_INTERFACE_REQUIREMENT.{ SmirA2cCartId }] (FK_WT_SHIP_METHOD_INTERFACE_REQUIREMENT_SUPPORTED_PLATFORM)</summary>
	public virtual WtApi2cartSupportedPlatform Api2cartSupportedPlatform { get; set; }
	/// <summary>Parent WtShipMethod pointed by [WT_SHIP_METHOD_INTERFACE_REQUIREMENT.{ SmirShipMethodId }] (FK_WT_SHIP_METHOD_INTERFACE_REQUIREMENT_SHIP_METHOD)</summary>
	public virtual WtShipMethod ShipMethod { get; set; }
    } // WtShipMethodInterfaceRequirement
} // Pelmevia.MobileAsset.Model
