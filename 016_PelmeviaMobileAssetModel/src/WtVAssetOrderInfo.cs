/*
 * Holds one flattened row that combines an asset order with one of its lines, the asset and asset
 * type on it, an optional transaction and receipt, customer and supplier details, shipping and
 * payment lookups, location and site, and the creating user. Everything is data: auto-properties
 * plus four DateTime properties whose setters convert values to Utc kind before storing them.
 * DateStarted is nullable, but DateDue, DateComplete and ReceiveDate are not, so until assigned
 * those three read as DateTime.MinValue with Kind Unspecified. Order-level and line-level costs
 * sit side by side as separate nullable decimals, and nothing here computes one from the other.
 */
using Pelmevia.Common.Interface;
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Implements only IPelmeviaEntity, not IPelmeviaApplicationId, so unlike the maintenance row
    /// type it carries no ApplicationId stamp.
    /// </summary>
    public class WtVAssetOrderInfo : IPelmeviaEntity
    {
        /// <summary>
        /// Nullable, so a row with no transaction keeps null, while AssetId and OrderId are
        /// non-nullable and read 0 until assigned.
        /// </summary>
        [Display(Name = @"Transaction Id",
            Prompt = @"",
            ShortName = @"Transaction Id",
            Description = @"")]
        public Int32? AssetTransactionId { get; set; }



        /// <summary>
        /// A string that stays null until assigned, independent of AssetTransactionId.
        /// </summary>
        [Display(Name = @"ReceiptNumber",
            Prompt = @"",
            ShortName = @"ReceiptNumber",
            Description = @"")]
        public string ReceiptNumber { get; set; }



        [Display(Name = @"AssetId",
                    Prompt = @"",
                    ShortName = @"AssetId",
                    Description = @"")]
        public int AssetId { get; set; }


        [Display(Name = @"Tag",
            Prompt = @"Asset Tag",
            ShortName = @"Asset Tag",
            Description = @"The value on the Asset Tag in this row (if any)")]
        public string AssetTag { get; set; }


        [Display(Name = @"Asset Description",
            Prompt = @"The Description for this Asset",
            ShortName = @"Asset Description",
            Description = @"The value on the Description of the Asset in this view.")]
        public string AssetDescription { get; set; }


        /// <summary>
        /// Held as a string, so it is compared and sorted as text, not numerically.
        /// </summary>
        [Display(Name = @"Type Number",
            Prompt = @"",
            ShortName = @"Type Number",
            Description = @"")]
        public string AssetTypeNumber { get; set; }

        [Display(Name = @"Type Description",
            Prompt = @"",
            ShortName = @"Type Description",
            Description = @"")]
        public string AssetTypeDescription { get; set; }



        /// <summary>
        /// Non-nullable order id that reads 0 until assigned.
        /// </summary>
        [Display(Name = @"Order Id",
                    Prompt = @"",
                    ShortName = @"Order Id",
                    Description = @"")]
        public int OrderId { get; set; }



        /// <summary>
        /// Non-nullable integer id; OrderTypeText and OrderTypeTextLangLabel are text values
        /// assigned separately.
        /// </summary>
        [Display(Name = @"Order Type",
                    Prompt = @"Lookup value (integer)",
                    ShortName = @"Order Type",
                    Description = @"Lookup value (integer)")]
        public int OrderTypeId { get; set; }




        /// <summary>
        /// A string, so "10" sorts before "9" under text ordering.
        /// </summary>
        [Display(Name = @"Order Number",
            Prompt = @"",
            ShortName = @"Order Number",
            Description = @"")]
        public string OrderNumber { get; set; }



        [Display(Name = @"Date Started",
                    Prompt = @"",
                    ShortName = @"Date Started",
                    Description = @"")]
        public DateTime? DateStarted
        {
            // Returns null or a value of Kind Utc, because only the setter writes the field.
            get { return _fldDateStarted; }
            // Normalizes to UTC: null stays null, an Unspecified value is relabeled Utc with its
            // clock time kept, and a Local value goes through ToUniversalTime. Example: 09:00
            // Local on a machine at UTC+2 becomes 07:00 Utc, while 09:00 Unspecified becomes 09:00
            // Utc.
            set { _fldDateStarted = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        /// <summary>
        /// Backing field, written only through the DateStarted setter.
        /// </summary>
        private DateTime? _fldDateStarted;





        [Display(Name = @"Date Due",
                    Prompt = @"",
                    ShortName = @"Date Due",
                    Description = @"")]
        public DateTime DateDue
        {
            // Until the setter runs, this returns default(DateTime), which is DateTime.MinValue
            // with Kind Unspecified; that is the only way this getter yields a non-Utc value.
            get { return _fldDateDue; }
            // Non-nullable, so there is no null branch: an Unspecified value is relabeled Utc
            // unshifted and any other value goes through ToUniversalTime.
            set { _fldDateDue = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }
        /// <summary>
        /// Starts as default(DateTime) and is changed only through the DateDue setter.
        /// </summary>
        private DateTime _fldDateDue;



        /// <summary>
        /// Its Display Name is "Date Paid" while the property is DateComplete; code keyed on
        /// Display Name sees the former.
        /// </summary>
        [Display(Name = @"Date Paid",
                    Prompt = @"",
                    ShortName = @"Date Paid",
                    Description = @"")]
        public DateTime DateComplete
        {
            // Returns DateTime.MinValue with Kind Unspecified until assigned, and a Utc-kind value
            // afterwards.
            get { return _fldDateComplete; }
            // Same non-nullable UTC rule as DateDue.
            set { _fldDateComplete = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }
        private DateTime _fldDateComplete;



        /// <summary>
        /// Non-nullable like DateDue, so a row with no receipt date cannot hold null and reads as
        /// DateTime.MinValue until set.
        /// </summary>
        [Display(Name = @"Date Received",
                    Prompt = @"",
                    ShortName = @"Date Received",
                    Description = @"")]
        public DateTime ReceiveDate
        {
            get { return _fldReceiveDate; }
            // An Unspecified receive time is stored as the same clock time marked Utc; a Local
            // time is shifted by the machine offset.
            set { _fldReceiveDate = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }
        private DateTime _fldReceiveDate;



        /// <summary>
        /// Separate from AltReferenceNumber; both use ShortName "Reference Number".
        /// </summary>
        [Display(Name = @"Reference Number",
                    Prompt = @"",
                    ShortName = @"Reference Number",
                    Description = @"")]
        public string ReferenceNumber { get; set; }



        /// <summary>
        /// Order-level flag, separate from LineIsDropShip; nothing here keeps the two in agreement,
        /// and null stays distinct from false.
        /// </summary>
        [Display(Name = @"IsDropShip",
            Prompt = @"Placed from form to header (from assetinformation) - warning: this might not be accurate if they do not click on the tools within the header",
            ShortName = @"Is DropShip",
            Description = @"Is DropShip")]
        public Boolean? IsDropShip { get; set; }



        /// <summary>
        /// Order-level text, separate from LineDescriptionText.
        /// </summary>
        [Display(Name = @"DescriptionText",
                    Prompt = @"Description Text",
                    ShortName = @"Description Text",
                    Description = @"")]
        public string DescriptionText { get; set; }



        /// <summary>
        /// Order-level discount, stored as given; it is not applied to any total in this type.
        /// </summary>
        [Display(Name = @"DiscountAmount",
                    Prompt = @"",
                    ShortName = @"DiscountAmount",
                    Description = @"")]
        public decimal? DiscountAmount { get; set; }



        /// <summary>
        /// Nullable, so a row with no shipping cost keeps null, which stays distinct from 0.
        /// </summary>
        [Display(Name = @"ShippingCost",
                    Prompt = @"Total Cost of Shipping",
                    ShortName = @"ShippingCost",
                    Description = @"Total Cost of Shipping")]
        public decimal? ShippingCost { get; set; }



        [Display(Name = @"HandlingCost",
                    Prompt = @"",
                    ShortName = @"HandlingCost",
                    Description = @"")]
        public decimal? HandlingCost { get; set; }



        /// <summary>
        /// Order-level tax, separate from LineTaxCost.
        /// </summary>
        [Display(Name = @"TaxCost",
                    Prompt = @"",
                    ShortName = @"TaxCost",
                    Description = @"")]

        public decimal? TaxCost { get; set; }



        /// <summary>
        /// Not computed here: changing ShippingCost, HandlingCost, TaxCost or DiscountAmount does
        /// not update TotalCost or GrandTotalCost.
        /// </summary>
        [Display(Name = @"TotalCost",
                    Prompt = @"",
                    ShortName = @"TotalCost",
                    Description = @"")]
        public decimal? TotalCost { get; set; }



        /// <summary>
        /// Assigned independently of TotalCost, so the two can hold any values relative to each
        /// other.
        /// </summary>
        [Display(Name = @"Grand Total Cost",
                    Prompt = @"",
                    ShortName = @"Grand Total Cost",
                    Description = @"")]
        public decimal? GrandTotalCost { get; set; }



        #region Alternate references
        /// <summary>
        /// A second reference string beside ReferenceNumber, with the same ShortName.
        /// </summary>
        [Display(Name = @"Alternate Reference Number",
            Prompt = @"The value on the Reference Number.",
            ShortName = @"Reference Number",
            Description = @"The value on the Reference Number.")]
        public string AltReferenceNumber { get; set; }



        [Display(Name = @"Order Type",
            Prompt = @"The value from the Description of the LangLabel which corresponds to the Type of the order (based on the Id).",
            ShortName = @"Order Type",
            Description = @"The value from the Description of the LangLabel which corresponds to the Type of the order (based on the Id).")]
        public string OrderTypeText { get; set; }


        /// <summary>
        /// Translation key that pairs with OrderTypeText; both are set separately from OrderTypeId.
        /// </summary>
        [Display(Name = @"OrderTypeTextLangLabel",
                    Prompt = @"Lookup value on the name in the Lang_Label for translation",
                    ShortName = @"OrderTypeTextLangLabel",
                    Description = @"Lookup value on the name in the Lang_Label for translation")]
        public string OrderTypeTextLangLabel { get; set; }


        /// <summary>
        /// Non-nullable, so an unset status reads 0.
        /// </summary>
        [Display(Name = @"OrderStatusId",
                    Prompt = @"The Id of Status for the WasherOrder",
                    ShortName = @"OrderStatusId",
                    Description = @"The Id of Status for the WasherOrder")]
        public int OrderStatusId { get; set; }

        [Display(Name = @"Order Status",
            Prompt = @"The value from the Description of the LangLabel which corresponds text version of the status of the order (based on the Id).",
            ShortName = @"Order Status",
            Description = @"The value from the Description of the LangLabel which corresponds text version of the status of the order (based on the Id).")]
        public string OrderStatusText { get; set; }

        /// <summary>
        /// Translation key that pairs with OrderStatusText.
        /// </summary>
        [Display(Name = @"Status LangLabel",
                    Prompt = @"The value from the Name of the LangLabel which corresponds text version of the status of the order (based on the Id).",
                    ShortName = @"Status LangLabel",
                    Description = @"The value from the Name of the LangLabel which corresponds text version of the status of the order (based on the Id).")]
        public string OrderStatusTextLangLabel { get; set; }

        [Display(Name = @"Reason Code",
            Prompt = @"The value from the Description of the LangLabel which corresponds Text for the ReasonCodeId.",
            ShortName = @"Reason Code",
            Description = @"The value from the Description of the LangLabel which corresponds to the Text for the ReasonCodeId.")]
        public string ReasonCodeText { get; set; }

        /// <summary>
        /// Translation key that pairs with ReasonCodeText; this row carries no ReasonCodeId of its
        /// own.
        /// </summary>
        [Display(Name = @"Reason Code LangLabel",
            Prompt = @"The value of the Name attribute on the LangLabel which corresponds to the Text for the ReasonCodeId.",
            ShortName = @"Reason Code LangLabel",
            Description = @"The value of the Name attribute on the LangLabel which corresponds to the Text for the ReasonCodeId.")]
        public string ReasonCodeTextLangLabel { get; set; }

        [Display(Name = @"Order Source",
            Prompt = @"The value from the Description of the LangLabel corresponding to where where this order originated.",
            ShortName = @"Order Source",
            Description = @"The value from the Description of the LangLabel corresponding to where where this order originated.")]
        public string OrderSourceText { get; set; }

        /// <summary>
        /// Translation key that pairs with OrderSourceText.
        /// </summary>
        [Display(Name = @"Order Source Label",
            Prompt = @"The value of the Name attribute on the LangLabel corresponding to where where this order originated.",
            ShortName = @"Order Source Label",
            Description = @"The value of the Name attribute on the LangLabel corresponding to where where this order originated.")]
        public string OrderSourceTextLabel { get; set; }

        [Display(Name = @"Order Priority",
            Prompt = @"The value of the Description of the LangLabel which corresponds to the Priority for this assigned user's instance.",
            ShortName = @"Order Priority",
            Description = @"The value of the Description of the LangLabel which corresponds to the Priority for this assigned user's instance.")]
        public string OrderPriorityText { get; set; }

        /// <summary>
        /// Translation key that pairs with OrderPriorityText.
        /// </summary>
        [Display(Name = @"Order Priority Label",
            Prompt = @"The value from the Name attribute on the LangLabel which corresponds to the Priority for this assigned user's instance.",
            ShortName = @"Order Priority Label",
            Description = @"The value from the Name attribute on the LangLabel which corresponds to the Priority for this assigned user's instance.")]
        public string OrderPriorityTextLabel { get; set; }

        /// <summary>
        /// Numeric, so sorting on it orders priorities numerically (2 before 10), whereas sorting
        /// OrderPriorityText would order them as text.
        /// </summary>
        [Display(Name = @"Priority Sequence",
                    Prompt = @"The value of the Sequence attribute on the LangLabel which corresponds to the Priority for this assigned user's instance.",
                    ShortName = @"Priority Sequence",
                    Description = @"The value of the Sequence attribute on the LangLabel which corresponds to the Priority for this assigned user's instance.")]
        public int PrioritySequence { get; set; }

        /// <summary>
        /// Customer details are split into company fields and contact fields, with the Descriptions
        /// naming which CompanyType fills each; this type does not enforce that split.
        /// </summary>
        [Display(Name = @"Customer Company Name",
            Prompt = @"The Name of the Customer",
            ShortName = @"Customer Company Name",
            Description = @"The value of the CompanyName on the Customer entity if the CompanyType=1")]
        public string CustomerCompanyName { get; set; }

        /// <summary>
        /// Shares the Display Name "Customer Email" with CustomerEmail, so only ShortName and the
        /// property name distinguish them.
        /// </summary>
        [Display(Name = @"Customer Email",
            Prompt = @"Contact Email",
            ShortName = @"Contact Email",
            Description = @"The value of the EmailAddress on the Customer entity if the CompanyType=2")]
        public string CustomerContactEmail { get; set; }

        [Display(Name = @"Customer Contact First Name",
            Prompt = @"Contact First Name",
            ShortName = @"Contact First Name",
            Description = @"The value of the FirstName on the Customer entity if the CompanyType=2")]
        public string CustomerContactFirstName { get; set; }

        [Display(Name = @"Customer Contact Last Name",
            Prompt = @"Contact Last Name",
            ShortName = @"Contact Last Name",
            Description = @"The value of the LastName on the Customer entity if the CompanyType=2")]
        public string CustomerContactLastName { get; set; }

        [Display(Name = @"Customer Department",
            Prompt = @"Customer Department",
            ShortName = @"Customer Department",
            Description = @"The value of the Department on the Customer entity if the CompanyType=1")]
        public string CustomerDepartment { get; set; }

        /// <summary>
        /// Company email; see CustomerContactEmail for the contact variant with the same Display
        /// Name.
        /// </summary>
        [Display(Name = @"Customer Email",
            Prompt = @"Company Email",
            ShortName = @"Company Email",
            Description = @"The value of the EmailAddress on the Customer entity if the CompanyType=1")]
        public string CustomerEmail { get; set; }

        [Display(Name = @"Customer First Name",
            Prompt = @"Company First Name",
            ShortName = @"Company First Name",
            Description = @"The value of the FirstName on the Customer entity if the CompanyType=1")]
        public string CustomerFirstName { get; set; }

        [Display(Name = @"Customer Last Name",
            Prompt = @"Company Last Name",
            ShortName = @"Company Last Name",
            Description = @"The value of the LastName on the Customer entity if the CompanyType=1")]
        public string CustomerLastName { get; set; }

        /// <summary>
        /// Held as a string, so values compare as text.
        /// </summary>
        [Display(Name = @"Customer Number",
            Prompt = @"Customer Number",
            ShortName = @"Customer Number",
            Description = @"The number/acronym of the Customer (unique to JalbeRo)")]
        public string CustomerNumber { get; set; }

        [Display(Name = @"Customer Website",
            Prompt = @"Company URL",
            ShortName = @"Company URL",
            Description = @"The value of the Website on the Customer entity if the CompanyType=1")]
        public string CustomerWebsite { get; set; }

        /// <summary>
        /// The customer id is a string here, while SupplierId is an int and CustomerId on
        /// WtVAssetTransactionCheckout is an int?; a conversion is needed when matching them.
        /// </summary>
        [Display(Name = @"Customer Id",
            Prompt = @"Internal ID",
            ShortName = @"Internal ID",
            Description = @"The record ID for the Customer (unique to JalbeRo)")]
        public string CustomerId { get; set; }

        [Display(Name = @"Supplier Email",
                    Prompt = @"Email of the supplier",
                    ShortName = @"Supplier Email",
                    Description = @"Email of the supplier")]
        public string SupplierEmail { get; set; }

        /// <summary>
        /// Non-nullable, so a row with no supplier reads 0.
        /// </summary>
        [Display(Name = @"Supplier Id",
            Prompt = @"Internal ID",
            ShortName = @"Internal ID",
            Description = @"The record ID for the Supplier (unique to JalbeRo)")]
        public int SupplierId { get; set; }

        [Display(Name = @"Supplier Name",
            Prompt = @"The Name of the Supplier",
            ShortName = @"Supplier Name",
            Description = @"The value of the Name on the Supplier entity")]
        public string SupplierName { get; set; }

        /// <summary>
        /// A string, separate from the integer SupplierId.
        /// </summary>
        [Display(Name = @"Supplier Number",
            Prompt = @"The value of the Number on the Supplier entity",
            ShortName = @"Supplier Number",
            Description = @"The value of the Number on the Supplier entity")]
        public string SupplierNumber { get; set; }

        [Display(Name = @"Supplier Website",
            Prompt = @"The value of the Website on the Supplier entity",
            ShortName = @"Supplier Website",
            Description = @"The value of the Website on the Supplier entity")]
        public string SupplierWebsite { get; set; }

        /// <summary>
        /// English text for the shipping method; ShipMethodTextLangLabel holds the translation key.
        /// </summary>
        [Display(Name = @"Ship Method",
            Prompt = @"The value from the Description of the LangLabel which corresponds Method for Shipping this order.",
            ShortName = @"Ship Method",
            Description = @"The value from the Description of the LangLabel which corresponds Method for Shipping this order.")]
        public string ShipMethodText { get; set; }

        [Display(Name = @"Ship Method LangLabel",
                    Prompt = @"The value from the Name of the LangLabel which corresponds to the Method for Shipping this order.",
                    ShortName = @"Ship Method LangLabel",
                    Description = @"The value from the Name of the LangLabel which corresponds Method for Shipping this order.")]

        public string ShipMethodTextLangLabel { get; set; }
        /// <summary>
        /// Plain text, not linked to ShipMethodText in this type.
        /// </summary>
        [Display(Name = @"Shipper Name",
            Prompt = @"The name of the Shipper",
            ShortName = @"Shipper Name",
            Description = @"The name of the Shipper")]
        public string ShipperName { get; set; }

        /// <summary>
        /// English text for the payment method; PayMethodTextLangLabel holds the translation key.
        /// </summary>
        [Display(Name = @"Pay Method",
            Prompt = @"The value from the Description of the LangLabel which corresponds to the Method for Paying on this order.",
            ShortName = @"Pay Method",
            Description = @"The value from the Description of the LangLabel which corresponds to the Method for Paying on this order.")]
        public string PayMethodText { get; set; }

        [Display(Name = @"Pay Method LangLabel",
            Prompt = @"The value from the Name of the LangLabel which corresponds to the Method for Paying on this order.",
            ShortName = @"Pay Method LangLabel",
            Description = @"The value from the Name of the LangLabel which corresponds to the Method for Paying on this order.")]
        public string PayMethodTextLangLabel { get; set; }


        /// <summary>
        /// Nullable, so a row with no storage location keeps null.
        /// </summary>
        [Display(Name = @"Location Id",
            Prompt = @"The Location Id of where this item should be stored",
            ShortName = @"Item Location",
            Description = @"The Location Id of where this item should be stored")]
        public int? LocationId { get; set; }

        [Display(Name = @"Location Code",
            Prompt = @"The value on LocationCode from the Location corresponding to the Item's value",
            ShortName = @"Location Code",
            Description = @"The value on LocationCode from the Location corresponding to the Item's value")]
        public string LocationCode { get; set; }

        /// <summary>
        /// Shares the Display Name "Location" used elsewhere; ShortName "Location Description"
        /// tells it apart.
        /// </summary>
        [Display(Name = @"Location",
            Prompt = @"The Location description",
            ShortName = @"Location Description",
            Description = @"The value on LocationCode from the Location corresponding to the Item's value")]
        public string LocationDescription { get; set; }

        [Display(Name = @"Site Description",
            Prompt = @"The Site Description",
            ShortName = @"Site Description",
            Description = @"The value on Description from the Site code")]
        public string SiteDescription { get; set; }

        /// <summary>
        /// Set independently of SiteId and SiteDescription.
        /// </summary>
        [Display(Name = @"Site Name",
            Prompt = @"The Site Name",
            ShortName = @"Site Name",
            Description = @"The value on Name from the Site code")]
        public string SiteName { get; set; }

        /// <summary>
        /// Nullable site id; it may be null while SiteName holds text.
        /// </summary>
        [Display(Name = @"Site Id",
            Prompt = @"The Site Id",
            ShortName = @"Site Id",
            Description = @"The value on Id from the Site code")]
        public int? SiteId { get; set; }
        #endregion Alternate references
        #region LINES
        /// <summary>
        /// Non-nullable, so each row carries a single line id, which reads 0 until assigned.
        /// </summary>
        [Display(Name = @"OrderLineId",
                    Prompt = @"",
                    ShortName = @"Asset Order Line Id",
                    Description = @"")]
        public int OrderLineId { get; set; }

        /// <summary>
        /// Non-nullable decimal that reads 0 until assigned; fractional quantities such as 1.5 are
        /// representable.
        /// </summary>
        [Display(Name = @"Qty Requested",
            Prompt = @"The quanitity requested",
            ShortName = @"Qty Requested",
            Description = @"The quanitity requested")]
        public decimal QuantityRequested { get; set; }


        /// <summary>
        /// Stored as given and never compared with QuantityRequested here.
        /// </summary>
        [Display(Name = @"Qty Complete",
            Prompt = @"The quanitity complete, if known",
            ShortName = @"Qty Complete",
            Description = @"The quanitity complete, if known")]
        public decimal QuantityComplete { get; set; }


        /// <summary>
        /// Nullable unit price. Nothing here multiplies it by a quantity: with QuantityRequested 3
        /// and ItemPrice 10.00, TotalLineCost stays whatever was assigned, not 30.00.
        /// </summary>
        [Display(Name = @"Item Price",
            Prompt = @"Item Cost",
            ShortName = @"Item Cost",
            Description = @"Item Cost")]
        public decimal? ItemPrice { get; set; }


        /// <summary>
        /// Line-level shipping cost, separate from the order-level ShippingCost.
        /// </summary>
        [Display(Name = @"OrderLineShippingCost",
                    Prompt = @"Line Shipping Cost",
                    ShortName = @"Line Shipping Cost",
                    Description = @"Line Shipping Cost")]
        public decimal? LineShippingCost { get; set; }


        [Display(Name = @"OrderLineHandlingCost",
                    Prompt = @"Handling Cost",
                    ShortName = @"Handling Cost",
                    Description = @"Handling Cost")]
        public decimal? LineHandlingCost { get; set; }


        /// <summary>
        /// Line-level tax, separate from the order-level TaxCost.
        /// </summary>
        [Display(Name = @"OrderLineTaxCost",
                    Prompt = @"Tax Cost",
                    ShortName = @"Tax Cost",
                    Description = @"Tax Cost")]
        public decimal? LineTaxCost { get; set; }


        /// <summary>
        /// Assigned, not derived; it stays independent of the other line cost fields and of
        /// TotalCost.
        /// </summary>
        [Display(Name = @"OrderLineTotalCost",
                    Prompt = @"Total Cost",
                    ShortName = @"Total Cost",
                    Description = @"Total Cost")]
        public decimal? TotalLineCost { get; set; }


        /// <summary>
        /// A nullable line flag, separate from the order-level IsDropShip.
        /// </summary>
        [Display(Name = @"Is DropShip",
                    Prompt = @"Is this a drop ship",
                    ShortName = @"Is DropShip",
                    Description = @"Is this a drop ship")]
        public Boolean? LineIsDropShip { get; set; }


        /// <summary>
        /// Line discount, stored as given and not subtracted from TotalLineCost here.
        /// </summary>
        [Display(Name = @"Order Line Discount",
                    Prompt = @"Order Line Discount",
                    ShortName = @"Order Line Discount",
                    Description = @"Order Line Discount")]
        public decimal? LineDiscountAmount { get; set; }


        /// <summary>
        /// Line-level text, separate from the order-level DescriptionText.
        /// </summary>
        [Display(Name = @"Line Description",
                    Prompt = @"Order Line Description",
                    ShortName = @"Line Description",
                    Description = @"Order Line Description")]
        public string LineDescriptionText { get; set; }
        #endregion
        #region Supplier
        /// <summary>
        /// A supplier SKU as text, separate from AssetTypeNumber.
        /// </summary>
        [Display(Name = @"Sku",
                    Prompt = @"SKU of the Supplier",
                    ShortName = @"Supplier SKU",
                    Description = @"SKU of the Supplier")]
        public string SupplierSku { get; set; }
        #endregion
        #region Contact
        /// <summary>
        /// The supplier contact strings are independent auto-properties, so any one of them may be
        /// null while others are set.
        /// </summary>
        [Display(Name = @"Supplier Contact First Name",
                    Prompt = @"Supplier Contact First Name",
                    ShortName = @"Supplier Contact First Name",
                    Description = @"Supplier Contact First Name")]
        public string SupplierContactNameFirst { get; set; }


        [Display(Name = @"Supplier Contact Last Name",
                    Prompt = @"Supplier Contact Last Name",
                    ShortName = @"Supplier Contact Last Name",
                    Description = @"Supplier Contact Last Name")]
        public string SupplierContactNameLast { get; set; }


        [Display(Name = @"Supplier Contact Phone",
                    Prompt = @"Supplier Contact Phone",
                    ShortName = @"Supplier Contact Phone",
                    Description = @"Supplier Contact Phone")]
        public string SupplierContactPhone { get; set; }


        [Display(Name = @"Supplier Contact Email",
                    Prompt = @"Supplier Contact Email",
                    ShortName = @"Supplier Contact Email",
                    Description = @"Supplier Contact Email")]
        public string SupplierContactEmail { get; set; }


        /// <summary>
        /// Text for the contact's company, independent of SupplierName.
        /// </summary>
        [Display(Name = @"Supplier Contact Company",
                    Prompt = @"Supplier Contact Company",
                    ShortName = @"Supplier Contact Company",
                    Description = @"Supplier Contact Company")]
        public string SupplierContactCompany { get; set; }


        [Display(Name = @"Supplier Contact Department",
                    Prompt = @"Supplier Contact Department",
                    ShortName = @"Supplier Contact Department",
                    Description = @"Supplier Contact Department")]
        public string SupplierContactDepartment { get; set; }


        /// <summary>
        /// Its Display Name is "LocationAddress" while the property is SupplierAddress; the whole
        /// address is held as one string.
        /// </summary>
        [Display(Name = @"LocationAddress",
            Prompt = @"The value on the Location Address",
            ShortName = @"Location Address",
            Description = @"The value on the Location Address")]
        public string SupplierAddress { get; set; }

        /// <summary>
        /// The whole address as one string, with no separate street or city parts.
        /// </summary>
        [Display(Name = @"ShipToAddress",
            Prompt = @"The value on the Ship To Address",
            ShortName = @"Ship To Address",
            Description = @"The value on the Ship To Address")]
        public string ShipToAddress { get; set; }

        /// <summary>
        /// Held as one string, like ShipToAddress.
        /// </summary>
        [Display(Name = @"BillToAddress",
            Prompt = @"The value on the Bill To Address",
            ShortName = @"Bill To  Address",
            Description = @"The value on the Bill To Address")]
        public string BillToAddress { get; set; }


        /// <summary>
        /// Creator details are text only; this type holds no Guid for the creating user.
        /// </summary>
        [Display(Name = @"Created By Email",
                    Prompt = @"The Email Address of the User",
                    ShortName = @"Created By Email",
                    Description = @"The Email Address of the User")]
        public string CreatedByUserEmail { get; set; }


        [Display(Name = @"Created By First Name",
                    Prompt = @"The First Name of the Created By",
                    ShortName = @"Created By First Name",
                    Description = @"The First Name of the Created By")]
        public string CreatedByFirstName { get; set; }


        [Display(Name = @"Created By Last Name",
                    Prompt = @"The Last Name of the Created By",
                    ShortName = @"Created By Last Name",
                    Description = @"The Last Name of the Created By")]
        public string CreatedByLastName { get; set; }

        /// <summary>
        /// Its Display Name reads "CreatedByUserId", but the value is a string logon.
        /// </summary>
        [Display(Name = @"CreatedByUserId",
                    Prompt = @"The CreatedBy",
                    ShortName = @"CreatedByUserId",
                    Description = @"The CreatedByUserId")]
        public string CreatedByUserLogon { get; set; }
        #endregion
    }
}
