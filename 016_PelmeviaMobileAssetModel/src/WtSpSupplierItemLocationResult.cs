/*
 * Holds one row that joins a supplier, that supplier's item, its unit of measure, the item's stock
 * at a location and company details, all as auto-properties. ApplicationId, which starts at 0, is
 * the only member with its own backing field. Nothing here validates, converts or derives values,
 * and no date or time handling occurs. Each value is read back exactly as it was assigned.
 */
using System;
using System.Xml.XPath;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The class holds no shared state and has no methods, so the order of assignments does not
    /// matter.
    /// </summary>
    public class WtSpSupplierItemLocationResult
    {
        #region Properties

        /// <summary>
        /// SupplierId and AssetId are non-nullable Int32 values, so an unassigned one reads as 0,
        /// not null.
        /// </summary>
        public Int32 SupplierId
        {
            get; set;
        }

        public String SupplierName
        {
            get; set;
        }

        public String SupplierNumber
        {
            get; set;
        }

        public String SupplierContactEmail
        {
            get; set;
        }

        public String SupplierContactName
        {
            get; set;
        }

        public String SupplierEmail
        {
            get; set;
        }

        public String SupplierWebsite
        {
            get; set;
        }

        public Int32? ItemSupplierId
        {
            get; set;
        }

        public String ItemSupplierDesc
        {
            get; set;
        }

        public Int32? ItemSupplierLeadTime
        {
            get; set;
        }

        /// <summary>
        /// The property name is used as it stands. It is a nullable flag, so null, false and true
        /// are three distinct states.
        /// </summary>
        public Boolean? ItemSupplierPerferred
        {
            get; set;
        }

        public Decimal? ItemSupplierPrice
        {
            get; set;
        }

        public String ItemSupplierSKU
        {
            get; set;
        }

        public Boolean? ItemSupplierUomDefault
        {
            get; set;
        }

        /// <summary>
        /// This status is an Int16?, and no set of allowed values is enforced here.
        /// </summary>
        public Int16? ItemSupplierRecordStatus
        {
            get; set;
        }

        /// <summary>
        /// The auto-property stores the array reference itself. A later change to the caller's
        /// array is seen through this property, and the reverse also holds.
        /// </summary>
        public Byte[] ItemSupplierRowVersion
        {
            get; set;
        }

        /// <summary>
        /// Unit fields are independent strings and flags; nothing ties UomId to the abbreviation or
        /// name.
        /// </summary>
        public String UomAbbreviation
        {
            get; set;
        }

        public Boolean? UomDiscrete
        {
            get; set;
        }

        public String UomName
        {
            get; set;
        }

        public Int32? UomId
        {
            get; set;
        }

        public Int32 AssetId
        {
            get; set;
        }

        public String ItemDescription
        {
            get; set;
        }

        public String ItemNumber
        {
            get; set;
        }

        public String ItemType
        {
            get; set;
        }

        public String ItemAlterNumber
        {
            get; set;
        }

        public Decimal? ItemCost
        {
            get; set;
        }

        public Decimal? ItemHeight
        {
            get; set;
        }

        public Decimal? ItemLength
        {
            get; set;
        }

        public Decimal? ItemWidth
        {
            get; set;
        }

        public Decimal? ItemWeight
        {
            get; set;
        }

        public Decimal? ItemListPrice
        {
            get; set;
        }

        public Decimal? ItemSalesPrice
        {
            get; set;
        }

        public String SalesTaxCode
        {
            get; set;
        }

        public String SalesTaxCodeDesc
        {
            get; set;
        }

        public String CategoryDescription
        {
            get; set;
        }

        public String ManufacturerName
        {
            get; set;
        }

        public String ManufacturerWebsite
        {
            get; set;
        }

        public String ManufacturerContactEmail
        {
            get; set;
        }

        public String ManufacturerContactName
        {
            get; set;
        }

        public String ManufacturerEmail
        {
            get; set;
        }

        public String SupplierPhoneNumber
        {
            get; set;
        }

        public String SupplierPhoneExtension
        {
            get; set;
        }

        public String SupplierFaxNumber
        {
            get; set;
        }

        public String SupplierFaxExtension
        {
            get; set;
        }

        public String SupplierContactPhoneNumber
        {
            get; set;
        }

        public String SupplierContactPhoneExtension
        {
            get; set;
        }

        public String SupplierContactCellNumber
        {
            get; set;
        }

        public String SupplierContactCellExtension
        {
            get; set;
        }

        public String SupplierContactFaxNumber
        {
            get; set;
        }

        public String SupplierContactFaxExtension
        {
            get; set;
        }

        /// <summary>
        /// The billing address is split across four free-text lines plus separate city, state,
        /// postal code, country and mail stop, with no formatting or joining here.
        /// </summary>
        public String SupplierBillingAddress1
        {
            get; set;
        }

        public String SupplierBillingAddress2
        {
            get; set;
        }

        public String SupplierBillingAddress3
        {
            get; set;
        }

        public String SupplierBillingAddress4
        {
            get; set;
        }

        public String SupplierBillingCity
        {
            get; set;
        }

        public String SupplierBillingCountry
        {
            get; set;
        }

        public String SupplierBillingMailStop
        {
            get; set;
        }

        public String SupplierBillingPostalCode
        {
            get; set;
        }

        public String SupplierBillingState
        {
            get; set;
        }

        /// <summary>
        /// The shipping address uses the same layout as billing, and none of its values is copied
        /// from the billing address.
        /// </summary>
        public String SupplierShippingAddress1
        {
            get; set;
        }

        public String SupplierShippingAddress2
        {
            get; set;
        }

        public String SupplierShippingAddress3
        {
            get; set;
        }

        public String SupplierShippingAddress4
        {
            get; set;
        }

        public String SupplierShippingCity
        {
            get; set;
        }

        public String SupplierShippingCountry
        {
            get; set;
        }

        public String SupplierShippingMailStop
        {
            get; set;
        }

        public String SupplierShippingPostalCode
        {
            get; set;
        }

        public String SupplierShippingState
        {
            get; set;
        }

        public String SupplierNote
        {
            get; set;
        }

        public String ItemSupplierNote
        {
            get; set;
        }

        /// <summary>
        /// CurrentQuantity is a non-nullable Decimal, so a missing value reads as 0m. The nearby
        /// location quantities are nullable and stay null instead.
        /// </summary>
        public Decimal CurrentQuantity
        {
            get; set;
        }

        public String SiteName
        {
            get; set;
        }

        public String LocationCode
        {
            get; set;
        }

        /// <summary>
        /// The maximum and minimum are stored separately, and nothing checks that the minimum is
        /// not above the maximum or that the reorder amount fits between them.
        /// </summary>
        public Decimal? ItemLocationMaxQty
        {
            get; set;
        }

        public Decimal? ItemLocationMinQty
        {
            get; set;
        }

        public Boolean? ItemLocationPrimary
        {
            get; set;
        }

        public Decimal? ItemLocationReorderQty
        {
            get; set;
        }

        /// <summary>
        /// The ordered quantity is stored as given, and nothing here adds it to CurrentQuantity.
        /// </summary>
        public Decimal? OrderedQty
        {
            get; set;
        }

        public String CompanyName
        {
            get; set;
        }

        public String CompanyEmail
        {
            get; set;
        }

        public String CompanyWebsite
        {
            get; set;
        }

        public String CorporateAddress
        {
            get; set;
        }

        public String ReceivingAddress
        {
            get; set;
        }

        public String ShippingAddress
        {
            get; set;
        }

        public String BillingAddress
        {
            get; set;
        }

        public String BusinessNumber
        {
            get; set;
        }

        public String FaxNumber
        {
            get; set;
        }

        /// <summary>
        /// The field starts at 0 rather than null; the setter below accepts null or any Int16 and
        /// stores it as is.
        /// </summary>
        private Nullable<Int16> _fldApplicationId = (Int16?)0;

        public Nullable<Int16> ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }

            set
            {
                _fldApplicationId = value;
            }
        }

        /// <summary>
        /// This value is kept apart from CurrentQuantity and is not computed from the unit fields.
        /// </summary>
        public Decimal? QuantityEaches
        {
            get; set;
        }
        #endregion
    }
}
