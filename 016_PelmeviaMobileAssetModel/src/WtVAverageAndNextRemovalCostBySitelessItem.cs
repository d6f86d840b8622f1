using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Model
{
	public partial class WtVAverageAndNextRemovalCostBySitelessItem : IPelmeviaEntity
	{
		/// <summary>
		/// Non-nullable despite the column comment saying null; a null row number cannot be
		/// materialised.
		/// </summary>
		public long RowNumber { get; set; }  // RowNumber (bigint, null)
		
		public Decimal? FifoOldestCost { get; set; }  // FifoOldestCost (numeric, null)
		
		public Decimal? LifoNewestCost { get; set; }  // LifoNewestCost (numeric, null)
		
		public Decimal? AverageCost { get; set; }  // AverageCost (numeric, null)
		
		/// <summary>
		/// Same nullable cost columns as WtVAverageAndNextRemovalCost; null means no value, not
		/// zero.
		/// </summary>
		public Decimal? NextRemovalCost { get; set; }  // NextRemovalCost (numeric, null)
		
		public Int32? AssetTransactionCostKeyId { get; set; }  // AssetTransactionCostKeyId (int, null)
		
		/// <summary>
		/// SiteId is nullable here as well, so rows for the siteless item query may carry no site.
		/// </summary>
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
