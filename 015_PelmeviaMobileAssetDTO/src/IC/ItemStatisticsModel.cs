using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO.IC
{
   /// <summary>
   /// Input for stock statistics of one item across a set of sites.
   /// </summary>
   [Serializable()]
    public class ItemStatisticsRequestModel
    {
        public int AssetId { get; set; }        //This is the AssetId of the Item you want info on
        public int OrderId { get; set; }        //This is the Order Id used to determine the purchase order committed quantities. Set to zero if you want the neutral approach
        public int OrderSiteId { get; set; }    //This is the Order Site Id used to determine what sites are orderable from if it differs from you're supplied WorkingSiteList. Set to zero if you want the neutral approach
        public List<int> WorkingSiteList { get; set; }  //This is a list of the SiteIds you want info retrieved for
    }

    /// <summary>
    /// Stock totals for one item; every quantity starts at zero so a missing figure reads as none
    /// rather than null.
    /// </summary>
    [Serializable()]
    public class ItemStatisticsModel
    {
        public int AssetId { get; set; }        //This is the AssetId of the Item you want info on
        public decimal InHouseQuantity { get; set; }       //The InHouseQuantity at the supplied site list
        public decimal AvailableQuantity { get; set; }     //The InHouseQuantity minus Allocations, plus AllocationToOthers for orderable locations for the requested OrderId
        public decimal CommittedQuantity { get; set; }     //The PirchaseOrder, Sales Order, Return to Supplier and Customer Return Qty for orderable locations for the requested OrderId
        /// <summary>
        /// Carries the same orders as CommittedQuantity but signed, so decreases are negative.
        /// </summary>
        public decimal OnOrderQuantity { get; set; }       //The PirchaseOrder, Sales Order, Return to Supplier and Customer Return Qty for orderable locations for the requested OrderId, and multiplied by -1, unless it is a AdjustmentIncrease
        public decimal BuildableQuantity { get; set; }     //The Building Order Qty for orderable locations
        public decimal CheckedOutQuantity { get; set; }    //The Checked Out Qty using the supplied site list

        public ItemStatisticsModel()
        {
            this.InHouseQuantity = decimal.Zero;
            this.AvailableQuantity = decimal.Zero;
            this.CommittedQuantity = decimal.Zero;
            this.OnOrderQuantity = decimal.Zero;
            this.BuildableQuantity = decimal.Zero;
            this.CheckedOutQuantity = decimal.Zero;
        }

    }
}
