/*
 * Plain carriers for a supplier's shipping contact data. The supplier header holds lists of
 * address and phone records, and each record carries its own id, a numeric type id and display
 * text. None of these classes is marked Serializable, and no collection is initialized, so
 * Addresses and Phones stay null until set.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class PoShipperListModel
    {
        public int SupplierId { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierEmail { get; set; }
        public List<PoShipperAddressModel> Addresses { get; set; }
        public List<PoShipperPhoneModel> Phones { get; set; }
    }

    public class PoShipperAddressModel
    {
        public int AddressId { get; set; }
        /// <summary>
        /// The numeric type id sits beside AddressTypeName, so both the code and its text travel
        /// together.
        /// </summary>
        public int AddressTypeId { get; set; }

        public string AddressTypeName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string Address4 { get; set; }

        public string AddressCity { get; set; }

        public string AddressState { get; set; }

        public string AddressPostalCode { get; set; }

        public string AddressCountry { get; set; }

        public string AddressMailStop { get; set; }
    }

    public class PoShipperPhoneModel
    {
        public int PhoneId { get; set; }
        /// <summary>
        /// As with addresses, the numeric PhoneTypeId is kept alongside the PhoneType text.
        /// </summary>
        public int PhoneTypeId { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneExtension { get; set; }
        public string PhoneType { get; set; }
    }
}
