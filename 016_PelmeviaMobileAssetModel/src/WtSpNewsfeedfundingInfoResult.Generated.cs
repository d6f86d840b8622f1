/*
 * Flattens one funding record, together with nullable properties for a linked asset and the
 * records around it. Those records cover funding assignment, condition, manufacturer, location,
 * site, asset type, asset class, depreciation class, supplier, depreciation method, purchase,
 * company, application and category. Only FundingId and FundingRecordStatus are non-nullable value
 * types, so an instance with no asset data holds nulls in those groups rather than zeros. The
 * class has no methods. Every DateTime property follows one setter rule: null is kept, Unspecified
 * is relabeled Utc, and other kinds are converted to UTC.
 */
#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Model
{
	// wtSpNewsfeedfundingInfo
	public class WtSpNewsfeedfundingInfoResult
	{
		/// <summary>
		/// One of only two non-nullable value properties, along with FundingRecordStatus. A new
		/// instance reads 0 here until it is set.
		/// </summary>
		public int FundingId { get; set; }
		public string FundingName { get; set; }
		public string FundingDescription { get; set; }
		/// <summary>
		/// Null means no amount, whereas 0 is a real zero amount. The same holds for every decimal?
		/// amount and depreciation figure below.
		/// </summary>
		public decimal? FundingAmount { get; set; }

		private System.DateTime? _fldFundingStartDate;
		public System.DateTime? FundingStartDate { 
			get => _fldFundingStartDate;
			// Start and end are each normalized on their own, and neither setter compares them, so
			// any order is accepted. An Unspecified 00:00 is stored as 00:00 Utc rather than being
			// shifted.
			set => _fldFundingStartDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		private System.DateTime? _fldFundingEndDate;
		public System.DateTime? FundingEndDate { 
			get => _fldFundingEndDate;
			set => _fldFundingEndDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		/// <summary>
		/// Three states: true, false, or null when no value was given.
		/// </summary>
		public bool? FundingIsSecure { get; set; }
		public System.Guid? FundingCreatedBy { get; set; }
		private System.DateTime? _fldFundingCreatedDate;
		public System.DateTime? FundingCreatedDate { 
			get => _fldFundingCreatedDate;
			set => _fldFundingCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? FundingLastUpdatedBy { get; set; }
		private System.DateTime? _fldFundingLastUpdatedDate;
		public System.DateTime? FundingLastUpdatedDate { 
			get => _fldFundingLastUpdatedDate;
			set => _fldFundingLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		/// <summary>
		/// Typed int, while the record-status properties of the linked groups below are short?.
		/// </summary>
		public int FundingRecordStatus { get; set; }

		/// <summary>
		/// Start of the asset group. Every property from here to the end is nullable, so an
		/// instance with no asset keeps them null.
		/// </summary>
		public int? AssetId { get; set; }
		public string AssetTag { get; set; }
		public string AssetSerialNumber { get; set; }
		/// <summary>
		/// Null is distinct from false and means the flag was never set.
		/// </summary>
		public bool? AssetShouldDepreciate { get; set; }

		private System.DateTime? _fldAssetDepreciationBeginDate;
		public System.DateTime? AssetDepreciationBeginDate { 
			get => _fldAssetDepreciationBeginDate;
			// The begin, end and last depreciation dates are converted independently. Nothing here
			// checks that the end follows the begin.
			set => _fldAssetDepreciationBeginDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		private System.DateTime? _fldAssetDepreciationEndDate;
		public System.DateTime? AssetDepreciationEndDate { 
			get => _fldAssetDepreciationEndDate;
			set => _fldAssetDepreciationEndDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		private System.DateTime? _fldAssetLastDepreciationDate;
		public System.DateTime? AssetLastDepreciationDate { 
			get => _fldAssetLastDepreciationDate;
			set => _fldAssetLastDepreciationDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		/// <summary>
		/// These four values are stored as given. Setting one never recalculates another; for
		/// example, assigning AssetTotalDepreciation leaves AssetDepreciatedValue unchanged.
		/// </summary>
		public decimal? AssetTotalDepreciation { get; set; }
		public decimal? AssetCurrentDepreciation { get; set; }
		public decimal? AssetDepreciatedValue { get; set; }
		public decimal? AssetSalvageValue { get; set; }

		private System.DateTime? _fldAssetWarrantyBeginDate;
		public System.DateTime? AssetWarrantyBeginDate { 
			get => _fldAssetWarrantyBeginDate;
			set => _fldAssetWarrantyBeginDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		private System.DateTime? _fldAssetWarrantyEndDate;
		public System.DateTime? AssetWarrantyEndDate { 
			get => _fldAssetWarrantyEndDate;
			set => _fldAssetWarrantyEndDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public string AssetWarrantyProvider { get; set; }
		public string AssetDescription { get; set; }
		public string AssetModel { get; set; }
		/// <summary>
		/// Plain int? counts with no unit conversion or range check, so negative values are
		/// accepted as is.
		/// </summary>
		public int? AssetCheckoutDuration { get; set; }
		public int? AssetLeadTime { get; set; }
		public System.Guid? AssetCreatedBy { get; set; }
		private System.DateTime? _fldAssetCreatedDate;
		public System.DateTime? AssetCreatedDate { 
			get => _fldAssetCreatedDate;
			set => _fldAssetCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? AssetLastUpdatedBy { get; set; }
		private System.DateTime? _fldAssetLastUpdatedDate;
		public System.DateTime? AssetLastUpdatedDate { 
			get => _fldAssetLastUpdatedDate;
			set => _fldAssetLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		/// <summary>
		/// short? here, so null is distinct from a status of 0.
		/// </summary>
		public short? AssetRecordStatus { get; set; }
		public int? FundingAssetId { get; set; }
		public string FundingAssetDescription { get; set; }
		public decimal? FundingAssetCost { get; set; }
		/// <summary>
		/// No setter logic, so null and Guid.Empty remain different values.
		/// </summary>
		public System.Guid? UserId { get; set; }

		private System.DateTime? _fldFundingAssetTransactionDate;
		public System.DateTime? FundingAssetTransactionDate { 
			get => _fldFundingAssetTransactionDate;
			// The transaction and entry dates are converted separately. A Local 18:00 on a UTC+2
			// machine becomes 16:00 Utc, while an Unspecified 18:00 entry date stays 18:00.
			set => _fldFundingAssetTransactionDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		private System.DateTime? _fldFundingAssetEntryDate;
		public System.DateTime? FundingAssetEntryDate { 
			get => _fldFundingAssetEntryDate;
			set => _fldFundingAssetEntryDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public int? FundingAssetTransactionType { get; set; }
		public short? FundingAssetRecordStatus { get; set; }
		/// <summary>
		/// Condition group: an id, a description, a label and a status, each nullable.
		/// </summary>
		public int? ConditionId { get; set; }
		public string ConditionDescription { get; set; }
		public string ConditionDescLangLabel { get; set; }
		public short? ConditionRecordStatus { get; set; }
		/// <summary>
		/// The manufacturer group repeats the manufacturer fields with a nullable id and status, so
		/// an absent manufacturer shows as null rather than 0.
		/// </summary>
		public int? ManufacturerId { get; set; }
		public string ManufacturerName { get; set; }
		public string ManufacturerEmail { get; set; }
		public string ManufacturerWebsite { get; set; }
		public string ManufacturerContactName { get; set; }
		public string ManufacturerContactEmail { get; set; }
		public System.Guid? ManufacturerCreatedBy { get; set; }
		private System.DateTime? _fldManufacturerCreatedDate;
		public System.DateTime? ManufacturerCreatedDate { 
			get => _fldManufacturerCreatedDate;
			// Like every date in this class, this is stored as null or as Utc.
			set => _fldManufacturerCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? ManufacturerLastUpdatedBy { get; set; }
		private System.DateTime? _fldManufacturerLastUpdatedDate;
		public System.DateTime? ManufacturerLastUpdatedDate { 
			get => _fldManufacturerLastUpdatedDate;
			set => _fldManufacturerLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short? ManufacturerRecordStatus { get; set; }
		/// <summary>
		/// Location group, matching the standalone location fields except that every value type
		/// here is nullable.
		/// </summary>
		public int? LocationId { get; set; }
		public string LocationCode { get; set; }
		public string LocationDescription { get; set; }
		public bool? DefaultLocation { get; set; }
		public System.Guid? LocationCreatedBy { get; set; }
		private System.DateTime? _fldLocationCreatedDate;
		public System.DateTime? LocationCreatedDate { 
			get => _fldLocationCreatedDate;
			set => _fldLocationCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? LocationLastUpdatedBy { get; set; }
		private System.DateTime? _fldLocationLastUpdatedDate;
		public System.DateTime? LocationLastUpdatedDate { 
			get => _fldLocationLastUpdatedDate;
			set => _fldLocationLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short? LocationRecordStatus { get; set; }
		/// <summary>
		/// Site group. SiteId and OrganizationId are independent nullable ints, and nothing here
		/// links them.
		/// </summary>
		public int? SiteId { get; set; }
		public int? OrganizationId { get; set; }
		public string SiteName { get; set; }
		public string SiteDescription { get; set; }
		public System.Guid? SiteCreatedBy { get; set; }
		private System.DateTime? _fldSiteCreatedDate;
		public System.DateTime? SiteCreatedDate { 
			get => _fldSiteCreatedDate;
			set => _fldSiteCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? SiteLastUpdatedBy { get; set; }
		private System.DateTime? _fldSiteLastUpdateDate;
		public System.DateTime? SiteLastUpdateDate { 
			get => _fldSiteLastUpdateDate;
			// The same UTC rule applies, even though this property's name differs in form from the
			// other last-updated dates.
			set => _fldSiteLastUpdateDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short? SiteRecordStatus { get; set; }
		/// <summary>
		/// A separate property from SiteId. Setting one does not change the other.
		/// </summary>
		public int? SiteId1 { get; set; }
		/// <summary>
		/// Asset type group, with its own checkout duration and lead time that are stored apart
		/// from the asset's values above.
		/// </summary>
		public int? AssetTypeId { get; set; }
		public string AssetTypeNumber { get; set; }
		public string AssetTypeDescription { get; set; }
		public string AssetTypeModelNumber { get; set; }
		public int? AssetTypeCheckoutDuration { get; set; }
		public int? AssetTypeLeadTime { get; set; }
		/// <summary>
		/// Nullable flag: null, true and false are kept as three distinct values.
		/// </summary>
		public bool? AssetTypeAutoFillData { get; set; }
		public System.Guid? AssetTypeCreatedBy { get; set; }
		private System.DateTime? _fldAssetTypeCreatedDate;
		public System.DateTime? AssetTypeCreatedDate { 
			get => _fldAssetTypeCreatedDate;
			set => _fldAssetTypeCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? AssetTypeLastUpdatedBy { get; set; }
		private System.DateTime? _fldAssetTypeLastUpdatedDate;
		public System.DateTime? AssetTypeLastUpdatedDate { 
			get => _fldAssetTypeLastUpdatedDate;
			// An Unspecified value keeps its ticks and only gains the Utc kind.
			set => _fldAssetTypeLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short? AssetTypeRecordStatus { get; set; }
		/// <summary>
		/// Asset class group: an id, a description, a label and a status.
		/// </summary>
		public int? AssetClassId { get; set; }
		public string AssetClassDescription { get; set; }
		public string AssetClassLangLabel { get; set; }
		public short? AssetClassRecordStatus { get; set; }
		/// <summary>
		/// Depreciation class group. Asset life years and months are two separate ints, and no code
		/// here combines them into one period.
		/// </summary>
		public int? DepreciationClassId { get; set; }
		public string DepreciationClassName { get; set; }
		public int? DepreciationClassAssetLifeYears { get; set; }
		public int? DepreciationClassAssetLifeMonths { get; set; }
		/// <summary>
		/// Stored as given, with no range check or scaling.
		/// </summary>
		public decimal? DepreciationClassCustomPercent { get; set; }
		public bool? DepreciationClassDeprecToSalvage { get; set; }
		public System.Guid? DepreciationClassCreatedBy { get; set; }
		private System.DateTime? _fldDepreciationClassCreatedDate;
		public System.DateTime? DepreciationClassCreatedDate { 
			get => _fldDepreciationClassCreatedDate;
			set => _fldDepreciationClassCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? DepreciationClassUpdatedBy { get; set; }
		private System.DateTime? _fldDepreciationClassUpdatedDate;
		public System.DateTime? DepreciationClassUpdatedDate { 
			get => _fldDepreciationClassUpdatedDate;
			set => _fldDepreciationClassUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short? DepreciationClassRecordStatus { get; set; }
		/// <summary>
		/// Supplier group, laid out like the manufacturer group with an added number and user id.
		/// </summary>
		public int? SupplierId { get; set; }
		public string SupplierNumber { get; set; }
		public string SupplierName { get; set; }
		public string SupplierEmail { get; set; }
		public string SupplierWebsite { get; set; }
		public string SupplierContactName { get; set; }
		public string SupplierContactEmail { get; set; }
		public System.Guid? SupplierUserId { get; set; }
		public System.Guid? SupplierCreatedBy { get; set; }
		private System.DateTime? _fldSupplierCreatedDate;
		public System.DateTime? SupplierCreatedDate { 
			get => _fldSupplierCreatedDate;
			set => _fldSupplierCreatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public System.Guid? SupplierLastUpdatedBy { get; set; }
		private System.DateTime? _fldSupplierLastUpdatedDate;
		public System.DateTime? SupplierLastUpdatedDate { 
			get => _fldSupplierLastUpdatedDate;
			// Converted on assignment like the supplier's created date, so both read back as Utc
			// or null.
			set => _fldSupplierLastUpdatedDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		public short? SupplierRecordStatus { get; set; }
		/// <summary>
		/// Depreciation method group: an id, a description, a label and a status, each nullable and
		/// named exactly as written.
		/// </summary>
		public int? DepreciationMetholdId { get; set; }
		public string DepreciationMetholdDescription { get; set; }
		public string DepreiciationMethodLangLabel { get; set; }
		public short? DepreciationMethodRecordStatus { get; set; }
		/// <summary>
		/// AssetPd group: an id, a number, a date, a quantity and a cost.
		/// </summary>
		public int? AssetPdId { get; set; }
		public string AssetPdPoNumber { get; set; }

		private System.DateTime? _fldAssetPdPurchaseDate;
		public System.DateTime? AssetPdPurchaseDate { 
			get => _fldAssetPdPurchaseDate;
			// Normalized to UTC on assignment; null stays null.
			set => _fldAssetPdPurchaseDate = value.HasValue ? value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
		}
		/// <summary>
		/// decimal? can hold fractional quantities. The cost is not derived from the quantity.
		/// </summary>
		public decimal? AssetPdOrderQty { get; set; }
		public decimal? AssetPdCost { get; set; }
		/// <summary>
		/// Company strings are stored as given, with no format check on the email, website or
		/// number fields.
		/// </summary>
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
		/// Unlike every other nullable property here, this one starts at 0 instead of null. A fresh
		/// instance reports 0 until null is assigned explicitly.
		/// </summary>
		private short? _fldApplicationId = (short)0;
		public short? ApplicationId { 
			get => _fldApplicationId;
			set => _fldApplicationId = value;
		}
		/// <summary>
		/// Category group: an id, a description and a status, each nullable.
		/// </summary>
		public int? CategoryId { get; set; }
		public string CategoryDescription { get; set; }
		public short? CategoryRecordStatus { get; set; }
	}

}
#pragma warning restore 1591
