/*
 * Typed wrappers over a dictionary-backed model for webhook, store, product and address records,
 * plus a small weight-with-units value type. Each property of the dictionary models reads and
 * writes one entry through the base indexer, converting on read with TryConvertValue or ToString.
 * The dictionary therefore stays the only store of data, and these classes declare no fields of
 * their own. The id and name overrides send the base identity members to record-specific keys. The
 * address model also derives a verification flag and supplies fixed sender addresses, and the
 * weight type builds unit-labelled values from several input units.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using Pelmevia.Common.ExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{	
	/// <summary>
	/// Webhook record kept entirely in the base dictionary under keys such as "WebHookId", "Url"
	/// and "HookType"; every property here is only a typed view of one of those keys.
	/// </summary>
	public class ShipStationWebhookModel : IdNameDictionaryModel
    {
		public ShipStationWebhookModel() { }
        /// <summary>
        /// Builds the typed webhook model from an existing dictionary model through the base
        /// constructor, so a generic record can be read through the properties below.
        /// </summary>
        public ShipStationWebhookModel(IdNameDictionaryModel other) : base(other) { }


        /// <summary>
        /// The boolean and numeric properties return nullable types, so a key that TryConvertValue
        /// cannot supply reads as null rather than as false or zero.
        /// </summary>
        [IgnoreDataMember]
        public virtual bool? IsLabelAPIHook { get { return this.TryConvertValue<bool>("IsLabelAPIHook"); } set { this["IsLabelAPIHook"] = value; } }
        [IgnoreDataMember]
        public virtual long? WebHookId { get { return this.TryConvertValue<long>("WebHookId"); } set { this["WebHookId"] = value; } }

        /// <summary>
        /// The base id is redirected to the "WebHookId" key, so setting id and setting WebHookId
        /// change the same entry and cannot disagree.
        /// </summary>
        [IgnoreDataMember]
        public override long? id { get => WebHookId; set => WebHookId = value; }


        [IgnoreDataMember]
        public virtual long? SellerId { get { return this.TryConvertValue<long>("SellerId"); } set { this["SellerId"] = value; } }
        [IgnoreDataMember]
        public virtual long? StoreId { get { return this.TryConvertValue<long>("StoreId"); } set { this["StoreId"] = value; } }

        /// <summary>
        /// String properties call ToString on whatever is stored, so a non-string value put under
        /// the key comes back as its text form, and a missing or null entry reads as null.
        /// </summary>
        [IgnoreDataMember]
        public virtual string Seller { get { return this["Seller"]?.ToString(); } set { this["Seller"] = value; } }
        [IgnoreDataMember]
        public virtual string Store { get { return this["Store"]?.ToString(); } set { this["Store"] = value; } }



        [IgnoreDataMember]
        public virtual string HookType { get { return this["HookType"]?.ToString(); } set { this["HookType"] = value; } }
        [IgnoreDataMember]
        public virtual string MessageFormat { get { return this["MessageFormat"]?.ToString(); } set { this["MessageFormat"] = value; } }
        [IgnoreDataMember]
        public virtual string Url { get { return this["Url"]?.ToString(); } set { this["Url"] = value; } }
        [IgnoreDataMember]
        public virtual string Name { get { return this["Name"]?.ToString(); } set { this["Name"] = value; } }

	
		/// <summary>
		/// The bulk-copy identifiers are kept as text, whatever type was stored under their keys.
		/// </summary>
		[IgnoreDataMember]
        public virtual string BulkCopyBatchID { get { return this["BulkCopyBatchID"]?.ToString(); } set { this["BulkCopyBatchID"] = value; } }
		[IgnoreDataMember]
        public virtual string BulkCopyRecordID { get { return this["BulkCopyRecordID"]?.ToString(); } set { this["BulkCopyRecordID"] = value; } }


 		/// <summary>
 		/// The getter uses a type test with as, so an entry holding any other collection type, such
 		/// as an array, reads as null instead of throwing.
 		/// </summary>
 		[IgnoreDataMember]
        public virtual List<IdNameDictionaryModel> WebhookLogs { get { return this["WebhookLogs"] as List<IdNameDictionaryModel>; } set { this["WebhookLogs"] = value; } }


    }

    /// <summary>
    /// Store record over the same dictionary base; its identity and display name map onto the
    /// "storeId" and "storeName" keys.
    /// </summary>
    public class ShipStationStoreModel : IdNameDictionaryModel
    {
        public ShipStationStoreModel() { }
        public ShipStationStoreModel(IdNameDictionaryModel other) : base(other) { }

        [IgnoreDataMember]
        public virtual long? storeId { get { return this.TryConvertValue<long>("storeId"); } set { this["storeId"] = value; } }
        
        /// <summary>
        /// Reading or writing id goes through storeId, so both names refer to the single "storeId"
        /// entry.
        /// </summary>
        [IgnoreDataMember]
        public override long? id { get => this.storeId; set => this.storeId = value; }
        /// <summary>
        /// The base name is redirected to the "storeName" key; writing name therefore updates
        /// storeName, and storeName reads back the same text.
        /// </summary>
        [IgnoreDataMember]
        public override string name { get => this.storeName; set => this.storeName = value; }

        [IgnoreDataMember]
        public virtual long? marketplaceId { get { return this.TryConvertValue<long>("marketplaceId"); } set { this["marketplaceId"] = value; } }
        
        [IgnoreDataMember]
        public virtual bool? active { get { return this.TryConvertValue<bool>("active"); } set { this["active"] = value; } }
        [IgnoreDataMember]
        public virtual bool? autoRefresh { get { return this.TryConvertValue<bool>("autoRefresh"); } set { this["autoRefresh"] = value; } }

        /// <summary>
        /// Unlike the product model, the store's dates are converted to DateTime on each read
        /// rather than returned as raw text.
        /// </summary>
        [IgnoreDataMember]
        public virtual DateTime? refreshDate { get { return this.TryConvertValue<DateTime>("refreshDate"); } set { this["refreshDate"] = value; } }
        [IgnoreDataMember]
        public virtual DateTime? lastRefreshAttempt { get { return this.TryConvertValue<DateTime>("lastRefreshAttempt"); } set { this["lastRefreshAttempt"] = value; } }
        [IgnoreDataMember]
        public virtual DateTime? createDate { get { return this.TryConvertValue<DateTime>("createDate"); } set { this["createDate"] = value; } }
        [IgnoreDataMember]
        public virtual DateTime? modifyDate { get { return this.TryConvertValue<DateTime>("modifyDate"); } set { this["modifyDate"] = value; } }

        [IgnoreDataMember]
        public virtual string storeName { get { return this["storeName"]?.ToString(); } set { this["storeName"] = value; } }
        
        [IgnoreDataMember]
        public virtual string marketplaceName { get { return this["marketplaceName"]?.ToString(); } set { this["marketplaceName"] = value; } }
        
        [IgnoreDataMember]
        public virtual string accountName { get { return this["accountName"]?.ToString(); } set { this["accountName"] = value; } }
        
        [IgnoreDataMember]
        public virtual string email { get { return this["email"]?.ToString(); } set { this["email"] = value; } }
        [IgnoreDataMember]
        public virtual string publicEmail { get { return this["publicEmail"]?.ToString(); } set { this["publicEmail"] = value; } }
        [IgnoreDataMember]
        public virtual string integrationUrl { get { return this["integrationUrl"]?.ToString(); } set { this["integrationUrl"] = value; } }
        [IgnoreDataMember]
        public virtual string website { get { return this["website"]?.ToString(); } set { this["website"] = value; } }
        [IgnoreDataMember]
        public virtual string companyName { get { return this["companyName"]?.ToString(); } set { this["companyName"] = value; } }
        [IgnoreDataMember]
        public virtual string phone { get { return this["phone"]?.ToString(); } set { this["phone"] = value; } }
    }

    /// <summary>
    /// Product record over the dictionary base; it declares only the implicit parameterless
    /// constructor, so unlike the other models here it has no constructor taking an existing model.
    /// </summary>
    public class ShipStationProductModel : IdNameDictionaryModel
    {
        [IgnoreDataMember]
        public override string name { get { return this["name"]?.ToString(); } set { this["name"] = value; } }

        [IgnoreDataMember]
        public virtual string productType { get { return this["productType"]?.ToString(); } set { this["productType"] = value; } }
        [IgnoreDataMember]
        public virtual string sku { get { return this["sku"]?.ToString(); } set { this["sku"] = value; } }
        [IgnoreDataMember]
        public virtual string fulfillmentSku { get { return this["fulfillmentSku"]?.ToString(); } set { this["fulfillmentSku"] = value; } }

        [IgnoreDataMember]
        public virtual long? productId { get { return this.TryConvertValue<long>("productId"); } set { this["productId"] = value; } }

        /// <summary>
        /// The base id is redirected to the "productId" key, so id and productId always hold the
        /// same value.
        /// </summary>
        [IgnoreDataMember]
        public override long? id { get => this.productId; set => this.productId = value; }
        [IgnoreDataMember]
        public virtual bool? active { get { return this.TryConvertValue<bool>("active"); } set { this["active"] = value; } }
        [IgnoreDataMember]
        public virtual bool? noCustoms { get { return this.TryConvertValue<bool>("noCustoms"); } set { this["noCustoms"] = value; } }

        [IgnoreDataMember]
        public virtual decimal? customsValue { get { return this.TryConvertValue<decimal>("customsValue"); } set { this["customsValue"] = value; } }
        [IgnoreDataMember]
        public virtual decimal? defaultCost { get { return this.TryConvertValue<decimal>("defaultCost"); } set { this["defaultCost"] = value; } }
        [IgnoreDataMember]
        public virtual decimal? weightOz { get { return this.TryConvertValue<decimal>("weightOz"); } set { this["weightOz"] = value; } }
        [IgnoreDataMember]
        public virtual decimal? width { get { return this.TryConvertValue<decimal>("width"); } set { this["width"] = value; } }
        [IgnoreDataMember]
        public virtual decimal? height { get { return this.TryConvertValue<decimal>("height"); } set { this["height"] = value; } }
        [IgnoreDataMember]
        public virtual decimal? length { get { return this.TryConvertValue<decimal>("length"); } set { this["length"] = value; } }

        [IgnoreDataMember]
        public virtual decimal? price { get { return this.TryConvertValue<decimal>("price"); } set { this["price"] = value; } }

        /// <summary>
        /// Derived weight with no key of its own: the getter divides weightOz by the
        /// ounces-per-kilogram factor, and a null weightOz gives null. The setter ignores null, so
        /// weightOz stays unchanged. Otherwise it multiplies and rounds to 12 places, so 2 becomes
        /// 70.54792389916 in weightOz, which reads back as 2.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal? weightKilograms__ { get => this.weightOz / 35.27396194958m; set { if (value.HasValue) this.weightOz = Math.Round(value.Value * 35.27396194958m, 12); } }


        /// <summary>
        /// Returned as the raw stored object with no conversion, so callers must handle whatever
        /// shape was put under the key.
        /// </summary>
        [IgnoreDataMember]
        public virtual object productCategory { get { return this["productCategory"]; } set { this["productCategory"] = value; } }

        [IgnoreDataMember]
        public virtual object tags { get { return this["tags"]; } set { this["tags"] = value; } }

        /// <summary>
        /// The product dates stay as text, so any parsing is left to the caller.
        /// </summary>
        [IgnoreDataMember]
        public virtual string createDate { get { return this["createDate"]?.ToString(); } set { this["createDate"] = value; } }


        [IgnoreDataMember]
        public virtual string aliases { get { return this["aliases"]?.ToString(); } set { this["aliases"] = value; } }
        [IgnoreDataMember]
        public virtual string customsCountryCode { get { return this["customsCountryCode"]?.ToString(); } set { this["customsCountryCode"] = value; } }
        [IgnoreDataMember]
        public virtual string customsDescription { get { return this["customsDescription"]?.ToString(); } set { this["customsDescription"] = value; } }
        [IgnoreDataMember]
        public virtual string customsTariffNo { get { return this["customsTariffNo"]?.ToString(); } set { this["customsTariffNo"] = value; } }

        [IgnoreDataMember]
        public virtual string defaultCarrierCode { get { return this["defaultCarrierCode"]?.ToString(); } set { this["defaultCarrierCode"] = value; } }
        [IgnoreDataMember]
        public virtual string defaultConfirmation { get { return this["defaultConfirmation"]?.ToString(); } set { this["defaultConfirmation"] = value; } }
        [IgnoreDataMember]
        public virtual string defaultIntlCarrierCode { get { return this["defaultIntlCarrierCode"]?.ToString(); } set { this["defaultIntlCarrierCode"] = value; } }
        [IgnoreDataMember]
        public virtual string defaultIntlConfirmation { get { return this["defaultIntlConfirmation"]?.ToString(); } set { this["defaultIntlConfirmation"] = value; } }
        [IgnoreDataMember]
        public virtual string defaultIntlPackageCode { get { return this["defaultIntlPackageCode"]?.ToString(); } set { this["defaultIntlPackageCode"] = value; } }
        [IgnoreDataMember]
        public virtual string defaultIntlServiceCode { get { return this["defaultIntlServiceCode"]?.ToString(); } set { this["defaultIntlServiceCode"] = value; } }
        [IgnoreDataMember]
        public virtual string defaultPackageCode { get { return this["defaultPackageCode"]?.ToString(); } set { this["defaultPackageCode"] = value; } }
        [IgnoreDataMember]
        public virtual string defaultServiceCode { get { return this["defaultServiceCode"]?.ToString(); } set { this["defaultServiceCode"] = value; } }
        [IgnoreDataMember]
        public virtual string internalNotes { get { return this["internalNotes"]?.ToString(); } set { this["internalNotes"] = value; } }
        [IgnoreDataMember]
        public virtual string modifyDate { get { return this["modifyDate"]?.ToString(); } set { this["modifyDate"] = value; } }
        [IgnoreDataMember]
        public virtual string warehouseLocation { get { return this["warehouseLocation"]?.ToString(); } set { this["warehouseLocation"] = value; } }

    }
    /// <summary>
    /// Address record over the dictionary base; the residential flags and the verification flag are
    /// derived from the "residential" and "addressVerified" entries.
    /// </summary>
    public class ShipStationAddressModel : IdNameDictionaryModel
    {
		public ShipStationAddressModel() { }
        public ShipStationAddressModel(IdNameDictionaryModel other) : base(other) { }
        
        [IgnoreDataMember]
        public override string name { get { return this["name"]?.ToString(); } set { this["name"] = value; } }
        [IgnoreDataMember]
        public virtual string company { get { return this["company"]?.ToString(); } set { this["company"] = value; } }
        [IgnoreDataMember]
        public virtual string street1 { get { return this["street1"]?.ToString(); } set { this["street1"] = value; } }
        [IgnoreDataMember]
        public virtual string street2 { get { return this["street2"]?.ToString(); } set { this["street2"] = value; } }
        [IgnoreDataMember]
        public virtual string street3 { get { return this["street3"]?.ToString(); } set { this["street3"] = value; } }
        [IgnoreDataMember]
        public virtual string city { get { return this["city"]?.ToString(); } set { this["city"] = value; } }
        [IgnoreDataMember]
        public virtual string state { get { return this["state"]?.ToString(); } set { this["state"] = value; } }

        [IgnoreDataMember]
        public virtual string postalCode { get { return this["postalCode"]?.ToString(); } set { this["postalCode"] = value; } }
        [IgnoreDataMember]
        public virtual string country { get { return this["country"]?.ToString(); } set { this["country"] = value; } }
        [IgnoreDataMember]
        public virtual string phone { get { return this["phone"]?.ToString(); } set { this["phone"] = value; } }

        [IgnoreDataMember]
        public virtual bool? residential { get { return this.TryConvertValue<bool>("residential"); } set { this["residential"] = value; } }

        /// <summary>
        /// The non-nullable view of residential: a missing value reads as false, and every write
        /// stores a definite true or false.
        /// </summary>
        [IgnoreDataMember]
        public virtual bool is_residential_address__ { get => this.residential.GetValueOrDefault(); set => this.residential = value; }

        [IgnoreDataMember]
        public virtual string addressVerified { get { return this["addressVerified"]?.ToString(); } set { this["addressVerified"] = value; } }
        /// <summary>
        /// Read-only flag derived from the addressVerified text; it has no key of its own and
        /// cannot be set.
        /// </summary>
        [IgnoreDataMember]
        public virtual bool? address_verified_without_warnings_failures_flag__
        {
            get
            {
                // The helper's result is tested for null next, and a null result makes the flag
                // null.
                string verification_string = addressVerified.FallbackIfNullEmptyWhitespacesStringEx();
                if (verification_string is null) return null;

                // The negative pattern pair is tested before the success pair, so a text that
                // matches both yields null, not true.
                if (verification_string.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "not", "validate")) return null;
                if (verification_string.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "validate", "success")) return true;
                // Only texts that match neither ordered pair reach this test; a match for either
                // word gives false.
                if (verification_string.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "warning", "fail")) return false;

                // Any other text, such as an unrecognised status, gives null rather than a guess.
                return null;
            }
        }



		/// <summary>
		/// Returns one of two fixed sender addresses chosen by the flag: false selects the first
		/// block and true the second.
		/// </summary>
		public static ShipStationAddressModel GetPelmeviaBarcodeInformaticsAddress(bool usePlanoInsteadOfOregonAddress)
        {
			ShipStationAddressModel sender;

			if (usePlanoInsteadOfOregonAddress == false)
			{
				// Unused street lines are set to empty strings rather than left absent, and phone
				// and residential are not set.
				sender = new ShipStationAddressModel()
				{
					name = "Sample Company (Oregon Office)"
					, street1 = "100 Example Street"
					, street2 = ""
					, street3 = ""
					, city = "Springfield"
					, state = "OR"
					, postalCode = "97000-0000"
					, country = "US",
				};
			}
			else
			{
				// The same fields are filled in the second address, so both choices give callers
				// the same keys.
				sender = new ShipStationAddressModel()
				{
					name = "Sample Company (Plano Office)"
					, street1 = "200 Sample Avenue"
					, street2 = ""
					, street3 = ""
					, city = "Riverside"
					, state = "TX"
					, postalCode = "75000-0000"
					, country = "US",
				};
			}

			// A new instance is built on each call, so a caller that changes the returned address
			// does not affect later calls.
			return sender;
		}
	}

	/// <summary>
	/// Plain value type with auto-properties rather than dictionary entries; a value paired with a
	/// unit label.
	/// </summary>
	public class ShipStationWeightUnitModel
    {
		public ShipStationWeightUnitModel() { }

		/// <summary>
		/// Copies the three entries out of the dictionary once; later changes to that dictionary do
		/// not reach this object.
		/// </summary>
		public ShipStationWeightUnitModel(global::Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary xxdict)
        {
			this.units = xxdict["units"]?.ToString();
			// The numeric entries go through TryConvertValue, so they come back nullable like the
			// dictionary models' properties.
			this.value = xxdict.TryConvertValue<decimal>("value");
			this.WeightUnits = xxdict.TryConvertValue<decimal>("WeightUnits");
		}

		public virtual decimal? value { get; set; }
		public virtual string units { get; set; }

		/// <summary>
		/// None of the factories below set WeightUnits, so it stays null unless assigned or read
		/// from a dictionary.
		/// </summary>
		public virtual decimal? WeightUnits { get; set; }
	

		/// <summary>
		/// Converts to grams by multiplying by 1000, so 1.5 kilograms gives a value of 1500
		/// labelled grams.
		/// </summary>
		public static ShipStationWeightUnitModel FromKilograms(decimal value)
        {
            return new ShipStationWeightUnitModel() { value = value * 1000m
                , units = "grams"
            };
        }
        /// <summary>
        /// The value passes through unchanged; only the unit label is set.
        /// </summary>
        public static ShipStationWeightUnitModel FromGrams(decimal value)
        {
            return new ShipStationWeightUnitModel() { value = value
                , units = "grams"
            };
        }

        /// <summary>
        /// The ounce and pound factories also pass the value through unchanged and differ only in
        /// the label they set.
        /// </summary>
        public static ShipStationWeightUnitModel FromOunces(decimal value)
        {
            return new ShipStationWeightUnitModel() { value = value
                , units = "ounces"
            };
        }

        public static ShipStationWeightUnitModel FromPounds(decimal value)
        {
            return new ShipStationWeightUnitModel() { value = value
                , units = "pounds"
            };
        }

        /// <summary>
        /// The input is multiplied into pounds with the factor shown. For example, an input of 1
        /// gives 2240000000 pounds.
        /// </summary>
        public static ShipStationWeightUnitModel FromImperialMegaton(decimal value)
        {
            return new ShipStationWeightUnitModel() { value = value * 2240000000m
                , units = "pounds"
            };
        }
        /// <summary>
        /// The input is multiplied by 1000000000 kg, divided by 0.45359237 kg per pound and labelled
        /// pounds. For example, an input of 0.5 gives about 1102311310.92 pounds.
        /// </summary>
        public static ShipStationWeightUnitModel FromMetricMegatonne(decimal value)
        {
            return new ShipStationWeightUnitModel() { value = value * 1000000000m / 0.45359237m
                , units = "pounds"
            };
        }
    }
}
