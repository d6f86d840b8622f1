/*
 * Holds one flattened row in which columns named for an order sit beside columns for a single
 * order line, its item and asset, status and method lookup texts, the customer, supplier, bill-to,
 * RMA and ship-to contacts, a site and location with to and from locations, the creating user and
 * a note. The class only stores values. Nothing here computes, validates or links one property to
 * another, so properties can be set in any order. The six date properties are the only ones with
 * logic: they go through private backing fields so that every stored DateTime carries
 * DateTimeKind.Utc. Each property also carries a LocalizedColumn attribute that pairs an English
 * caption with a nested resource type named after the property.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    using ApiModel;
    using OdaModel;
    // The debugger evaluates each braced name against the instance when it shows this object, so a
    // row appears as one long line of name=value pairs. If a property is renamed or removed
    // without editing this template, that slot shows an evaluation error. A new property stays out
    // of the display until its name is added here.
    [DebuggerDisplay("OrderId={OrderId}, OrderTypeId={OrderTypeId}, OrderNumber={OrderNumber}, DateStarted={DateStarted}, DateDue={DateDue}, DateComplete={DateComplete}, ReferenceNumber={ReferenceNumber}, AltReferenceNumber={AltReferenceNumber}, IsDropShip={IsDropShip}, DescriptionText={DescriptionText}, DiscountAmount={DiscountAmount}, ShippingCost={ShippingCost}, HandlingCost={HandlingCost}, TaxCost={TaxCost}, TotalCost={TotalCost}, GrandTotalCost={GrandTotalCost}, ItemAlterNumber={ItemAlterNumber}, ItemListPrice={ItemListPrice}, ItemSalesPrice={ItemSalesPrice}, ItemUseSubitemCost={ItemUseSubitemCost}, ItemContainerType={ItemContainerType}, ItemWidth={ItemWidth}, ItemHeight={ItemHeight}, ItemLength={ItemLength}, ItemWeight={ItemWeight}, ItemVolume={ItemVolume}, ItemMaxVolume={ItemMaxVolume}, ItemSerialNumberFormat={ItemSerialNumberFormat}, AutoItemSerialNumber={AutoItemSerialNumber}, ItemContainerLicensePlaceFormat={ItemContainerLicensePlaceFormat}, AutoItemContainerLicensePlaceNumber={AutoItemContainerLicensePlaceNumber}, ScanRequiredOnMobileDevice={ScanRequiredOnMobileDevice}, AssetTypeId={AssetTypeId}, AssetClassDescription={AssetClassDescription}, ItemNumber={ItemNumber}, ItemDescription={ItemDescription}, AssetSerialNumber={AssetSerialNumber}, AssetShouldDepreciate={AssetShouldDepreciate}, AssetTotalDepreciation={AssetTotalDepreciation}, AssetCurrentDepreciation={AssetCurrentDepreciation}, AssetDepreciatedValue={AssetDepreciatedValue}, AssetSalvageValue={AssetSalvageValue}, ItemCost={ItemCost}, AssetModel={AssetModel}, AssetCheckoutDuration={AssetCheckoutDuration}, AssetLeadTime={AssetLeadTime}, AssetCreatedBy={AssetCreatedBy}, OrderLineId={OrderLineId}, LineShippingCost={LineShippingCost}, LineHandlingCost={LineHandlingCost}, LineTaxCost={LineTaxCost}, TotalLineCost={TotalLineCost}, LineIsDropShip={LineIsDropShip}, LineDiscountAmount={LineDiscountAmount}, LineDescriptionText={LineDescriptionText}, SupplierSku={SupplierSku}, KitOrderLineId={KitOrderLineId}, GrandTotalLineCost={GrandTotalLineCost}, GroupCode={GroupCode}, SequenceNumber={SequenceNumber}, QuantityAdjustedBase={QuantityAdjustedBase}, QuantityAdjusted={QuantityAdjusted}, QuantityRequestedBase={QuantityRequestedBase}, QuantityRequested={QuantityRequested}, QuantityCompleteBase={QuantityCompleteBase}, QuantityComplete={QuantityComplete}, QuantityInvoicedBase={QuantityInvoicedBase}, QuantityInvoiced={QuantityInvoiced}, ItemPriceBase={ItemPriceBase}, ItemPrice={ItemPrice}, SalesTaxCode={SalesTaxCode}, SalesTaxCodeDesc={SalesTaxCodeDesc}, CostMethodName={CostMethodName}, CategoryDescription={CategoryDescription}, ManufacturerName={ManufacturerName}, ManufacturerContactEmail={ManufacturerContactEmail}, ManufacturerContactName={ManufacturerContactName}, ManufacturerEmail={ManufacturerEmail}, OrderPriorityText={OrderPriorityText}, OrderPriorityTextLabel={OrderPriorityTextLabel}, PrioritySequence={PrioritySequence}, OrderSourceText={OrderSourceText}, OrderSourceTextLabel={OrderSourceTextLabel}, OrderStatusText={OrderStatusText}, OrderStatusTextLangLabel={OrderStatusTextLangLabel}, OrderStatusRecordStatus={OrderStatusRecordStatus}, ReasonCodeText={ReasonCodeText}, ReasonCodeTextLangLabel={ReasonCodeTextLangLabel}, OrderTypeText={OrderTypeText}, OrderTypeTextLangLabel={OrderTypeTextLangLabel}, OrderCodeName={OrderCodeName}, OrderCodeTypeText={OrderCodeTypeText}, OrderCodeTypeLangLabel={OrderCodeTypeLangLabel}, PayMethodText={PayMethodText}, PayMethodTextLangLabel={PayMethodTextLangLabel}, ShipperName={ShipperName}, ShipMethodText={ShipMethodText}, ShipMethodTextLangLabel={ShipMethodTextLangLabel}, KitComplete={KitComplete}, KitRequested={KitRequested}, KitPrice={KitPrice}, KitLineTotal={KitLineTotal}, KitNumber={KitNumber}, KitDescription={KitDescription}, ReceiptNumber={ReceiptNumber}, OrderLineStatusText={OrderLineStatusText}, OrderLineStatusTextLangLabel={OrderLineStatusTextLangLabel}, OrderLineReasonCodeText={OrderLineReasonCodeText}, OrderLineReasonCodeTextLangLabel={OrderLineReasonCodeTextLangLabel}, UomName={UomName}, UomAbbreviation={UomAbbreviation}, UomDiscrete={UomDiscrete}, UomRecordStatus={UomRecordStatus}, BaseUomName={BaseUomName}, CustomerNumber={CustomerNumber}, CustomerFirstName={CustomerFirstName}, CustomerLastName={CustomerLastName}, CustomerCompanyName={CustomerCompanyName}, CustomerEmail={CustomerEmail}, CustomerWebsite={CustomerWebsite}, CustomerDepartment={CustomerDepartment}, CustomerContactFirstName={CustomerContactFirstName}, CustomerContactLastName={CustomerContactLastName}, CustomerContactEmail={CustomerContactEmail}, CustomerDateAdded={CustomerDateAdded}, CustomerAllowShorting={CustomerAllowShorting}, CustomerUserId={CustomerUserId}, CustomerCreatedBy={CustomerCreatedBy}, CustomerCreatedDate={CustomerCreatedDate}, CustomerLastUpdatedBy={CustomerLastUpdatedBy}, CustomerLastUpdatedDate={CustomerLastUpdatedDate}, CustomerRecordStatus={CustomerRecordStatus}, SupplierName={SupplierName}, SupplierNumber={SupplierNumber}, SupplierWebsite={SupplierWebsite}, SupplierEmail={SupplierEmail}, SupplierNameLast={SupplierNameLast}, SupplierNameFirst={SupplierNameFirst}, SupplierContactEmail={SupplierContactEmail}, SupplierContactPhone={SupplierContactPhone}, SupplierContactCompany={SupplierContactCompany}, SupplierContactDepartment={SupplierContactDepartment}, SupplierAddressLine1={SupplierAddressLine1}, SupplierAddressLine2={SupplierAddressLine2}, SupplierAddressLine3={SupplierAddressLine3}, SupplierAddressLine4={SupplierAddressLine4}, SupplierPostalCode={SupplierPostalCode}, SupplierStateProvince={SupplierStateProvince}, SupplierCountry={SupplierCountry}, BillToNameLast={BillToNameLast}, BillToNameFirst={BillToNameFirst}, BillToAddressLine1={BillToAddressLine1}, BillToAddressLine2={BillToAddressLine2}, BillToAddressLine3={BillToAddressLine3}, BillToAddressLine4={BillToAddressLine4}, BillToAddressCity={BillToAddressCity}, BillToStateProvince={BillToStateProvince}, BillToCountry={BillToCountry}, BillToPostalCode={BillToPostalCode}, BillToContactPhone={BillToContactPhone}, BillToContactEmail={BillToContactEmail}, BillToContactCompany={BillToContactCompany}, BillToContactDepartment={BillToContactDepartment}, RmaNameLast={RmaNameLast}, RmaNameFirst={RmaNameFirst}, RmaAddressLine1={RmaAddressLine1}, RmaAddressLine2={RmaAddressLine2}, RmaAddressLine3={RmaAddressLine3}, RmaAddressLine4={RmaAddressLine4}, RmaAddressCity={RmaAddressCity}, RmaStateProvince={RmaStateProvince}, RmaCountry={RmaCountry}, RmaPostalCode={RmaPostalCode}, RmaContactPhone={RmaContactPhone}, RmaContactEmail={RmaContactEmail}, RmaContactCompany={RmaContactCompany}, RmaContactDepartment={RmaContactDepartment}, ShipToNameLast={ShipToNameLast}, ShipToNameFirst={ShipToNameFirst}, ShipToAddressLine1={ShipToAddressLine1}, ShipToAddressLine2={ShipToAddressLine2}, ShipToAddressLine3={ShipToAddressLine3}, ShipToAddressLine4={ShipToAddressLine4}, ShipToAddressCity={ShipToAddressCity}, ShipToStateProvince={ShipToStateProvince}, ShipToCountry={ShipToCountry}, ShipToPostalCode={ShipToPostalCode}, ShipToContactPhone={ShipToContactPhone}, ShipToContactEmail={ShipToContactEmail}, ShipToContactCompany={ShipToContactCompany}, ShipToContactDepartment={ShipToContactDepartment}, SiteId={SiteId}, SiteName={SiteName}, SiteDescription={SiteDescription}, LocationCode={LocationCode}, LocationDescription={LocationDescription}, DefaultLocation={DefaultLocation}, LocationSequence={LocationSequence}, LocationSaleable={LocationSaleable}, LocationWidth={LocationWidth}, LocationHeight={LocationHeight}, LocationDepth={LocationDepth}, LocationVolume={LocationVolume}, LocationMaxWeight={LocationMaxWeight}, LocationMaxVolume={LocationMaxVolume}, ToSiteId={ToSiteId}, ToSiteName={ToSiteName}, ToSiteDescription={ToSiteDescription}, ToLocationCode={ToLocationCode}, ToLocationDescription={ToLocationDescription}, ToLocationDefault={ToLocationDefault}, ToLocationSequence={ToLocationSequence}, ToLocationSaleable={ToLocationSaleable}, ToLocationWidth={ToLocationWidth}, ToLocationHeight={ToLocationHeight}, ToLocationDepth={ToLocationDepth}, ToLocationVolume={ToLocationVolume}, ToLocationMaxWeight={ToLocationMaxWeight}, ToLocationMaxVolume={ToLocationMaxVolume}, FromSiteId={FromSiteId}, FromSiteName={FromSiteName}, FromSiteDescription={FromSiteDescription}, FromLocationCode={FromLocationCode}, FromLocationDescription={FromLocationDescription}, FromLocationDefault={FromLocationDefault}, FromLocationSequence={FromLocationSequence}, FromLocationSaleable={FromLocationSaleable}, FromLocationWidth={FromLocationWidth}, FromLocationHeight={FromLocationHeight}, FromLocationDepth={FromLocationDepth}, FromLocationVolume={FromLocationVolume}, FromLocationMaxWeight={FromLocationMaxWeight}, FromLocationMaxVolume={FromLocationMaxVolume}, CreatedByUserEmail={CreatedByUserEmail}, CreatedByFirstName={CreatedByFirstName}, CreatedByLastName={CreatedByLastName}, CreatedByUserLogon={CreatedByUserLogon}, NoteText={NoteText}, NoteAssociationId={NoteAssociationId}, FormId={FormId}")]
    public class WtVOrderReadyForArchive : IPelmeviaEntity
    {
        // Backing fields for the four nullable date properties. They start as null and only
        // receive values that the setters below have already turned into UTC, or null.
        private DateTime? _fldDateStarted, _fldCustomerDateAdded, _fldCustomerCreatedDate, _fldCustomerLastUpdatedDate;
        // Backing fields for the two non-nullable dates. Field initialisation skips the setters,
        // so until DateDue or DateComplete is assigned, each reads as DateTime.MinValue with Kind
        // Unspecified, not Utc.
        private DateTime _fldDateDue, _fldDateComplete;
        
        // OrderId is a non-nullable Int32, so a row whose value was never assigned reads 0 and
        // cannot be told apart from an order whose id really is 0. The literal caption passed
        // first to LocalizedColumn can differ from the property name, as several below do, so
        // search by property name rather than by caption.
        [LocalizedColumn("Order Id", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderId))]
        public Int32 OrderId { get; set; }
        
        // Holds the order type only as a bare number. The readable type sits separately in
        // OrderTypeText, and this class does not map one to the other.
        [LocalizedColumn("Order Type", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderTypeId))]
        public Int32 OrderTypeId { get; set; }
        
        // OrderNumber, ReferenceNumber and AltReferenceNumber are plain strings with no format or
        // length check here, and each may be null.
        [LocalizedColumn("Order Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderNumber))]
        public string OrderNumber { get; set; }
        
        // Nullable, so null means no start date and is stored unchanged. Any other value is
        // normalised by the setter below.
        [LocalizedColumn("Date Started", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.DateStarted))]
        public DateTime? DateStarted {
            get => _fldDateStarted;
            // Null passes through. An Unspecified value keeps its clock reading and is only
            // relabelled Utc, while a Local or Utc value goes through ToUniversalTime. Example:
            // 09:00 Unspecified is stored as 09:00 Utc; 09:00 Local on a machine at UTC+2 is
            // stored as 07:00 Utc; 09:00 Utc stays 09:00 Utc. The Local case depends on the time
            // zone of the process that calls the setter.
            set => _fldDateStarted = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        // Non-nullable, unlike DateStarted, so there is no way to record "no due date". Assigning
        // default(DateTime) stores MinValue relabelled as Utc.
        [LocalizedColumn("Date Due", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.DateDue))]
        public DateTime DateDue {
            get => _fldDateDue;
            // Same rule as the DateStarted setter but without the null branch: Unspecified is
            // relabelled Utc without shifting the clock, and anything else is converted with
            // ToUniversalTime.
            set => _fldDateDue = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
        }
        
        // The caption reads "Completion Date" while the property is DateComplete, so a grid header
        // and this name do not match word for word.
        [LocalizedColumn("Completion Date", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.DateComplete))]
        public DateTime DateComplete {
            get => _fldDateComplete;
            // Normalised like DateDue. Example of the Local branch: 18:30 Local on a machine at
            // UTC-5 becomes 23:30 Utc. If a shift like this crosses midnight, the stored calendar
            // day moves by one.
            set => _fldDateComplete = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
        }
        
        [LocalizedColumn("Reference Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ReferenceNumber))]
        public string ReferenceNumber { get; set; }
        
        [LocalizedColumn("Alt Reference Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AltReferenceNumber))]
        public string AltReferenceNumber { get; set; }
        
        // Nullable Boolean with three states: true, false, or null when no value was supplied.
        // LineIsDropShip further down is a separate property with the same caption, "Drop Ship",
        // and nothing here keeps the two in step.
        [LocalizedColumn("Drop Ship", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.IsDropShip))]
        public Boolean? IsDropShip { get; set; }
        
        [LocalizedColumn("Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.DescriptionText))]
        public string DescriptionText { get; set; }
        
        // Order-level money values are nullable Decimals, so null means absent rather than zero.
        // Code that adds them must handle null explicitly, because a lifted Decimal? sum with any
        // null operand is null.
        [LocalizedColumn("Discount Amount", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.DiscountAmount))]
        public Decimal? DiscountAmount { get; set; }
        
        [LocalizedColumn("Shipping Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShippingCost))]
        public Decimal? ShippingCost { get; set; }
        
        [LocalizedColumn("Handling Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.HandlingCost))]
        public Decimal? HandlingCost { get; set; }
        
        [LocalizedColumn("Tax Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.TaxCost))]
        public Decimal? TaxCost { get; set; }
        
        // TotalCost and GrandTotalCost are stored as given and are never derived from
        // DiscountAmount, ShippingCost, HandlingCost or TaxCost. Changing any of those leaves both
        // totals as they were.
        [LocalizedColumn("Total Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.TotalCost))]
        public Decimal? TotalCost { get; set; }
        
        [LocalizedColumn("Grand Total Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.GrandTotalCost))]
        public Decimal? GrandTotalCost { get; set; }
        
        // The caption shortens this name to "Alt Number".
        [LocalizedColumn("Alt Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemAlterNumber))]
        public string ItemAlterNumber { get; set; }
        
        // ItemListPrice and ItemSalesPrice are independent stored values. No code here compares
        // them or derives one from the other.
        [LocalizedColumn("List Price", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemListPrice))]
        public Decimal? ItemListPrice { get; set; }
        
        [LocalizedColumn("Sales Price", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemSalesPrice))]
        public Decimal? ItemSalesPrice { get; set; }
        
        // Comparing a null Boolean? with == true or with == false yields false both times. Code
        // that must treat null as false has to say so, for example with GetValueOrDefault().
        [LocalizedColumn("Use Sub-Item Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemUseSubitemCost))]
        public Boolean? ItemUseSubitemCost { get; set; }
        
        // Stored as a raw nullable number. This class attaches no enum or text to it.
        [LocalizedColumn("Container Type", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemContainerType))]
        public Int32? ItemContainerType { get; set; }
        
        // The item dimensions, ItemVolume and ItemMaxVolume are nullable Decimals with no unit
        // recorded here. Nothing checks that ItemVolume stays within ItemMaxVolume.
        [LocalizedColumn("Width", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemWidth))]
        public Decimal? ItemWidth { get; set; }
        
        [LocalizedColumn("Height", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemHeight))]
        public Decimal? ItemHeight { get; set; }
        
        [LocalizedColumn("Length", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemLength))]
        public Decimal? ItemLength { get; set; }
        
        [LocalizedColumn("Weight", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemWeight))]
        public Decimal? ItemWeight { get; set; }
        
        [LocalizedColumn("Volume", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemVolume))]
        public Decimal? ItemVolume { get; set; }
        
        [LocalizedColumn("Maximum Volume", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemMaxVolume))]
        public Decimal? ItemMaxVolume { get; set; }
        
        // This property and ItemContainerLicensePlaceFormat share the caption "Format Expression",
        // so only the property name tells the serial-number format from the license-place format.
        [LocalizedColumn("Format Expression", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemSerialNumberFormat))]
        public string ItemSerialNumberFormat { get; set; }
        
        // Pairs with ItemSerialNumberFormat above. The two are stored separately, and nothing here
        // requires a format when the flag is true.
        [LocalizedColumn("Auto. Item Serial No.", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AutoItemSerialNumber))]
        public Boolean? AutoItemSerialNumber { get; set; }
        
        [LocalizedColumn("Format Expression", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemContainerLicensePlaceFormat))]
        public string ItemContainerLicensePlaceFormat { get; set; }
        
        // Same pairing for containers: the flag sits next to ItemContainerLicensePlaceFormat and
        // is stored independently of it.
        [LocalizedColumn("Auto. Container License Place No.", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AutoItemContainerLicensePlaceNumber))]
        public Boolean? AutoItemContainerLicensePlaceNumber { get; set; }
        
        // The caption "Scan Required at Pull" differs from the property name
        // ScanRequiredOnMobileDevice.
        [LocalizedColumn("Scan Required at Pull", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ScanRequiredOnMobileDevice))]
        public Boolean? ScanRequiredOnMobileDevice { get; set; }
        
        // Non-nullable like OrderId, so a row without an asset type reads 0 rather than null.
        [LocalizedColumn("Asset Type", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetTypeId))]
        public Int32 AssetTypeId { get; set; }
        
        [LocalizedColumn("Asset Class Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetClassDescription))]
        public string AssetClassDescription { get; set; }
        
        [LocalizedColumn("Item Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemNumber))]
        public string ItemNumber { get; set; }
        
        [LocalizedColumn("Item Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemDescription))]
        public string ItemDescription { get; set; }
        
        // Plain string. No uniqueness or format is enforced here.
        [LocalizedColumn("Asset Serial Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetSerialNumber))]
        public string AssetSerialNumber { get; set; }
        
        [LocalizedColumn("Depreciation Type", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetShouldDepreciate))]
        public Boolean? AssetShouldDepreciate { get; set; }
        
        // The depreciation amounts, AssetSalvageValue and ItemCost are each stored as given.
        // AssetDepreciatedValue is not computed from ItemCost minus AssetTotalDepreciation in this
        // class, so these values have to be set together if they are meant to agree.
        [LocalizedColumn("Total Depreciation", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetTotalDepreciation))]
        public Decimal? AssetTotalDepreciation { get; set; }
        
        [LocalizedColumn("Current Depreciation", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetCurrentDepreciation))]
        public Decimal? AssetCurrentDepreciation { get; set; }
        
        [LocalizedColumn("Depreciated Value", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetDepreciatedValue))]
        public Decimal? AssetDepreciatedValue { get; set; }
        
        [LocalizedColumn("Salvage Value", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetSalvageValue))]
        public Decimal? AssetSalvageValue { get; set; }
        
        [LocalizedColumn("Item Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemCost))]
        public Decimal? ItemCost { get; set; }
        
        [LocalizedColumn("Asset Model", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetModel))]
        public string AssetModel { get; set; }
        
        // Both are nullable Int32 counts with no unit recorded in this class, and null means no
        // value was supplied.
        [LocalizedColumn("Checkout Duration", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetCheckoutDuration))]
        public Int32? AssetCheckoutDuration { get; set; }
        
        [LocalizedColumn("Lead Time", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetLeadTime))]
        public Int32? AssetLeadTime { get; set; }
        
        // Only a Guid? identifier. The CreatedBy strings near the end of the class are separate
        // values and are not resolved from this id.
        [LocalizedColumn("Asset Created By", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.AssetCreatedBy))]
        public Guid? AssetCreatedBy { get; set; }
        
        // Nullable, unlike OrderId, so a row may carry no line id. Code that reads the line
        // columns after it should allow for null.
        [LocalizedColumn("Order Line Id", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderLineId))]
        public Int32? OrderLineId { get; set; }
        
        // The line-level costs reuse the captions of the order-level ones ("Shipping Cost",
        // "Handling Cost", "Tax Cost", "Total Cost", "Discount Amount"). In a captioned grid, only
        // the property name separates a line value from an order value.
        [LocalizedColumn("Shipping Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LineShippingCost))]
        public Decimal? LineShippingCost { get; set; }
        
        [LocalizedColumn("Handling Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LineHandlingCost))]
        public Decimal? LineHandlingCost { get; set; }
        
        [LocalizedColumn("Tax Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LineTaxCost))]
        public Decimal? LineTaxCost { get; set; }
        
        [LocalizedColumn("Total Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.TotalLineCost))]
        public Decimal? TotalLineCost { get; set; }
        
        [LocalizedColumn("Drop Ship", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LineIsDropShip))]
        public Boolean? LineIsDropShip { get; set; }
        
        [LocalizedColumn("Discount Amount", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LineDiscountAmount))]
        public Decimal? LineDiscountAmount { get; set; }
        
        [LocalizedColumn("Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LineDescriptionText))]
        public string LineDescriptionText { get; set; }
        
        [LocalizedColumn("Supplier Sku", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierSku))]
        public string SupplierSku { get; set; }
        
        // Nullable Int32 captioned "Kit Order Line". It is null when the row carries no such
        // reference.
        [LocalizedColumn("Kit Order Line", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.KitOrderLineId))]
        public Int32? KitOrderLineId { get; set; }
        
        // Captioned "Grand Total Cost", the same as the order-level GrandTotalCost. Like that
        // property, it is stored rather than summed from the line costs above.
        [LocalizedColumn("Grand Total Cost", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.GrandTotalLineCost))]
        public Decimal? GrandTotalLineCost { get; set; }
        
        [LocalizedColumn("Group", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.GroupCode))]
        public string GroupCode { get; set; }
        
        // A Decimal rather than an integer, so fractional sequence values fit. For example, 1.5
        // sorts between 1 and 2 when rows are ordered numerically.
        [LocalizedColumn("Sequence Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SequenceNumber))]
        public Decimal? SequenceNumber { get; set; }
        
        // Each quantity comes as a Base value and a plain value. The class stores both and
        // performs no unit conversion, so after changing one the other has to be set too. Example:
        // 2 boxes of 12 would need QuantityAdjusted 2 and QuantityAdjustedBase 24, each assigned
        // separately.
        [LocalizedColumn("Quantity Adjusted (Base UOM)", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.QuantityAdjustedBase))]
        public Decimal? QuantityAdjustedBase { get; set; }
        
        [LocalizedColumn("Quantity Adjusted", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.QuantityAdjusted))]
        public Decimal? QuantityAdjusted { get; set; }
        
        [LocalizedColumn("Quantity Requested (Base UOM)", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.QuantityRequestedBase))]
        public Decimal? QuantityRequestedBase { get; set; }
        
        [LocalizedColumn("Quantity Requested", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.QuantityRequested))]
        public Decimal? QuantityRequested { get; set; }
        
        [LocalizedColumn("Quantity Complete (Base UOM)", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.QuantityCompleteBase))]
        public Decimal? QuantityCompleteBase { get; set; }
        
        [LocalizedColumn("Quantity Complete", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.QuantityComplete))]
        public Decimal? QuantityComplete { get; set; }
        
        [LocalizedColumn("Quantity Invoiced (Base UOM)", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.QuantityInvoicedBase))]
        public Decimal? QuantityInvoicedBase { get; set; }
        
        [LocalizedColumn("Quantity Invoiced", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.QuantityInvoiced))]
        public Decimal? QuantityInvoiced { get; set; }
        
        // ItemPriceBase and ItemPrice follow the same pattern as the quantity pairs, and neither
        // is derived from the other.
        [LocalizedColumn("Item Price (Base UOM)", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemPriceBase))]
        public Decimal? ItemPriceBase { get; set; }
        
        [LocalizedColumn("Item Price", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ItemPrice))]
        public Decimal? ItemPrice { get; set; }
        
        // The tax code and its description are two independent strings, and nothing here looks one
        // up from the other.
        [LocalizedColumn("Tax Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SalesTaxCode))]
        public string SalesTaxCode { get; set; }
        
        [LocalizedColumn("Tax Code Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SalesTaxCodeDesc))]
        public string SalesTaxCodeDesc { get; set; }
        
        [LocalizedColumn("Cost Method Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CostMethodName))]
        public string CostMethodName { get; set; }
        
        [LocalizedColumn("Category Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CategoryDescription))]
        public string CategoryDescription { get; set; }
        
        [LocalizedColumn("Manufacturer", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ManufacturerName))]
        public string ManufacturerName { get; set; }
        
        [LocalizedColumn("Manufacturer Contact Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ManufacturerContactEmail))]
        public string ManufacturerContactEmail { get; set; }
        
        [LocalizedColumn("Manufacturer Contact", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ManufacturerContactName))]
        public string ManufacturerContactName { get; set; }
        
        [LocalizedColumn("Manufacturer Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ManufacturerEmail))]
        public string ManufacturerEmail { get; set; }
        
        // The priority text and its label are stored side by side. PrioritySequence below is a
        // separate number and is not computed from either.
        [LocalizedColumn("Order Priority Text", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderPriorityText))]
        public string OrderPriorityText { get; set; }
        
        [LocalizedColumn("Order Priority Text Label", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderPriorityTextLabel))]
        public string OrderPriorityTextLabel { get; set; }
        
        // Non-nullable Int32, so it reads 0 until assigned. In ascending order, unassigned rows
        // sort before any positive value.
        [LocalizedColumn("Priority Sequence", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.PrioritySequence))]
        public Int32 PrioritySequence { get; set; }
        
        [LocalizedColumn("Order Source Text", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderSourceText))]
        public string OrderSourceText { get; set; }
        
        [LocalizedColumn("Order Source Text Label", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderSourceTextLabel))]
        public string OrderSourceTextLabel { get; set; }
        
        // OrderStatusText and OrderStatusTextLangLabel share the caption "Status Description". The
        // order type, pay method, ship method, line status and line reason code pairs below share
        // captions in the same way.
        [LocalizedColumn("Status Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderStatusText))]
        public string OrderStatusText { get; set; }
        
        [LocalizedColumn("Status Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderStatusTextLangLabel))]
        public string OrderStatusTextLangLabel { get; set; }
        
        // Non-nullable Int16, so an unset row reads 0. CustomerRecordStatus further down is an
        // Int16? and UomRecordStatus a plain Int16, so the three status columns treat absence
        // differently.
        [LocalizedColumn("Order Status Record Status", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderStatusRecordStatus))]
        public Int16 OrderStatusRecordStatus { get; set; }
        
        // Unlike the status pair, the reason code text and its label carry different captions,
        // "Reason Code" and "Reason Code Label".
        [LocalizedColumn("Reason Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ReasonCodeText))]
        public string ReasonCodeText { get; set; }
        
        [LocalizedColumn("Reason Code Label", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ReasonCodeTextLangLabel))]
        public string ReasonCodeTextLangLabel { get; set; }
        
        [LocalizedColumn("Order Type Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderTypeText))]
        public string OrderTypeText { get; set; }
        
        [LocalizedColumn("Order Type Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderTypeTextLangLabel))]
        public string OrderTypeTextLangLabel { get; set; }
        
        // The three order code columns carry three different captions. OrderCodeTypeText is
        // captioned "Order Code Description" and OrderCodeTypeLangLabel "Order Code Type
        // Description", so match them by property name.
        [LocalizedColumn("Order Code Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderCodeName))]
        public string OrderCodeName { get; set; }
        
        [LocalizedColumn("Order Code Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderCodeTypeText))]
        public string OrderCodeTypeText { get; set; }
        
        [LocalizedColumn("Order Code Type Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderCodeTypeLangLabel))]
        public string OrderCodeTypeLangLabel { get; set; }
        
        [LocalizedColumn("Pay Method Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.PayMethodText))]
        public string PayMethodText { get; set; }
        
        [LocalizedColumn("Pay Method Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.PayMethodTextLangLabel))]
        public string PayMethodTextLangLabel { get; set; }
        
        [LocalizedColumn("Shipper", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipperName))]
        public string ShipperName { get; set; }
        
        [LocalizedColumn("Ship Method Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipMethodText))]
        public string ShipMethodText { get; set; }
        
        [LocalizedColumn("Ship Method Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipMethodTextLangLabel))]
        public string ShipMethodTextLangLabel { get; set; }
        
        // The kit quantities, price and total are nullable Decimals stored as given, and
        // KitLineTotal is not computed from KitPrice and KitRequested here. Example: KitPrice 5
        // and KitRequested 3 leave KitLineTotal at whatever was assigned, not 15.
        [LocalizedColumn("Kit Complete", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.KitComplete))]
        public Decimal? KitComplete { get; set; }
        
        [LocalizedColumn("Kit Requested", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.KitRequested))]
        public Decimal? KitRequested { get; set; }
        
        [LocalizedColumn("Kit Price", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.KitPrice))]
        public Decimal? KitPrice { get; set; }
        
        [LocalizedColumn("Kit Line Total", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.KitLineTotal))]
        public Decimal? KitLineTotal { get; set; }
        
        [LocalizedColumn("Kit Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.KitNumber))]
        public string KitNumber { get; set; }
        
        [LocalizedColumn("Kit Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.KitDescription))]
        public string KitDescription { get; set; }
        
        [LocalizedColumn("Receipt Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ReceiptNumber))]
        public string ReceiptNumber { get; set; }
        
        [LocalizedColumn("Line Status", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderLineStatusText))]
        public string OrderLineStatusText { get; set; }
        
        [LocalizedColumn("Line Status", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderLineStatusTextLangLabel))]
        public string OrderLineStatusTextLangLabel { get; set; }
        
        [LocalizedColumn("Line Reason Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderLineReasonCodeText))]
        public string OrderLineReasonCodeText { get; set; }
        
        [LocalizedColumn("Line Reason Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.OrderLineReasonCodeTextLangLabel))]
        public string OrderLineReasonCodeTextLangLabel { get; set; }
        
        // UomName, UomAbbreviation and BaseUomName are separate strings. Which unit each quantity
        // pair uses is marked only by the "(Base UOM)" captions on the Base members.
        [LocalizedColumn("UOM Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.UomName))]
        public string UomName { get; set; }
        
        [LocalizedColumn("UOM Abbreviation", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.UomAbbreviation))]
        public string UomAbbreviation { get; set; }
        
        // Non-nullable Boolean, so an unassigned row reads false. Most flags in this class are
        // Boolean? and read null instead.
        [LocalizedColumn("Discrete", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.UomDiscrete))]
        public Boolean UomDiscrete { get; set; }
        
        [LocalizedColumn("UOM Record Status", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.UomRecordStatus))]
        public Int16 UomRecordStatus { get; set; }
        
        [LocalizedColumn("Base UOM Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BaseUomName))]
        public string BaseUomName { get; set; }
        
        // The caption "Customer Code" differs from the property name CustomerNumber.
        [LocalizedColumn("Customer Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerNumber))]
        public string CustomerNumber { get; set; }
        
        // CustomerFirstName and CustomerLastName carry the captions "Bill To First Name" and "Bill
        // To Last Name". BillToNameFirst and BillToNameLast use the same captions, so four columns
        // share two captions.
        [LocalizedColumn("Bill To First Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerFirstName))]
        public string CustomerFirstName { get; set; }
        
        [LocalizedColumn("Bill To Last Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerLastName))]
        public string CustomerLastName { get; set; }
        
        [LocalizedColumn("Company Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerCompanyName))]
        public string CustomerCompanyName { get; set; }
        
        [LocalizedColumn("Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerEmail))]
        public string CustomerEmail { get; set; }
        
        [LocalizedColumn("Web Site", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerWebsite))]
        public string CustomerWebsite { get; set; }
        
        [LocalizedColumn("Department", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerDepartment))]
        public string CustomerDepartment { get; set; }
        
        [LocalizedColumn("Contact First Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerContactFirstName))]
        public string CustomerContactFirstName { get; set; }
        
        [LocalizedColumn("Contact Last Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerContactLastName))]
        public string CustomerContactLastName { get; set; }
        
        [LocalizedColumn("Contact Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerContactEmail))]
        public string CustomerContactEmail { get; set; }
        
        // Nullable customer date, normalised to Utc by the same rule as DateStarted.
        [LocalizedColumn("Date Added", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerDateAdded))]
        public DateTime? CustomerDateAdded {
            get => _fldCustomerDateAdded;
            // Null stays null. A Local value is shifted by the machine's offset, and an
            // Unspecified one is only relabelled.
            set => _fldCustomerDateAdded = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        [LocalizedColumn("Allow Shorting", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerAllowShorting))]
        public Boolean? CustomerAllowShorting { get; set; }
        
        // CustomerUserId, CustomerCreatedBy and CustomerLastUpdatedBy are independent Guid?
        // values. None is checked against another, and null means not supplied.
        [LocalizedColumn("Person Id", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerUserId))]
        public Guid? CustomerUserId { get; set; }
        
        [LocalizedColumn("Created By", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerCreatedBy))]
        public Guid? CustomerCreatedBy { get; set; }
        
        // Every customer date is stored with Kind Utc. Subtracting CustomerCreatedDate from
        // CustomerLastUpdatedDate therefore gives a span that does not depend on how each value
        // was labelled on input, as long as any Unspecified input was already UTC.
        [LocalizedColumn("Created Date", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerCreatedDate))]
        public DateTime? CustomerCreatedDate {
            get => _fldCustomerCreatedDate;
            set => _fldCustomerCreatedDate = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        [LocalizedColumn("Last Updated By", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerLastUpdatedBy))]
        public Guid? CustomerLastUpdatedBy { get; set; }
        
        [LocalizedColumn("Last Updated Date", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerLastUpdatedDate))]
        public DateTime? CustomerLastUpdatedDate {
            get => _fldCustomerLastUpdatedDate;
            // An Unspecified value is taken to be UTC already. Local wall-clock time passed in
            // with Kind Unspecified is stored unshifted and then reads as UTC.
            set => _fldCustomerLastUpdatedDate = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        // Int16? here, so null and 0 are distinct states, unlike OrderStatusRecordStatus.
        [LocalizedColumn("Record Status", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CustomerRecordStatus))]
        public Int16? CustomerRecordStatus { get; set; }
        
        // The supplier columns are independent nullable strings. Several captions ("Email", "Web
        // Site", "Company Name", "Department", "Phone Number") are shared with other contact
        // groups in this class.
        [LocalizedColumn("Supplier Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierName))]
        public string SupplierName { get; set; }
        
        [LocalizedColumn("Supplier Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierNumber))]
        public string SupplierNumber { get; set; }
        
        [LocalizedColumn("Web Site", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierWebsite))]
        public string SupplierWebsite { get; set; }
        
        [LocalizedColumn("Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierEmail))]
        public string SupplierEmail { get; set; }
        
        [LocalizedColumn("First Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierNameLast))]
        public string SupplierNameLast { get; set; }
        
        [LocalizedColumn("Last Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierNameFirst))]
        public string SupplierNameFirst { get; set; }
        
        [LocalizedColumn("Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierContactEmail))]
        public string SupplierContactEmail { get; set; }
        
        [LocalizedColumn("Phone Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierContactPhone))]
        public string SupplierContactPhone { get; set; }
        
        [LocalizedColumn("Company Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierContactCompany))]
        public string SupplierContactCompany { get; set; }
        
        [LocalizedColumn("Department", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierContactDepartment))]
        public string SupplierContactDepartment { get; set; }
        
        // The supplier address uses four numbered lines plus postal code, state/province and
        // country. Its captions read "Address" and then "Address (Line n)", which differs from the
        // bill-to and ship-to wording.
        [LocalizedColumn("Address", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierAddressLine1))]
        public string SupplierAddressLine1 { get; set; }
        
        [LocalizedColumn("Address (Line 2)", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierAddressLine2))]
        public string SupplierAddressLine2 { get; set; }
        
        [LocalizedColumn("Address (Line 3)", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierAddressLine3))]
        public string SupplierAddressLine3 { get; set; }
        
        [LocalizedColumn("Address (Line 4)", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierAddressLine4))]
        public string SupplierAddressLine4 { get; set; }
        
        [LocalizedColumn("Postal Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierPostalCode))]
        public string SupplierPostalCode { get; set; }
        
        [LocalizedColumn("State/Province", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierStateProvince))]
        public string SupplierStateProvince { get; set; }
        
        [LocalizedColumn("Country", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SupplierCountry))]
        public string SupplierCountry { get; set; }
        
        // The bill-to group has the same shape as the RMA and ship-to groups below: last and first
        // name, four address lines, city, state/province, country, postal code, phone, email,
        // company and department, all stored as independent strings.
        [LocalizedColumn("Bill To Last Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToNameLast))]
        public string BillToNameLast { get; set; }
        
        [LocalizedColumn("Bill To First Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToNameFirst))]
        public string BillToNameFirst { get; set; }
        
        [LocalizedColumn("Bill To Address Line 1", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToAddressLine1))]
        public string BillToAddressLine1 { get; set; }
        
        [LocalizedColumn("Bill To Address Line 2", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToAddressLine2))]
        public string BillToAddressLine2 { get; set; }
        
        [LocalizedColumn("Bill To Address Line 3", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToAddressLine3))]
        public string BillToAddressLine3 { get; set; }
        
        [LocalizedColumn("Bill To Address Line 4", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToAddressLine4))]
        public string BillToAddressLine4 { get; set; }
        
        [LocalizedColumn("Bill To Address City", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToAddressCity))]
        public string BillToAddressCity { get; set; }
        
        [LocalizedColumn("Bill To State/Province", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToStateProvince))]
        public string BillToStateProvince { get; set; }
        
        [LocalizedColumn("Bill To Country", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToCountry))]
        public string BillToCountry { get; set; }
        
        [LocalizedColumn("Bill To Postal Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToPostalCode))]
        public string BillToPostalCode { get; set; }
        
        // The bill-to phone, email and company use the generic captions "Phone Number", "Email"
        // and "Company Name", while the department is captioned "Bill To Department".
        [LocalizedColumn("Phone Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToContactPhone))]
        public string BillToContactPhone { get; set; }
        
        [LocalizedColumn("Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToContactEmail))]
        public string BillToContactEmail { get; set; }
        
        [LocalizedColumn("Company Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToContactCompany))]
        public string BillToContactCompany { get; set; }
        
        [LocalizedColumn("Bill To Department", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.BillToContactDepartment))]
        public string BillToContactDepartment { get; set; }
        
        // The RMA captions carry an "RMA" prefix for name and address columns but fall back to
        // generic captions for the contact columns from RmaContactPhone on.
        [LocalizedColumn("RMA Last Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaNameLast))]
        public string RmaNameLast { get; set; }
        
        [LocalizedColumn("RMA First Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaNameFirst))]
        public string RmaNameFirst { get; set; }
        
        [LocalizedColumn("RMA Address Line 1", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaAddressLine1))]
        public string RmaAddressLine1 { get; set; }
        
        [LocalizedColumn("RMA Address Line 2", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaAddressLine2))]
        public string RmaAddressLine2 { get; set; }
        
        [LocalizedColumn("RMA Address Line 3", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaAddressLine3))]
        public string RmaAddressLine3 { get; set; }
        
        [LocalizedColumn("RMA Address Line 4", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaAddressLine4))]
        public string RmaAddressLine4 { get; set; }
        
        [LocalizedColumn("RMA Address City", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaAddressCity))]
        public string RmaAddressCity { get; set; }
        
        [LocalizedColumn("RMA State/Province", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaStateProvince))]
        public string RmaStateProvince { get; set; }
        
        [LocalizedColumn("RMA Country", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaCountry))]
        public string RmaCountry { get; set; }
        
        [LocalizedColumn("RMA Postal Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaPostalCode))]
        public string RmaPostalCode { get; set; }
        
        [LocalizedColumn("Phone Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaContactPhone))]
        public string RmaContactPhone { get; set; }
        
        [LocalizedColumn("Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaContactEmail))]
        public string RmaContactEmail { get; set; }
        
        [LocalizedColumn("Company Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaContactCompany))]
        public string RmaContactCompany { get; set; }
        
        [LocalizedColumn("Department", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.RmaContactDepartment))]
        public string RmaContactDepartment { get; set; }
        
        [LocalizedColumn("Ship To Last Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToNameLast))]
        public string ShipToNameLast { get; set; }
        
        [LocalizedColumn("Ship To First Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToNameFirst))]
        public string ShipToNameFirst { get; set; }
        
        [LocalizedColumn("Address Line 1", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToAddressLine1))]
        public string ShipToAddressLine1 { get; set; }
        
        [LocalizedColumn("Address Line 2", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToAddressLine2))]
        public string ShipToAddressLine2 { get; set; }
        
        [LocalizedColumn("Address Line 3", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToAddressLine3))]
        public string ShipToAddressLine3 { get; set; }
        
        [LocalizedColumn("Address Line 4", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToAddressLine4))]
        public string ShipToAddressLine4 { get; set; }
        
        [LocalizedColumn("City", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToAddressCity))]
        public string ShipToAddressCity { get; set; }
        
        [LocalizedColumn("State/Province", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToStateProvince))]
        public string ShipToStateProvince { get; set; }
        
        [LocalizedColumn("Country", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToCountry))]
        public string ShipToCountry { get; set; }
        
        [LocalizedColumn("Postal Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToPostalCode))]
        public string ShipToPostalCode { get; set; }
        
        [LocalizedColumn("Phone Number", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToContactPhone))]
        public string ShipToContactPhone { get; set; }
        
        [LocalizedColumn("Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToContactEmail))]
        public string ShipToContactEmail { get; set; }
        
        [LocalizedColumn("Company Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToContactCompany))]
        public string ShipToContactCompany { get; set; }
        
        [LocalizedColumn("Department", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ShipToContactDepartment))]
        public string ShipToContactDepartment { get; set; }
        
        // Nullable, like ToSiteId and FromSiteId, so a row may have no site at all.
        [LocalizedColumn("Site Id", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SiteId))]
        public Int32? SiteId { get; set; }
        
        [LocalizedColumn("Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SiteName))]
        public string SiteName { get; set; }
        
        [LocalizedColumn("Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.SiteDescription))]
        public string SiteDescription { get; set; }
        
        // The caption "Code" is shared by LocationCode, ToLocationCode and FromLocationCode.
        // "Name" and "Description" are likewise shared by the three site groups.
        [LocalizedColumn("Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationCode))]
        public string LocationCode { get; set; }
        
        [LocalizedColumn("Location Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationDescription))]
        public string LocationDescription { get; set; }
        
        // Named DefaultLocation here but ToLocationDefault and FromLocationDefault in the other
        // groups, so a search for one spelling misses the others.
        [LocalizedColumn("Default Location", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.DefaultLocation))]
        public Boolean? DefaultLocation { get; set; }
        
        // A Decimal sequence like SequenceNumber, so fractional positions are representable.
        [LocalizedColumn("Sequence", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationSequence))]
        public Decimal? LocationSequence { get; set; }
        
        // An Int32? captioned "Saleable Storage Level", so it holds a number rather than a yes/no
        // flag.
        [LocalizedColumn("Saleable Storage Level", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationSaleable))]
        public Int32? LocationSaleable { get; set; }
        
        [LocalizedColumn("Location Width", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationWidth))]
        public Decimal? LocationWidth { get; set; }
        
        // In this group, Precision(18, 8) sits on height, volume, maximum weight and maximum
        // volume but not on width or depth. The To and From groups carry it only on volume,
        // maximum weight and maximum volume. Anything that reads the attribute therefore treats
        // these columns differently from their neighbours.
        [Precision(18, 8)]
        [LocalizedColumn("Location Height", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationHeight))]
        public Decimal? LocationHeight { get; set; }
        
        [LocalizedColumn("Location Depth", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationDepth))]
        public Decimal? LocationDepth { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Location Volume", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationVolume))]
        public Decimal? LocationVolume { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Maximum Weight", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationMaxWeight))]
        public Decimal? LocationMaxWeight { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Maximum Volume", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.LocationMaxVolume))]
        public Decimal? LocationMaxVolume { get; set; }
        
        // The To group repeats the location columns with To-prefixed names and the same captions,
        // so captions alone cannot tell it from the main or From location.
        [LocalizedColumn("To Site Id", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToSiteId))]
        public Int32? ToSiteId { get; set; }
        
        [LocalizedColumn("Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToSiteName))]
        public string ToSiteName { get; set; }
        
        [LocalizedColumn("Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToSiteDescription))]
        public string ToSiteDescription { get; set; }
        
        [LocalizedColumn("Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationCode))]
        public string ToLocationCode { get; set; }
        
        [LocalizedColumn("Location Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationDescription))]
        public string ToLocationDescription { get; set; }
        
        [LocalizedColumn("Default Location", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationDefault))]
        public Boolean? ToLocationDefault { get; set; }
        
        [LocalizedColumn("Sequence", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationSequence))]
        public Decimal? ToLocationSequence { get; set; }
        
        [LocalizedColumn("Saleable Storage Level", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationSaleable))]
        public Int32? ToLocationSaleable { get; set; }
        
        [LocalizedColumn("Location Width", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationWidth))]
        public Decimal? ToLocationWidth { get; set; }
        
        [LocalizedColumn("Location Height", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationHeight))]
        public Decimal? ToLocationHeight { get; set; }
        
        [LocalizedColumn("Location Depth", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationDepth))]
        public Decimal? ToLocationDepth { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Location Volume", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationVolume))]
        public Decimal? ToLocationVolume { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Maximum Weight", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationMaxWeight))]
        public Decimal? ToLocationMaxWeight { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Maximum Volume", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.ToLocationMaxVolume))]
        public Decimal? ToLocationMaxVolume { get; set; }
        
        // The From group mirrors the To group column for column, including where Precision(18, 8)
        // appears.
        [LocalizedColumn("From Site Id", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromSiteId))]
        public Int32? FromSiteId { get; set; }
        
        [LocalizedColumn("Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromSiteName))]
        public string FromSiteName { get; set; }
        
        [LocalizedColumn("Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromSiteDescription))]
        public string FromSiteDescription { get; set; }
        
        [LocalizedColumn("Code", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationCode))]
        public string FromLocationCode { get; set; }
        
        [LocalizedColumn("Location Description", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationDescription))]
        public string FromLocationDescription { get; set; }
        
        [LocalizedColumn("Default Location", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationDefault))]
        public Boolean? FromLocationDefault { get; set; }
        
        [LocalizedColumn("Sequence", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationSequence))]
        public Decimal? FromLocationSequence { get; set; }
        
        [LocalizedColumn("Saleable Storage Level", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationSaleable))]
        public Int32? FromLocationSaleable { get; set; }
        
        [LocalizedColumn("Location Width", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationWidth))]
        public Decimal? FromLocationWidth { get; set; }
        
        [LocalizedColumn("Location Height", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationHeight))]
        public Decimal? FromLocationHeight { get; set; }
        
        [LocalizedColumn("Location Depth", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationDepth))]
        public Decimal? FromLocationDepth { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Location Volume", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationVolume))]
        public Decimal? FromLocationVolume { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Maximum Weight", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationMaxWeight))]
        public Decimal? FromLocationMaxWeight { get; set; }
        
        [Precision(18, 8)]
        [LocalizedColumn("Maximum Volume", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FromLocationMaxVolume))]
        public Decimal? FromLocationMaxVolume { get; set; }
        
        // The creator's email, names and logon are four independent strings. None of them is
        // derived from a Guid in this row.
        [LocalizedColumn("Email", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CreatedByUserEmail))]
        public string CreatedByUserEmail { get; set; }
        
        [LocalizedColumn("First Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CreatedByFirstName))]
        public string CreatedByFirstName { get; set; }
        
        [LocalizedColumn("Last Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CreatedByLastName))]
        public string CreatedByLastName { get; set; }
        
        // The caption "User Name" differs from the property name CreatedByUserLogon.
        [LocalizedColumn("User Name", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.CreatedByUserLogon))]
        public string CreatedByUserLogon { get; set; }
        
        // NoteText is captioned just "Text". NoteAssociationId is nullable and stays null when the
        // row carries no note association.
        [LocalizedColumn("Text", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.NoteText))]
        public string NoteText { get; set; }
        
        [LocalizedColumn("Note Association Id", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.NoteAssociationId))]
        public Int32? NoteAssociationId { get; set; }
        
        // The last property, and also the last slot in the DebuggerDisplay template. A property
        // added after it also needs a slot there to appear in the debugger.
        [LocalizedColumn("Form Id", typeof(PelmeviaOdaModelResources.Schema.VOrderReadyForArchive.FormId))]
        public Int32? FormId { get; set; }
    }
}
