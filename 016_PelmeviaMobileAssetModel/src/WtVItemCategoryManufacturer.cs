using System.Web;
using System.Web.UI;
using Pelmevia.Common.Interface;

// ReSharper disable once CheckNamespace
namespace Pelmevia.MobileAsset.Model
{
    // This file is generated and will be overwritten automatically.

    // ReSharper disable InconsistentNaming
    /// <summary>
    /// Asset test entity
    /// </summary>
    public class WtVItemCategoryManufacturer:IPelmeviaEntity
    {
    
        /// <summary>
        /// Gets or sets AssetId. Company defined unique identifier for this specific item; the Item is the top level part, and the various BOM records tie multiple Items together to define a hierarchical Bill of Materials record 
        /// </summary>
        public int AssetId { get; set; }
    
        /// <summary>
        /// Gets or sets ItemNumber. Item Number is lineitem number 
        /// </summary>
        public string ItemNumber { get; set; }
    
        /// <summary>
        /// Gets or sets ItemDescription. Item description; brief description of what the item is 
        /// </summary>
        public string ItemDescription { get; set; }
    
        /// <summary>
        /// Gets or sets ItemRecordStatus. Current record status 
        /// </summary>
        public short ItemRecordStatus { get; set; }
    
        /// <summary>
        /// Gets or sets ItemAlterNumber. Alternate stock code or part number for the inventory item 
        /// </summary>
        public string ItemAlterNumber { get; set; }
    
        /// <summary>
        /// Gets or sets ItemCost. This field truncates to 'Cost' 
        /// </summary>
        public decimal? ItemCost { get; set; }
    
        /// <summary>
        /// Gets or sets ItemListPrice. Item list price amount 
        /// </summary>
        public decimal? ItemListPrice { get; set; }
    
        /// <summary>
        /// Gets or sets ItemSalesPrice. This field truncates to 'Sales price' 
        /// </summary>
        public decimal? ItemSalesPrice { get; set; }

        /// <summary>
        /// Nullable flag, so null is a third state alongside true and false. Treat it as unknown
        /// rather than false unless the consumer decides otherwise.
        /// </summary>
        public bool? ItemUseSubitemCost { get; set; }
    
        /// <summary>
        /// Gets or sets ItemWidth. Width of asset’s smallest discrete unit; operational width the asset occupies inside a container unitized in ItemWidthUomId may be zero (0) 
        /// </summary>
        public decimal? ItemWidth { get; set; }
    
        /// <summary>
        /// Gets or sets ItemHeight. Height of asset’s smallest discrete unit;operational height the asset occupies inside a container; unitized in ItemHeightUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemHeight { get; set; }
    
        /// <summary>
        /// Gets or sets ItemLength. Length of asset’s smallest discrete unit; operational length the asset occupies inside a container ; unitized in ItemLengthUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemLength { get; set; }
    
        /// <summary>
        /// Gets or sets ItemWeight. Weight of the asset’s smallest discrete unit unitized in ItemWeightUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemWeight { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBaseUomId. Company defined unique identifier (primary key) for this record 
        /// </summary>
        public int ItemBaseUomId { get; set; }
    
        /// <summary>
        /// Gets or sets BaseUomName. Name of the unit of measure (UOM) 
        /// </summary>
        public string BaseUomName { get; set; }

        /// <summary>
        /// Gets or sets AssetClassDescription. This field truncates to 'Item class' 
        /// </summary>
        public string AssetClassDescription { get; set; }

        /// <summary>
        /// Nullable, so an item may have no category. CategoryDescription can then also be empty.
        /// </summary>
        public int? CategoryId { get; set; }

        public string CategoryDescription { get; set; }

        public string SalesTaxCode { get; set; }

        public string SalesTaxCodeDesc { get; set; }

        public string CostMethodName { get; set; }

        /// <summary>
        /// Non-nullable int, so a missing manufacturer surfaces as 0 rather than null. The
        /// manufacturer text fields below may then be null.
        /// </summary>
        public int ManufacturerId { get; set; }

        public string ManufacturerName { get; set; }

        public string ManufacturerContactEmail { get; set; }

        public string ManufacturerContactName { get; set; }

        public string ManufacturerEmail { get; set; }

        /// <summary>
        /// Billing and shipping addresses are kept as separate parallel fields. Nothing here copies
        /// one into the other when one is blank.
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

        /// <summary>
        /// These tracking indicators are strings, not booleans, so compare them as text.
        /// </summary>
        public string TrackbyBySerialNumber { get; set; }

        public string TrackbyByLot { get; set; }

        public string TrackbyByDateCode { get; set; }

        public string TrackbyByLicensePlateNumber { get; set; }

    }
}
