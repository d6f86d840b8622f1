/*
 * Holds one flattened row of item catalog data: item identity, dimensions and prices, category and
 * tax descriptions, cost method, manufacturer contact and address parts, tracking strings, average
 * cost and company details. Every property is plain storage with no validation or conversion, and
 * none depends on another, so they may be assigned in any order. Only ApplicationId has a backing
 * field, which starts at 0 instead of null.
 */
using System;


namespace Pelmevia.MobileAsset.Model
{
    
    public class WtSpItemByCategoryResult
    {
        #region Fields

        /// <summary>
        /// Set to 0 so a new instance reports ApplicationId 0, while the other nullable properties
        /// start null.
        /// </summary>
        private System.Nullable<short> _fldApplicationId = ((short)(0));
        #endregion

        #region Properties


        public int AssetId { get; set; }


        public string ItemNumber { get; set; }


        public string ItemDescription { get; set; }


        /// <summary>
        /// ItemRecordStatus is a non-nullable short, so a row that never receives it reads 0, the
        /// same as an explicit 0.
        /// </summary>
        public short ItemRecordStatus { get; set; }


        public string ItemAlterNumber { get; set; }


        public Nullable<decimal> ItemCost { get; set; }


        public Nullable<decimal> ItemListPrice { get; set; }


        public Nullable<decimal> ItemSalesPrice { get; set; }


        /// <summary>
        /// Has three states: true, false, or null when no value was assigned. Callers that want
        /// null treated as false must do that themselves.
        /// </summary>
        public Nullable<bool> ItemUseSubitemCost { get; set; }


        /// <summary>
        /// Dimensions and weight are independent nullable decimals. No unit is stored in this class
        /// and none is converted.
        /// </summary>
        public Nullable<decimal> ItemWidth { get; set; }


        public Nullable<decimal> ItemHeight { get; set; }


        public Nullable<decimal> ItemLength { get; set; }


        public Nullable<decimal> ItemWeight { get; set; }


        public string AssetClassDescription { get; set; }


        public Nullable<int> CategoryId { get; set; }


        public string CategoryDescription { get; set; }


        public string SalesTaxCode { get; set; }


        public string SalesTaxCodeDesc { get; set; }


        public string CostMethodName { get; set; }


        /// <summary>
        /// ManufacturerId is a non-nullable int, unlike CategoryId, so an unassigned row reads 0
        /// rather than null.
        /// </summary>
        public int ManufacturerId { get; set; }


        public string ManufacturerName { get; set; }


        public string ManufacturerContactEmail { get; set; }


        public string ManufacturerContactName { get; set; }


        public string ManufacturerEmail { get; set; }


        /// <summary>
        /// The numbered address lines and the city, state, postal code, country and mail-stop parts
        /// are separate strings, and nothing here joins them into one address.
        /// </summary>
        public string ManufacturerBillingAddress1 { get; set; }


        public string ManufacturerBillingAddress2 { get; set; }


        public string ManufacturerBillingAddress3 { get; set; }


        public string ManufacturerBillingAddress4 { get; set; }


        public string ManufacturerBillingAddressCity { get; set; }


        public string ManufacturerBillingAddressState { get; set; }


        public string ManufacturerBillingAddressPostalCode { get; set; }


        public string ManufacturerBillingAddressCountry { get; set; }


        public string ManufacturerBillingAddressMailStop { get; set; }


        public string ManufacturerContactCellNumber { get; set; }


        public string ManufacturerContactCellExtension { get; set; }


        public string ManufacturerContactFaxNumber { get; set; }


        public string ManufacturerContactFaxExtension { get; set; }


        public string ManufacturerContactPhoneNumber { get; set; }


        public string ManufacturerContactPhoneExtension { get; set; }


        public string ManufacturerFaxNumber { get; set; }


        public string ManufacturerFaxExtension { get; set; }


        public string ManufacturerPhoneNumber { get; set; }


        public string ManufacturerPhoneExtension { get; set; }


        public string ManufacturerShippingAddress1 { get; set; }


        public string ManufacturerShippingAddress2 { get; set; }


        public string ManufacturerShippingAddress3 { get; set; }


        public string ManufacturerShippingAddress4 { get; set; }


        public string ManufacturerShippingAddressCity { get; set; }


        public string ManufacturerShippingAddressState { get; set; }


        public string ManufacturerShippingAddressPostalCode { get; set; }


        public string ManufacturerShippingAddressCountry { get; set; }


        public string ManufacturerShippingAddressMailStop { get; set; }


        public string TrackbyBySerialNumber { get; set; }


        public string TrackbyByLot { get; set; }


        public string TrackbyByDateCode { get; set; }


        public string TrackbyByLicensePlateNumber { get; set; }


        /// <summary>
        /// Stored as given; it is not computed from ItemCost or any other price in this class.
        /// </summary>
        public Nullable<decimal> AverageCost { get; set; }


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
        /// The setter accepts null, which replaces the initial 0 so later reads return null.
        /// </summary>
        public Nullable<short> ApplicationId
        {
            get
            {
                return this._fldApplicationId;
            }
            set
            {
                this._fldApplicationId = value;
            }
        }
        #endregion
    }
}
