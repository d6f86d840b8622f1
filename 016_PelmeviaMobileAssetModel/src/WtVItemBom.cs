using System;
using System.Web;
using System.Web.UI;
using Pelmevia.Common.Interface;

// ReSharper disable once CheckNamespace

namespace Pelmevia.MobileAsset.Model
{
    // ReSharper disable InconsistentNaming
    
    // This file is generated and will be overwritten automatically.



    /// <summary>
    /// Asset test entity
    /// </summary>
    public class WtVItemBom:IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Zero means "unscoped" and is the only state in which SetApplicationId will assign a
        /// scope.
        /// </summary>
        private short _fldApplicationId = (short)0;

        /// <summary>
        /// The date backing fields are written only through setters that store UTC kind or null.
        /// </summary>
        private DateTime? _fldItemBomRevisionDate;

        private DateTime? _fldItemBomCreatedDate;

        private DateTime? _fldItemBomLastUpdatedDate;

        /// <summary>
        /// Unchecked cast. Undefined numbers come back as bare enum values.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Assigns once. A non-zero argument applies only while the current scope is zero, and a
        /// zero argument is ignored.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != 0 && this.ApplicationId == 0)
            {
                // The value must fit in a short, which ApplicationId documents as 0 to 32767.
                this.ApplicationId = (short)(int)newValue;;
            }
        }

    
        /// <summary>
        /// Gets or sets ItemBomId. Company defined identifier for this specific bill of material record - this is the primary key for this record 
        /// </summary>
        public int ItemBomId { get; set; }
    
        /// <summary>
        /// Gets or sets AssetId. Company defined unique identifier for this specific item; the Item is the top level part, and the various BOM records tie multiple Items together to define a hierarchical Bill of Materials record 
        /// </summary>
        public int AssetId { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomSubAssetId. Company defined unique identifier for the asset (or sub asset to the parent item specified by item id) for this bill of material record, this is the CHILD item of the Item Id including customer details 
        /// </summary>
        public int ItemBomSubAssetId { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomQty. Count of items of subitem specified by item bom sub item id required to build one unit of the item specified by item id 
        /// </summary>
        public decimal? ItemBomQty { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomCost. Cost of asset being a component of the BOM for this record 
        /// </summary>
        public decimal? ItemBomCost { get; set; }

        /// <summary>
        /// Undocumented nullable total. A null means no value was supplied, which is not the same
        /// as zero.
        /// </summary>
        public decimal? LineTotal { get; set; }

        /// <summary>
        /// Gets or sets ItemBomAlwaysScrap. Scrap indicator denoting this subitem is always expected to need scrapped after use and is not returnable 
        /// </summary>
        public bool? ItemBomAlwaysScrap { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomVersion. Structure revision. 
        /// </summary>
        public int? ItemBomVersion { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomRevisionDate. Date that this revision (version above) takes (took) effect 
        /// </summary>
        public DateTime? ItemBomRevisionDate
        {
            get { return this._fldItemBomRevisionDate; }
            // Null stays null. Unspecified kind is relabeled UTC with the clock time kept, and
            // Local kind is converted using the machine's offset. For example, 09:00 local at
            // UTC-5 becomes 14:00 UTC.
            set { this._fldItemBomRevisionDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
    
        /// <summary>
        /// Gets or sets UomAbbreviation. Abbreviation of the unit of measure (UOM) 
        /// </summary>
        public string UomAbbreviation { get; set; }
    
        /// <summary>
        /// Gets or sets AssetTypeDescription. Short to medium sized description of the product defined by this asset type 
        /// </summary>
        public string AssetTypeDescription { get; set; }
    
        /// <summary>
        /// Gets or sets ApplicationId. identifies the audience applications (range 0 - 32767) 32767 
        /// </summary>
        public short ApplicationId
        {
            get { return this._fldApplicationId; }
            // Direct setter with no once-only guard, unlike SetApplicationId.
            set { this._fldApplicationId = value; }
        }
    
        /// <summary>
        /// Gets or sets ItemAlterNumber. Alternate stock code or part number for the inventory item 
        /// </summary>
        public string ItemAlterNumber { get; set; }
    
        /// <summary>
        /// Gets or sets ItemNumber. Item Number is lineitem number 
        /// </summary>
        public string ItemNumber { get; set; }
    
        /// <summary>
        /// Gets or sets ItemDescription. Item description; brief description of what the item is 
        /// </summary>
        public string ItemDescription { get; set; }

        /// <summary>
        /// Undocumented nullable quantity, not guaranteed to be filled.
        /// </summary>
        public decimal? TotalInHouse { get; set; }

        /// <summary>
        /// Gets or sets AssetRecordStatus. Current record status 
        /// </summary>
        public short AssetRecordStatus { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomRecordStatus. Current record status 
        /// </summary>
        public short ItemBomRecordStatus { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomCreatedBy. The user that created the record (user partition key, access enabled) 
        /// </summary>
        public Guid? ItemBomCreatedBy { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomCreatedDate. Date and time when the record was created 
        /// </summary>
        public DateTime? ItemBomCreatedDate
        {
            get { return this._fldItemBomCreatedDate; }
            // Same UTC rule as ItemBomRevisionDate.
            set { this._fldItemBomCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
    
        /// <summary>
        /// Gets or sets ItemBomLastUpdatedBy. The user that last updated the record (user partition key, access enabled) 
        /// </summary>
        public Guid? ItemBomLastUpdatedBy { get; set; }
    
        /// <summary>
        /// Gets or sets ItemBomLastUpdatedDate. Date and time when the record was last updated 
        /// </summary>
        public DateTime? ItemBomLastUpdatedDate
        {
            get { return this._fldItemBomLastUpdatedDate; }
            // Same UTC rule as ItemBomRevisionDate.
            set { this._fldItemBomLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Gets or sets AssetTypeId. Company defined unique identifier for this asset’s specific type. The type defines attributes and parameters common to similar assets. 
        /// </summary>
        public int AssetTypeId { get; set; }
    
        /// <summary>
        /// Gets or sets AssetClassDescription. A description of the asset class 
        /// </summary>
        public string AssetClassDescription { get; set; }
    
        /// <summary>
        /// Gets or sets ItemSalesPrice. Item sales price amount 
        /// </summary>
        public decimal? ItemSalesPrice { get; set; }
    }
}
