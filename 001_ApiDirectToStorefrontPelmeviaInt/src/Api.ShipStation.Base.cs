/*
 * Holds the request and response shapes for ShipStation order, label, dimension, insurance and
 * customs calls. Some models are plain property bags. The others derive from IdNameDictionaryModel
 * and keep each value as a string-keyed entry, with typed properties that read through
 * TryConvertValue or ToString and write back to the same key. Those typed views are marked
 * IgnoreDataMember. A label request is filled in, including its addresses through
 * SetShipFrom/SetShipToDestination. The label response reuses that shape and adds shipment
 * results, error fields and helpers that decode the base64 label into a PDF file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Pelmevia.Common.Shared;
using Pelmevia.Common.ExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /// <summary>
    /// Dimensions kept as "length", "width", "height" and "units" entries; numeric getters return
    /// null when the stored entry cannot be converted to decimal.
    /// </summary>
    public class ShipStationDimensionModel : IdNameDictionaryModel
    {
        public ShipStationDimensionModel() : base() { }

        [IgnoreDataMember]
        public virtual decimal? length { get { return TryConvertValue<decimal>("length"); } set { this["length"] = value; } }
        [IgnoreDataMember]
        public virtual decimal? width { get { return TryConvertValue<decimal>("width"); } set { this["width"] = value; } }
        [IgnoreDataMember]
        public virtual decimal? height { get { return TryConvertValue<decimal>("height"); } set { this["height"] = value; } }
        [IgnoreDataMember]
        public virtual string units { get { return this["units"]?.ToString(); } set { this["units"] = value; } }

        public static ShipStationDimensionModel FromCentimeters(decimal length, decimal width, decimal height)
        {
            return new ShipStationDimensionModel { length = length, width = width, height = height, units = "centimeters" };
        }

        public static ShipStationDimensionModel FromInches(decimal length, decimal width, decimal height)
        {
            return new ShipStationDimensionModel { length = length, width = width, height = height, units = "inches" };
        }

        /// <summary>
        /// Feet are stored as inches, so FromFeet(2, 1, 0.5) yields 24 x 12 x 6 with units
        /// "inches".
        /// </summary>
        public static ShipStationDimensionModel FromFeet(decimal length, decimal width, decimal height)
        {
            return new ShipStationDimensionModel { length = length * 12m, width = width * 12m, height = height * 12m, units = "inches" };
        }

        /// <summary>
        /// A null unit is compared as an empty string and so gives false; "cm", "centimeter" and
        /// "centimeters" match in any letter case.
        /// </summary>
        [IgnoreDataMember]
        public virtual bool units_are_in_centimeters { get { var unit = units ?? ""; return unit.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "cm", "centimeter", "centimeters"); } }

        /// <summary>
        /// Matches "in", "inch", "inchs" and "inches" in any letter case; null units give false.
        /// </summary>
        [IgnoreDataMember]
        public virtual bool units_are_in_inches { get { var unit = units ?? ""; return unit.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "in", "inch", "inchs", "inches"); } }

        /// <summary>
        /// Only a positive argument replaces the stored value, so passing 0 or a negative number
        /// keeps the old figure for that side. Units become "cm" whatever was replaced. Returns
        /// this so calls can be chained.
        /// </summary>
        public virtual ShipStationDimensionModel SetDimensionsToCentimeters(decimal lengthcm, decimal widthcm, decimal heightcm)
        {
            if (lengthcm > decimal.Zero) { this.length = lengthcm; }
            if (widthcm > decimal.Zero) { this.width = widthcm; }
            if (heightcm > decimal.Zero) { this.height = heightcm; }
            this.units = "cm";
            return this;
        }

        /// <summary>
        /// Any unit other than a centimetre alias, including null, is treated as inches. Dividing
        /// by 0.39370078740157 (inches per centimetre) turns 10 into about 25.4. A null side stays
        /// null through the lifted division. Already-centimetre values are left untouched.
        /// </summary>
        public virtual ShipStationDimensionModel ConvertDimensionsToCentimetersFromInches()
        {
            if (!this.units_are_in_centimeters)
            {
                this.length = this.length / 0.39370078740157m;
                this.width = this.width / 0.39370078740157m;
                this.height = this.height / 0.39370078740157m;
                this.units = "cm";
            }
            return this;
        }

    }

    /// <summary>
    /// Order create/update payload as plain properties. orderId starts at 0 and packageCode at
    /// "package" unless overwritten. paymentDate is non-nullable, so it carries DateTime.MinValue
    /// when never set.
    /// </summary>
    public class ShipStationOrderCreateUpdateRequestModel
    {
        public virtual long? orderId { get; set; } = 0L;
        public virtual string orderNumber { get; set; }
        public virtual string orderKey { get; set; }
        public virtual DateTime? orderDate { get; set; }
        public virtual DateTime paymentDate { get; set; }
        public virtual DateTime? shipByDate { get; set; }
        public virtual string orderStatus { get; set; }
        public virtual string customerId { get; set; }
        public virtual string customerUsername { get; set; }
        public virtual string customerEmail { get; set; }
        public virtual ShipStationAddressModel billTo { get; set; }
        public virtual ShipStationAddressModel shipTo { get; set; }
        public virtual List<ShipStationProductCreationItemModel> items { get; set; }
        public virtual decimal? amountPaid { get; set; }
        public virtual decimal? taxAmount { get; set; }
        public virtual decimal? shippingAmount { get; set; }
        public virtual string customerNotes { get; set; }
        public virtual string internalNotes { get; set; }
        public virtual bool? gift { get; set; }
        public virtual string giftMessage { get; set; }
        public virtual string paymentMethod { get; set; }
        public virtual string requestedShippingService { get; set; }
        public virtual string carrierCode { get; set; }
        public virtual string serviceCode { get; set; }
        public virtual string packageCode { get; set; } = "package";
        public virtual string confirmation { get; set; }
        public virtual DateTime? shipDate { get; set; }
        public virtual ShipStationDimensionModel dimensions { get; set; }
        public virtual ShipStationInsuranceOptionsWhateverModel insuranceOptions { get; set; }
        public virtual ShipStationInternationalOptionsWhateverModel internationalOptions { get; set; }
        public virtual ShipStationAdvancedOptionWhateverModel advancedOptions { get; set; }
        public virtual List<long?> tagIds { get; set; }
        public virtual ShipStationWeightUnitModel weight { get; set; } = null;

        /// <summary>
        /// One order line; options is a list of case-insensitive dictionaries and weight defaults
        /// to null.
        /// </summary>
        public class ShipStationProductCreationItemModel
        {
            public virtual string lineItemKey { get; set; }
            public virtual string sku { get; set; }
            public virtual string name { get; set; }
            public virtual string imageUrl { get; set; }
            public virtual int? quantity { get; set; }
            public virtual decimal? unitPrice { get; set; }
            public virtual decimal? taxAmount { get; set; }
            public virtual decimal? shippingAmount { get; set; }
            public virtual string warehouseLocation { get; set; }
            public virtual List<global::Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary> options { get; set; }
            public virtual long? productId { get; set; }
            public virtual string fulfillmentSku { get; set; }
            public virtual string upc { get; set; }
            public virtual bool? adjustment { get; set; }
            public virtual ShipStationWeightUnitModel weight { get; set; } = null;
        }
    }

    /// <summary>
    /// The full order response has exactly the request's shape, so it is handled through the same
    /// properties.
    /// </summary>
    public class ShipStationOrderCreateUpdateFullResponseModel : ShipStationOrderCreateUpdateRequestModel
    {
    }

    /// <summary>
    /// Label creation payload for an existing order. packageCode defaults to "package",
    /// confirmation to "none" and the ship date to the moment of construction.
    /// </summary>
    public class ShippingLabelCreateForOrderRequestModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _orderId = default(long?);
        public virtual long? orderId { get { return _orderId; } set { _orderId = value; } }
        public virtual string carrierCode { get; set; }
        public virtual string serviceCode { get; set; }
        public virtual string packageCode { get; set; } = "package";
        private string _confirmationValue = "none";
        public virtual string confirmation
        {
            get { return _confirmationValue; }
            set
            {
                // When the fallback helper returns null the result is "none". Otherwise the tests
                // run in order and the first hit wins: text containing "deli" or "very" becomes
                // "delivery" (so "signature on delivery" gives "delivery"), then "adu" gives
                // "adult_signature", then "dire" gives "direct_signature", then a leading "sig" or
                // "_sign" gives "signature". Anything else becomes "none". Each normalised value
                // maps back to itself.
                _confirmationValue = ((value.FallbackIfNullEmptyWhitespacesStringEx()) == null) ?
                        "none" :
                            (value.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, new[] { "deli", "very" })) ? "delivery" :
                            (value.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, new[] { "adu" })) ? "adult_signature" :
                            (value.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, new[] { "dire" })) ? "direct_signature" :
                            (value.StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase, new[] { "sig", "_sign" })) ? "signature" :
                            "none";
            }
        }
        /// <summary>
        /// Backing value for shipDate, kept out of data-member serialization so only the date
        /// string is sent.
        /// </summary>
        [IgnoreDataMember]
        public virtual DateTime orderShipDateUtc { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Exposed as a "yyyy-MM-dd" string. The setter parses the text and, on failure, silently
        /// keeps the previous date. A parsed date is relabelled as UTC with DateTime.SpecifyKind,
        /// without shifting its clock value.
        /// </summary>
        public virtual string shipDate
        {
            get { return orderShipDateUtc.ToString("yyyy-MM-dd"); }
            set { var dto = value.TryParseValueOrNullable<DateTime>(); if (dto.HasValue) orderShipDateUtc = DateTime.SpecifyKind(dto.Value, DateTimeKind.Utc); }
        }
        public virtual ShipStationWeightUnitModel weight { get; set; }
        public virtual ShipStationDimensionModel dimensions { get; set; } = null;
        public virtual ShipStationAddressModel shipFrom { get; set; }
        public virtual ShipStationAddressModel shipTo { get; set; }
        /// <summary>
        /// Builds the origin address, stores it in shipFrom and returns it for further edits.
        /// residential is true when the normalised company comes back null or empty, so a blank
        /// company marks a home address.
        /// </summary>
        public virtual ShipStationAddressModel SetShipFrom(string company, string street1, string street2, string city, string state, string postalCode, string country = null, string phone = null)
        {
            company = company.FallbackIfNullEmptyWhitespacesStringEx();
            bool isres = company.IsNullOrEmpty();
            // Country falls back to "US" when blank, and a blank phone is normalised by the same
            // fallback helper.
            var add = new ShipStationAddressModel { company = company, street1 = street1, street2 = street2, street3 = null, city = city, state = state, postalCode = postalCode, country = (country.FallbackIfNullEmptyWhitespacesStringEx("US")), phone = (phone.FallbackIfNullEmptyWhitespacesStringEx()), residential = isres };
            shipFrom = add;
            return add;
        }
        /// <summary>
        /// Same construction as SetShipFrom, but the result is stored in shipTo.
        /// </summary>
        public virtual ShipStationAddressModel SetShipToDestination(string company, string street1, string street2, string city, string state, string postalCode, string country = null, string phone = null)
        {
            company = company.FallbackIfNullEmptyWhitespacesStringEx();
            bool isres = company.IsNullOrEmpty();
            // Built the same way as the ship-from address: blank company means residential, blank
            // country means "US".
            var add = new ShipStationAddressModel { company = company, street1 = street1, street2 = street2, street3 = null, city = city, state = state, postalCode = postalCode, country = (country.FallbackIfNullEmptyWhitespacesStringEx("US")), phone = (phone.FallbackIfNullEmptyWhitespacesStringEx()), residential = isres };
            shipTo = add;
            return add;
        }
        public virtual ShipStationInsuranceOptionsWhateverModel insuranceOptions { get; set; } = null;
        public virtual ShipStationInternationalOptionsWhateverModel internationalOptions { get; set; } = null;
        public virtual ShipStationAdvancedOptionWhateverModel advancedOptions { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? _testLabel = default(bool?);
        public virtual bool? testLabel { get { return _testLabel; } set { _testLabel = value; } }
        [IgnoreDataMember]
        public virtual bool? isProductionLabelMode { get { return testLabel is null ? null : !testLabel; } set { testLabel = value is null ? null : !value; } }


    }

    /// <summary>
    /// Label response: the request fields echoed back plus shipment results. The double-underscore
    /// properties hold error details and are marked IgnoreDataMember.
    /// </summary>
    public class ShippingLabelCreateForOrderResponseModel : ShippingLabelCreateForOrderRequestModel
    {
        [IgnoreDataMember]
        public virtual int payloadErrorCode__ { get; set; } = 0;
        [IgnoreDataMember]
        public virtual string message__ { get; set; }
        [IgnoreDataMember]
        public virtual string exceptionMessage__ { get; set; }
        [IgnoreDataMember]
        public virtual string exceptionType__ { get; set; }
        [IgnoreDataMember]
        public virtual string stackTrace__ { get; set; }
        [IgnoreDataMember]
        public virtual string innerException__ { get; set; }
        public virtual long? shipmentId { get; set; }
        public virtual decimal? shipmentCost { get; set; }
        public virtual decimal? insuranceCost { get; set; }
        public virtual string trackingNumber { get; set; }
        public virtual bool? isReturnLabel { get; set; }
        public virtual string batchNumber { get; set; }
        public virtual string labelData { get; set; }
        public virtual object formData { get; set; }
        public virtual object warehouseId { get; set; }
        public virtual bool? voided { get; set; }
        public virtual object voidDate { get; set; }
        public virtual bool? marketplaceNotified { get; set; }
        public virtual object notifyErrorMessage { get; set; }


        /// <summary>
        /// True when payloadErrorCode__ is anything but 0 or when HasServerInternalException finds
        /// exception text.
        /// </summary>
        public virtual bool HasError()
        {
            return payloadErrorCode__ != 0 || this.HasServerInternalException();
        }
        public virtual bool HasServerInternalException()
        {
            // True as soon as any one of message__, exceptionMessage__, stackTrace__,
            // exceptionType__ or innerException__ is non-empty; all five must be empty for false.
            return !(message__.IsNullOrEmpty() && exceptionMessage__.IsNullOrEmpty() && stackTrace__.IsNullOrEmpty() && exceptionType__.IsNullOrEmpty()) || !innerException__.IsNullOrEmpty();
        }
        /// <summary>
        /// Returns a tracking number only for a shipmentId greater than 0; a missing or zero id
        /// gives null even when trackingNumber is set.
        /// </summary>
        public virtual string GetTrackingNumber()
        {
            string tn = null;
            if (shipmentId.GetValueOrDefault(0L) > 0)
            {
                tn = trackingNumber.FallbackIfNullEmptyWhitespacesStringEx();
            }
            return tn;
        }
        /// <summary>
        /// Unlike GetTrackingNumber, this only needs shipmentId to have a value, so 0 qualifies.
        /// labelData is base64 text, and Convert.FromBase64String throws FormatException on
        /// malformed input. Missing id or blank data gives null.
        /// </summary>
        public virtual byte[] GetLabelDataAsPdfByteArray()
        {
            byte[] imgbits = null;
            if (shipmentId.HasValue)
            {
                var ldata = labelData.FallbackIfNullEmptyWhitespacesStringEx();
                imgbits = ((ldata != null) ? Convert.FromBase64String(ldata) : null);
            }
            return imgbits;
        }

        /// <summary>
        /// Writes the decoded label to disk and returns its FileInfo, or null without a shipmentId.
        /// </summary>
        public virtual async Task<FileInfo> SaveLabelDataPdfBytesAsync(DirectoryInfo directory)
        {
            if (!shipmentId.HasValue) return null;
            // With no directory given, the path comes from the TEMP environment variable.
            string dirName = directory?.FullName ?? Environment.GetEnvironmentVariable("TEMP");
            // The id is lower-case hex padded to at least 8 digits, e.g. 255 becomes
            // "000000ff_{batch}_{carrier}_{service}_{package}.pdf".
            string fname = $"{shipmentId.Value.ToString("x8")}_{batchNumber}_{carrierCode}_{serviceCode}_{packageCode}.pdf";
            fname = Path.Combine(dirName, fname);
            var info = new FileInfo(fname);
            // Missing label data still produces a file, just an empty one. FileMode.Create
            // overwrites an existing file of the same name.
            var bytes = this.GetLabelDataAsPdfByteArray() ?? new byte[] { };
            using (var fstrm = new FileStream(info.FullName, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                await fstrm.WriteAsync(bytes, 0, bytes.Length);
            }
            // Refreshes the cached file attributes so Exists and Length describe the file just
            // written.
            info.Refresh();
            return info;
        }
    }

    /// <summary>
    /// Order result backed by dictionary entries. id and name are redirected to the "orderId" and
    /// "orderKey" entries. orderNumber and orderKey use new to hide inherited members of the same
    /// name.
    /// </summary>
    public class ShipStationOrderCreateUpdatePartialResponseModel : IdNameDictionaryModel
    {
        public ShipStationOrderCreateUpdatePartialResponseModel() { }
        public ShipStationOrderCreateUpdatePartialResponseModel(IdNameDictionaryModel other) : base(other) { }
        public override long? id { get { return this.orderId; } set { this.orderId = value; } }
        public override string name { get { return this.orderKey; } set { this.orderKey = value; } }

        [IgnoreDataMember]
        public virtual long? orderId { get { return TryConvertValue<long>("orderId"); } set { this["orderId"] = value; } }
        [IgnoreDataMember]
        public new virtual string orderNumber { get { return this["orderNumber"]?.ToString(); } set { this["orderNumber"] = value; } }
        [IgnoreDataMember]
        public new virtual string orderKey { get { return this["orderKey"]?.ToString(); } set { this["orderKey"] = value; } }
        [IgnoreDataMember]
        public virtual string billToPostalCode { get { return this["billToPostalCode"]?.ToString(); } set { this["billToPostalCode"] = value; } }
        [IgnoreDataMember]
        public virtual string errorMessage { get { return this["errorMessage"]?.ToString(); } set { this["errorMessage"] = value; } }
    }

    /// <summary>
    /// Insurance settings as dictionary entries; insureShipment and insuredValue read as null when
    /// the entry cannot be converted.
    /// </summary>
    public class ShipStationInsuranceOptionsWhateverModel : IdNameDictionaryModel
    {
        [IgnoreDataMember]
        public virtual string provider { get { return this["provider"]?.ToString(); } set { this["provider"] = value; } }
        [IgnoreDataMember]
        public virtual bool? insureShipment { get { return TryConvertValue<bool>("insureShipment"); } set { this["insureShipment"] = value; } }
        [IgnoreDataMember]
        public virtual decimal? insuredValue { get { return TryConvertValue<decimal>("insuredValue"); } set { this["insuredValue"] = value; } }
    }

    /// <summary>
    /// International options. name and id_string__ are both aliases for the "contents" entry, so
    /// setting either overwrites it.
    /// </summary>
    public class ShipStationInternationalOptionsWhateverModel : IdNameDictionaryModel
    {
        public override string name { get => contents; set => contents = value; }

        public override string id_string__ { get => contents; set => contents = value; }

        [IgnoreDataMember]
        public virtual string contents { get { return this["contents"]?.ToString(); } set { this["contents"] = value; } }
        [IgnoreDataMember]
        public virtual string nonDelivery { get { return this["nonDelivery"]?.ToString(); } set { this["nonDelivery"] = value; } }
        /// <summary>
        /// The getter uses an as cast, so an entry holding any other type reads as null.
        /// </summary>
        [IgnoreDataMember]
        public virtual ShipStationCustomItemWhateverModel customsItems { get { return this["customsItems"] as ShipStationCustomItemWhateverModel; } set { this["customsItems"] = value; } }

        /// <summary>
        /// This and the following read-only properties pass through to customsItems, and all return
        /// null when it is absent.
        /// </summary>
        [IgnoreDataMember]
        public virtual string customsItemId => customsItems?.customsItemId;

        [IgnoreDataMember]
        public override string description => customsItems?.description;

        [IgnoreDataMember]
        public virtual decimal? quantity => customsItems?.quantity;

        [IgnoreDataMember]
        public virtual decimal? value => customsItems?.value;

        [IgnoreDataMember]
        public virtual string harmonizedTariffCode => customsItems?.harmonizedTariffCode;

        [IgnoreDataMember]
        public virtual string countryOfOrigin => customsItems?.countryOfOrigin;

        /// <summary>
        /// A single customs line stored as dictionary entries. quantity and value read as null when
        /// their entries are not convertible to decimal.
        /// </summary>
        public class ShipStationCustomItemWhateverModel : IdNameDictionaryModel
        {
            [IgnoreDataMember]
            public virtual string customsItemId { get { return this["customsItemId"]?.ToString(); } set { this["customsItemId"] = value; } }
            [IgnoreDataMember]
            public override string description { get { return this["description"]?.ToString(); } set { this["description"] = value; } }
            [IgnoreDataMember]
            public virtual decimal? quantity { get { return TryConvertValue<decimal>("quantity"); } set { this["quantity"] = value; } }
            [IgnoreDataMember]
            public virtual decimal? value { get { return TryConvertValue<decimal>("value"); } set { this["value"] = value; } }
            [IgnoreDataMember]
            public virtual string harmonizedTariffCode { get { return this["harmonizedTariffCode"]?.ToString(); } set { this["harmonizedTariffCode"] = value; } }
            [IgnoreDataMember]
            public virtual string countryOfOrigin { get { return this["countryOfOrigin"]?.ToString(); } set { this["countryOfOrigin"] = value; } }
        }
    }
}
