/*
 * Plain IPelmeviaEntity property bag with no logic. It has the same fields as
 * WtVPricePreviewItemList plus NewPrice, CostMethodName and UomName, but the two classes share no
 * base type, so a change to one does not reach the other.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPriceTireItemList : IPelmeviaEntity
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
        public Nullable<decimal>  ItemCost { get; set; }
        public Nullable<decimal>  ItemListPrice { get; set; }
        public Nullable<decimal>  ItemSalesPrice { get; set; }
        /// <summary>
        /// NewPrice is nullable like the other money fields, so a row with no new price holds null,
        /// not 0.
        /// </summary>
        public Nullable<decimal>  NewPrice { get; set; }
        public string  CostMethodName { get; set; }
        public string  UomName { get; set; }
        public Nullable<int>  SiteId { get; set; }
        public string  SiteName { get; set; }
        public Nullable<decimal>  ItemAverageCost { get; set; }
        public string HasAttachment { get; set; }
    }
}
