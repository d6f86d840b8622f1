/*
 * Typed views over dictionary-backed ShipStation JSON payloads. Each class extends
 * IdNameDictionaryModel, and most properties read and write a named entry of the underlying
 * dictionary instead of a field. [IgnoreDataMember] keeps those properties out of serialization,
 * leaving the entries as the data. Several classes remap the base id and name onto their own keys,
 * such as sellerId, fulfillmentId, tagId, shippingProviderId, warehouseId, warehouseName and
 * firstName. Nested values that arrive raw, such as addresses and stack traces, are converted on
 * read and written back, so later reads see the converted instance.
 */
namespace ApiDirectToStorefront.Pelmevia.Integration
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Net.Http;
	using global::Pelmevia.Common.Class;
	using global::Pelmevia.Common.ExtensionMethods;
	using Newtonsoft.Json;
	using System.Runtime.Serialization;


	/// <summary>
	/// "2.9.1. Register Account" request.body JSON object
	/// https://www.shipstation.com/docs/api/accounts/register-account/#/
	/// </summary>
	public class ShipStationRegistrationRequestModel : IdNameDictionaryModel
	{
		/// <summary>
		/// Aliases the base name onto the firstName entry, so setting name overwrites firstName and
		/// no separate name key is written.
		/// </summary>
		[IgnoreDataMember]
		public override string name
		{
			get
			{
				return firstName;
			}
			set
			{
				firstName = value;
			}
		}
		[IgnoreDataMember]
		public virtual string firstName
		{
			get
			{
				// The ?. keeps a null entry from throwing, and any non-string entry comes back
				// through ToString.
				return this["firstName", null]?.ToString();
			}
			set
			{
				this["firstName"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string lastName
		{
			get
			{
				return this["lastName", null]?.ToString();
			}
			set
			{
				this["lastName"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string email
		{
			get
			{
				return this["email", null]?.ToString();
			}
			set
			{
				this["email"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string password
		{
			get
			{
				return this["password", null]?.ToString();
			}
			set
			{
				this["password"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string companyName
		{
			get
			{
				return this["companyName", null]?.ToString();
			}
			set
			{
				this["companyName"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string addr1
		{
			get
			{
				return this["addr1", null]?.ToString();
			}
			set
			{
				this["addr1"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string addr2
		{
			get
			{
				return this["addr2", null]?.ToString();
			}
			set
			{
				this["addr2"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string city
		{
			get
			{
				return this["city", null]?.ToString();
			}
			set
			{
				this["city"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string state
		{
			get
			{
				return this["state", null]?.ToString();
			}
			set
			{
				this["state"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string zip
		{
			get
			{
				return this["zip", null]?.ToString();
			}
			set
			{
				this["zip"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string countryCode
		{
			get
			{
				return this["countryCode", null]?.ToString();
			}
			set
			{
				this["countryCode"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string phone
		{
			get
			{
				return this["phone", null]?.ToString();
			}
			set
			{
				this["phone"] = value;
			}
		}
	}


	/// <summary>
	/// "2.9.1. Register Account" response JSON object
	/// https://www.shipstation.com/docs/api/accounts/register-account/#/
	/// </summary>
	public class ShipStationRegistrationResponseModel : IdNameDictionaryModel
	{
		[IgnoreDataMember]
		public virtual string message
		{
			get
			{
				// Entries are stringified after the TryGetValueEx2 lookup, so a number or JSON
				// token stored here still reads as text, and a null lookup result reads as null.
				return this.TryGetValueEx2<string, object>("message", null, null)?.ToString();
			}
			set
			{
				this["message"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string exceptionMessage
		{
			get
			{
				return this.TryGetValueEx2<string, object>("exceptionMessage", null, null)?.ToString();
			}
			set
			{
				this["exceptionMessage"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string exceptionType
		{
			get
			{
				return this.TryGetValueEx2<string, object>("exceptionType", null, null)?.ToString();
			}
			set
			{
				this["exceptionType"] = value;
			}
		}
		/// <summary>
		/// An alias of stackTrace: both properties read and write the single stackTrace entry.
		/// </summary>
		[IgnoreDataMember]
		public virtual System.Text.StringBuilder exceptionStackTrace
		{
			get
			{
				return this.stackTrace;
			}
			set
			{
				this.stackTrace = value;
			}
		}
		[IgnoreDataMember]
		public virtual System.Text.StringBuilder stackTrace
		{
			get
			{
				var value								=	this.TryGetValueEx2<string, object>("stackTrace", null, null);
				// An absent entry returns null, since casting null with as yields null, and
				// nothing is stored.
				if (value == null) return value as System.Text.StringBuilder;
				if (value is System.Text.StringBuilder rc) return rc;
				// A raw value such as a string is wrapped in a new StringBuilder and written back.
				// Later reads then return this same instance, and appends made through it stay in
				// the dictionary.
				rc										=	(System.Text.StringBuilder)new System.Text.StringBuilder(value.ToString());
				this["stackTrace"]						=	rc;
                return rc;
			}
			set
			{
				this["stackTrace"]						=	value;
			}
		}
		[IgnoreDataMember]
		public virtual int http_status_code__
		{
			get
			{
				// When the conversion yields null, the status reads as int.MaxValue. That is
				// outside 200–299, so api_key_and_secret__ treats a missing status as a failure.
				var rc									=	this.TryConvertValue<int>();
				return rc ?? int.MaxValue;
			}
			set
			{
				this["http_status_code__"]				=	value;
			}
		}
		/// <summary>
		/// sellerId backs the overridden id below, so id reads and writes the sellerId entry.
		/// </summary>
		[IgnoreDataMember]
		public virtual long? sellerId
		{
			get
			{
				return this.TryConvertValue<long>();
			}
			set
			{
				this["sellerId"]						=	value;
			}
		}
		[IgnoreDataMember]
		public override long? id
		{
			get
			{
				return sellerId;
			}
			set
			{
				sellerId								=	value;
			}
		}
		[IgnoreDataMember]
		public virtual bool success
		{
			get
			{
				// A success value that is missing or does not convert reads as false, not null.
				return this.TryConvertValue<bool>() ?? false;
			}
			set
			{
				this["success"]							=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string apiKey
		{
			get
			{
				return this.TryGetValueEx2<string, object>("apiKey", null, null)?.ToString();
			}
			set
			{
				this["apiKey"]							=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string apiSecret
		{
			get
			{
				return this.TryGetValueEx2<string, object>("apiSecret", null, null)?.ToString();
			}
			set
			{
				this["apiSecret"]						=	value;
			}
		}
		/// <summary>
		/// Get-only and derived from success, the status code, apiKey and apiSecret; it has no
		/// dictionary entry of its own.
		/// </summary>
		[IgnoreDataMember]
		public virtual string[] api_key_and_secret__
		{
			get
			{
				string[] rc								=	null;
				// success must be true and the status must pass IsBetween(200, 299); otherwise the
				// result stays null.
				if (this.success && http_status_code__.IsBetween(200, 299))
				{
					rc									=	new string [] { apiKey, apiSecret };
					// Both values must be non-empty to keep the pair. Example: success true,
					// status 201, apiKey "k", apiSecret "" gives null, because the empty secret
					// discards the array.
					if (rc[0].IsNullOrEmpty() || rc[1].IsNullOrEmpty()) rc				=	null;
				}
				return rc;
			}
		}
	}


	/// <summary>
	/// https://www.shipstation.com/docs/api/open-api-generated/Fulfillments/post-fulfillments/
	/// </summary>
	public class ShipStationFulfillmentModel : IdNameDictionaryModel
	{
		public ShipStationFulfillmentModel() : base()
		{
		}
		public ShipStationFulfillmentModel(IdNameDictionaryModel other)
			: base(other)
		{
		}
		/// <summary>
		/// Maps the base id onto the fulfillmentId entry.
		/// </summary>
		[IgnoreDataMember]
		public override long? id
		{
			get
			{
				return fulfillmentId;
			}
			set
			{
				fulfillmentId					=	value;
			}
		}
		[IgnoreDataMember]
		public virtual long? fulfillmentId
		{
			get
			{
				return this.TryConvertValue<long>();
			}
			set
			{
				this["fulfillmentId"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual long? orderId
		{
			get
			{
				return this.TryConvertValue<long>();
			}
			set
			{
				this["orderId"]					=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string orderNumber
		{
			get
			{
				return this["orderNumber", null]?.ToString();
			}
			set
			{
				this["orderNumber"]				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string userId
		{
			get
			{
				return this["userId", null]?.ToString();
			}
			set
			{
				this["userId"]					=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string customerEmail
		{
			get
			{
				return this["customerEmail", null]?.ToString();
			}
			set
			{
				this["customerEmail"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string trackingNumber
		{
			get
			{
				return this["trackingNumber", null]?.ToString();
			}
			set
			{
				this["trackingNumber"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string recipientName
		{
			get
			{
				return this["recipientName", null]?.ToString();
			}
			set
			{
				this["recipientName"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual ShipStationAddressModel shipTo
		{
			get
			{
				// The shipTo entry may already be a ShipStationAddressModel or may still be the
				// raw value left by deserialization.
				var x = this["shipTo", null];
				if (x == null) return null;
				var y = x as ShipStationAddressModel;
				if (y != null) return y;
				// A raw value is converted with FromNewtonsoftJObject and cached under shipTo, so
				// repeated reads skip the conversion. If the conversion yields null, the entry is
				// left as it was and null is returned.
				y = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationAddressModel>(x, false);
				if (y != null)
				{
					this["shipTo"] = y;
					return y;
				}
				return null;
			}
			set
			{
				this["shipTo"] = value;
			}
		}
		/// <summary>
		/// Date fields are kept as the strings the payload carries; nothing here parses them.
		/// </summary>
		[IgnoreDataMember]
		public virtual string createDate
		{
			get
			{
				return this["createDate", null]?.ToString();
			}
			set
			{
				this["createDate"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string shipDate
		{
			get
			{
				return this["shipDate", null]?.ToString();
			}
			set
			{
				this["shipDate"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string voidDate
		{
			get
			{
				return this["voidDate", null]?.ToString();
			}
			set
			{
				this["voidDate"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string deliveryDate
		{
			get
			{
				return this["deliveryDate", null]?.ToString();
			}
			set
			{
				this["deliveryDate"] = value;
			}
		}
		[IgnoreDataMember]
		public virtual string carrierCode
		{
			get
			{
				return this["carrierCode", null]?.ToString();
			}
			set
			{
				this["carrierCode"]				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string fulfillmentProviderCode
		{
			get
			{
				return this["fulfillmentProviderCode", null]?.ToString();
			}
			set
			{
				this["fulfillmentProviderCode"]	=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string fulfillmentServiceCode
		{
			get
			{
				return this["fulfillmentServiceCode", null]?.ToString();
			}
			set
			{
				this["fulfillmentServiceCode"]	=	value;
			}
		}
		/// <summary>
		/// Numeric and boolean entries go through TryConvertValue and come back nullable, so
		/// callers must handle null when a value is absent.
		/// </summary>
		[IgnoreDataMember]
		public virtual decimal? fulfillmentFee
		{
			get
			{
				return this.TryConvertValue<decimal>();
			}
			set
			{
				this["fulfillmentFee"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual bool? voidRequested
		{
			get
			{
				return this.TryConvertValue<bool>();
			}
			set
			{
				this["voidRequested"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual bool? voided
		{
			get
			{
				return this.TryConvertValue<bool>();
			}
			set
			{
				this["voided"]					=	value;
			}
		}
		[IgnoreDataMember]
		public virtual bool? marketplaceNotified
		{
			get
			{
				return this.TryConvertValue<bool>();
			}
			set
			{
				this["marketplaceNotified"]		=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string notifyErrorMessage
		{
			get
			{
				return this["notifyErrorMessage", null]?.ToString();
			}
			set
			{
				this["notifyErrorMessage"]		=	value;
			}
		}
	}


	/// <summary>
	/// https://www.shipstation.com/docs/api/open-api-generated/Accounts/User-Tags/get-accounts-usertags/
	/// </summary>
	public class ShipStationUserTagsModel : IdNameDictionaryModel
	{
		public ShipStationUserTagsModel() : base()
		{
		}
		public ShipStationUserTagsModel(IdNameDictionaryModel other)
			: base(other)
		{
		}
		/// <summary>
		/// Maps the base id onto the tagId entry.
		/// </summary>
		[IgnoreDataMember]
		public override long? id
		{
			get
			{
				return tagId;
			}
			set
			{
				tagId					=	value;
			}
		}
		[IgnoreDataMember]
		public virtual long? tagId
		{
			get
			{
				return this.TryConvertValue<long>();
			}
			set
			{
				this["tagId"]			=	value;
			}
		}
		/// <summary>
		/// Reads the name entry through TryGetValueEx2 and stringifies it, the same way as color.
		/// </summary>
		[IgnoreDataMember]
		public override string name
		{
			get
			{
				return this.TryGetValueEx2<string, object>("name", null, null)?.ToString();
			}
			set
			{
				this["name"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string color
		{
			get
			{
				return this.TryGetValueEx2<string, object>("color", null, null)?.ToString();
			}
			set
			{
				this["color"]			=	value;
			}
		}
		/// <summary>
		/// Yields the <see cref="color"/>, parsed into 3 RGB bytes.
		/// </summary>
		[IgnoreDataMember]
		public virtual byte[] colorRgbBytes
		{
			get
			{
				byte[] rc				=	null;
				// Leading '#' and 'x' characters are stripped, so "#FF8000" becomes "FF8000". A
				// null color becomes an empty string first, so the parse below never sees null.
				var x					=	(color ?? "").TrimStart(new char[] { '#', 'x' });
				// When parsing yields null, rc stays null, so a missing or unusable color gives
				// null rather than three zero bytes.
				var y					=	x.TryParseInt64OrNullable(true);
				if (y != null)
				{
					rc					=	new byte[3];
					// y is a long?, so each shift and mask stays nullable, and ?? 0 lets the cast
					// to byte compile. The three masks take red, green and blue from the low 24
					// bits. Example: 16744448 (0xFF8000) gives 255, 128, 0; any bits above the
					// 24th are dropped.
					rc[0]				=	(byte)(((y >> 16) & 0xFF) ?? 0);
					rc[1]				=	(byte)(((y >> 8) & 0xFF) ?? 0);
					rc[2]				=	(byte)(((y >> 0) & 0xFF) ?? 0);
					return rc;
				}
				return rc;
			}
		}
	}

	/// <summary>
	/// https://www.shipstation.com/docs/api/open-api-generated/Shipments/get-list-carriers/
	/// </summary>
	public class ShipStationCarrierModel : IdNameDictionaryModel
	{
		public ShipStationCarrierModel() : base()
		{
		}
		public ShipStationCarrierModel(IdNameDictionaryModel other)
			: base(other)
		{
		}
		[IgnoreDataMember]
		public virtual string carrierAccountNumber
		{
			get
			{
				// Stored under the accountNumber key, not under a key matching the property's own
				// name.
				return this.TryGetValueEx2<string, object>("accountNumber", null, null)?.ToString();
			}
			set
			{
				this["accountNumber"]		=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string carrierCode
		{
			get
			{
				// Passes carrierCode as the first key and code as the second to TryGetValueEx2;
				// the setter below mirrors this pairing.
				return this.TryGetValueEx2<string, object>("carrierCode", "code", null)?.ToString();
			}
			set
			{
				// A write goes to carrierCode only when that key already exists and to code
				// otherwise. A payload that uses code therefore keeps a single key instead of
				// gaining a second one.
				if (this.ContainsKey("carrierCode"))
				{
					this["carrierCode"]		=	value;
					return;
				}
				this["code"]				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string code
		{
			get
			{
				return this["code", null]?.ToString();
			}
			set
			{
				this["code"]				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string carrierName
		{
			get
			{
				return this.TryGetValueEx2<string, object>("name", null, null)?.ToString();
			}
			set
			{
				this["name"]				=	value;
			}
		}
		/// <summary>
		/// name and carrierName share the one name entry.
		/// </summary>
		[IgnoreDataMember]
		public override string name
		{
			get
			{
				return carrierName;
			}
			set
			{
				carrierName					=
					value;
			}
		}
		[IgnoreDataMember]
		public virtual bool? carrierRequiresFundedAccount
		{
			get
			{
				// Carrier flags and the balance read the payload's short keys:
				// requiresFundedAccount, primary, domestic, international and balance.
				return this.TryConvertValue<bool>("requiresFundedAccount");
			}
			set
			{
				this["requiresFundedAccount"]	=	value;
			}
		}
		[IgnoreDataMember]
		public virtual bool? carrierIsPrimary
		{
			get
			{
				return this.TryConvertValue<bool>("primary");
			}
			set
			{
				this["primary"]				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual bool? carrierIsDomestic
		{
			get
			{
				return	this.TryConvertValue<bool>("domestic");
			}
			set
			{
				this["domestic"]				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual bool? carrierIsInternational
		{
			get
			{
				return	this.TryConvertValue<bool>("international");
			}
			set
			{
				this["international"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual decimal? carrierBalance
		{
			get
			{
				return	this.TryConvertValue<decimal>("balance");
			}
			set
			{
				this["balance"]				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual long? carrierShippingProviderId
		{
			get
			{
				return	this.TryConvertValue<long>("shippingProviderId");
			}
			set
			{
				this["shippingProviderId"]	=	value;
			}
		}
		/// <summary>
		/// Maps the base id onto shippingProviderId.
		/// </summary>
		[IgnoreDataMember]
		public override long? id 
		{
			get
			{
				return carrierShippingProviderId;
			}
			set
			{
				carrierShippingProviderId		=	value;
			}
		}
		[IgnoreDataMember]
		public virtual List<ShipStationCarrierModel> packages__
		{
			get
			{
				// Returns a value only when the entry already holds a
				// List<ShipStationCarrierModel>. A raw JSON array or any other type reads as null,
				// since no conversion is attempted.
				return	this["packages__", null] as List<ShipStationCarrierModel>;
			}
			set
			{
				this["packages__"]				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual List<ShipStationCarrierModel> services__
		{
			get
			{
				return	this["services__", null] as List<ShipStationCarrierModel>;
			}
			set
			{
				this["services__"]				=	value;
			}
		}
	}


	/// <summary>
	/// https://www.shipstation.com/docs/api/open-api-generated/Accounts/Warehouses/get-accounts-warehouses/
	/// </summary>
	public class ShipStationWarehouseModel : IdNameDictionaryModel
	{
		public ShipStationWarehouseModel() : base()
		{
		}
		public ShipStationWarehouseModel(IdNameDictionaryModel other)
			: base(other)
		{
		}
		[IgnoreDataMember]
		public virtual long? warehouseId
		{
			get
			{
				return	this.TryConvertValue<long>();
			}
			set
			{
				this["warehouseId"]				=	value;
			}
		}
		/// <summary>
		/// Maps the base id onto the warehouseId entry, just as name maps onto warehouseName below.
		/// </summary>
		public override long? id
		{
			get
			{
				return warehouseId;
			}
			set
			{
				warehouseId = value;
			}
		}
		[IgnoreDataMember]
		public virtual string warehouseName
		{
			get
			{
				return this["warehouseName", null]?.ToString();
			}
			set
			{
				this["warehouseName"]		=	value;
			}
		}
		[IgnoreDataMember]
		public override string name
		{
			get
			{
				return warehouseName;
			}
			set
			{
				warehouseName				=	value;
			}
		}
		[IgnoreDataMember]
		public virtual ShipStationAddressModel originAddress
		{
			get
			{
				// Uses the same lazy conversion as shipTo, with one difference: the conversion
				// result is stored even when it is null. After a failed conversion the entry
				// therefore holds null.
				var x						=	this["originAddress", null];
				var y						=	x as ShipStationAddressModel;
				if (y != null) return y;
				if (x != null) 
				{
					y						=	InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationAddressModel>(x, false);
					this["originAddress"]	=	y;
					return y;
				}	
				return null;
			}
			set
			{
				this["originAddress"]		=	value;
			}
		}
		[IgnoreDataMember]
		public virtual ShipStationAddressModel returnAddress
		{
			get
			{
				var x						=	this["returnAddress", null];
				var y						=	x as ShipStationAddressModel;
				if (y != null) return y;
				if (x != null)
				{
					// returnAddress follows the same steps as originAddress, caching under its own
					// key.
					y						=	InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<ShipStationAddressModel>(x, false);
					this["returnAddress"]	=	y;
					return y;
				}
				return null;
			}
			set
			{
				this["returnAddress"]		=	value;
			}
		}
		[IgnoreDataMember]
		public virtual string createDate
		{
			get
			{
				return this["createDate", null]?.ToString();
			}
			set
			{
				this["createDate"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual DateTime? createDateUtc__
		{
			get
			{
				// Parses the same createDate entry that the string property exposes, giving a
				// typed view of one stored value.
				return	this.TryConvertValue<DateTime>("createDate");
			}
			set
			{
				// A null value writes an empty string rather than removing the createDate key.
				this["createDate"]			=	value.HasValue 
					? value.Value.ToString("o")		//	format required by ShipStation.com:  "2015-02-12T10:47:07.0193298Z"
					: "";
			}
		}
		[IgnoreDataMember]
		public virtual bool? isDefault
		{
			get
			{
				return	this.TryConvertValue<bool>();
			}
			set
			{
				this["isDefault"]			=	value;
			}
		}
		[IgnoreDataMember]
		public virtual object sellerIntegrationId
		{
			get
			{
				// Held as a raw object with no conversion, so callers receive whatever the payload
				// stored under this key.
				return	this["sellerIntegrationId", null];
			}
			set
			{
				this["sellerIntegrationId"]	=	value;
			}
		}
		[IgnoreDataMember]
		public virtual object extInventoryIdentity
		{
			get
			{
				var rc						=	this["extInventoryIdentity", null];
				return rc;
			}
			set
			{
				this["extInventoryIdentity"]	=	value;
			}
		}
		[IgnoreDataMember]
		public virtual object registerFedexMeter
		{
			get
			{
				var rc						=	this["registerFedexMeter", null];
				return rc;
			}
			set
			{
				this["registerFedexMeter"]	=	value;
			}
		}
	}
}
