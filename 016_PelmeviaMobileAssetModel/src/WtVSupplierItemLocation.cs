/*
 * Holds one flattened row that joins supplier, item-supplier, unit-of-measure, item, manufacturer,
 * supplier address and item-location data into a single object of plain settable properties. The
 * class has no behaviour of its own: every member is an auto-implemented property with no
 * validation, so each value is returned exactly as it was assigned. The non-nullable value
 * members, SupplierId and AssetId, read as 0 until set. Nullable members and all strings read as
 * null, so a caller can tell an absent value from a zero.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVSupplierItemLocation : IPelmeviaEntity
    {
        /// <summary>
        /// Non-nullable Int32, so the row always holds some supplier id, and an unset instance
        /// reports 0 rather than null.
        /// </summary>
        public Int32 SupplierId
        {
            get;
            set;
        }

        public String SupplierName
        {
            get;
            set;
        }

        public String SupplierNumber
        {
            get;
            set;
        }

        /// <summary>
        /// The contact email and the supplier's own email below are separate fields. Neither is
        /// checked for format, so any string or null is kept.
        /// </summary>
        public String SupplierContactEmail
        {
            get;
            set;
        }

        public String SupplierContactName
        {
            get;
            set;
        }

        public String SupplierEmail
        {
            get;
            set;
        }

        public String SupplierWebsite
        {
            get;
            set;
        }

        /// <summary>
        /// The item-supplier members from here on are nullable, so each can be null on its own,
        /// whatever SupplierId holds. Nothing here keeps them consistent with one another.
        /// </summary>
        public Int32? ItemSupplierId
        {
            get;
            set;
        }

        public String ItemSupplierDesc
        {
            get;
            set;
        }

        public Int32? ItemSupplierLeadTime
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable Boolean with three states, where null stays distinct from false.
        /// </summary>
        public Boolean? ItemSupplierPerferred
        {
            get;
            set;
        }

        public Decimal? ItemSupplierPrice
        {
            get;
            set;
        }

        public String ItemSupplierSKU
        {
            get;
            set;
        }

        public Boolean? ItemSupplierUomDefault
        {
            get;
            set;
        }

        /// <summary>
        /// Raw Int16 code held as given; this class defines no mapping for its values.
        /// </summary>
        public Int16? ItemSupplierRecordStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the array reference as assigned, without copying it, so changes made to that array
        /// through another reference show here. Null is allowed.
        /// </summary>
        public Byte[] ItemSupplierRowVersion
        {
            get;
            set;
        }

        /// <summary>
        /// The unit-of-measure members are independent values; UomId is not checked against UomName
        /// or UomAbbreviation.
        /// </summary>
        public String UomAbbreviation
        {
            get;
            set;
        }

        public Boolean? UomDiscrete
        {
            get;
            set;
        }

        public String UomName
        {
            get;
            set;
        }

        public Int32? UomId
        {
            get;
            set;
        }

        /// <summary>
        /// The second non-nullable id in the row; like SupplierId it reads 0 until set.
        /// </summary>
        public Int32 AssetId
        {
            get;
            set;
        }

        public String ItemDescription
        {
            get;
            set;
        }

        public String ItemNumber
        {
            get;
            set;
        }

        public String ItemType
        {
            get;
            set;
        }

        public String ItemAlterNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Money and size values use Decimal?, so exact decimal amounts are kept and a missing
        /// value stays null. No sign or range check is made, so negative values are stored as
        /// given.
        /// </summary>
        public Decimal? ItemCost
        {
            get;
            set;
        }

        public Decimal? ItemHeight
        {
            get;
            set;
        }

        public Decimal? ItemLength
        {
            get;
            set;
        }

        public Decimal? ItemWidth
        {
            get;
            set;
        }

        public Decimal? ItemWeight
        {
            get;
            set;
        }

        public Decimal? ItemListPrice
        {
            get;
            set;
        }

        public Decimal? ItemSalesPrice
        {
            get;
            set;
        }

        public String SalesTaxCode
        {
            get;
            set;
        }

        public String SalesTaxCodeDesc
        {
            get;
            set;
        }

        public String CategoryDescription
        {
            get;
            set;
        }

        public String ManufacturerName
        {
            get;
            set;
        }

        public String ManufacturerWebsite
        {
            get;
            set;
        }

        public String ManufacturerContactEmail
        {
            get;
            set;
        }

        public String ManufacturerContactName
        {
            get;
            set;
        }

        public String ManufacturerEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Each phone and fax number has a separate extension string; the two are not combined or
        /// parsed here.
        /// </summary>
        public String SupplierPhoneNumber
        {
            get;
            set;
        }

        public String SupplierPhoneExtension
        {
            get;
            set;
        }

        public String SupplierFaxNumber
        {
            get;
            set;
        }

        public String SupplierFaxExtension
        {
            get;
            set;
        }

        public String SupplierContactPhoneNumber
        {
            get;
            set;
        }

        public String SupplierContactPhoneExtension
        {
            get;
            set;
        }

        public String SupplierContactCellNumber
        {
            get;
            set;
        }

        public String SupplierContactCellExtension
        {
            get;
            set;
        }

        public String SupplierContactFaxNumber
        {
            get;
            set;
        }

        public String SupplierContactFaxExtension
        {
            get;
            set;
        }

        public String SupplierBillingAddress1
        {
            get;
            set;
        }

        public String SupplierBillingAddress2
        {
            get;
            set;
        }

        public String SupplierBillingAddress3
        {
            get;
            set;
        }

        public String SupplierBillingAddress4
        {
            get;
            set;
        }

        public String SupplierBillingCity
        {
            get;
            set;
        }

        public String SupplierBillingCountry
        {
            get;
            set;
        }

        public String SupplierBillingMailStop
        {
            get;
            set;
        }

        public String SupplierBillingPostalCode
        {
            get;
            set;
        }

        public String SupplierBillingState
        {
            get;
            set;
        }

        public String SupplierShippingAddress1
        {
            get;
            set;
        }

        public String SupplierShippingAddress2
        {
            get;
            set;
        }

        public String SupplierShippingAddress3
        {
            get;
            set;
        }

        public String SupplierShippingAddress4
        {
            get;
            set;
        }

        public String SupplierShippingCity
        {
            get;
            set;
        }

        public String SupplierShippingCountry
        {
            get;
            set;
        }

        public String SupplierShippingMailStop
        {
            get;
            set;
        }

        public String SupplierShippingPostalCode
        {
            get;
            set;
        }

        public String SupplierShippingState
        {
            get;
            set;
        }

        public String SupplierNote
        {
            get;
            set;
        }

        public String ItemSupplierNote
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable and not tied in code to UomId, so the two may hold different values or be null
        /// separately.
        /// </summary>
        public Int32? ItemBaseUomId
        {
            get;
            set;
        }

        /// <summary>
        /// CurrentQuantity, the location min, max and reorder quantities and OrderedQty are stored
        /// independently. No rule such as min not above max is enforced, so any combination,
        /// including nulls, is accepted.
        /// </summary>
        public Decimal? CurrentQuantity
        {
            get;
            set;
        }

        public String SiteName
        {
            get;
            set;
        }

        public String LocationCode
        {
            get;
            set;
        }

        public Decimal? ItemLocationMaxQty
        {
            get;
            set;
        }

        public Decimal? ItemLocationMinQty
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable flag, where null is a third state beside true and false.
        /// </summary>
        public Boolean? ItemLocationPrimary
        {
            get;
            set;
        }

        public Decimal? ItemLocationReorderQty
        {
            get;
            set;
        }

        public Decimal? OrderedQty
        {
            get;
            set;
        }

    }

}
