/*
 * Purchase order line views. A base class holds the description, vendor SKU, cost amounts and
 * requested and completed quantities. One subclass adds item number, unit of measure and price,
 * and the other adds an asset tag.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
	public class PurchaseOrderLineBaseInfo
	{

		public string LineItemDescription { get; set; }
		public string VendorSku { get; set; }

		/// <summary>
		/// The four amounts are stored exactly as given; nothing here works out one amount from the
		/// others.
		/// </summary>
		public decimal TaxCost { get; set; }
		public decimal ShippingCost { get; set; }
		public decimal TotalLineCost { get; set; }
		public decimal GrandTotalLineCost { get; set; }

		public decimal QuantityRequested { get; set; }
		public decimal QuantityComplete { get; set; }
	}

	public class PurchaseOrderLineInfo : PurchaseOrderLineBaseInfo
	{

		public string ItemNumber { get; set; }
		public string UomAbbreviation { get; set; }
		public string UomName { get; set; }

		public decimal ItemPrice { get; set; }
	}

	public class AssetPurchaseOrderLineInfo : PurchaseOrderLineBaseInfo
	{

		public string AssetTag { get; set; }
	}


}
