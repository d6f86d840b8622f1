/*
 * Holds one flattened row about an inventory order for notification use: order header values,
 * lookup texts with their language labels, the assigned user, customer, supplier, site, ship and
 * pay method, one order line with its status and reason code, the supplier contact, pre-joined
 * address strings and a note. Every member is a plain auto-property except the five DateTime?
 * properties, whose setters normalise to UTC and store into private backing fields. No method
 * reads or combines these values, so callers fill the object property by property and read it back
 * in any order.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Because the order line, customer, supplier, site and asset values are all nullable, a row
    /// can carry order header values while those related values are null; the header keys OrderId,
    /// OrderTypeId and OrderStatusId are plain ints and read 0 until assigned.
    /// </summary>
    public class WtVACInventoryOrderInfoForNotification : IPelmeviaEntity
    {
        #region Simple Properties on View for WtViewEntity ORDER 
        public System.Int32 OrderId { get; set; }  //pk_InventoryOrderId
        public System.Int32 OrderTypeId { get; set; }  //INVENTORY_ORDER_TYPE_ID
        public System.String OrderNumber { get; set; }  //AUTOGENERATE_INVENTORYORDER_NUMBER
        /// <summary>
        /// The setter keeps null as null; otherwise a value of Unspecified kind is relabelled as
        /// UTC without shifting the clock, a Local value is converted with ToUniversalTime, and a
        /// Utc value is kept. For example, 09:00 Unspecified is stored as 09:00 UTC, while 09:00
        /// Local on a machine at UTC+02:00 is stored as 07:00 UTC.
        /// </summary>
        public System.DateTime? DateStarted
        {
            get => _fldDateStarted;
            set => _fldDateStarted = value.HasValue
               ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
               : value;
        }//DATESTARTED
        /// <summary>
        /// Same normalisation as DateStarted; a null due date stays null instead of turning into
        /// DateTime.MinValue, so callers can tell an unset date from a real one.
        /// </summary>
        public System.DateTime? DateDue {
            get => _fldDateDue;
            set => _fldDateDue = value.HasValue
                ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                : value;
        }//DATEDUE
        /// <summary>
        /// Like the other dates, the stored value always has Utc kind when not null, so comparing
        /// it with a Local DateTime needs a conversion first.
        /// </summary>
        public System.DateTime? DateComplete
        {
            get => _fldDateComplete;
            set => _fldDateComplete = value.HasValue
               ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
               : value;
        }//DATECOMPLETE
        public System.String ReferenceNumber { get; set; }  //REF_NUMBER
        public System.Boolean? IsDropShip { get; set; }  //DROP_SHIP
        public System.String DescriptionText { get; set; }  //DESCRIPTION
        /// <summary>
        /// The order-level money fields are independent nullable decimals; nothing in this class
        /// adds DiscountAmount, ShippingCost, HandlingCost or TaxCost into TotalCost or
        /// GrandTotalCost, so changing one leaves the others as they were.
        /// </summary>
        public System.Decimal? DiscountAmount { get; set; }  //DISCOUNT_AMOUNT
        public System.Decimal? ShippingCost { get; set; }  //SHIPPING_COST
        public System.Decimal? HandlingCost { get; set; }  //HANDLING_COST
        public System.Decimal? TaxCost { get; set; }  //TAX_COST
        public System.Decimal? TotalCost { get; set; }  //TOTAL_COST
        public System.Decimal? GrandTotalCost { get; set; }  //GRAND_TOTAL_COST
        /// <summary>
        /// A non-nullable short, so it reads 0 when the row does not supply it, which cannot be
        /// told apart from a stored 0.
        /// </summary>
        public short OrderRecordStatus { get; set; }  //RECORD_STATUS
        /// <summary>
        /// CreateDate and LastUpdatedDate follow the same UTC rule, so their getters never return a
        /// Local or Unspecified kind.
        /// </summary>
        public System.DateTime? CreateDate
        {
            get => _fldCreateDate;
            set => _fldCreateDate = value.HasValue
               ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
               : value;
        }//CREATE_DATE
        public System.DateTime? LastUpdatedDate
        {
            get => _fldLastUpdatedDate;
            set => _fldLastUpdatedDate = value.HasValue
                ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                : value;
        }//LAST_UPDATED_DATE
        /// <summary>
        /// Backing stores for the five date properties; assignments inside the class should go
        /// through the properties, since writing these fields directly skips the UTC normalisation.
        /// </summary>
        private System.DateTime? _fldDateStarted;
        private System.DateTime? _fldDateDue;
        private System.DateTime? _fldDateComplete;
        private System.DateTime? _fldCreateDate;
        private System.DateTime? _fldLastUpdatedDate;
        #endregion Simple Properties on View


        #region Related View Entity ORDER Order Type 
        public System.String OrderTypeText { get; set; }  //INVENTORY_ORDER_TYPE
        public System.String OrderTypeTextLangLabel { get; set; }  //LANG_LABEL
        #endregion Related View Entity ORDER Order Type 


        #region Related View Entity ORDER Order Status 
        public System.Int32 OrderStatusId { get; set; }  //INVENTORY_ORDER_STATUS_ID
        public System.String OrderStatusText { get; set; }  //INVENTORY_ORDER_STATUS
        public System.String OrderStatusTextLangLabel { get; set; }  //INVENTORY_ORDER_STATUS_LANG_LABEL
        #endregion Related View Entity ORDER Order Status 


        #region Related View Entity ORDER OrderStatusReasonCode 
        public System.String ReasonCodeText { get; set; }  //REASON_CODE
        public System.String ReasonCodeTextLangLabel { get; set; }  //REASON_CODE_LANG_LABEL
        #endregion Related View Entity ORDER OrderStatusReasonCode 


        #region Related View Entity ORDER Order Source 
        public System.String OrderSourceText { get; set; }  //ORDER_SOURCE
        public System.String OrderSourceTextLabel { get; set; }  //LANG_LABEL
        #endregion Related View Entity ORDER Order Source 


        #region Related View Entity ORDER Order Priority 
        public System.String OrderPriorityText { get; set; }  //ORDER_PRIORITY
        public System.String OrderPriorityTextLabel { get; set; }  //LANG_LABEL
        /// <summary>
        /// Unlike the priority texts above it, PrioritySequence is a non-nullable int and defaults
        /// to 0.
        /// </summary>
        public System.Int32 PrioritySequence { get; set; }  //PRIORITY_SEQUENCE
        #endregion Related View Entity ORDER Order Priority 


        #region Related View Entity ORDER AssignedUser 
        public System.String AssignedUserFirstName { get; set; }  //WP_USER$FIRST_NAME
        public System.String AssignedUserLastName { get; set; }  //WP_USER$LAST_NAME
        #endregion Related View Entity ORDER AssignedUser 


        #region Related View Entity ORDER Customer 
        /// <summary>
        /// CustomerId and SupplierId are nullable ints, so an order row can name neither; the
        /// company, contact and number strings below are separate values and are not looked up from
        /// the id here.
        /// </summary>
        public System.Int32? CustomerId { get; set; }  //CUSTOMERID
        public System.String CustomerCompanyName { get; set; }  //WTCUSTOMER$COMPANY_NAME
        public System.String CustomerContactEmail { get; set; }  //WTCUSTOMER$CONTACT_EMAIL
        public System.String CustomerContactFirstName { get; set; }  //WTCUSTOMER$CONTACT_FIRST_NAME
        public System.String CustomerContactLastName { get; set; }  //WTCUSTOMER$CONTACT_LAST_NAME
        public System.String CustomerDepartment { get; set; }  //WTCUSTOMER$DEPT
        public System.String CustomerEmail { get; set; }  //WTCUSTOMER$EMAIL
        public System.String CustomerFirstName { get; set; }  //WTCUSTOMER$FIRST_NAME
        public System.String CustomerLastName { get; set; }  //WTCUSTOMER$LAST_NAME
        public System.String CustomerNumber { get; set; }  //WTCUSTOMER$ASSET_NUMBER
        public System.String CustomerWebsite { get; set; }  //WTCUSTOMER$WEBSITE
        #endregion Related View Entity ORDER Customer 


        #region Related View Entity ORDER Supplier 
        public System.Int32? SupplierId { get; set; }  //SUPPLIERID
        public System.String SupplierEmail { get; set; }  //WTSUPPLIER$EMAIL
        public System.String SupplierName { get; set; }  //WTSUPPLIER$SUPPLIER_NAME
        public System.String SupplierNumber { get; set; }  //WTSUPPLIER$SUPPLIER_NUMBER
        public System.String SupplierWebsite { get; set; }  //WTSUPPLIER$WEBSITE
        #endregion Related View Entity ORDER Supplier 


        #region Related View Entity ORDER Ship Method 
        public System.String ShipMethodText { get; set; }  //SHIPMETHOD
        public System.String ShipMethodTextLangLabel { get; set; }  //SHIPMETHOD_LANG_LABEL
        public System.String ShipperName { get; set; }  //WP_LIST$NAME
        #endregion Related View Entity ORDER Ship Method 


        #region Related View Entity ORDER Payment Method 
        public System.String PayMethodText { get; set; }  //PAYMETHOD
        public System.String PayMethodTextLangLabel { get; set; }  //PAYMETHOD_LANG_LABEL
        #endregion Related View Entity ORDER Payment Method 


        #region Related View Entity ORDER Site 
        public System.Int32? SiteId { get; set; }  //SITEID
        public System.String SiteDescription { get; set; }  //SITEDESC
        public System.String SiteName { get; set; }  //SITE
        #endregion Related View Entity ORDER Site 


        #region Related View Entity ORDER Order Line 
        /// <summary>
        /// The order line block describes a single line: OrderLineId is nullable, and every
        /// quantity, price and cost below it is a nullable decimal held as given, with no
        /// arithmetic between the requested, adjusted, complete and invoiced quantities.
        /// </summary>
        public System.Int32? OrderLineId { get; set; }  //INVENTORY_ORDER_LINE_ID
        public System.Decimal? QuantityAdjusted { get; set; }  //INVENTORY_ORDER_LINE_QUANTITY_ADJUSTED
        public System.Decimal? QuantityRequested { get; set; }  //INVENTORY_ORDER_LINE_QUANTITY_REQUESTED
        public System.Decimal? QuantityComplete { get; set; }  //INVENTORY_ORDER_LINE_QUANTITY_COMPLETE
        public System.Decimal? QuantityInvoiced { get; set; }  //INVENTORY_ORDER_LINE_QUANTITY_INVOICED
        public System.Decimal? ItemPrice { get; set; }  //INVENTORY_ORDER_LINE_ITEM_PRICE
        public System.Decimal? LineShippingCost { get; set; }  //INVENTORY_ORDER_LINE_SHIPPING_COST
        public System.Decimal? LineHandlingCost { get; set; }  //INVENTORY_ORDER_LINE_HANDLING_COST
        public System.Decimal? LineTaxCost { get; set; }  //INVENTORY_ORDER_LINE_TAX_COST
        /// <summary>
        /// TotalLineCost is not computed from ItemPrice, the quantities or the line costs in this
        /// class; it holds whatever value was assigned.
        /// </summary>
        public System.Decimal? TotalLineCost { get; set; }  //INVENTORY_ORDER_LINE_TOTAL_COST
        /// <summary>
        /// LineIsDropShip is the line's own nullable flag, separate from the order-level
        /// IsDropShip.
        /// </summary>
        public System.Boolean? LineIsDropShip { get; set; }  //INVENTORY_ORDER_LINE_DROP_SHIP
        public System.Decimal? LineDiscountAmount { get; set; }  //INVENTORY_ORDER_LINE_DISCOUNT_AMOUNT
        public System.String LineDescriptionText { get; set; }  //INVENTORY_ORDER_LINE_DESCRIPTION
        public System.String SupplierSku { get; set; }  //INVENTORY_ORDER_LINE_SUPPLIER_SKU
        #endregion Related View Entity ORDER Order Line 


        #region Related View Entity ORDER Asset 
        /// <summary>
        /// AssetId is nullable, so a row may carry no asset.
        /// </summary>
        public System.Int32? AssetId { get; set; }  //ASSETID
        #endregion Related View Entity ORDER Asset 


        #region Related View Entity ORDER Line Item Order Status 
        public System.String LineOrderStatusText { get; set; }  //INVENTORY_ORDER_LINE_STATUS
        public System.String LineOrderStatusTextLangLabel { get; set; }  //INVENTORY_ORDER_LINE_STATUS_LANG_LABEL
        #endregion Related View Entity ORDER Line Item Order Status 


        #region Related View Entity ORDER Line Item Order Status Reason Code 
        public System.String LineOrderStatusReasonCodeText { get; set; }  //INVENTORY_ORDER_LINE_REASONCODE
        public System.String LineOrderStatusReasonCodeTextLangLabel { get; set; }  //INVENTORY_ORDER_LINE_REASONCODE_LANG_LABEL
        #endregion Related View Entity ORDER Line Item Order Status Reason Code 


        #region Related View Entity ORDER Supplier Contact 
        public System.String SupplierContactNameFirst { get; set; }  //SUPPLIER_CONT$NAME_FIRST
        public System.String SupplierContactNameLast { get; set; }  //SUPPLIER_CONT$NAME_LAST
        public System.String SupplierContactPhone { get; set; }  //SUPPLIER_CONT$PHONE_1
        public System.String SupplierContactEmail { get; set; }  //SUPPLIER_CONT$EMAIL
        public System.String SupplierContactCompany { get; set; }  //SUPPLIER_CONT$COMPANY
        public System.String SupplierContactDepartment { get; set; }  //SUPPLIER_CONT$DEPARTMENT
        /// <summary>
        /// Each of the three address properties holds one already-joined string whose source
        /// expression is given in its trailing comment; this class does not split them or rebuild
        /// them from parts.
        /// </summary>
        public System.String SupplierAddress { get; set; }  //SUPPLIER_CONT$ADDRESS = CONCAT(CONCAT(SUPPLIER_CONT.ADDRESS_1, CONCAT(CONT_ADDRESS_1_ADDR_LINE_2_1, CONT_ADDRESS_1_COUNTRY_REGION_1)), CONT_ADDRESS_1_LOCALITY_1)
        public System.String ShipToAddress { get; set; }  //SHIPPING_ADDRESS = CONCAT(CONCAT(CONCAT(SHIPTO.ADDRESS_1, CONCAT(CONCAT(SHIPTO_ADDRESS_1_ADDR_LINE_2_1, SHIPTO_ADDRESS_1_COUNTRY_REGION), CONCAT(SHIPTO_ADDRESS_1_LOCALITY, SHIPTO_ADDRESS_1_ADMIN_AREA_LEVEL_1))), SHIPTO_ADDRESS_1_POSTAL_CODE), SHIPTO_ADDRESS_1_SUB_ADMIN_AREA_LEVEL_1)
        public System.String BillToAddress { get; set; }  //BILLING_ADDRESS = CONCAT(CONCAT(CONCAT(BILLTO.ADDRESS_1, CONCAT(CONCAT(BILLTO_ADDRESS_1_ADDR_LINE_2_1, BILLTO_ADDRESS_1_COUNTRY_REGION), CONCAT(BILLTO_ADDRESS_1_LOCALITY, BILLTO_ADDRESS_1_ADMIN_AREA_LEVEL_1))), BILLTO_ADDRESS_1_POSTAL_CODE), BILLTO_ADDRESS_1_SUB_ADMIN_AREA_LEVEL_1)
        #endregion Related View Entity ORDER Supplier Contact 


        #region No Parent Entity Model Note NOTE 
        /// <summary>
        /// NoteText is a single string with no owning entity in this view, held as supplied.
        /// </summary>
        public System.String NoteText { get; set; }  //NOTE_DATA
        #endregion No Parent Entity Model Note NOTE 

	}
}
