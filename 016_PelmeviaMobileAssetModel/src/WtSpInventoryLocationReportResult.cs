/*
 * Holds one flat row about an item at a location: item attributes, manufacturer contact and
 * address fields, tracking labels, location and site settings, order-flow quantities and company
 * details. Every property is a public read/write one that stores its value unchanged, except
 * LastRemoveDate, whose setter normalises to DateTimeKind.Utc. No property is derived from
 * another, so totals and min/max settings are only as consistent as whatever fills the object.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Only the implicit parameterless constructor exists, so non-nullable members start at 0 and
	/// nullable ones at null.
	/// </summary>
	public class WtSpInventoryLocationReportResult
	{

		public string ItemNumber { get; set; }
		public string ItemDescription { get; set; }
		public short? ItemRecordStatus { get; set; }
		public string ItemAlterNumber { get; set; }
		public decimal? ItemCost { get; set; }
		public decimal? ItemListPrice { get; set; }
		public decimal? ItemSalesPrice { get; set; }
		public bool? ItemUseSubitemCost { get; set; }
		public decimal? ItemWidth { get; set; }
		public decimal? ItemHeight { get; set; }
		public decimal? ItemLength { get; set; }
		public decimal? ItemWeight { get; set; }
		public string AssetClassDescription { get; set; }
		public int? CategoryId { get; set; }
		public string CategoryDescription { get; set; }
		public string SalesTaxCode { get; set; }
		public string SalesTaxCodeDesc { get; set; }
		public string CostMethodName { get; set; }
		public int? ManufacturerId { get; set; }
		public string ManufacturerName { get; set; }
		public string ManufacturerContactEmail { get; set; }
		public string ManufacturerContactName { get; set; }
		public string ManufacturerEmail { get; set; }
		public string ManufacturerBillingAddress1 { get; set; }
		public string ManufacturerBillingAddress2 { get; set; }
		public string ManufacturerBillingAddress3 { get; set; }
		public string ManufacturerBillingAddress4 { get; set; }
		public string ManufacturerBillingAddressCity { get; set; }
		public string ManufacturerBillingAddressState { get; set; }
		public string ManufacturerBillingAddressPostalCode { get; set; }
		public string ManufacturerBillingAddressCountry { get; set; }
		public string ManufacturerBillingAddressMailStop { get; set; }
		public string ManufacturerContactCellNumber { get; set; }
		public string ManufacturerContactCellExtension { get; set; }
		public string ManufacturerContactFaxNumber { get; set; }
		public string ManufacturerContactFaxExtension { get; set; }
		public string ManufacturerContactPhoneNumber { get; set; }
		public string ManufacturerContactPhoneExtension { get; set; }
		public string ManufacturerFaxNumber { get; set; }
		public string ManufacturerFaxExtension { get; set; }
		public string ManufacturerPhoneNumber { get; set; }
		public string ManufacturerPhoneExtension { get; set; }
		public string ManufacturerShippingAddress1 { get; set; }
		public string ManufacturerShippingAddress2 { get; set; }
		public string ManufacturerShippingAddress3 { get; set; }
		public string ManufacturerShippingAddress4 { get; set; }
		public string ManufacturerShippingAddressCity { get; set; }
		public string ManufacturerShippingAddressState { get; set; }
		public string ManufacturerShippingAddressPostalCode { get; set; }
		public string ManufacturerShippingAddressCountry { get; set; }
		public string ManufacturerShippingAddressMailStop { get; set; }
		public string TrackbyBySerialNumber { get; set; }
		public string TrackbyByLot { get; set; }
		public string TrackbyByDateCode { get; set; }
		public string TrackbyByLicensePlateNumber { get; set; }
		/// <summary>
		/// ApplicationId is a non-nullable short, so the explicit 0 is the same as its default and
		/// the property can never hold null.
		/// </summary>
		private short _fldApplicationId = 0;
		public short ApplicationId {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		public int AssetId { get; set; }
		public int LocationId { get; set; }
		/// <summary>
		/// These ids are non-nullable ints, so an unset value reads 0 and cannot be told apart from
		/// a real 0.
		/// </summary>
		public int AtlkContainerId { get; set; }
		public int? DepartmentId { get; set; }
		/// <summary>
		/// Both quantities are nullable, so null stays distinct from zero, and nothing here relates
		/// one to the other.
		/// </summary>
		public decimal? AssetInvQuantity { get; set; }
		public decimal? OutstandingCheckoutQuantity { get; set; }

		/// <summary>
		/// Starts as null, so an unset date reads null rather than DateTime.MinValue.
		/// </summary>
		private DateTime? _fldLastRemoveDate;
		/// <summary>Gets or sets the last remove date. Always DateTimeKind.Utc. </summary>
		public DateTime? LastRemoveDate {
			get {
				return _fldLastRemoveDate;
			}
			set {
				// Null passes through unchanged. A value with Kind Unspecified is relabelled Utc
				// with its clock time kept, so 23:00 stays 23:00. A Local value is shifted to UTC
				// by the host zone's offset for that date.
				_fldLastRemoveDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value;
			}
		}


		public string LocationCode { get; set; }
		public string LocationDescription { get; set; }
		public int? SiteId { get; set; }
		public string SiteName { get; set; }
		public string SiteDescription { get; set; }
		/// <summary>
		/// Max, min and reorder quantities are independent nullable values; no setter checks that
		/// the min does not exceed the max.
		/// </summary>
		public decimal? ItemLocationMaxQty { get; set; }
		public decimal? ItemLocationMinQty { get; set; }
		public bool? ItemLocationPrimary { get; set; }
		public decimal? ItemLocationReorderQty { get; set; }
		public short? ItemLocationRecordStatus { get; set; }
		public decimal? LocationSequence { get; set; }
		public decimal? CostKeyMovingAvgCost { get; set; }
		public decimal? CostKeyNextCost { get; set; }
		public string TrackbyQtyLpn { get; set; }
		public decimal? OrderedQty { get; set; }
		public decimal? ReceivedQty { get; set; }
		public decimal? PickedQty { get; set; }
		public decimal? RequestQty { get; set; }
		/// <summary>
		/// TotalQuantity is stored as given; it is not computed from the ordered, received, picked
		/// or request quantities above.
		/// </summary>
		public decimal? TotalQuantity { get; set; }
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
		/// ApplicationId1 is a separate nullable short with no initialiser. It starts as null and
		/// is never kept in step with ApplicationId.
		/// </summary>
		public short? ApplicationId1 { get; set; }
	}
}
