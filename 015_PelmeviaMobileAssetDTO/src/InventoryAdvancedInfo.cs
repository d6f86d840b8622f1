using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Inventory advanced search result row.
    /// </summary>
    public class InventoryAdvancedInfo
    {
        /// <summary>
        /// Gets or sets the item number.
        /// </summary>
        /// <value>
        /// The item number.
        /// </value>
        public string ItemNumber { get; set; }
        /// <summary>
        /// Gets or sets the item description.
        /// </summary>
        /// <value>
        /// The item description.
        /// </value>
        public string ItemDescription { get; set; }
        /// <summary>
        /// Gets or sets the cost method.
        /// </summary>
        /// <value>
        /// The cost method.
        /// </value>
        public CostMethodEnum CostMethod { get; set; }
        /// <summary>
        /// Gets or sets the type of the item.
        /// </summary>
        /// <value>
        /// The type of the item.
        /// </value>
        public ItemTypeEnum ItemType { get; set; }
        /// <summary>
        /// Gets or sets the row number.
        /// </summary>
        /// <value>
        /// The row number.
        /// </value>
        public long RowNumber { get; set; }
        /// <summary>
        /// Gets or sets the name of the site.
        /// </summary>
        /// <value>
        /// The name of the site.
        /// </value>
        public string SiteName { get; set; }
        /// <summary>
        /// Gets or sets the location code.
        /// </summary>
        /// <value>
        /// The location code.
        /// </value>
        public string LocationCode { get; set; }
        /// <summary>
        /// Gets or sets the total available.
        /// </summary>
        /// <value>
        /// The total available.
        /// </value>
        public decimal? TotalAvailable { get; set; }
        /// <summary>
        /// Gets or sets the total checked out.
        /// </summary>
        /// <value>
        /// The total checked out.
        /// </value>
        public decimal? TotalCheckedOut { get; set; }
        /// <summary>
        /// Gets or sets the total in house.
        /// </summary>
        /// <value>
        /// The total in house.
        /// </value>
        public decimal? TotalInHouse { get; set; }
        /// <summary>
        /// Gets or sets the quantity on order.
        /// </summary>
        /// <value>
        /// The quantity on order.
        /// </value>
        public decimal? OnOrder { get; set; }
        /// <summary>
        /// Gets or sets the committed.
        /// </summary>
        /// <value>
        /// The committed.
        /// </value>
        public decimal? Committed { get; set; }
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Gets or sets the lot.
        /// </summary>
        /// <value>
        /// The lot.
        /// </value>
        public string Lot { get; set; }
        /// <summary>
        /// Gets or sets the date code.
        /// </summary>
        /// <value>
        /// The date code.
        /// </value>
        public string DateCodeString { get; set; }
        /// <summary>
        /// Gets or sets the date code.
        /// </summary>
        /// <value>
        /// The date code.
        /// </value>
        public DateTime? DateCode
        {
            // DateCode keeps no value of its own. It is always derived from DateCodeString, so
            // setting either property changes the other.
            get
            {
                // DateTime.TryParse uses the current culture. A null, empty or unparseable
                // DateCodeString gives null rather than an exception.
                DateTime result;
                if (DateTime.TryParse(DateCodeString, out result)) return result;
                else return null;
            }
            set
            {
                // The setter writes a four-digit year, a two-digit month and a two-digit day
                // separated by hyphens, and it drops the time of day. Reading the property back
                // therefore gives midnight of the same day. Setting null clears DateCodeString.
                DateCodeString = value != null ? ((DateTime)value).ToString("yyyy-MM-dd") : null;
            }
        }
        /// <summary>
        /// Gets or sets the item cost.
        /// </summary>
        /// <value>
        /// The item cost.
        /// </value>
        public decimal? ItemCost { get; set; }
        /// <summary>
        /// Gets or sets the list price.
        /// </summary>
        /// <value>
        /// The list price.
        /// </value>
        public decimal? ListPrice { get; set; }
        /// <summary>
        /// Gets or sets the sales price.
        /// </summary>
        /// <value>
        /// The sales price.
        /// </value>
        public decimal? SalesPrice { get; set; }
        /// <summary>
        /// Gets or sets the description of the category.
        /// </summary>
        /// <value>
        /// The description of the category.
        /// </value>
        public string CategoryDescription { get; set; }
        /// <summary>
        /// Gets or sets the name of the manufacturer.
        /// </summary>
        /// <value>
        /// The name of the manufacturer.
        /// </value>
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Gets or sets the stocking unit.
        /// </summary>
        /// <value>
        /// The stocking unit.
        /// </value>
        public string StockingUnit { get; set; }
        /// <summary>
        /// Gets or sets the tax code.
        /// </summary>
        /// <value>
        /// The tax code.
        /// </value>
        public string TaxCode { get; set; }
        /// <summary>
        /// Gets or sets the alternate item number.
        /// </summary>
        /// <value>
        /// The alternate item number.
        /// </value>
        public string AlternateItemNumber { get; set; }
        /// <summary>
        /// Gets or sets the dimension information.
        /// </summary>
        /// <value>
        /// The dimension information.
        /// </value>
        public ItemDimensionInfo DimensionInfo { get; set; }
        /// <summary>
        /// Gets or sets the custom fields.
        /// </summary>
        /// <value>
        /// The custom fields.
        /// </value>
        public List<DcfValueInfo> CustomFields { get; set; }
    }
}
