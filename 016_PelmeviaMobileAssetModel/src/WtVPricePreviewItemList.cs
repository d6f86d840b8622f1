/*
 * Plain IPelmeviaEntity property bag with no logic. Its money fields are nullable decimals, so an
 * absent amount is null rather than zero.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPricePreviewItemList : IPelmeviaEntity
    {
        public long    RowNumber { get; set; }
        public int     AssetId { get; set; }
        public string  AssetTag { get; set; }
        public string  ItemAlterNumber { get; set; }
        public string  AssetDescription { get; set; }
        public string  CategoryDescription { get; set; }
        public Nullable<int>  CategoryId { get; set; }
        public Nullable<int>  AssetClassId { get; set; }
        public string  AssetClassDescription { get; set; }
        public Int16   AssetRecordStatus { get; set; }
        /// <summary>
        /// ItemCost, ItemListPrice, ItemSalesPrice and ItemAverageCost can each be null
        /// independently of the others.
        /// </summary>
        public Nullable<decimal>  ItemCost { get; set; }
        public Nullable<decimal>  ItemListPrice { get; set; }
        public Nullable<decimal>  ItemSalesPrice { get; set; }
        public Nullable<int>  SiteId { get; set; }
        public string  SiteName { get; set; }
        public Nullable<decimal>  ItemAverageCost { get; set; }
        /// <summary>
        /// HasAttachment is a string rather than a bool, so callers compare its text instead of
        /// testing it as a flag.
        /// </summary>
        public string HasAttachment { get; set; }
    }
}
