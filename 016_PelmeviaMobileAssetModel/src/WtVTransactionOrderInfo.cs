using System;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The persisted ORM model class for database object 'dbo.vTransactionOrderInfo'.
    /// </summary>
    public class WtVTransactionOrderInfo : IPelmeviaEntity
    {
        /// <summary>
        /// This backing field, and the two below it, always hold either null or a DateTime whose
        /// Kind is Utc, because every property setter normalises the value before storing it.
        /// </summary>
        System.Nullable<System.DateTime> _fldDateStarted;
        /// <summary>
        /// This field is kept in UTC by the DateDue setter.
        /// </summary>
        System.Nullable<System.DateTime> _fldDateDue;
        /// <summary>
        /// This field is kept in UTC by the DateComplete setter.
        /// </summary>
        System.Nullable<System.DateTime> _fldDateComplete;
        
        /// <summary>
        /// For column 'order_id'.
        /// </summary>
        public int OrderId { get; set; }
        
        /// <summary>
        /// For column 'order_number'.
        /// </summary>
        public string OrderNumber { get; set; }
        
        /// <summary>
        /// For column 'date_started'.
        /// </summary>
        public System.Nullable<System.DateTime> DateStarted
        {
            // The getter returns the normalised value, so its Kind is Utc whenever it is not null.
            get
            {
                return _fldDateStarted;
            }
            // An Unspecified Kind, which is how values read from the database usually arrive, is
            // labelled as UTC without shifting the clock time. Local values are converted to UTC.
            // Null is stored as null.
            set
            {
                // For example, 10:00 Unspecified is stored as 10:00 Utc, while 10:00 Local at
                // UTC+2 is stored as 08:00 Utc. Dropping the Unspecified branch would let
                // ToUniversalTime treat database values as local time and shift them.
                _fldDateStarted = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'date_due'.
        /// </summary>
        public System.Nullable<System.DateTime> DateDue
        {
            // The getter returns a value whose Kind is Utc, or null.
            get
            {
                return _fldDateDue;
            }
            // This uses the same rule as DateStarted: Unspecified is relabelled as UTC with no
            // shift, Local is converted, and null passes through unchanged.
            set
            {
                // For example, 2:30 PM Local at UTC-5 becomes 7:30 PM Utc, while 2:30 PM
                // Unspecified becomes 2:30 PM Utc.
                _fldDateDue = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'date_complete'.
        /// </summary>
        public System.Nullable<System.DateTime> DateComplete
        {
            // The getter returns a value whose Kind is Utc, or null.
            get
            {
                return _fldDateComplete;
            }
            // This uses the same normalisation as the other order dates. An Unspecified value is
            // assumed to already be in UTC.
            set
            {
                // A value whose Kind is already Utc is returned unchanged by ToUniversalTime, so
                // assigning the same value again is stable.
                _fldDateComplete = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'reference_number'.
        /// </summary>
        public string ReferenceNumber { get; set; }
        
        /// <summary>
        /// For column 'is_drop_ship'.
        /// </summary>
        public System.Nullable<bool> IsDropShip { get; set; }
        
        /// <summary>
        /// For column 'description_text'.
        /// </summary>
        public string DescriptionText { get; set; }
        
        /// <summary>
        /// For column 'discount_amount'.
        /// </summary>
        public System.Nullable<decimal> DiscountAmount { get; set; }
        
        /// <summary>
        /// For column 'shipping_cost'.
        /// </summary>
        public System.Nullable<decimal> ShippingCost { get; set; }
        
        /// <summary>
        /// For column 'handling_cost'.
        /// </summary>
        public System.Nullable<decimal> HandlingCost { get; set; }
        
        /// <summary>
        /// For column 'tax_cost'.
        /// </summary>
        public System.Nullable<decimal> TaxCost { get; set; }
        
        /// <summary>
        /// For column 'total_cost'.
        /// </summary>
        public System.Nullable<decimal> TotalCost { get; set; }
        
        /// <summary>
        /// For column 'alt_reference_number'.
        /// </summary>
        public string AltReferenceNumber { get; set; }
        
        /// <summary>
        /// For column 'order_type_text'.
        /// </summary>
        public string OrderTypeText { get; set; }
        
        /// <summary>
        /// For column 'order_type_text_lang_label'.
        /// </summary>
        public string OrderTypeTextLangLabel { get; set; }
        
        /// <summary>
        /// For column 'order_status_text'.
        /// </summary>
        public string OrderStatusText { get; set; }
        
        /// <summary>
        /// For column 'order_status_text_lang_label'.
        /// </summary>
        public string OrderStatusTextLangLabel { get; set; }
        
        /// <summary>
        /// For column 'reason_code_text'.
        /// </summary>
        public string ReasonCodeText { get; set; }
        
        /// <summary>
        /// For column 'reason_code_text_lang_label'.
        /// </summary>
        public string ReasonCodeTextLangLabel { get; set; }
        
        /// <summary>
        /// For column 'order_source_text'.
        /// </summary>
        public string OrderSourceText { get; set; }
        
        /// <summary>
        /// For column 'order_source_text_label'.
        /// </summary>
        public string OrderSourceTextLabel { get; set; }
        
        /// <summary>
        /// For column 'order_priority_text'.
        /// </summary>
        public string OrderPriorityText { get; set; }
        
        /// <summary>
        /// For column 'order_priority_text_label'.
        /// </summary>
        public string OrderPriorityTextLabel { get; set; }
        
        /// <summary>
        /// For column 'priority_sequence'.
        /// </summary>
        public int PrioritySequence { get; set; }
        
        /// <summary>
        /// For column 'assigned_user_first_name'.
        /// </summary>
        public string AssignedUserFirstName { get; set; }
        
        /// <summary>
        /// For column 'assigned_user_last_name'.
        /// </summary>
        public string AssignedUserLastName { get; set; }
        
        /// <summary>
        /// For column 'customer_company_name'.
        /// </summary>
        public string CustomerCompanyName { get; set; }
        
        /// <summary>
        /// For column 'customer_contact_email'.
        /// </summary>
        public string CustomerContactEmail { get; set; }
        
        /// <summary>
        /// For column 'customer_contact_first_name'.
        /// </summary>
        public string CustomerContactFirstName { get; set; }
        
        /// <summary>
        /// For column 'customer_contact_last_name'.
        /// </summary>
        public string CustomerContactLastName { get; set; }
        
        /// <summary>
        /// For column 'customer_department'.
        /// </summary>
        public string CustomerDepartment { get; set; }
        
        /// <summary>
        /// For column 'customer_email'.
        /// </summary>
        public string CustomerEmail { get; set; }
        
        /// <summary>
        /// For column 'customer_first_name'.
        /// </summary>
        public string CustomerFirstName { get; set; }
        
        /// <summary>
        /// For column 'customer_last_name'.
        /// </summary>
        public string CustomerLastName { get; set; }
        
        /// <summary>
        /// For column 'customer_number'.
        /// </summary>
        public string CustomerNumber { get; set; }
        
        /// <summary>
        /// For column 'customer_website'.
        /// </summary>
        public string CustomerWebsite { get; set; }
        
        /// <summary>
        /// For column 'customer_id'.
        /// </summary>
        public int? CustomerId { get; set; }
        
        /// <summary>
        /// For column 'supplier_email'.
        /// </summary>
        public string SupplierEmail { get; set; }
        
        /// <summary>
        /// For column 'supplier_id'.
        /// </summary>
        public int? SupplierId { get; set; }
        
        /// <summary>
        /// For column 'supplier_name'.
        /// </summary>
        public string SupplierName { get; set; }
        
        /// <summary>
        /// For column 'supplier_number'.
        /// </summary>
        public string SupplierNumber { get; set; }
        
        /// <summary>
        /// For column 'supplier_website'.
        /// </summary>
        public string SupplierWebsite { get; set; }
        
        /// <summary>
        /// For column 'ship_method_text'.
        /// </summary>
        public string ShipMethodText { get; set; }
        
        /// <summary>
        /// For column 'ship_method_text_lang_label'.
        /// </summary>
        public string ShipMethodTextLangLabel { get; set; }
        
        /// <summary>
        /// For column 'shipper_name'.
        /// </summary>
        public string ShipperName { get; set; }
        
        /// <summary>
        /// For column 'pay_method_text'.
        /// </summary>
        public string PayMethodText { get; set; }
        
        /// <summary>
        /// For column 'pay_method_text_lang_label'.
        /// </summary>
        public string PayMethodTextLangLabel { get; set; }
        
        /// <summary>
        /// For column 'location_code'.
        /// </summary>
        public string LocationCode { get; set; }
        
        /// <summary>
        /// For column 'location_depth'.
        /// </summary>
        public decimal? LocationDepth { get; set; }
        
        /// <summary>
        /// For column 'location_description'.
        /// </summary>
        public string LocationDescription { get; set; }
        
        /// <summary>
        /// For column 'location_height'.
        /// </summary>
        public decimal? LocationHeight { get; set; }
        
        /// <summary>
        /// For column 'location_max_volume'.
        /// </summary>
        public decimal? LocationMaxVolume { get; set; }
        
        /// <summary>
        /// For column 'location_max_weight'.
        /// </summary>
        public decimal? LocationMaxWeight { get; set; }
        
        /// <summary>
        /// For column 'location_saleable'.
        /// </summary>
        public int? LocationSaleable { get; set; }
        
        /// <summary>
        /// For column 'location_sequence'.
        /// </summary>
        public decimal? LocationSequence { get; set; }
        
        /// <summary>
        /// For column 'location_volume'.
        /// </summary>
        public decimal? LocationVolume { get; set; }
        
        /// <summary>
        /// For column 'location_width'.
        /// </summary>
        public decimal? LocationWidth { get; set; }
        
        /// <summary>
        /// For column 'location_id'.
        /// </summary>
        public int? LocationId { get; set; }
        
        /// <summary>
        /// For column 'site_description'.
        /// </summary>
        public string SiteDescription { get; set; }
        
        /// <summary>
        /// For column 'site_name'.
        /// </summary>
        public string SiteName { get; set; }
        
        /// <summary>
        /// For column 'site_id'.
        /// </summary>
        public int? SiteId { get; set; }
        
        /// <summary>
        /// For column 'order_line_id'.
        /// </summary>
        public int? OrderLineId { get; set; }
        
        /// <summary>
        /// For column 'quantity_adjusted_base'.
        /// </summary>
        public decimal? QuantityAdjustedBase { get; set; }
        
        /// <summary>
        /// For column 'quantity_adjusted'.
        /// </summary>
        public decimal? QuantityAdjusted { get; set; }
        
        /// <summary>
        /// For column 'quantity_requested_base'.
        /// </summary>
        public decimal? QuantityRequestedBase { get; set; }
        
        /// <summary>
        /// For column 'quantity_requested'.
        /// </summary>
        public decimal? QuantityRequested { get; set; }
        
        /// <summary>
        /// For column 'quantity_complete_base'.
        /// </summary>
        public decimal? QuantityCompleteBase { get; set; }
        
        /// <summary>
        /// For column 'quantity_complete'.
        /// </summary>
        public decimal? QuantityComplete { get; set; }
        
        /// <summary>
        /// For column 'quantity_invoiced_base'.
        /// </summary>
        public decimal? QuantityInvoicedBase { get; set; }
        
        /// <summary>
        /// For column 'quantity_invoiced'.
        /// </summary>
        public decimal? QuantityInvoiced { get; set; }
        
        /// <summary>
        /// For column 'item_price_base'.
        /// </summary>
        public decimal? ItemPriceBase { get; set; }
        
        /// <summary>
        /// For column 'item_price'.
        /// </summary>
        public decimal? ItemPrice { get; set; }
        
        /// <summary>
        /// For column 'line_shipping_cost'.
        /// </summary>
        public decimal? LineShippingCost { get; set; }
        
        /// <summary>
        /// For column 'line_handling_cost'.
        /// </summary>
        public decimal? LineHandlingCost { get; set; }
        
        /// <summary>
        /// For column 'line_tax_cost'.
        /// </summary>
        public decimal? LineTaxCost { get; set; }
        
        /// <summary>
        /// For column 'total_line_cost'.
        /// </summary>
        public decimal? TotalLineCost { get; set; }
        
        /// <summary>
        /// For column 'line_is_drop_ship'.
        /// </summary>
        public bool? LineIsDropShip { get; set; }
        
        /// <summary>
        /// For column 'line_discount_amount'.
        /// </summary>
        public decimal? LineDiscountAmount { get; set; }
        
        /// <summary>
        /// For column 'line_description_text'.
        /// </summary>
        public string LineDescriptionText { get; set; }
        
        /// <summary>
        /// For column 'supplier_sku'.
        /// </summary>
        public string SupplierSku { get; set; }
        
        /// <summary>
        /// For column 'kit_order_line_id'.
        /// </summary>
        public int? KitOrderLineId { get; set; }
        
        /// <summary>
        /// For column 'asset_id'.
        /// </summary>
        public int AssetId { get; set; }
        
        /// <summary>
        /// For column 'item_number'.
        /// </summary>
        public string ItemNumber { get; set; }
        
        /// <summary>
        /// For column 'item_description'.
        /// </summary>
        public string ItemDescription { get; set; }
        
        /// <summary>
        /// For column 'item_record_status'.
        /// </summary>
        public short ItemRecordStatus { get; set; }
        
        /// <summary>
        /// For column 'item_alter_number'.
        /// </summary>
        public string ItemAlterNumber { get; set; }
        
        /// <summary>
        /// For column 'item_cost'.
        /// </summary>
        public decimal? ItemCost { get; set; }
        
        /// <summary>
        /// For column 'item_list_price'.
        /// </summary>
        public decimal? ItemListPrice { get; set; }
        
        /// <summary>
        /// For column 'item_sales_price'.
        /// </summary>
        public decimal? ItemSalesPrice { get; set; }
        
        /// <summary>
        /// For column 'item_use_subitem_cost'.
        /// </summary>
        public bool? ItemUseSubitemCost { get; set; }
        
        /// <summary>
        /// For column 'item_width'.
        /// </summary>
        public decimal? ItemWidth { get; set; }
        
        /// <summary>
        /// For column 'item_height'.
        /// </summary>
        public decimal? ItemHeight { get; set; }
        
        /// <summary>
        /// For column 'item_length'.
        /// </summary>
        public decimal? ItemLength { get; set; }
        
        /// <summary>
        /// For column 'item_weight'.
        /// </summary>
        public decimal? ItemWeight { get; set; }
        
        /// <summary>
        /// For column 'item_base_uom_id'.
        /// </summary>
        public int ItemBaseUomId { get; set; }
        
        /// <summary>
        /// For column 'base_uom_name'.
        /// </summary>
        public string BaseUomName { get; set; }
        
        /// <summary>
        /// For column 'asset_class_description'.
        /// </summary>
        public string AssetClassDescription { get; set; }
        
        /// <summary>
        /// For column 'category_id'.
        /// </summary>
        public int? CategoryId { get; set; }
        
        /// <summary>
        /// For column 'category_description'.
        /// </summary>
        public string CategoryDescription { get; set; }
        
        /// <summary>
        /// For column 'sales_tax_code'.
        /// </summary>
        public string SalesTaxCode { get; set; }
        
        /// <summary>
        /// For column 'sales_tax_code_desc'.
        /// </summary>
        public string SalesTaxCodeDesc { get; set; }
        
        /// <summary>
        /// For column 'cost_method_name'.
        /// </summary>
        public string CostMethodName { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_id'.
        /// </summary>
        public int ManufacturerId { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_name'.
        /// </summary>
        public string ManufacturerName { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_contact_email'.
        /// </summary>
        public string ManufacturerContactEmail { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_contact_name'.
        /// </summary>
        public string ManufacturerContactName { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_email'.
        /// </summary>
        public string ManufacturerEmail { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address1'.
        /// </summary>
        public string ManufacturerBillingAddress1 { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address2'.
        /// </summary>
        public string ManufacturerBillingAddress2 { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address3'.
        /// </summary>
        public string ManufacturerBillingAddress3 { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address4'.
        /// </summary>
        public string ManufacturerBillingAddress4 { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address_city'.
        /// </summary>
        public string ManufacturerBillingAddressCity { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address_state'.
        /// </summary>
        public string ManufacturerBillingAddressState { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address_postal_code'.
        /// </summary>
        public string ManufacturerBillingAddressPostalCode { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address_country'.
        /// </summary>
        public string ManufacturerBillingAddressCountry { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_billing_address_mail_stop'.
        /// </summary>
        public string ManufacturerBillingAddressMailStop { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_contact_cell_number'.
        /// </summary>
        public string ManufacturerContactCellNumber { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_contact_cell_extension'.
        /// </summary>
        public string ManufacturerContactCellExtension { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_contact_fax_number'.
        /// </summary>
        public string ManufacturerContactFaxNumber { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_contact_fax_extension'.
        /// </summary>
        public string ManufacturerContactFaxExtension { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_contact_phone_number'.
        /// </summary>
        public string ManufacturerContactPhoneNumber { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_contact_phone_extension'.
        /// </summary>
        public string ManufacturerContactPhoneExtension { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_fax_number'.
        /// </summary>
        public string ManufacturerFaxNumber { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_fax_extension'.
        /// </summary>
        public string ManufacturerFaxExtension { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_phone_number'.
        /// </summary>
        public string ManufacturerPhoneNumber { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_phone_extension'.
        /// </summary>
        public string ManufacturerPhoneExtension { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address1'.
        /// </summary>
        public string ManufacturerShippingAddress1 { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address2'.
        /// </summary>
        public string ManufacturerShippingAddress2 { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address3'.
        /// </summary>
        public string ManufacturerShippingAddress3 { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address4'.
        /// </summary>
        public string ManufacturerShippingAddress4 { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address_city'.
        /// </summary>
        public string ManufacturerShippingAddressCity { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address_state'.
        /// </summary>
        public string ManufacturerShippingAddressState { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address_postal_code'.
        /// </summary>
        public string ManufacturerShippingAddressPostalCode { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address_country'.
        /// </summary>
        public string ManufacturerShippingAddressCountry { get; set; }
        
        /// <summary>
        /// For column 'manufacturer_shipping_address_mail_stop'.
        /// </summary>
        public string ManufacturerShippingAddressMailStop { get; set; }
        
        /// <summary>
        /// For column 'trackby_by_serial_number'.
        /// </summary>
        public string TrackbyBySerialNumber { get; set; }
        
        /// <summary>
        /// For column 'trackby_by_lot'.
        /// </summary>
        public string TrackbyByLot { get; set; }
        
        /// <summary>
        /// For column 'trackby_by_date_code'.
        /// </summary>
        public string TrackbyByDateCode { get; set; }
        
        /// <summary>
        /// For column 'trackby_by_license_plate_number'.
        /// </summary>
        public string TrackbyByLicensePlateNumber { get; set; }
        
        /// <summary>
        /// For column 'line_order_status_text'.
        /// </summary>
        public string LineOrderStatusText { get; set; }
        
        /// <summary>
        /// For column 'line_order_status_text_lang_label'.
        /// </summary>
        public string LineOrderStatusTextLangLabel { get; set; }
        
        /// <summary>
        /// For column 'line_order_status_reason_code_text'.
        /// </summary>
        public string LineOrderStatusReasonCodeText { get; set; }
        
        /// <summary>
        /// For column 'line_order_status_reason_code_text_lang_label'.
        /// </summary>
        public string LineOrderStatusReasonCodeTextLangLabel { get; set; }
        
        /// <summary>
        /// For column 'uom_abbreviation'.
        /// </summary>
        public string UomAbbreviation { get; set; }
        
        /// <summary>
        /// For column 'uom_discrete'.
        /// </summary>
        public bool? UomDiscrete { get; set; }
        
        /// <summary>
        /// For column 'uom_name'.
        /// </summary>
        public string UomName { get; set; }
        
        /// <summary>
        /// For column 'from_location_code'.
        /// </summary>
        public string FromLocationCode { get; set; }
        
        /// <summary>
        /// For column 'from_location_depth'.
        /// </summary>
        public decimal? FromLocationDepth { get; set; }
        
        /// <summary>
        /// For column 'from_location_description'.
        /// </summary>
        public string FromLocationDescription { get; set; }
        
        /// <summary>
        /// For column 'from_location_height'.
        /// </summary>
        public decimal? FromLocationHeight { get; set; }
        
        /// <summary>
        /// For column 'from_location_max_volume'.
        /// </summary>
        public decimal? FromLocationMaxVolume { get; set; }
        
        /// <summary>
        /// For column 'from_location_max_weight'.
        /// </summary>
        public decimal? FromLocationMaxWeight { get; set; }
        
        /// <summary>
        /// For column 'from_location_saleable'.
        /// </summary>
        public int? FromLocationSaleable { get; set; }
        
        /// <summary>
        /// For column 'from_location_sequence'.
        /// </summary>
        public decimal? FromLocationSequence { get; set; }
        
        /// <summary>
        /// For column 'from_location_volume'.
        /// </summary>
        public decimal? FromLocationVolume { get; set; }
        
        /// <summary>
        /// For column 'from_location_width'.
        /// </summary>
        public decimal? FromLocationWidth { get; set; }
        
        /// <summary>
        /// For column 'from_location_id'.
        /// </summary>
        public int? FromLocationId { get; set; }
        
        /// <summary>
        /// For column 'from_site_description'.
        /// </summary>
        public string FromSiteDescription { get; set; }
        
        /// <summary>
        /// For column 'from_site_site_name'.
        /// </summary>
        public string FromSiteSiteName { get; set; }
        
        /// <summary>
        /// For column 'from_site_id'.
        /// </summary>
        public int? FromSiteId { get; set; }
        
        /// <summary>
        /// For column 'to_location_code'.
        /// </summary>
        public string ToLocationCode { get; set; }
        
        /// <summary>
        /// For column 'to_location_depth'.
        /// </summary>
        public decimal? ToLocationDepth { get; set; }
        
        /// <summary>
        /// For column 'to_location_description'.
        /// </summary>
        public string ToLocationDescription { get; set; }
        
        /// <summary>
        /// For column 'to_location_height'.
        /// </summary>
        public decimal? ToLocationHeight { get; set; }
        
        /// <summary>
        /// For column 'to_location_max_volume'.
        /// </summary>
        public decimal? ToLocationMaxVolume { get; set; }
        
        /// <summary>
        /// For column 'to_location_max_weight'.
        /// </summary>
        public decimal? ToLocationMaxWeight { get; set; }
        
        /// <summary>
        /// For column 'to_location_saleable'.
        /// </summary>
        public int? ToLocationSaleable { get; set; }
        
        /// <summary>
        /// For column 'to_location_sequence'.
        /// </summary>
        public decimal? ToLocationSequence { get; set; }
        
        /// <summary>
        /// For column 'to_location_volume'.
        /// </summary>
        public decimal? ToLocationVolume { get; set; }
        
        /// <summary>
        /// For column 'to_location_width'.
        /// </summary>
        public decimal? ToLocationWidth { get; set; }
        
        /// <summary>
        /// For column 'to_location_id'.
        /// </summary>
        public int? ToLocationId { get; set; }
        
        /// <summary>
        /// For column 'to_site_description'.
        /// </summary>
        public string ToSiteDescription { get; set; }
        
        /// <summary>
        /// For column 'to_site_name'.
        /// </summary>
        public string ToSiteName { get; set; }
        
        /// <summary>
        /// For column 'to_site_id'.
        /// </summary>
        public int? ToSiteId { get; set; }
        
        /// <summary>
        /// For column 'supplier_contact_name_first'.
        /// </summary>
        public string SupplierContactNameFirst { get; set; }
        
        /// <summary>
        /// For column 'supplier_contact_name_last'.
        /// </summary>
        public string SupplierContactNameLast { get; set; }
        
        /// <summary>
        /// For column 'supplier_contact_phone'.
        /// </summary>
        public string SupplierContactPhone { get; set; }
        
        /// <summary>
        /// For column 'supplier_contact_email'.
        /// </summary>
        public string SupplierContactEmail { get; set; }
        
        /// <summary>
        /// For column 'supplier_contact_company'.
        /// </summary>
        public string SupplierContactCompany { get; set; }
        
        /// <summary>
        /// For column 'supplier_contact_department'.
        /// </summary>
        public string SupplierContactDepartment { get; set; }
        
        /// <summary>
        /// For column 'supplier_address'.
        /// </summary>
        public string SupplierAddress { get; set; }
        
        /// <summary>
        /// For column 'ship_to_address'.
        /// </summary>
        public string ShipToAddress { get; set; }
        
        /// <summary>
        /// For column 'bill_to_address'.
        /// </summary>
        public string BillToAddress { get; set; }
        
        /// <summary>
        /// For column 'asset_trans_quantity'.
        /// </summary>
        public decimal? AssetTransQuantity { get; set; }
        
        /// <summary>
        /// For column 'asset_trans_batch_no'.
        /// </summary>
        public long? AssetTransBatchNo { get; set; }
        
        /// <summary>
        /// For column 'asset_transaction_id'.
        /// </summary>
        public int? AssetTransactionId { get; set; }
        
        /// <summary>
        /// For column 'trackby_qty_date_code'.
        /// </summary>
        public string TrackbyQtyDateCode { get; set; }
        
        /// <summary>
        /// For column 'trackby_qty_lot'.
        /// </summary>
        public string TrackbyQtyLot { get; set; }
        
        /// <summary>
        /// For column 'trackby_qty_lpn'.
        /// </summary>
        public string TrackbyQtyLpn { get; set; }
        
        /// <summary>
        /// For column 'trackby_qty_serial_number'.
        /// </summary>
        public string TrackbyQtySerialNumber { get; set; }
        
        /// <summary>
        /// For column 'note_association_id'.
        /// </summary>
        public int? NoteAssociationId { get; set; }
        
        /// <summary>
        /// For column 'note_text'.
        /// </summary>
        public string NoteText { get; set; }
        
        /// <summary>
        /// For column 'order_note'.
        /// </summary>
        public string OrderNote { get; set; }
        
        /// <summary>
        /// For column 'kit_sku'.
        /// </summary>
        public string KitSku { get; set; }
        
        /// <summary>
        /// For column 'kit_complete'.
        /// </summary>
        public decimal? KitComplete { get; set; }
        
        /// <summary>
        /// For column 'kit_requested'.
        /// </summary>
        public decimal? KitRequested { get; set; }
        
        /// <summary>
        /// For column 'kit_number'.
        /// </summary>
        public string KitNumber { get; set; }
        
        /// <summary>
        /// For column 'kit_description'.
        /// </summary>
        public string KitDescription { get; set; }
        
        /// <summary>
        /// For column 'customer_business_phone'.
        /// </summary>
        public string CustomerBusinessPhone { get; set; }
        
        /// <summary>
        /// For column 'customer_contact_phone'.
        /// </summary>
        public string CustomerContactPhone { get; set; }
        
        /// <summary>
        /// For column 'customer_contact_phone_ext'.
        /// </summary>
        public string CustomerContactPhoneExt { get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public WtVTransactionOrderInfo()
        {
            // Default constructor.
        }
    }
}
