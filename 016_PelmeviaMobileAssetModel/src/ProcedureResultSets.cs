/*
 * Holds flat records, one class per result shape, each a bag of properties with no behaviour
 * beyond its setters and no nested types. Most members are auto-properties that store whatever is
 * assigned. Every DateTime? property instead writes through a private backing field and normalizes
 * the value on set, so reading one back yields either null or a value whose Kind is Utc. The
 * classes share no state and need no call order: an instance can be filled in any sequence, and
 * any member never assigned keeps its type's default.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Item-stock record that combines item, location, site, supplier, unit-of-measure,
	/// manufacturer, purchase-order and transaction fields. Four of its members are DateTime?
	/// values that are normalized to UTC on write.
	/// </summary>
	public class WtSpNewsfeedUnderStockItemResult
	{
		/// <summary>
		/// Backing fields for the four DateTime? properties below. They are written only by those
		/// setters, so each holds null or a Utc-kind value, and each starts as null.
		/// </summary>
		private DateTime? _fldLastTransDate;
		private DateTime? _fldPoOrderDate;
		private DateTime? _fldPoDueDate;
		private DateTime? _fldAssetTransDate;
		/// <summary>
		/// Non-nullable, unlike most numeric members here, so an unset AssetId reads 0 rather than
		/// null. The same holds for ItemQuantity, LocationId and AtlkContainerId.
		/// </summary>
		public int AssetId { get; set; }
		public string ItemNumber { get; set; }
		public decimal ItemQuantity { get; set; }
		public decimal? ItemLocationMaxQty { get; set; }
		public decimal? ItemLocationMinQty { get; set; }
		public bool? ItemLocationPrimary { get; set; }
		public decimal? ItemLocationReorderQty { get; set; }
		public string LocationCode { get; set; }
		public string LocationDescription { get; set; }
		public decimal? LocationSequence { get; set; }
		public string SiteName { get; set; }
		public string SiteDescription { get; set; }
		public int LocationId { get; set; }
		public int? AtlkContainerLocationId { get; set; }
		public int AtlkContainerId { get; set; }
		public decimal? AssetInvQuantity { get; set; }
		/// <summary>
		/// ItemNumber1 is a separate property from ItemNumber. Nothing in this class copies one
		/// into the other, so each must be assigned on its own.
		/// </summary>
		public string ItemNumber1 { get; set; }
		public string ItemDescription { get; set; }
		public string ItemType { get; set; }
		public string ItemAlterNumber { get; set; }
		public decimal? ItemCost { get; set; }
		public decimal? ItemHeight { get; set; }
		public decimal? ItemLength { get; set; }
		public decimal? ItemWidth { get; set; }
		public decimal? ItemWeight { get; set; }
		public decimal? ItemListPrice { get; set; }
		public decimal? ItemSalesPrice { get; set; }
		public string SupplierName { get; set; }
		public string SupplierNumber { get; set; }
		public string SupplierContactEmail { get; set; }
		public string SupplierContactName { get; set; }
		public string SupplierEmail { get; set; }
		public string SupplierWebsite { get; set; }
		public string ItemSupplierDesc { get; set; }
		public int? ItemSupplierLeadTime { get; set; }
		public bool? ItemSupplierPerferred { get; set; }
		public decimal? ItemSupplierPrice { get; set; }
		public string ItemSupplierSKU { get; set; }
		public bool? ItemSupplierUomDefault { get; set; }
		public string UomAbbreviation { get; set; }
		public bool? UomDiscrete { get; set; }
		public string UomName { get; set; }
		public int? UomId { get; set; }
		public string SalesTaxCode { get; set; }
		public string SalesTaxCodeDesc { get; set; }
		public string CategoryDescription { get; set; }
		public string ManufacturerName { get; set; }
		public string ManufacturerWebsite { get; set; }
		public string ManufacturerContactEmail { get; set; }
		public string ManufacturerContactName { get; set; }
		public string ManufacturerEmail { get; set; }
		/// <summary>
		/// The getter returns the stored value with no conversion. Normalization happens once, in
		/// the setter.
		/// </summary>
		public DateTime? LastTransDate
		{
			get
			{
				return _fldLastTransDate;
			}
			set
			{
				// Three cases. Null is stored as null. A value of Kind Unspecified keeps its clock
				// reading and is only relabeled Utc, so 09:00 Unspecified is stored as 09:00 Utc.
				// Any other value goes through ToUniversalTime, so 09:00 Local on a machine at
				// UTC+2 is stored as 07:00 Utc, and a value already Utc is kept as it is. An
				// Unspecified time is therefore treated as already being UTC and is never shifted.
				_fldLastTransDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		public int? OrderId { get; set; }
		public string PoNumber { get; set; }
		public decimal? PoDetailOrderedQty { get; set; }
		public decimal? PoDetailReceivedQty { get; set; }
		public decimal? PoDetailCost { get; set; }
		/// <summary>
		/// Uses the same UTC rule as LastTransDate. The class does not compare PoOrderDate with
		/// PoDueDate, so a due date earlier than the order date is stored as given.
		/// </summary>
		public DateTime? PoOrderDate
		{
			get
			{
				return _fldPoOrderDate;
			}
			set
			{
				_fldPoOrderDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// Null is kept as null. Only a value that is present goes through the Kind check.
		/// </summary>
		public DateTime? PoDueDate
		{
			get
			{
				return _fldPoDueDate;
			}
			set
			{
				_fldPoDueDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// An Unspecified AssetTransDate is relabeled Utc without shifting, so the assigning code
		/// must already supply UTC times or mark them Local.
		/// </summary>
		public DateTime? AssetTransDate
		{
			get
			{
				return _fldAssetTransDate;
			}
			set
			{
				_fldAssetTransDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		public decimal? AssetTransQuantity { get; set; }
		/// <summary>
		/// These site-level quantities sit beside the location-level ItemLocation* ones. The class
		/// neither derives one set from the other nor checks min against max.
		/// </summary>
		public decimal? ItemSiteMaxQty { get; set; }
		public decimal? ItemSiteMinQty { get; set; }
		public decimal? ItemSiteReorderQty { get; set; }
	}
}

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Supplier record with creator and last-updater details. Two of its dates are normalized to
	/// UTC, while SiteCreatedDate is text and is stored as given.
	/// </summary>
	public class WtSpNewsfeedVendorInfoResult
	{
		private DateTime? _fldSupplierCreatedDate;
		/// <summary>
		/// The explicit 0 matches the default for short, so a new instance reports ApplicationId 0
		/// until it is assigned.
		/// </summary>
		private short _fldApplicationId = 0;
		private DateTime? _fldSupplierLastUpdatedDate;
		public int SupplierId { get; set; }
		/// <summary>
		/// Plain pass-through over _fldApplicationId. The setter stores any short value with no
		/// range check.
		/// </summary>
		public short ApplicationId
		{
			get
			{
				return _fldApplicationId;
			}
			set
			{
				_fldApplicationId = value;
			}
		}
		public string SupplierNumber { get; set; }
		public string SupplierName { get; set; }
		public string SupplierEmail { get; set; }
		public string SupplierWebsite { get; set; }
		public string SupplierContactName { get; set; }
		public string SupplierContactEmail { get; set; }
		public Guid? SupplierUserId { get; set; }
		public Guid? SupplierCreatedBy { get; set; }
		public DateTime? SupplierCreatedDate
		{
			get
			{
				return _fldSupplierCreatedDate;
			}
			set
			{
				// Same three-way rule as the other date setters. For example, 14:00 Local on a
				// machine at UTC-5 is stored as 19:00 Utc, while 14:00 Unspecified stays 14:00 and
				// becomes Utc.
				_fldSupplierCreatedDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		public Guid? SupplierLastUpdatedBy { get; set; }
		/// <summary>
		/// Not checked against SupplierCreatedDate, so an update time earlier than the creation
		/// time is accepted.
		/// </summary>
		public DateTime? SupplierLastUpdatedDate
		{
			get
			{
				return _fldSupplierLastUpdatedDate;
			}
			set
			{
				_fldSupplierLastUpdatedDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// Unlike the DateTime? members, this is a string, so no UTC normalization applies to it.
		/// </summary>
		public string SiteCreatedDate { get; set; }
		/// <summary>
		/// Non-nullable short, so an unset status reads 0.
		/// </summary>
		public short SupplierRecordStatus { get; set; }
		/// <summary>
		/// The auto-property keeps the array reference it is given, so later changes to that array
		/// show through this property.
		/// </summary>
		public Byte[] SupplierRowVersion { get; set; }
		/// <summary>
		/// Two sets of user name fields follow: the unprefixed ones and the UpdatedBy-prefixed
		/// ones. This class does not link either set to SupplierCreatedBy or SupplierLastUpdatedBy.
		/// </summary>
		public string UserFirstName { get; set; }
		public string UserLastName { get; set; }
		public string UserLogon { get; set; }
		public string UserEmail { get; set; }
		public string UpdatedByUserFirstName { get; set; }
		public string UpdatedByUserLastName { get; set; }
		public string UpdatedByUserLogon { get; set; }
		public string UpdatedByUserEmail { get; set; }
	}
}

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Asset record carrying classification, location, depreciation, warranty, checkout, purchase
	/// and last-transaction fields. Six of its DateTime? members are normalized to UTC on write.
	/// </summary>
	public class WtSpNewsfeedWarrantyInfoResult
	{
		/// <summary>
		/// Backing fields for the six date properties. Each holds null or a Utc-kind value, because
		/// only the matching setter writes it.
		/// </summary>
		private DateTime? _fldAssetDepreciationBeginDate;
		private DateTime? _fldAssetLastDepreciationDate;
		private DateTime? _fldAssetWarrantyBeginDate;
		private DateTime? _fldAssetWarrantyEndDate;
		private DateTime? _fldAssetPdPurchaseDate;
		private DateTime? _fldAssetTransDate;
		public int AssetId { get; set; }
		public string AssetTag { get; set; }
		public string AssetDescription { get; set; }
		public string AssetTypeNumber { get; set; }
		public string AssetTypeDescription { get; set; }
		public int? AssetClassId { get; set; }
		public string SiteName { get; set; }
		public string LocationCode { get; set; }
		public decimal? AssetInvQuantity { get; set; }
		public string DepartmentCode { get; set; }
		public string AssetSerialNumber { get; set; }
		public string ConditionDescription { get; set; }
		public string ManufacturerName { get; set; }
		public string AssetModel { get; set; }
		public int? AssetCheckoutDuration { get; set; }
		public int? AssetLeadTime { get; set; }
		public string DepreciationClassName { get; set; }
		public string CategoryDescription { get; set; }
		public decimal? AssetSalvageValue { get; set; }
		/// <summary>
		/// The setter applies the UTC rule: a value of Kind Local is converted through
		/// ToUniversalTime, and a value of Kind Unspecified is relabeled Utc without changing its
		/// clock reading.
		/// </summary>
		public DateTime? AssetDepreciationBeginDate
		{
			get
			{
				return _fldAssetDepreciationBeginDate;
			}
			set
			{
				_fldAssetDepreciationBeginDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// Stored independently of AssetDepreciationBeginDate. No ordering between the two dates is
		/// enforced.
		/// </summary>
		public DateTime? AssetLastDepreciationDate
		{
			get
			{
				return _fldAssetLastDepreciationDate;
			}
			set
			{
				_fldAssetLastDepreciationDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// The three depreciation amounts are stored as assigned. The class does not compute
		/// AssetDepreciatedValue from the others or check that they add up.
		/// </summary>
		public decimal? AssetTotalDepreciation { get; set; }
		public decimal? AssetCurrentDepreciation { get; set; }
		public decimal? AssetDepreciatedValue { get; set; }
		public bool? AssetShouldDepreciate { get; set; }
		/// <summary>
		/// Null stays null. Any non-null value is stored with Kind Utc.
		/// </summary>
		public DateTime? AssetWarrantyBeginDate
		{
			get
			{
				return _fldAssetWarrantyBeginDate;
			}
			set
			{
				_fldAssetWarrantyBeginDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// No check ties the end date to AssetWarrantyBeginDate, so an end earlier than the begin
		/// is stored as given.
		/// </summary>
		public DateTime? AssetWarrantyEndDate
		{
			get
			{
				return _fldAssetWarrantyEndDate;
			}
			set
			{
				_fldAssetWarrantyEndDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		public string AssetWarrantyProvider { get; set; }
		public int? AssetTypeId { get; set; }
		public int? LocationId { get; set; }
		public int? SiteId { get; set; }
		public int? DepartmentId { get; set; }
		public int? ConditionId { get; set; }
		public int? DepreciationClassId { get; set; }
		public int? CategoryId { get; set; }
		public int? ManufacturerId { get; set; }
		/// <summary>
		/// Non-nullable short, so it reads 0 until assigned, unlike the nullable id members above
		/// it.
		/// </summary>
		public short AssetRecordStatus { get; set; }
		public decimal? OutstandingCheckoutQuantity { get; set; }
		public bool? AssetIsCheckedOut { get; set; }
		public string ResponsiblePartyName { get; set; }
		public decimal? AssetPdOrderQty { get; set; }
		public decimal? AssetPdCost { get; set; }
		public string AssetPdPoNumber { get; set; }
		/// <summary>
		/// For example, 18:30 Local on a machine at UTC+1 is stored as 17:30 Utc, and 18:30 Utc is
		/// kept as 18:30.
		/// </summary>
		public DateTime? AssetPdPurchaseDate
		{
			get
			{
				return _fldAssetPdPurchaseDate;
			}
			set
			{
				_fldAssetPdPurchaseDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		public string SupplierNumber { get; set; }
		/// <summary>
		/// Same normalization as the other five date properties of this class. The getter never
		/// converts back to local time.
		/// </summary>
		public DateTime? AssetTransDate
		{
			get
			{
				return _fldAssetTransDate;
			}
			set
			{
				_fldAssetTransDate = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// Holds text, not a bool. Whatever string is assigned is stored unchanged.
		/// </summary>
		public string HasAttachment { get; set; }
	}
}

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Very wide flat record covering order header, order line, item, manufacturer, from and to
	/// locations, kit and company fields in one object. Three DateTime? members are normalized to
	/// UTC, and ApplicationId has a non-null starting value.
	/// </summary>
	public class WtSpOrderTransactionReportMultiResult
	{
		private DateTime? _fldDateStarted;
		private DateTime? _fldDateDue;
		private DateTime? _fldDateComplete;
		/// <summary>
		/// Although the type is short?, the field starts at 0, so a fresh instance reports 0 rather
		/// than null. It becomes null only when null is explicitly assigned.
		/// </summary>
		private short? _fldApplicationId = 0;
		public int OrderId { get; set; }
		public string OrderNumber { get; set; }
		public DateTime? DateStarted
		{
			get
			{
				return _fldDateStarted;
			}
			set
			{
				// For example, 12:00 Local on a machine at UTC+5:30 is stored as 06:30 Utc. An
				// Unspecified 12:00 is stored as 12:00 Utc.
				_fldDateStarted = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// Uses the same UTC rule as DateStarted. The two dates are not compared with each other.
		/// </summary>
		public DateTime? DateDue
		{
			get
			{
				return _fldDateDue;
			}
			set
			{
				_fldDateDue = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		/// <summary>
		/// Null is kept as null. A present value of any Kind ends up with Kind Utc.
		/// </summary>
		public DateTime? DateComplete
		{
			get
			{
				return _fldDateComplete;
			}
			set
			{
				_fldDateComplete = value.HasValue
					? ((value.Value.Kind == DateTimeKind.Unspecified)
						? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
						: value.Value.ToUniversalTime())
					: value;
			}
		}
		public string ReferenceNumber { get; set; }
		public bool? IsDropShip { get; set; }
		public string DescriptionText { get; set; }
		public decimal? DiscountAmount { get; set; }
		public decimal? ShippingCost { get; set; }
		public decimal? HandlingCost { get; set; }
		public decimal? TaxCost { get; set; }
		public decimal? TotalCost { get; set; }
		public string OrderTypeText { get; set; }
		public string OrderTypeTextLangLabel { get; set; }
		public string OrderStatusText { get; set; }
		public string OrderStatusTextLangLabel { get; set; }
		public string ReasonCodeText { get; set; }
		public string ReasonCodeTextLangLabel { get; set; }
		public string OrderSourceText { get; set; }
		public string OrderSourceTextLabel { get; set; }
		public string OrderPriorityText { get; set; }
		public string OrderPriorityTextLabel { get; set; }
		/// <summary>
		/// Non-nullable int, unlike the surrounding nullable fields, so an unset sequence reads 0.
		/// </summary>
		public int PrioritySequence { get; set; }
		public string AssignedUserFirstName { get; set; }
		public string AssignedUserLastName { get; set; }
		public string CustomerCompanyName { get; set; }
		public string CustomerContactEmail { get; set; }
		public string CustomerContactFirstName { get; set; }
		public string CustomerContactLastName { get; set; }
		public string CustomerDepartment { get; set; }
		public string CustomerEmail { get; set; }
		public string CustomerFirstName { get; set; }
		public string CustomerLastName { get; set; }
		public string CustomerNumber { get; set; }
		public string CustomerWebsite { get; set; }
		public int? CustomerId { get; set; }
		public string SupplierEmail { get; set; }
		public int? SupplierId { get; set; }
		public string SupplierName { get; set; }
		public string SupplierNumber { get; set; }
		public string SupplierWebsite { get; set; }
		public string ShipMethodText { get; set; }
		public string ShipMethodTextLangLabel { get; set; }
		public string ShipperName { get; set; }
		public string PayMethodText { get; set; }
		public string PayMethodTextLangLabel { get; set; }
		public string LocationCode { get; set; }
		public decimal? LocationDepth { get; set; }
		public string LocationDescription { get; set; }
		public decimal? LocationHeight { get; set; }
		public decimal? LocationMaxVolume { get; set; }
		public decimal? LocationMaxWeight { get; set; }
		public int? LocationSaleable { get; set; }
		public decimal? LocationSequence { get; set; }
		public decimal? LocationVolume { get; set; }
		public decimal? LocationWidth { get; set; }
		public int? LocationId { get; set; }
		public string SiteDescription { get; set; }
		public string SiteName { get; set; }
		public int? SiteId { get; set; }
		public int? OrderLineId { get; set; }
		public decimal? QuantityAdjusted { get; set; }
		public decimal? QuantityRequested { get; set; }
		public decimal? QuantityComplete { get; set; }
		public decimal? QuantityInvoiced { get; set; }
		public decimal? ItemPrice { get; set; }
		/// <summary>
		/// The Base-suffixed quantities and price are separate properties from the unsuffixed ones
		/// above. Nothing here converts between them or keeps them consistent.
		/// </summary>
		public decimal? QuantityAdjustedBase { get; set; }
		public decimal? QuantityRequestedBase { get; set; }
		public decimal? QuantityCompleteBase { get; set; }
		public decimal? QuantityInvoicedBase { get; set; }
		public decimal? ItemPriceBase { get; set; }
		public decimal? LineShippingCost { get; set; }
		public decimal? LineHandlingCost { get; set; }
		public decimal? LineTaxCost { get; set; }
		public decimal? TotalLineCost { get; set; }
		public bool? LineIsDropShip { get; set; }
		public decimal? LineDiscountAmount { get; set; }
		public string LineDescriptionText { get; set; }
		public string SupplierSku { get; set; }
		public int? KitOrderLineId { get; set; }
		/// <summary>
		/// AssetId and ManufacturerId are non-nullable and read 0 when unset, while CategoryId and
		/// the location and site ids are nullable.
		/// </summary>
		public int AssetId { get; set; }
		public string ItemNumber { get; set; }
		public string ItemDescription { get; set; }
		public short ItemRecordStatus { get; set; }
		public string ItemAlterNumber { get; set; }
		public decimal? ItemCost { get; set; }
		public decimal? ItemListPrice { get; set; }
		public decimal? ItemSalesPrice { get; set; }
		public bool? ItemUseSubitemCost { get; set; }
		public decimal? ItemWidth { get; set; }
		public decimal? ItemHeight { get; set; }
		public decimal? ItemLength { get; set; }
		public decimal? ItemWeight { get; set; }
		public string BaseUomName { get; set; }
		public string AssetClassDescription { get; set; }
		public int? CategoryId { get; set; }
		public string CategoryDescription { get; set; }
		public string SalesTaxCode { get; set; }
		public string SalesTaxCodeDesc { get; set; }
		public string CostMethodName { get; set; }
		public int ManufacturerId { get; set; }
		public string ManufacturerName { get; set; }
		public string ManufacturerContactEmail { get; set; }
		public string ManufacturerContactName { get; set; }
		public string ManufacturerEmail { get; set; }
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
		/// The four TrackbyBy strings are independent of the TrackbyQty strings further down.
		/// Assigning one group does not fill the other.
		/// </summary>
		public string TrackbyBySerialNumber { get; set; }
		public string TrackbyByLot { get; set; }
		public string TrackbyByDateCode { get; set; }
		public string TrackbyByLicensePlateNumber { get; set; }
		public string LineOrderStatusText { get; set; }
		public string LineOrderStatusTextLangLabel { get; set; }
		public string LineOrderStatusReasonCodeText { get; set; }
		public string LineOrderStatusReasonCodeTextLangLabel { get; set; }
		public string UomAbbreviation { get; set; }
		public bool? UomDiscrete { get; set; }
		public string UomName { get; set; }
		/// <summary>
		/// The From and To location groups mirror the unprefixed Location group. The three groups
		/// are separate sets of properties, and none is copied into another.
		/// </summary>
		public string FromLocationCode { get; set; }
		public decimal? FromLocationDepth { get; set; }
		public string FromLocationDescription { get; set; }
		public decimal? FromLocationHeight { get; set; }
		public decimal? FromLocationMaxVolume { get; set; }
		public decimal? FromLocationMaxWeight { get; set; }
		public int? FromLocationSaleable { get; set; }
		public decimal? FromLocationSequence { get; set; }
		public decimal? FromLocationVolume { get; set; }
		public decimal? FromLocationWidth { get; set; }
		public int? FromLocationId { get; set; }
		public string FromSiteDescription { get; set; }
		public string FromSiteSiteName { get; set; }
		public int? FromSiteId { get; set; }
		public string ToLocationCode { get; set; }
		public decimal? ToLocationDepth { get; set; }
		public string ToLocationDescription { get; set; }
		public decimal? ToLocationHeight { get; set; }
		public decimal? ToLocationMaxVolume { get; set; }
		public decimal? ToLocationMaxWeight { get; set; }
		public int? ToLocationSaleable { get; set; }
		public decimal? ToLocationSequence { get; set; }
		public decimal? ToLocationVolume { get; set; }
		public decimal? ToLocationWidth { get; set; }
		public int? ToLocationId { get; set; }
		public string ToSiteDescription { get; set; }
		public string ToSiteName { get; set; }
		public int? ToSiteId { get; set; }
		public string SupplierContactNameFirst { get; set; }
		public string SupplierContactNameLast { get; set; }
		public string SupplierContactPhone { get; set; }
		public string SupplierContactEmail { get; set; }
		public string SupplierContactCompany { get; set; }
		public string SupplierContactDepartment { get; set; }
		public string SupplierAddress { get; set; }
		public string ShipToAddress { get; set; }
		public string BillToAddress { get; set; }
		public decimal? AssetTransQuantity { get; set; }
		/// <summary>
		/// A nullable long, so batch numbers beyond the int range fit, and an unset value reads
		/// null.
		/// </summary>
		public long? AssetTransBatchNo { get; set; }
		public string TrackbyQtyDateCode { get; set; }
		public string TrackbyQtyLot { get; set; }
		public string TrackbyQtyLpn { get; set; }
		public string TrackbyQtySerialNumber { get; set; }
		public string NoteText { get; set; }
		public string KitSku { get; set; }
		public decimal? KitRequested { get; set; }
		public decimal? KitComplete { get; set; }
		public string KitNumber { get; set; }
		public string KitDescription { get; set; }
		public string CustomerBusinessPhone { get; set; }
		public string CustomerContactPhone { get; set; }
		public string CustomerContactPhoneExt { get; set; }
		public string AltReferenceNumber { get; set; }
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
		/// The accessors do no conversion. Assigning null stores null and replaces the initial 0.
		/// </summary>
		public short? ApplicationId
		{
			get
			{
				return _fldApplicationId;
			}
			set
			{
				_fldApplicationId = value;
			}
		}
	}
}
