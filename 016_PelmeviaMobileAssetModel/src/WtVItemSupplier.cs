/*
 * Holds one flat record that brings together supplier, item-supplier, unit-of-measure, item,
 * manufacturer, purchase-order and asset-transaction values, all as settable properties. Most
 * members are plain auto-properties that store whatever they are given. The three date properties
 * work differently: each passes any non-null value through a setter that normalizes it to UTC,
 * then stores it in a private backing field that the getter returns unchanged.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Marked as IPelmeviaEntity; the class declares no methods or constructors, so its only
    /// behaviour is in the three date setters.
    /// </summary>
    public class WtVItemSupplier : IPelmeviaEntity
    {
        /// <summary>
        /// Backing fields written only by the matching property setters, so once assigned through a
        /// property each holds either null or a value whose Kind is Utc.
        /// </summary>
        private DateTime? _fldPoOrderDate;
        private DateTime? _fldPoDueDate;
        private DateTime? _fldAssetTransDate;
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierWebsite { get; set; }
        public Nullable<int> ItemSupplierId { get; set; }
        public string ItemSupplierDesc { get; set; }
        public Nullable<int> ItemSupplierLeadTime { get; set; }
        public Nullable<bool> ItemSupplierPerferred { get; set; }
        public Nullable<decimal> ItemSupplierPrice { get; set; }
        public string ItemSupplierSKU { get; set; }
        public Nullable<bool> ItemSupplierUomDefault { get; set; }
        public Nullable<short> ItemSupplierRecordStatus { get; set; }
        /// <summary>
        /// An auto-property that stores the array reference as assigned without copying it, so
        /// later changes to the caller's array show through this property.
        /// </summary>
        public byte[] ItemSupplierRowVersion { get; set; }
        public string UomAbbreviation { get; set; }
        public Nullable<bool> UomDiscrete { get; set; }
        public string UomName { get; set; }
        public Nullable<int> UomId { get; set; }
        /// <summary>
        /// Non-nullable, so an instance whose AssetId was never set reports 0, while the Nullable
        /// members default to null.
        /// </summary>
        public int AssetId { get; set; }
        public string ItemDescription { get; set; }
        public string ItemNumber { get; set; }
        public string ItemType { get; set; }
        public string ItemAlterNumber { get; set; }
        public Nullable<decimal> ItemCost { get; set; }
        public Nullable<decimal> ItemHeight { get; set; }
        public Nullable<decimal> ItemLength { get; set; }
        public Nullable<decimal> ItemWidth { get; set; }
        public Nullable<decimal> ItemWeight { get; set; }
        public Nullable<decimal> ItemListPrice { get; set; }
        public Nullable<decimal> ItemSalesPrice { get; set; }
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
        public Nullable<decimal> PoDetailOrderedQty { get; set; }
        public Nullable<decimal> PoDetailReceivedQty { get; set; }
        public Nullable<decimal> PoDetailCost { get; set; }
        public Nullable<DateTime> PoOrderDate 
        { 
            get => _fldPoOrderDate;
            // A non-null value with Kind Unspecified is only relabeled Utc and keeps its clock
            // reading, so 09:00 stays 09:00. A Local value is shifted by the local time zone's
            // offset, so 09:00 local at UTC+2 is stored as 07:00. A Utc value passes through
            // ToUniversalTime unchanged, and null is stored as null.
            set => _fldPoOrderDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<DateTime> PoDueDate 
        { 
            get => _fldPoDueDate;
            // Same normalization as PoOrderDate. An Unspecified value is treated as already in
            // UTC, so a local wall-clock time assigned with Unspecified kind is stored with no
            // shift.
            set => _fldPoDueDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<DateTime> AssetTransDate 
        { 
            get => _fldAssetTransDate;
            // Same rule again. The getter does no conversion back, so a Local value assigned here
            // reads back with Utc kind, and callers wanting local time must convert it themselves.
            set => _fldAssetTransDate = (value != null) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; 
        }
        
        public Nullable<decimal> AssetTransQuantity { get; set; }
        public Nullable<int> ItemBaseUomId { get; set; }
    }
}
