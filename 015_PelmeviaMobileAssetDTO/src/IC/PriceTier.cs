/*
 * Describes a price tier: its pricing type and value, optional quantity and date ranges, active
 * flag and audit fields. It also holds the customer and item price levels the tier applies to,
 * plus the chosen product and customer ids. PriceTierApplyToModel adds a Selected flag and one
 * item's and one customer's details to the same tier data.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO.IC
{
    [Serializable]
    public class PriceTierModel
    {
        public int PriceTierId { get; set; }
        public string PriceTierName { get; set; }
        public string PriceTierDescription { get; set; }
        public int PricingTypeId { get; set; }
        /// <summary>
        /// Both quantity bounds are nullable, so a tier can have a minimum, a maximum, both or
        /// neither.
        /// </summary>
        public decimal? MaxQuantity { get; set; }
        public decimal? MinQuantity { get; set; }
        public decimal PriceTierValue { get; set; }
        public bool Active { get; set; }
        public bool IsReApplyQuantityToAll { get; set; }
        public DateTime? PriceTierStartDate { get; set; }
        public DateTime? PriceTierEndDate { get; set; }
        public Guid? PriceTireCreatedBy { get; set; }
        public DateTime? PriceTierCreatedDate { get; set; }
        public Guid? PriceTierUpdatedBy { get; set; }
        public DateTime? PriceTierUpdatedDate { get; set; }
        public short PriceTierRecordStatus { get; set; }
        public WtChangeType ChangeType { get; set; }
        public List<CustomerPriceLevelModel> CustomerPriceLevel { get; set; }
        public List<ItemPriceLevelModel> ItemPriceLevel { get; set; }
        public PricingTypeModel PricingType { get; set; }
		public bool AllProducts { get; set; }
		public List<int> SelectedProducts { get; set; }
		public int TotalProducts { get; set; }
		public bool AllCustomers { get; set; }
		public List<int> SelectedCustomers { get; set; }
		public int TotalCustomers { get; set; }

		/// <summary>
		/// Makes both price level lists, the pricing type and both selection lists non-null, so a
		/// new tier can be filled in without null checks. AllProducts and AllCustomers start false.
		/// </summary>
		public PriceTierModel() : base()
        {
            CustomerPriceLevel = new List<CustomerPriceLevelModel>();
            ItemPriceLevel = new List<ItemPriceLevelModel>();
            PricingType = new PricingTypeModel();
            SelectedProducts = new List<int>();
            SelectedCustomers = new List<int>();
        }
    }

    /// <summary>
    /// Has no constructor of its own, so the implicit one runs the base constructor and the
    /// inherited collections start non-null.
    /// </summary>
    [Serializable]
    public class PriceTierApplyToModel : PriceTierModel
    {
        public bool Selected { get; set; }
        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        public int? ItemCategoryId { get; set; }
        public string ItemCategoryName { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemAverageCost { get; set; }
        public decimal? ItemCost { get; set; }
        public int CustomerId { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string ItemType { get; set; }
    }
}
