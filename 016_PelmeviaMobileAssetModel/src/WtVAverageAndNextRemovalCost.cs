using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Model
{
	public partial class WtVAverageAndNextRemovalCost : IPelmeviaEntity
	{
		/// <summary>
		/// This is non-nullable even though the column comment says null, so a null RowNumber from
		/// the view would fail to materialise.
		/// </summary>
		public long RowNumber { get; set; }  // RowNumber (bigint, null)
		
		public Decimal? FifoOldestCost { get; set; }  // FifoOldestCost (numeric, null)
		
		public Decimal? LifoNewestCost { get; set; }  // LifoNewestCost (numeric, null)
		
		public Decimal? AverageCost { get; set; }  // AverageCost (numeric, null)
		
		/// <summary>
		/// The cost fields are all nullable; treat null as "no cost available" rather than zero
		/// when doing arithmetic.
		/// </summary>
		public Decimal? NextRemovalCost { get; set; }  // NextRemovalCost (numeric, null)
		
		public Int32? AssetTransactionCostKeyId { get; set; }  // AssetTransactionCostKeyId (int, null)
		
		public Int32? SiteId { get; set; }  // SiteId (int, null)
		
		public int AssetId { get; set; }  // AssetId (int, not null)
		
		[MaxLength(40)]
		public string ItemAlterNumber { get; set; }  // ItemAlterNumber (nvarchar(40), not null)
		
		public int CostMethodId { get; set; }  // CostMethodId (int, not null)
		
		public Int32? CategoryId { get; set; }  // CategoryId (int, null)
		
		public Decimal? ItemCost { get; set; }  // ItemCost (numeric, null)
		
		public Decimal? ItemListPrice { get; set; }  // ItemListPrice (numeric, null)
		
		public Decimal? ItemSalesPrice { get; set; }  // ItemSalesPrice (numeric, null)
		
		public int SalesTaxCodeId { get; set; }  // SalesTaxCodeId (int, not null)
		
		public Boolean? ItemUseSubitemCost { get; set; }  // ItemUseSubitemCost (bit, null)
		
		public Int32? ItemContainerType { get; set; }  // ItemContainerType (int, null)
	}
}
