/*
 * Serializable price preview row for one item at a site: item identity and category, its sales,
 * list, average and cost prices, and a proposed NewPrice.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    using System;

    [Serializable]
    public class PreviewPriceModel
    {
       public int ItemId { get; set; }
       public string ItemName { get; set; }
       public string ItemType { get; set; }
       public string ItemDescription { get; set; }
       public int? ItemCategoryId { get; set; }
       public string ItemCategoryName { get; set; }
       public string SiteName { get; set; }
       /// <summary>
       /// The prices are nullable, so a missing value stays distinct from zero.
       /// </summary>
       public decimal? ItemSalesPrice { get; set; }
       public decimal? ItemListPrice { get; set; }
       public decimal? ItemAverageCost { get; set; }
       public decimal? ItemCost { get; set; }
       public decimal? NewPrice { get; set; }

       public int ItemExceedCostId { get; set; }
    }
}
