/*
 * Row for one price tier: name, description, pricing type, tier value, an optional quantity range
 * and an optional date window.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    using System;

    public class PriceTierSearchModel
    {
        public int PriceTierId { get; set; }
        public string PriceTireName { get; set; }
        public string PriceTireDescription { get; set; }
        public int PricingTypeId { get; set; }
        public decimal PriceTierValue { get; set; }
        /// <summary>
        /// Null when that bound is not set.
        /// </summary>
        public decimal? PriceTierMinQty { get; set; }
        public decimal? PriceTierMaxQty { get; set; }
        public DateTime? PriceTierStartDate { get; set; }
        public DateTime? PriceTierEndDate { get; set; }
        public short PriceTierRecordStatus { get; set; }
    }
}
