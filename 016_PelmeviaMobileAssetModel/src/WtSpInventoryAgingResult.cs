/*
 * Holds one row of item, site and location fields with four quantity figures, an average cost and
 * company details, as public read/write properties with no logic. The four quantity properties are
 * non-nullable decimals and read 0 until set.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
	public class WtSpInventoryAgingResult
	{
		public string ItemNumber { get; set; }
		public string ItemDes { get; set; }
		public string SiteName { get; set; }
		public string SiteDescription { get; set; }
		public string Location { get; set; }
		public string LocationDescription { get; set; }
		public decimal QtyActive { get; set; }
		public decimal QtySlow { get; set; }
		public decimal QtyInActive { get; set; }
		public decimal QtyObsolete { get; set; }
		public int? SiteId { get; set; }
		public int? LocationId { get; set; }
		public int AssetId { get; set; }
		public decimal? AverageCost { get; set; }
		public string CompanyName { get; set; }
		public string CompanyEmail { get; set; }
		public string CompanyWebsite { get; set; }
		public string CorporateAddress { get; set; }
		public string ReceivingAddress { get; set; }
		public string ShippingAddress { get; set; }
		public string BillingAddress { get; set; }
		public string BusinessNumber { get; set; }
		public string FaxNumber { get; set; }
		/// <summary>
		/// Starts at 0 instead of null, so an unset ApplicationId reads 0, although null can still
		/// be assigned.
		/// </summary>
		private short? _fldApplicationId = 0;
		public short? ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
	}
}
