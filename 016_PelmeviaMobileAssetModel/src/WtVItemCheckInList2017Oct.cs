using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using Pelmevia.Common.Interface;

// ReSharper disable once CheckNamespace
namespace Pelmevia.MobileAsset.Model
{
    // This file is generated and will be overwritten automatically.

    // ReSharper disable InconsistentNaming
    /// <summary>
    /// Asset test entity
    /// </summary>
    public class WtVItemCheckInList2017Oct:IPelmeviaEntity
    {
        /// <summary>
        /// Non-nullable field. Before the setter first runs it holds default(DateTime), whose kind
        /// is Unspecified, so an unset row does not carry the UTC kind.
        /// </summary>
        private DateTime _fldAssetTransDate;

    
        /// <summary>
        /// Gets or sets RowNumber.  
        /// </summary>
        public long RowNumber { get; set; }
    
        /// <summary>
        /// Gets or sets AssetTag. Asset Tag number as defined by the company 
        /// </summary>
        public string AssetTag { get; set; }
    
        /// <summary>
        /// Gets or sets ItemAlterNumber. Alternate stock code or part number for the inventory item 
        /// </summary>
        public string ItemAlterNumber { get; set; }
    
        /// <summary>
        /// Gets or sets AssetDescription. Asset description; brief description of what the asset is 
        /// </summary>
        public string AssetDescription { get; set; }
    
        /// <summary>
        /// Gets or sets AssetTypeNumber. Reference or part number for this type of asset as supplied by its Manufacturer or the Company 
        /// </summary>
        public string AssetTypeNumber { get; set; }
    
        /// <summary>
        /// Gets or sets AssetClassDescription. Description of the asset class 
        /// </summary>
        public string AssetClassDescription { get; set; }
    
        /// <summary>
        /// Gets or sets ManufacturerName. Name of the manufacturer 
        /// </summary>
        public string ManufacturerName { get; set; }
    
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
        /// Gets or sets SalesTaxCode.  
        /// </summary>
        public string SalesTaxCode { get; set; }

        /// <summary>
        /// Gets or sets ItemCost. Item's cost 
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
        /// Gets or sets CostMethodName. Name of the cost method 
        /// </summary>
        public string CostMethodName { get; set; }
    

        /// <summary>
        /// Gets or sets StockingUnit. Long display name of the UOM 
        /// </summary>
        public string StockingUnit { get; set; }

        /// <summary>
        /// Gets or sets StockingUnitAbbreviation. Abbreviation of the unit of measure (UOM) 
        /// </summary>
        public string StockingUnitAbbreviation { get; set; }

        /// <summary>
        /// Gets or sets CategoryDescription. Item category description 
        /// </summary>
        public string CategoryDescription { get; set; }
    
        /// <summary>
        /// Gets or sets ItemHeight. Height of asset’s smallest discrete unit;operational height the asset occupies inside a container; unitized in ItemHeightUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemHeight { get; set; }
    
        /// <summary>
        /// Gets or sets ItemLength. Length of asset’s smallest discrete unit; operational length the asset occupies inside a container ; unitized in ItemLengthUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemLength { get; set; }
    
        /// <summary>
        /// Gets or sets ItemWidth. Width of asset’s smallest discrete unit; operational width the asset occupies inside a container unitized in ItemWidthUomId may be zero (0) 
        /// </summary>
        public decimal? ItemWidth { get; set; }
    
        /// <summary>
        /// Gets or sets ItemWeight. Weight of the asset’s smallest discrete unit unitized in ItemWeightUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemWeight { get; set; }

        /// <summary>
        /// Gets or sets ItemMaxVolume. Maximum volume this container can contain unitized in ItemVolumeUomId; may be zero (0) 
        /// </summary>
        public decimal? ItemMaxVolume { get; set; }

        /// <summary>
        /// Gets or sets SiteName. Site name 
        /// </summary>
        public string SiteName { get; set; }
    
        /// <summary>
        /// Gets or sets LocationCode. Short description or code used to uniquely identify this discrete location 
        /// </summary>
        public string LocationCode { get; set; }
    
        /// <summary>
        /// Gets or sets DepartmentCode. Company defined code or abbreviation for this SITE 
        /// </summary>
        public string DepartmentCode { get; set; }

        /// <summary>
        /// Gets or sets ContainerNumber.  
        /// </summary>
        public string ContainerNumber { get; set; }

        /// <summary>
        /// Gets or sets ContainingLicensePlateNumber.  
        /// </summary>
        public string ContainingLicensePlateNumber { get; set; }

        /// <summary>
        /// Gets or sets LicensePlateNumber. Long integer empty in inventory item instances - may be populated for parts when work orders relationship is tracked 
        /// </summary>
        public string LicensePlateNumber { get; set; }

        /// <summary>
        /// Gets or sets ItemsInside.  
        /// </summary>
        public int? ItemsInside { get; set; }

        /// <summary>
        /// Gets or sets AssetTransDate. Inventory transaction date filter for %t. For Stock take only--Check-in transaction date
        /// </summary>
        public DateTime AssetTransDate
        {
            get { return this._fldAssetTransDate; }
            // There is no null case here, so every assignment is normalized. Unspecified is tagged
            // UTC without a shift, and Local is converted using the machine offset.
            set { this._fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        /// <summary>
        /// Gets or sets AssetRecordStatus. Current record status 
        /// </summary>
        public short AssetRecordStatus { get; set; }

        /// <summary>
        /// Gets or sets QuantityCheckout. Quantity checked out 
        /// </summary>
        public decimal QuantityCheckout { get; set; }

        /// <summary>
        /// Gets or sets EmployeeId.  
        /// </summary>
        public int? EmployeeId { get; set; }
    
        /// <summary>
        /// Gets or sets EmployeeNumber.  
        /// </summary>
        public string EmployeeNumber { get; set; }

        /// <summary>
        /// Gets or sets EmployeeFirstName. Employee first name according to the employee resource management system 
        /// </summary>
        public string EmployeeFirstName { get; set; }
    
        /// <summary>
        /// Gets or sets EmployeeLastName. Employee last name according to the employee resource management system 
        /// </summary>
        public string EmployeeLastName { get; set; }
    
        /// <summary>
        /// Gets or sets CustomerId.  
        /// </summary>
        public int? CustomerId { get; set; }
    
        /// <summary>
        /// Gets or sets CustomerNumber.  
        /// </summary>
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets CustomerFirstName.  
        /// </summary>
        public string CustomerFirstName { get; set; }

        /// <summary>
        /// Gets or sets CustomerLastName.  
        /// </summary>
        public string CustomerLastName { get; set; }

        /// <summary>
        /// Gets or sets SupplierId.  
        /// </summary>
        public int? SupplierId { get; set; }

        /// <summary>
        /// Gets or sets SupplierNumber. Identifier that the customer's system uses to issue to supplier purchase orders 
        /// </summary>
        public string SupplierNumber { get; set; }
    
        /// <summary>
        /// Gets or sets SupplierName. The name of supplier 
        /// </summary>
        public string SupplierName { get; set; }
    
        /// <summary>
        /// Gets or sets AssetId. Company defined unique identifier for this specific item; the Item is the top level part, and the various BOM records tie multiple Items together to define a hierarchical Bill of Materials record 
        /// </summary>
        public int AssetId { get; set; }
    
        /// <summary>
        /// Gets or sets LocationId. Company defined unique identifier for the location, part of the composite unique key which includes item, site and location code. Locations are a way for accurately identifying where assets are located on a day to day basis. 
        /// </summary>
        public int LocationId { get; set; }
    
        /// <summary>
        /// Gets or sets SiteId. Company defined unique identifier for this specific site or warehouse 
        /// </summary>
        public int SiteId { get; set; }
    
        /// <summary>
        /// Gets or sets DepartmentId.  
        /// </summary>
        public int? DepartmentId { get; set; }
    
        /// <summary>
        /// Gets or sets CategoryId. Company defined ID of the item category 
        /// </summary>
        public int? CategoryId { get; set; }
    
        /// <summary>
        /// Gets or sets AssetClassId. Asset class Id of the item 
        /// </summary>
        public int AssetClassId { get; set; }

        /// <summary>
        /// Gets or sets DrillDownContainerId.  
        /// </summary>
        public int? DrillDownContainerId { get; set; }

        /// <summary>
        /// Gets or sets ManufacturerId. Id of the asset manufacturer/supplier 
        /// </summary>
        public int ManufacturerId { get; set; }

        /// <summary>
        /// Gets or sets ContainerId.  
        /// </summary>
        public int ContainerId { get; set; }

        /// <summary>
        /// Gets or sets FullAddress.  
        /// </summary>
        public int? FullAddress { get; set; }
    
        /// <summary>
        /// Gets or sets AbbrAddress.  
        /// </summary>
        public int? AbbrAddress { get; set; }

        /// <summary>
        /// Gets or sets HasAttachment.  
        /// </summary>
        public string HasAttachment { get; set; }
        /// <summary>
        /// Gets or sets AssetTypeCategoryDescription. Category describes a way to sort and classify similar assets. 
        /// </summary>
        public string AssetTypeCategoryDescription { get; set; }
    
        /// <summary>
        /// Gets or sets ItemCategoryDescription. Category describes a way to sort and classify similar assets. 
        /// </summary>
        public string ItemCategoryDescription { get; set; }
    }
}
