using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Data object for searching items steup for checkout
    /// </summary>
    public class ItemCheckoutSearchModel 
    {
        /// <summary>
        /// List of items for checkout
        /// </summary>
        public List<ItemCheckoutModel> Items { get; set; }

        /// <summary>
        /// List of customers searched
        /// </summary>
        public List<CustomerSearchModel> Customers { get; set; }

        /// <summary>
        /// List of employees searched
        /// </summary>
        public List<EmployeeSearchModel> Employees { get; set; }

        /// <summary>
        /// List of vendors searched
        /// </summary>
        public List<SupplierSearchModel> Vendors { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ItemCheckoutSearchModel()
        {
            // All four lists start empty, so a search with no matches returns empty arrays rather
            // than nulls.
            Items = new List<ItemCheckoutModel>();
            Customers = new List<CustomerSearchModel>();
            Employees = new List<EmployeeSearchModel>();
            Vendors = new List<SupplierSearchModel>();
        }
    }

    /// <summary>
    /// Data object for searching fixed asset setup for checkout
    /// </summary>
    public class AssetCheckoutSearchModel
    {
        /// <summary>
        /// List of fixed assets for checkout
        /// </summary>
        public List<AssetCheckoutModel> Assets { get; set; }

        /// <summary>
        /// List of customers searched
        /// </summary>
        public List<CustomerSearchModel> Customers { get; set; }

        /// <summary>
        /// List of employees searched
        /// </summary>
        public List<EmployeeSearchModel> Employees { get; set; }

        /// <summary>
        /// List of vendors searched
        /// </summary>
        public List<SupplierSearchModel> Vendors { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public AssetCheckoutSearchModel()
        {
            // Same as the item search: every result list exists even when nothing matched.
            Assets = new List<AssetCheckoutModel>();
            Customers = new List<CustomerSearchModel>();
            Employees = new List<EmployeeSearchModel>();
            Vendors = new List<SupplierSearchModel>();
        }
    }

    /// <summary>
    /// Data object for fixed assets setup for checkout
    /// </summary>
    public class AssetCheckoutModel
    {
        /// <summary>
        /// Asset Id
        /// </summary>
        public int AssetId;

        /// <summary>
        /// Asset Tag
        /// </summary>
        public string AssetTag;

        /// <summary>
        /// Asset Description
        /// </summary>
        public string AssetDescription;

        /// <summary>
        /// Condition id set for the asset
        /// </summary>
        public Int32? ConditionId;

        /// <summary>
        /// Condition description set for the asset
        /// </summary>
        public string ConditionDescription;

        /// <summary>
        /// Asset class - Group or fixed asset
        /// </summary>
        public int? AssetClassId;

        /// <summary>
        /// Checkout lead time for the asset
        /// </summary>
        public int? AssetLeadTime;

        /// <summary>
        /// Checkout duration for the asset
        /// </summary>
        public int? AssetCheckoutDuration;

        /// <summary>
        /// List of locations where asset can be checked out
        /// </summary>
        public List<AssetCheckoutLocationDeptModel> QuantityList;

        /// <summary>
        /// Asset number e.g. Printer
        /// </summary>
        public string AssetType;

        /// <summary>
        /// Asset Category /// Active / In Active
        /// </summary>
        public string CategoryDescription;

        /// <summary>
        /// Serial number
        /// </summary>
        public string AssetSerialNumber;

        /// <summary>
        /// Specifies whether the fixed asset will be transacted as a whole instead of
        /// using the serial number.
        /// </summary>
        public Boolean IsTransactAsWhole;

        /// <summary>
        /// Is group of not
        /// </summary>
        public bool IsGroup;
    }

    /// <summary>
    /// Data object for items setup for checkout
    /// </summary>
    public class ItemCheckoutModel
    {
        /// <summary>
        /// Asset Id
        /// </summary>
        public int AssetId;

        /// <summary>
        /// Asset Tag
        /// </summary>
        public string AssetTag;

        /// <summary>
        /// Asset Description
        /// </summary>
        public string AssetDescription;

        /// <summary>
        /// Asset class - non-Tracked or FixedAssetItem
        /// </summary>
        public int? AssetClassId;

        /// <summary>
        /// Checkout lead time for the asset
        /// </summary>
        public int? AssetLeadTime;

        /// <summary>
        /// Checkout duration for the asset
        /// </summary>
        public int? AssetCheckoutDuration;

        /// <summary>
        /// List of locations where asset can be checked out
        /// </summary>
        public List<ItemCheckoutLocationModel> QuantityList;

        /// <summary>
        /// Asset number e.g. Fixed Asset Item
        /// </summary>
        public string AssetType;

        /// <summary>
        /// Item number of the fixed asset / Alternate Item Number
        /// </summary>
        public string ItemAlternateNumber;

        /// <summary>
        /// Specifies whether the fixed asset has track by attribute
        /// </summary>
        public bool ItemHasTrackBy;

        /// <summary>
        /// Item Category id
        /// </summary>
        public int? ItemCategoryId;

        /// <summary>
        /// Constructor
        /// </summary>
        public ItemCheckoutModel()
		{
            // Starts empty, so an item with no stocked location still has an empty list rather
            // than null.
            QuantityList = new List<ItemCheckoutLocationModel>();
		}
    }

    /// <summary>
    /// Data object of department avaialble for checkout
    /// </summary>
    public class AssetCheckoutLocationDeptModel
    {
        /// <summary>
        /// Location id where asset exist
        /// </summary>
        public int LocationId;

        /// <summary>
        /// Location of the asset
        /// </summary>
        public string LocationName;

        /// <summary>
        /// Location in code representation
        /// </summary>
        public string LocationCode;

        /// <summary>
        /// Site id of the location
        /// </summary>
        public int? SiteId;

        /// <summary>
        /// Site Name
        /// </summary>
        public string SiteName;

        /// <summary>
        /// Department id where asset belong - zero is general department
        /// </summary>
        public int DepartmentId;

        /// <summary>
        /// Name of the department
        /// </summary>
        public string DepartmentName;

        /// <summary>
        /// Available quantity
        /// </summary>
        public decimal? AssetAvailableQty;

        /// <summary>
        /// Location prefix
        /// </summary>
        public string LocationPrefix;

        /// <summary>
        /// Container id/ License plate number
        /// </summary>
        public int ContainerId;

        /// <summary>
        /// Container description /License plated number
        /// </summary>
        public string ContainerTag;

        /// <summary>
        /// Specifies whether the fixed asset will be transacted as a whole instead of
        /// using the serial number.
        /// </summary>
        public Boolean IsTransactAsWhole;
    }

    /// <summary>
    /// Location and quantity information for the item
    /// </summary>
    public class ItemCheckoutLocationModel
    {
        /// <summary>
        /// Location id where asset exist
        /// </summary>
        public int LocationId;

        /// <summary>
        /// Location in code representation
        /// </summary>
        public string LocationCode;

        /// <summary>
        /// Site id of the location
        /// </summary>
        public int? SiteId;

        /// <summary>
        /// Site Name
        /// </summary>
        public string SiteName;

        /// <summary>
        /// Container id/ License plate number
        /// </summary>
        public int ContainerId;

        /// <summary>
        /// Container description /License plated number
        /// </summary>
        public string LicensePlateNumber;

        /// <summary>
        /// Track by information
        /// address to list of track by, key of the track by id -> value of properties
        /// </summary>
        public Dictionary<int, Dictionary<int, string>> Trackby;

        /// <summary>
        /// Available quantity
        /// </summary>
        public decimal? ItemAvailableQty;

        /// <summary>
        /// Constructor
        /// </summary>
        public ItemCheckoutLocationModel()
		{
            // Outer key is the track-by id. Each inner dictionary maps a property key to its text
            // value, and it starts empty.
            Trackby = new Dictionary<int, Dictionary<int, string>>();
		}
    }
}
