// This file is generated and will be overwritten automatically.

using System;
using System.Linq;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    // ReSharper disable InconsistentNaming

    /// <summary>
    /// This is a flat model for the Asset entity that has all relation lists flattened to all their related children
    /// </summary>
    public class WtVItemAssetWideFanoutFlatModel : IPelmeviaEntity,IPelmeviaApplicationId
    {
        /// <summary>
        /// Zero is the "not yet assigned" state. SetApplicationId relies on it, so a new instance
        /// starts unscoped until a non-zero value arrives.
        /// </summary>
        private short _fldApplicationId = (short)0;

        /// <summary>
        /// Every DateTime? backing field below is written only through its property setter. Stored
        /// values are therefore either null or carry DateTimeKind.Utc, and never Local or
        /// Unspecified.
        /// </summary>
        private DateTime? _fldAssetDepreciationBeginDate;

        private DateTime? _fldAssetDepreciationEndDate;

        private DateTime? _fldAssetLastDepreciationDate;

        private DateTime? _fldAssetWarrantyBeginDate;

        private DateTime? _fldAssetWarrantyEndDate;

        private DateTime? _fldAssetCreatedDate;

        private DateTime? _fldAssetLastUpdatedDate;

        private DateTime? _fldManufacturerCreatedDate;

        private DateTime? _fldManufacturerLastUpdatedDate;

        private DateTime? _fldAssetTypeCreatedDate;

        private DateTime? _fldAssetTypeLastUpdatedDate;

        private DateTime? _fldBaseUomCreatedDate;

        private DateTime? _fldBaseUomLastUpdatedDate;

        /// <summary>
        /// Casts the stored short straight to the enum without checking it. A number with no named
        /// WtApplicationId member is still returned as that numeric enum value.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Assigns the scope at most once. The first non-zero value wins, and later calls leave the
        /// record's scope untouched.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Both conditions are needed. A zero argument never clears or sets the scope, and a
            // record that already has a non-zero scope is never moved to another one. The
            // ApplicationId property setter has no such guard and overwrites freely.
            if (newValue != 0 && this.ApplicationId == 0)
            {
                // The enum value must fit in a short, which the ApplicationId property documents
                // as 0 to 32767. The int step makes the enum-to-number conversion explicit before
                // narrowing.
                this.ApplicationId = (short)(int)newValue;;
            }
        }

        /// <summary>
        /// The nullable aggregates below have no documentation of their own. A null here is
        /// distinct from zero and should not be read as "no costs" unless the query that fills them
        /// says so.
        /// </summary>
        public int? CostQueueRecCount { get; set; }

        /// <summary>
        /// Nullable decimal, so a sum over no rows can be held as null rather than forced to 0.
        /// </summary>
        public decimal? SumOfAllCosts { get; set; }

        /// <summary>
        /// Per its name, this covers only quantities that are not null, so its row count can differ
        /// from CostQueueRecCount.
        /// </summary>
        public decimal? SumOfNonNullCostQuantities { get; set; }

        /// <summary>
        /// Holds an already rounded value. Recomputing from SumOfAllCosts and
        /// SumOfNonNullCostQuantities may not match it exactly. For example, 10 / 3 gives 3.333…,
        /// while the stored value holds only the rounded figure.
        /// </summary>
        public decimal? RoundedAverageItemCost { get; set; }

        /// <summary>
        /// Gets or sets AssetId. Value of Asset Id from USP1 
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// Gets or sets ApplicationId. identifies the audience applications (range 0 - 32767) 
        /// </summary>
        public short ApplicationId
        {
            // Plain pass-through accessor. Unlike SetApplicationId, it allows overwriting a
            // non-zero scope and setting it back to zero.
            get { return this._fldApplicationId; }
            set { this._fldApplicationId = value; }
        }

        /// <summary>
        /// Gets or sets AssetTag. Asset Tag number as defined by the company 
        /// </summary>
        public string AssetTag { get; set; }

        /// <summary>
        /// Gets or sets AssetSerialNumber. Serial number of this asset instance as supplied by its manufacturer 
        /// </summary>
        public string AssetSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeId. Company defined unique identifier for this asset’s specific type. The type defines attributes and parameters common to similar assets. 
        /// </summary>
        public int AssetTypeId { get; set; }

        /// <summary>
        /// Gets or sets ConditionId. Id of the asset condition 
        /// </summary>
        public int ConditionId { get; set; }

        /// <summary>
        /// Gets or sets AssetShouldDepreciate. Depreciation indicator denoting is the asset depreciates over the period of its life 
        /// </summary>
        public bool? AssetShouldDepreciate { get; set; }

        /// <summary>
        /// Gets or sets AssetDepreciationBeginDate. Begin date of asset depreciation in date/time format 
        /// </summary>
        public DateTime? AssetDepreciationBeginDate
        {
            get { return this._fldAssetDepreciationBeginDate; }
            // Normalizes to UTC before storing. Null stays null. Unspecified kind is relabeled Utc
            // without moving the clock, so 10:00 stays 10:00. Local kind is converted with the
            // machine's zone offset, so 10:00 local at UTC+2 becomes 08:00 UTC. Utc kind is stored
            // unchanged.
            set { this._fldAssetDepreciationBeginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetDepreciationEndDate. Date the asset stopped depreciating 
        /// </summary>
        public DateTime? AssetDepreciationEndDate
        {
            get { return this._fldAssetDepreciationEndDate; }
            // Same UTC rule as AssetDepreciationBeginDate. Values read from the database usually
            // arrive as Unspecified, so they are tagged UTC with their clock time kept.
            set { this._fldAssetDepreciationEndDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetLastDepreciationDate. The last date of depreciation from the last processing 
        /// </summary>
        public DateTime? AssetLastDepreciationDate
        {
            get { return this._fldAssetLastDepreciationDate; }
            // Same UTC rule. Comparisons with the begin and end dates are consistent only because
            // all three are stored as UTC.
            set { this._fldAssetLastDepreciationDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetTotalDepreciation. Total amount of the asset’s depreciation since inception 
        /// </summary>
        public decimal? AssetTotalDepreciation { get; set; }

        /// <summary>
        /// Gets or sets AssetCurrentDepreciation. Current amount of the asset’s depreciation since last depreciation date 
        /// </summary>
        public decimal? AssetCurrentDepreciation { get; set; }

        /// <summary>
        /// Gets or sets AssetDepreciatedValue. Current value of the asset as carried on the Company’s books 
        /// </summary>
        public decimal? AssetDepreciatedValue { get; set; }

        /// <summary>
        /// Gets or sets AssetSalvageValue. Value of the asset at the end of its usefule life 
        /// </summary>
        public decimal? AssetSalvageValue { get; set; }

        /// <summary>
        /// Gets or sets AssetWarrantyBeginDate. Begin date of the asset’s warranty 
        /// </summary>
        public DateTime? AssetWarrantyBeginDate
        {
            get { return this._fldAssetWarrantyBeginDate; }
            // Same UTC rule. A Local value is shifted by the current machine's offset, so the same
            // wall time entered on hosts in different zones stores different instants.
            set { this._fldAssetWarrantyBeginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetWarrantyEndDate. End date of the asset’s warranty 
        /// </summary>
        public DateTime? AssetWarrantyEndDate
        {
            get { return this._fldAssetWarrantyEndDate; }
            // Same UTC rule as AssetWarrantyBeginDate. Keep both ends normalized the same way, or
            // warranty range checks will be off by the zone offset.
            set { this._fldAssetWarrantyEndDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetWarrantyProvider. Warranty provider description or agent name if different than direct manufacturer 
        /// </summary>
        public string AssetWarrantyProvider { get; set; }

        /// <summary>
        /// Gets or sets AssetDescription. Asset description; brief description of what the asset is 
        /// </summary>
        public string AssetDescription { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerId. Id of the asset manufacturer/supplier 
        /// </summary>
        public int ManufacturerId { get; set; }

        /// <summary>
        /// Gets or sets AssetModel. Asset model number 
        /// </summary>
        public string AssetModel { get; set; }

        /// <summary>
        /// Gets or sets AssetCheckoutDuration. Length of time an asset may be checked out 
        /// </summary>
        public int? AssetCheckoutDuration { get; set; }

        /// <summary>
        /// Gets or sets AssetLeadTime. Number of days required to order or obtain an asset 
        /// </summary>
        public int? AssetLeadTime { get; set; }

        /// <summary>
        /// Gets or sets AssetCreatedBy. The user that created the record (user partition key, access enabled) 
        /// </summary>
        public Guid? AssetCreatedBy { get; set; }

        /// <summary>
        /// Gets or sets AssetCreatedDate. Date and time when the record was created 
        /// </summary>
        public DateTime? AssetCreatedDate
        {
            get { return this._fldAssetCreatedDate; }
            // Same UTC rule. Callers passing DateTime.Now, which is Local kind, get a converted
            // value, while DateTime.UtcNow is stored as is.
            set { this._fldAssetCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetLastUpdatedBy. The user that last updated the record (user partition key, access enabled) 
        /// </summary>
        public Guid? AssetLastUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets AssetLastUpdatedDate. Date and time when the record was last updated 
        /// </summary>
        public DateTime? AssetLastUpdatedDate
        {
            get { return this._fldAssetLastUpdatedDate; }
            // Same UTC rule as AssetCreatedDate.
            set { this._fldAssetLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetRecordStatus. Current record status 
        /// </summary>
        public short AssetRecordStatus { get; set; }

        /// <summary>
        /// Gets or sets AssetRowVersion. Internal SQL version indicator 
        /// </summary>
        public byte[] AssetRowVersion { get; set; }

        /// <summary>
        /// Gets or sets AssetBelongsToDeptId.  
        /// </summary>
        public int? AssetBelongsToDeptId { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerApplicationId. identifies the audience applications (range 0 - 32767) 
        /// </summary>
        public short? ManufacturerApplicationId { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerName. Name of the manufacturer 
        /// </summary>
        public string ManufacturerName { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerEmail. Email address for the manufacturer 
        /// </summary>
        public string ManufacturerEmail { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerWebsite. Website for the manufacturer 
        /// </summary>
        public string ManufacturerWebsite { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerContactName. Manufacturer's Contact Name 
        /// </summary>
        public string ManufacturerContactName { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerContactEmail. Manufacturer's Contact Email 
        /// </summary>
        public string ManufacturerContactEmail { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerCreatedBy. The user that created the record (user partition key, access enabled) 
        /// </summary>
        public Guid? ManufacturerCreatedBy { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerCreatedDate. Date and time when the record was created 
        /// </summary>
        public DateTime? ManufacturerCreatedDate
        {
            get { return this._fldManufacturerCreatedDate; }
            // Same UTC rule. It applies to the manufacturer's audit dates as well, so every date
            // in this flat row shares one kind.
            set { this._fldManufacturerCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets ManufacturerLastUpdatedBy. The user that last updated the record (user partition key, access enabled) 
        /// </summary>
        public Guid? ManufacturerLastUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerLastUpdatedDate. Date and time when the record was last updated 
        /// </summary>
        public DateTime? ManufacturerLastUpdatedDate
        {
            get { return this._fldManufacturerLastUpdatedDate; }
            // Same UTC rule as ManufacturerCreatedDate.
            set { this._fldManufacturerLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets ManufacturerRecordStatus. Current record status 
        /// </summary>
        public short? ManufacturerRecordStatus { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerRowVersion. Internal SQL version indicator 
        /// </summary>
        public byte[] ManufacturerRowVersion { get; set; }

        /// <summary>
        /// Gets or sets LocationId. Company defined unique identifier for the location, part of the composite unique key which includes item, site and location code. Locations are a way for accurately identifying where assets are located on a day to day basis. 
        /// </summary>
        public int? LocationId { get; set; }

        /// <summary>
        /// Gets or sets ItemLocationPrimary. Primary item location indicator denoting an items primary location of store 
        /// </summary>
        public bool? ItemLocationPrimary { get; set; }

        /// <summary>
        /// Gets or sets ItemLocationMaxQty. Maximum quantity that should be kept on hand for an asset at this location 
        /// </summary>
        public decimal? ItemLocationMaxQty { get; set; }

        /// <summary>
        /// Gets or sets ItemLocationMinQty. Minimum quantity that should be kept on hand for an asset at this location 
        /// </summary>
        public decimal? ItemLocationMinQty { get; set; }

        /// <summary>
        /// Gets or sets ItemLocationReorderQty. Reorder threshold quantity defining when an order should be placed for asset replenishment 
        /// </summary>
        public decimal? ItemLocationReorderQty { get; set; }

        /// <summary>
        /// Gets or sets ItemAssetId. Id of the Asset 
        /// </summary>
        public int? ItemAssetId { get; set; }

        /// <summary>
        /// Gets or sets ItemAlterNumber. Alternate stock code or part number for the inventory item 
        /// </summary>
        public string ItemAlterNumber { get; set; }

        /// <summary>
        /// Gets or sets ItemCategoryId. Company defined ID of the item category 
        /// </summary>
        public int? ItemCategoryId { get; set; }

        /// <summary>
        /// Gets or sets ItemCategoryDescription. Category describes a way to sort and classify similar assets. 
        /// </summary>
        public string ItemCategoryDescription { get; set; }

        /// <summary>
        /// Gets or sets ItemCategoryRecordStatus. Current record status 
        /// </summary>
        public short? ItemCategoryRecordStatus { get; set; }

        /// <summary>
        /// Gets or sets ItemBaseUomId. Foreign key identifier definding the unit of measurement to represent the count of items that comprise this item instance or part. This is the lowest unit of measurement (discrete value). 
        /// </summary>
        public int? ItemBaseUomId { get; set; }

        /// <summary>
        /// Gets or sets ItemOrderUomId. Foreign key identifier defining the unit to use when from purchase orders for this item. This is specific to selling wholesale. Always enter order quantity in order’s wholesale unit. If no wholesale unit is used, the base unit will be used. 
        /// </summary>
        public int? ItemOrderUomId { get; set; }

        /// <summary>
        /// Gets or sets ItemSellUomId. Foreign key identifier defining the unit to use when selling from system invoices for this item. This is specific to selling wholesale. Always enter order quantity in orders units. If unit is null the item is not allowed to be sold. 
        /// </summary>
        public int? ItemSellUomId { get; set; }

        /// <summary>
        /// Gets or sets ItemCost. The cost of the asset 
        /// </summary>
        public decimal? ItemCost { get; set; }

        /// <summary>
        /// Gets or sets ItemListPrice. Item list price amount 
        /// </summary>
        public decimal? ItemListPrice { get; set; }

        /// <summary>
        /// Gets or sets ItemSalesPrice. Item sales price amount 
        /// </summary>
        public decimal? ItemSalesPrice { get; set; }

        /// <summary>
        /// Gets or sets CostMethodId. Id of the cost method 
        /// </summary>
        public int? CostMethodId { get; set; }

        /// <summary>
        /// Gets or sets SalesTaxCodeId. The Sales tax code id 
        /// </summary>
        public int? SalesTaxCodeId { get; set; }

        /// <summary>
        /// Gets or sets ItemUseSubitemCost. Indicator denoting should the cost of the components which make up an item should be added together to provide the cost of the assembly specified by item instance ID 
        /// </summary>
        public bool? ItemUseSubitemCost { get; set; }

        /// <summary>
        /// Gets or sets ItemContainerType. Denotes the type of containter this item is; 1 -> Normal Container, 2-> Inventory Temporary Container 3 -> Order Temporary Container 
        /// </summary>
        public int? ItemContainerType { get; set; }

        /// <summary>
        /// Gets or sets ItemWidth. Width of asset’s smallest discrete unit; operational width the asset occupies inside a container unitized in ItemWidthUomId may be zero (0) 
        /// </summary>
        public decimal? ItemWidth { get; set; }

        /// <summary>
        /// Gets or sets ItemHeight. Height of asset’s smallest discrete unit;operational height the asset occupies inside a container; unitized in ItemHeightUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemHeight { get; set; }

        /// <summary>
        /// Gets or sets ItemLength. Length of asset’s smallest discrete unit; operational length the asset occupies inside a container ; unitized in ItemLengthUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemLength { get; set; }

        /// <summary>
        /// Gets or sets ItemDimensionUomId. UOM that denotes unit of measure of ItemWidth, ItemLenth, and ItemHeight 
        /// </summary>
        public int? ItemDimensionUomId { get; set; }

        /// <summary>
        /// Gets or sets ItemWeight. Weight of the asset’s smallest discrete unit unitized in ItemWeightUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemWeight { get; set; }

        /// <summary>
        /// Gets or sets ItemWeightUomId. UOM that denotes unit of measure of ItemWeight 
        /// </summary>
        public int? ItemWeightUomId { get; set; }

        /// <summary>
        /// Gets or sets ItemVolume. Volume of the asset’s smallest discrete unit; is the amount of space the discrete unit would occupy, but not operationally like the maximum; unitized in ItemVolumeUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemVolume { get; set; }

        /// <summary>
        /// Gets or sets ItemMaxVolume. Maximum volume this container can contain unitized in ItemVolumeUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemMaxVolume { get; set; }

        /// <summary>
        /// Gets or sets ItemVolumeUomId. UOM that denotes unit of measure of ItemVolume 
        /// </summary>
        public int? ItemVolumeUomId { get; set; }

        /// <summary>
        /// Gets or sets ItemSerialNumberFormat. A string that denotes the format of this item’s serial number 
        /// </summary>
        public string ItemSerialNumberFormat { get; set; }

        /// <summary>
        /// Gets or sets AutoItemSerialNumber. Unused, always f 
        /// </summary>
        public bool? AutoItemSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets ItemContainerLicensePlaceFormat. Unused, always blank 
        /// </summary>
        public string ItemContainerLicensePlaceFormat { get; set; }

        /// <summary>
        /// Gets or sets AutoItemContainerLicensePlaceNumber. Unused, always f 
        /// </summary>
        public bool? AutoItemContainerLicensePlaceNumber { get; set; }

        /// <summary>
        /// Gets or sets ScanRequiredOnMobileDevice. Scanning Required On Mobile Device indicator 
        /// </summary>
        public bool? ScanRequiredOnMobileDevice { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeApplicationId. identifies the audience applications (range 0 - 32767) 
        /// </summary>
        public short? AssetTypeApplicationId { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeNumber. Reference or part number for this type of asset as supplied by its Manufacturer or the Company 
        /// </summary>
        public string AssetTypeNumber { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeDescription. Short to medium sized description of the product defined by this asset type 
        /// </summary>
        public string AssetTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets AssetClassId. Asset class Id of the item 
        /// </summary>
        public int? AssetClassId { get; set; }

        /// <summary>
        /// Gets or sets DepreciationClassId. Id of the asset depreciation class 
        /// </summary>
        public int? DepreciationClassId { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeManufacturerId. Manufacturer Id of the item 
        /// </summary>
        public int? AssetTypeManufacturerId { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeCategoryId. Item category Id 
        /// </summary>
        public int? AssetTypeCategoryId { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeCategoryDescription. Category describes a way to sort and classify similar assets. 
        /// </summary>
        public string AssetTypeCategoryDescription { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeCategoryRecordStatus. Current record status 
        /// </summary>
        public short? AssetTypeCategoryRecordStatus { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeModelNumber. model number of the item 
        /// </summary>
        public string AssetTypeModelNumber { get; set; }

        /// <summary>
        /// Gets or sets SupplierId. Supplier Id of the item 
        /// </summary>
        public int? SupplierId { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeCheckoutDuration. Length of time an asset of this type may be checked out 
        /// </summary>
        public int? AssetTypeCheckoutDuration { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeLeadTime. Number of days require to order or obtain an asset of this type 
        /// </summary>
        public int? AssetTypeLeadTime { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeAutoFillData. Unused, always f 
        /// </summary>
        public bool? AssetTypeAutoFillData { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeCreatedBy. The user that created the record (user partition key, access enabled) 
        /// </summary>
        public Guid? AssetTypeCreatedBy { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeCreatedDate. Date and time when the record was created 
        /// </summary>
        public DateTime? AssetTypeCreatedDate
        {
            get { return this._fldAssetTypeCreatedDate; }
            // Same UTC rule for the asset type's audit dates.
            set { this._fldAssetTypeCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetTypeLastUpdatedBy. The user that last updated the record (user partition key, access enabled) 
        /// </summary>
        public Guid? AssetTypeLastUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeLastUpdatedDate. Date and time when the record was last updated 
        /// </summary>
        public DateTime? AssetTypeLastUpdatedDate
        {
            get { return this._fldAssetTypeLastUpdatedDate; }
            // Same UTC rule as AssetTypeCreatedDate.
            set { this._fldAssetTypeLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetTypeRecordStatus. Current record status 
        /// </summary>
        public short? AssetTypeRecordStatus { get; set; }

        /// <summary>
        /// Gets or sets AssetTypeRowVersion. Internal SQL version indicator 
        /// </summary>
        public byte[] AssetTypeRowVersion { get; set; }

        /// <summary>
        /// Gets or sets BaseUomName. Long display name of the UOM Lowest UOM (each) 
        /// </summary>
        public string BaseUomName { get; set; }

        /// <summary>
        /// Gets or sets BaseUomAbbreviation. Abbreviation of the unit of measure (UOM) 
        /// </summary>
        public string BaseUomAbbreviation { get; set; }

        /// <summary>
        /// Gets or sets BaseUomDiscrete. Denotes whether fractions of this unit can exist 
        /// </summary>
        public bool? BaseUomDiscrete { get; set; }

        /// <summary>
        /// Gets or sets BaseUomCreatedBy. The user that created the record (user partition key, access enabled) 
        /// </summary>
        public Guid? BaseUomCreatedBy { get; set; }

        /// <summary>
        /// Gets or sets BaseUomCreatedDate. Date and time when the record was created 
        /// </summary>
        public DateTime? BaseUomCreatedDate
        {
            get { return this._fldBaseUomCreatedDate; }
            // Same UTC rule for the base unit of measure's audit dates.
            set { this._fldBaseUomCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets BaseUomLastUpdatedBy. The user that last updated the record (user partition key, access enabled) 
        /// </summary>
        public Guid? BaseUomLastUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets BaseUomLastUpdatedDate. Date and time when the record was last updated 
        /// </summary>
        public DateTime? BaseUomLastUpdatedDate
        {
            get { return this._fldBaseUomLastUpdatedDate; }
            // Same UTC rule as BaseUomCreatedDate.
            set { this._fldBaseUomLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets BaseUomRecordStatus. Current record status 
        /// </summary>
        public short? BaseUomRecordStatus { get; set; }

        /// <summary>
        /// Gets or sets BaseUomRowVersion. Internal SQL version indicator 
        /// </summary>
        public byte[] BaseUomRowVersion { get; set; }

        /// <summary>
        /// Gets or sets OrderedQty. Quantity ordered 
        /// </summary>
        public decimal? OrderedQty { get; set; }

        /// <summary>
        /// Gets or sets ReceivedQty. Quantity received 
        /// </summary>
        public decimal? ReceivedQty { get; set; }

        /// <summary>
        /// Gets or sets TotalOnOrder. Total quantity on order 
        /// </summary>
        public decimal? TotalOnOrder { get; set; }

        /// <summary>
        /// Gets or sets PickedQty. Quantity picked 
        /// </summary>
        public decimal? PickedQty { get; set; }

        /// <summary>
        /// Gets or sets RequestQty. Requested Quantity 
        /// </summary>
        public decimal? RequestQty { get; set; }

        /// <summary>
        /// Gets or sets BomRecordCount. Number of bill of material records 
        /// </summary>
        public int BomRecordCount { get; set; }

        /// <summary>
        /// Gets or sets Buildable. The number of assets that can be be built if enough sub assets are available. 
        /// </summary>
        public decimal? Buildable { get; set; }

        /// <summary>
        /// Gets or sets OutstandingCheckoutQuantity. Total quantity out 
        /// </summary>
        public decimal OutstandingCheckoutQuantity { get; set; }

        /// <summary>
        /// Gets or sets InventoryQty. Total quantity out 
        /// </summary>
        public decimal InventoryQty { get; set; }

        /// <summary>
        /// Gets or sets EffectiveAvailableQty. Location's current available quantity 
        /// </summary>
        public decimal? EffectiveAvailableQty { get; set; }
    }
}
