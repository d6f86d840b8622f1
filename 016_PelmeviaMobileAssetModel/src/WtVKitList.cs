/*
 * Flattens a bill-of-materials link into one row. The ItemBom fields describe the link between the
 * two items. Two parallel blocks of Parent and Child fields repeat the same item data for each
 * side: description, class, category, costing, prices, location thresholds, stock totals, supplier
 * and manufacturer. The class has no behaviour beyond its auto-properties and the IPelmeviaEntity
 * contract, so every buildable or cost figure is read as supplied, not computed here.
 */
using System.Data.Entity;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using System.Linq.Expressions;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVKitList : IPelmeviaEntity
    {
        /// <summary>
        /// The BOM fields are all nullable, so a row can carry parent and child data with no
        /// quantity, cost or version set.
        /// </summary>
        public bool? ItemBomAlwaysScrap { get; set; } // ITEM_BOM_ALWAYS_SCRAP
        public decimal? ItemBomCost { get; set; } // ITEM_BOM_COST
        public decimal? ItemBomQty { get; set; } // ITEM_BOM_QTY
        public int? ItemBomVersion { get; set; } // ITEM_BOM_VERSION
        /// <summary>
        /// Buildable is stored, not derived from ItemBomQty and the child totals; nothing in this
        /// class keeps them consistent.
        /// </summary>
        public decimal? Buildable { get; set; } // Buildable
        /// <summary>
        /// ParentItemId is non-nullable while ChildItemId is nullable, so a row always has a parent
        /// id (0 if unset) but may have no child id.
        /// </summary>
        public int ParentItemId { get; set; } // ParentITEM_ID (Primary key)
        /// <summary>
        /// The spelling Duraction is shared by the Child counterpart, so searches for Duration miss
        /// both members.
        /// </summary>
        public int? ParentCheckoutDuraction { get; set; } // ParentASSET_CHECKOUT_DURATION
        public string ParentDescription { get; set; } // ParentASSET_DESCRIPTION
        public int? ParentLeadTime { get; set; } // ParentASSET_LEAD_TIME
        public string ParentItemNumber { get; set; } // ParentASSET_NUMBER
        public string ParentClassDescription { get; set; } // ParentASSET_CLASS_DESCRIPTION
        public string ParentClassType { get; set; } // ParentASSET_CLASS_TYPE
        public string ParentCategory { get; set; } // ParentCATEGORY_DESCRIPTION
        public string ParentCostMethod { get; set; } // ParentCostMethodName
        public string ParentAltNumber { get; set; } // ParentITEM_ALTER_NUMBER
        public decimal? ParentCost { get; set; } // ParentITEM_COST
        public decimal? ParentListPrice { get; set; } // ParentITEM_LIST_PRICE
        public decimal? ParentLocationMaxQty { get; set; } // ParentITEM_LOCATION_MAX_QTY
        public decimal? ParentLocationMinQty { get; set; } // ParentITEM_LOCATION_MIN_QTY
        public decimal? ParentLocationReorderQty { get; set; } // ParentITEM_LOCATION_REORDER_QTY
        public decimal? ParentSalesPrice { get; set; } // ParentITEM_SALES_PRICE
        public string ParentManufacturer { get; set; } // ParentMANUFACTURER_NAME
        public decimal? ParentOnOrder { get; set; } // ParentITEM_ON_ORDER
        public string ParentSalesTaxCode { get; set; } // ParentSalesTaxCode
        public string ParentSupplierName { get; set; } // ParentSUPPLIER_NAME
        public string ParentSupplierNumber { get; set; } // ParentSUPPLIER_NUMBER
        public decimal? ParentTotalAvailable { get; set; } // ParentITEM_TOTAL_AVAILABLE
        public decimal? ParentTotalCheckedOut { get; set; } // ParentITEM_TOTAL_CHECKED_OUT
        public decimal? ParentTotalInHouse { get; set; } // ParentITEM_TOTAL_IN_HOUSE
        /// <summary>
        /// The Child block has no counterpart to ParentUseSubitemCost; every other Parent field has
        /// a Child field with the same suffix.
        /// </summary>
        public bool? ParentUseSubitemCost { get; set; } // ParentITEM_USE_SUBITEM_COST
        /// <summary>
        /// Nullable, so test HasValue before using it to look up the child item.
        /// </summary>
        public int? ChildItemId { get; set; } // ChildITEM_ID (Primary key)
        public int? ChildCheckoutDuraction { get; set; } // ChildASSET_CHECKOUT_DURATION
        public string ChildDescription { get; set; } // ChildASSET_DESCRIPTION
        public int? ChildLeadTime { get; set; } // ChildASSET_LEAD_TIME
        public string ChildItemNumber { get; set; } // ChildASSET_NUMBER
        public string ChildClassDescription { get; set; } // ChildASSET_CLASS_DESCRIPTION
        public string ChildClassType { get; set; } // ChildASSET_CLASS_TYPE
        public string ChildCategory { get; set; } // ChildCATEGORY_DESCRIPTION
        public string ChildCostMethod { get; set; } // ChildCostMethodName
        public string ChildAltNumber { get; set; } // ChildITEM_ALTER_NUMBER
        public decimal? ChildCost { get; set; } // ChildITEM_COST
        public decimal? ChildListPrice { get; set; } // ChildITEM_LIST_PRICE
        public decimal? ChildLocationMaxQty { get; set; } // ChildITEM_LOCATION_MAX_QTY
        public decimal? ChildLocationMinQty { get; set; } // ChildITEM_LOCATION_MIN_QTY
        public decimal? ChildLocationReorderQty { get; set; } // ChildITEM_LOCATION_REORDER_QTY
        public decimal? ChildSalesPrice { get; set; } // ChildITEM_SALES_PRICE
        public string ChildManufacturer { get; set; } // ChildMANUFACTURER_NAME
        public decimal? ChildOnOrder { get; set; } // ChildITEM_ON_ORDER
        public string ChildSalesTaxCode { get; set; } // ChildSalesTaxCode
        public string ChildSupplierName { get; set; } // ChildSUPPLIER_NAME
        public string ChildSupplierNumber { get; set; } // ChildSUPPLIER_NUMBER
        public decimal? ChildTotalAvailable { get; set; } // ChildITEM_TOTAL_AVAILABLE
        public decimal? ChildTotalCheckedOut { get; set; } // ChildITEM_TOTAL_CHECKED_OUT
        public decimal? ChildTotalInHouse { get; set; } // ChildITEM_TOTAL_IN_HOUSE
    }
}
