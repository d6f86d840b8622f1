using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Crawl all Composition/Bill Of Material Levels for Pelmevia Items
    /// </summary>
    public class WtVAssemblyList : IPelmeviaEntity
    {
        #region Simple Properties on View for WtViewEntity QUERYRESULTITEMASSEMBLYLISTALLCOMPLEXITYLEVELS 
        /// <summary>
        /// One row per parent and child pair across every bill-of-material level, so a parent
        /// repeats once for each of its components.
        /// </summary>
        public System.Boolean? ItemBomAlwaysScrap { get; set; }  //ItemBomAlwaysScrap
        public System.Decimal? ItemBomCost { get; set; }  //ItemBomCost
        /// <summary>
        /// Quantity of the child needed for each parent unit; null on rows without a child.
        /// </summary>
        public System.Decimal? ItemBomQty { get; set; }  //ItemBomQty
        public System.Int32? ItemBomVersion { get; set; }  //ItemBomVersion
        /// <summary>
        /// Nullable computed figure; it is read as given and is not recalculated here.
        /// </summary>
        public System.Decimal? Buildable { get; set; }  //Buildable
        /// <summary>
        /// Always present, even on rows with no child, where all Child fields are null.
        /// </summary>
        public System.Int32 ParentItemId { get; set; }  //Parent ItemId
        /// <summary>
        /// Name spelled as it stands; it maps to the checkout duration column.
        /// </summary>
        public System.Int32? ParentCheckoutDuraction { get; set; }  //Parent CheckoutDuration
        public System.String ParentDescription { get; set; }  //Parent Description
        public System.Int32? ParentLeadTime { get; set; }  //Parent LeadTime
        public System.String ParentItemNumber { get; set; }  //Parent Item Number
        public System.String ParentClassDescription { get; set; }  //Parent ClassType Description
        public System.String ParentClassType { get; set; }  //Parent ClassType
        public System.String ParentCategory { get; set; }  //Parent Category
        public System.String ParentCostMethod { get; set; }  //Parent CostMethod
        public System.String ParentAltNumber { get; set; }  //Parent Alt Number
        public System.Decimal? ParentCost { get; set; }  //Parent Cost
        public System.Decimal? ParentListPrice { get; set; }  //Parent List Price
        public System.Decimal? ParentLocationMaxQty { get; set; }  //Parent Location Max Qty
        public System.Decimal? ParentLocationMinQty { get; set; }  //Parent Location Min Qty
        public System.Decimal? ParentLocationReorderQty { get; set; }  //Parent Location ReorderQty
        public System.Decimal? ParentSalesPrice { get; set; }  //Parent Sales Price
        public System.String ParentManufacturer { get; set; }  //Parent Manufacturer
        public System.Decimal? ParentOnOrder { get; set; }  //Parent On Order
        public System.String ParentSalesTaxCode { get; set; }  //Parent Tax Code
        public System.String ParentSupplierName { get; set; }  //Parent Supplier
        public System.String ParentSupplierNumber { get; set; }  //Parent Supplier Number
        public System.Decimal? ParentTotalAvailable { get; set; }  //Parent Available
        public System.Decimal? ParentTotalCheckedOut { get; set; }  //Parent CheckedOut
        public System.Decimal? ParentTotalInHouse { get; set; }  //Parent InHouse
        /// <summary>
        /// When true, the parent's cost is taken from its subitems rather than from ParentCost.
        /// </summary>
        public System.Boolean? ParentUseSubitemCost { get; set; }  //Parent Use Subitem Cost
        /// <summary>
        /// Null when the parent has no components at this level.
        /// </summary>
        public System.Int32? ChildItemId { get; set; }  //Child ItemId
        public System.Int32? ChildCheckoutDuraction { get; set; }  //Child Checkout Duration
        public System.String ChildDescription { get; set; }  //Child Description
        public System.Int32? ChildLeadTime { get; set; }  //Child Lead Time
        public System.String ChildItemNumber { get; set; }  //Child Item Number
        public System.String ChildClassDescription { get; set; }  //Child Class Description
        public System.String ChildClassType { get; set; }  //Child Class Type
        public System.String ChildCategory { get; set; }  //Child Category
        public System.String ChildCostMethod { get; set; }  //Child Cost Method
        public System.String ChildAltNumber { get; set; }  //Child Alt Number
        public System.Decimal? ChildCost { get; set; }  //Child Cost
        public System.Decimal? ChildListPrice { get; set; }  //Child List Price
        public System.Decimal? ChildLocationMaxQty { get; set; }  //Child Location Max Qty
        public System.Decimal? ChildLocationMinQty { get; set; }  //Child Location Min Qty
        public System.Decimal? ChildLocationReorderQty { get; set; }  //Child Location ReorderQty
        public System.Decimal? ChildSalesPrice { get; set; }  //Child Sales Price
        public System.String ChildManufacturer { get; set; }  //Child Manufacturer
        public System.Decimal? ChildOnOrder { get; set; }  //Child On Order
        public System.String ChildSalesTaxCode { get; set; }  //Child Sales Tax Code
        public System.String ChildSupplierName { get; set; }  //Child Supplier
        public System.String ChildSupplierNumber { get; set; }  //Child Supplier Number
        public System.Decimal? ChildTotalAvailable { get; set; }  //Child Available
        public System.Decimal? ChildTotalCheckedOut { get; set; }  //Child CheckedOut
        public System.Decimal? ChildTotalInHouse { get; set; }  //Child InHouse
        public System.String ChildUomName { get; set; }  //Child Uom Name
        public System.String ChildUomAbbreviation { get; set; }  //Child Uom Abbreviation
        public System.Int32? ChildContainsTrackby { get; set; }  //Child Contains Trackby
        /// <summary>
        /// Nullable integer taken from the view as given; this class does not interpret it further.
        /// </summary>
        public System.Int32? ChildAmbiguousLocations { get; set; }  //Child Ambiguous Locations
        #endregion Simple Properties on View

    }
}
