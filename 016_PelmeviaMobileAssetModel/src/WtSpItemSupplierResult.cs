/*
 * Holds one flat record that joins supplier, item-supplier, unit-of-measure, item, manufacturer,
 * purchase-order, asset-transaction and company values in a single object. Nearly every member is
 * an auto-property that stores whatever it is given, and the class has no methods and checks
 * nothing. The three date properties are the exception: their setters rewrite each non-null value
 * to UTC before storing it, so readers get back either null or a value whose Kind is Utc.
 * ApplicationId starts at 0 rather than null.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemSupplierResult
    {
        /// <summary>
        /// Backing fields for the three date properties. They are written only through the setters
        /// below, so any non-null value held here has Kind Utc.
        /// </summary>
        private DateTime? _fldPoOrderDate;
        private DateTime? _fldPoDueDate;
        private DateTime? _fldAssetTransDate;


        /// <summary>
        /// Non-nullable, so a record whose SupplierId is never assigned reads 0. The nullable
        /// ItemSupplierId and UomId read null instead.
        /// </summary>
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierWebsite { get; set; }
        public int? ItemSupplierId { get; set; }
        public string ItemSupplierDesc { get; set; }
        public int? ItemSupplierLeadTime { get; set; }
        public bool? ItemSupplierPerferred { get; set; }
        public decimal? ItemSupplierPrice { get; set; }
        public string ItemSupplierSKU { get; set; }
        public bool? ItemSupplierUomDefault { get; set; }
        public short? ItemSupplierRecordStatus { get; set; }
        /// <summary>
        /// The array is stored by reference, so later changes made to it through another reference
        /// show up here too.
        /// </summary>
        public byte[] ItemSupplierRowVersion { get; set; }
        public string UomAbbreviation { get; set; }
        public bool? UomDiscrete { get; set; }
        public string UomName { get; set; }
        public int? UomId { get; set; }
        public int AssetId { get; set; }
        public string ItemDescription { get; set; }
        public string ItemNumber { get; set; }
        public string ItemType { get; set; }
        public string ItemAlterNumber { get; set; }
        public decimal? ItemCost { get; set; }
        public decimal? ItemHeight { get; set; }
        public decimal? ItemLength { get; set; }
        public decimal? ItemWidth { get; set; }
        public decimal? ItemWeight { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public string SalesTaxCode { get; set; }
        public string SalesTaxCodeDesc { get; set; }
        public string CategoryDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerWebsite { get; set; }
        public string ManufacturerContactEmail { get; set; }
        public string ManufacturerContactName { get; set; }
        public string ManufacturerEmail { get; set; }
        public string SupplierPhoneNumber { get; set; }
        public string SupplierPhoneExtension { get; set; }
        public string SupplierFaxNumber { get; set; }
        public string SupplierFaxExtension { get; set; }
        public string SupplierContactPhoneNumber { get; set; }
        public string SupplierContactPhoneExtension { get; set; }
        public string SupplierContactCellNumber { get; set; }
        public string SupplierContactCellExtension { get; set; }
        public string SupplierContactFaxNumber { get; set; }
        public string SupplierContactFaxExtension { get; set; }
        public string SupplierBillingAddress1 { get; set; }
        public string SupplierBillingAddress2 { get; set; }
        public string SupplierBillingAddress3 { get; set; }
        public string SupplierBillingAddress4 { get; set; }
        public string SupplierBillingCity { get; set; }
        public string SupplierBillingCountry { get; set; }
        public string SupplierBillingMailStop { get; set; }
        public string SupplierBillingPostalCode { get; set; }
        public string SupplierBillingState { get; set; }
        public string SupplierShippingAddress1 { get; set; }
        public string SupplierShippingAddress2 { get; set; }
        public string SupplierShippingAddress3 { get; set; }
        public string SupplierShippingAddress4 { get; set; }
        public string SupplierShippingCity { get; set; }
        public string SupplierShippingCountry { get; set; }
        public string SupplierShippingMailStop { get; set; }
        public string SupplierShippingPostalCode { get; set; }
        public string SupplierShippingState { get; set; }
        public string SupplierNote { get; set; }
        public string ItemSupplierNote { get; set; }
        public string PoNumber { get; set; }
        /// <summary>
        /// Ordered, received and cost amounts are independent values. Nothing here derives one from
        /// another or compares them, so a received quantity above the ordered one is stored
        /// unchanged.
        /// </summary>
        public decimal? PoDetailOrderedQty { get; set; }
        public decimal? PoDetailReceivedQty { get; set; }
        public decimal? PoDetailCost { get; set; }
        public DateTime? PoOrderDate
        {
            get { return _fldPoOrderDate; }
            set
            {
                // Null stays null. An Unspecified value keeps its clock reading and is only
                // relabelled as UTC, so 14:00 stays 14:00. A Local value is converted, so 14:00 on
                // a machine at UTC+2 becomes 12:00. A value that is already Utc passes through
                // ToUniversalTime unchanged.
                _fldPoOrderDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public DateTime? PoDueDate
        {
            get { return _fldPoDueDate; }
            set
            {
                // Uses the same normalization as PoOrderDate. Changing one of these setters
                // without the others would let dates in one record carry different kinds.
                _fldPoDueDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public DateTime? AssetTransDate
        {
            get { return _fldAssetTransDate; }
            set
            {
                // Uses the same UTC normalization. A caller comparing this with a local time has
                // to convert that time first, because the stored value is always Utc or null.
                _fldAssetTransDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public decimal? AssetTransQuantity { get; set; }
        public string CompanyName { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyWebsite { get; set; }
        public string CorporateAddress { get; set; }
        public string ReceivingAddress { get; set; }
        public string ShippingAddress { get; set; }
        public string BillingAddress { get; set; }
        public string BusinessNumber { get; set; }
        public string FaxNumber { get; set; }

        /// <summary>
        /// Starts at 0, so a fresh instance reports 0 rather than null. The setter passes any value
        /// through, so assigning null later does store null.
        /// </summary>
        private short? _fldApplicationId = 0;
        public short? ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }
        /// <summary>
        /// QuantityEaches is stored as given; the class does not compute it from the
        /// unit-of-measure fields or any other quantity.
        /// </summary>
        public decimal? QuantityEaches { get; set; }
    }
}
