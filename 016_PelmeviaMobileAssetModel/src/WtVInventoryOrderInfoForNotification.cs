/*
 * Holds one flat record of an inventory order with its line, kit, from and to location and site,
 * customer and supplier values, as plain settable properties. All five date properties,
 * DateStarted, DateDue, DateComplete, CreateDate and LastUpdatedDate, are nullable and write
 * through private backing fields. Their setters give every non-null value UTC kind, while the
 * remaining properties keep whatever was assigned. Compared with WtVInventoryOrderInfoAC, DateDue
 * and AssetId are nullable here, ItemPriceBase and the asset and manufacturer details are absent,
 * and kit, note and from/to location values are added. Code that copies values between the two
 * classes therefore has to decide how to handle null on the nullable side.
 */
using System;
using System.Data.SqlTypes;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVInventoryOrderInfoForNotification : IPelmeviaEntity
	{
		#region PrimaryKey
		#endregion

		#region Foreign Keys
		#endregion

		#region Backing Fields
		 
		/// <summary>
		/// Written only by the DateStarted setter, so it holds either null or a Utc-kind value.
		/// </summary>
		private DateTime? _fldDateStarted;

		 
		/// <summary>
		/// Nullable here, unlike DateDue on WtVInventoryOrderInfoAC, so a missing due date stays
		/// null instead of reading as default(DateTime).
		/// </summary>
		private DateTime? _fldDateDue;

		 
		/// <summary>
		/// Written only by the DateComplete setter; null or Utc kind.
		/// </summary>
		private DateTime? _fldDateComplete;

		 
		/// <summary>
		/// Written only by the CreateDate setter; null or Utc kind.
		/// </summary>
		private DateTime? _fldCreateDate;

		 
		/// <summary>
		/// Written only by the LastUpdatedDate setter; null or Utc kind.
		/// </summary>
		private DateTime? _fldLastUpdatedDate;

		 
		#endregion

		#region Generated Model Properties
		public int OrderId { get; set; }

		public int OrderTypeId { get; set; }

		public string OrderNumber { get; set; }

		public DateTime? DateStarted
		{ 
			get	{ return _fldDateStarted; }
			// An Unspecified value keeps its clock time and is relabeled Utc, a Local value is
			// converted, and a Utc value is kept. For example, 18:30 Local on a machine at UTC-5
			// is stored as 23:30 Utc, while 18:30 Unspecified is stored as 18:30 Utc. Null stays
			// null.
			set	{ _fldDateStarted = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}

		public DateTime? DateDue
		{ 
			get	{ return _fldDateDue; }
			// Uses the same expression as the other four date setters, so a change to the
			// conversion rule has to be made in all five for them to stay consistent.
			set	{ _fldDateDue = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}

		public DateTime? DateComplete
		{ 
			get	{ return _fldDateComplete; }
			set	{ _fldDateComplete = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}

		public string ReferenceNumber { get; set; }

		public bool? IsDropShip { get; set; }

		public string DescriptionText { get; set; }

		public decimal? DiscountAmount { get; set; }

		public decimal? ShippingCost { get; set; }

		public decimal? HandlingCost { get; set; }

		public decimal? TaxCost { get; set; }

		public decimal? TotalCost { get; set; }

		public decimal? GrandTotalCost { get; set; }

		/// <summary>
		/// Non-nullable short, so it reads 0 when never assigned.
		/// </summary>
		public short OrderRecordStatus { get; set; }

		public DateTime? CreateDate
		{ 
			get	{ return _fldCreateDate; }
			// Unspecified values are taken to be UTC already, so a caller holding a local clock
			// reading with Unspecified kind must convert it first, or it will be stored off by the
			// local offset.
			set	{ _fldCreateDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}

		public DateTime? LastUpdatedDate
		{ 
			get	{ return _fldLastUpdatedDate; }
			// Follows the CreateDate rule: only Local-kind values are shifted, and Unspecified
			// ones are relabeled as they stand.
			set	{ _fldLastUpdatedDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}

		public string OrderTypeText { get; set; }

		public string OrderTypeTextLangLabel { get; set; }

		public int OrderStatusId { get; set; }

		public string OrderStatusText { get; set; }

		public string OrderStatusTextLangLabel { get; set; }

		public string ReasonCodeText { get; set; }

		public string ReasonCodeTextLangLabel { get; set; }

		public string OrderSourceText { get; set; }

		public string OrderSourceTextLabel { get; set; }

		public string OrderPriorityText { get; set; }

		public string OrderPriorityTextLabel { get; set; }

		public int PrioritySequence { get; set; }

		public string AssignedUserFirstName { get; set; }

		public string AssignedUserLastName { get; set; }

		public string CustomerCompanyName { get; set; }

		public string CustomerContactEmail { get; set; }

		public string CustomerContactFirstName { get; set; }

		public string CustomerContactLastName { get; set; }

		public string CustomerDepartment { get; set; }

		public string CustomerEmail { get; set; }

		public string CustomerFirstName { get; set; }

		public string CustomerLastName { get; set; }

		public string CustomerNumber { get; set; }

		public string CustomerWebsite { get; set; }

		public int? CustomerId { get; set; }

		public string SupplierEmail { get; set; }

		public int? SupplierId { get; set; }

		public string SupplierName { get; set; }

		public string SupplierNumber { get; set; }

		public string SupplierWebsite { get; set; }

		public string ShipMethodText { get; set; }

		public string ShipMethodTextLangLabel { get; set; }

		public string ShipperName { get; set; }

		public string PayMethodText { get; set; }

		public string PayMethodTextLangLabel { get; set; }

		public string LocationCode { get; set; }

		public decimal? LocationDepth { get; set; }

		public string LocationDescription { get; set; }

		public decimal? LocationHeight { get; set; }

		public decimal? LocationMaxVolume { get; set; }

		public decimal? LocationMaxWeight { get; set; }

		public int? LocationSaleable { get; set; }

		public decimal? LocationSequence { get; set; }

		public decimal? LocationVolume { get; set; }

		public decimal? LocationWidth { get; set; }

		public int? LocationId { get; set; }

		public string SiteDescription { get; set; }

		public string SiteName { get; set; }

		public int? SiteId { get; set; }

		public int? OrderLineId { get; set; }

		public decimal? QuantityAdjusted { get; set; }

		public decimal? QuantityRequested { get; set; }

		public decimal? QuantityComplete { get; set; }

		public decimal? QuantityInvoiced { get; set; }

		public decimal? ItemPrice { get; set; }

		public decimal? LineShippingCost { get; set; }

		public decimal? LineHandlingCost { get; set; }

		public decimal? LineTaxCost { get; set; }

		public decimal? TotalLineCost { get; set; }

		public bool? LineIsDropShip { get; set; }

		public decimal? LineDiscountAmount { get; set; }

		public string LineDescriptionText { get; set; }

		public string SupplierSku { get; set; }

		/// <summary>
		/// KitOrderLineId and the Kit quantity and price values are nullable and stay null unless
		/// assigned; KitNumber and KitDescription are strings kept exactly as given.
		/// </summary>
		public int? KitOrderLineId { get; set; }

		/// <summary>
		/// Nullable here, whereas WtVInventoryOrderInfoAC declares AssetId as a non-nullable int,
		/// so copying from this class to that one needs an explicit choice for null.
		/// </summary>
		public int? AssetId { get; set; }

		public string LineOrderStatusText { get; set; }

		public string LineOrderStatusTextLangLabel { get; set; }

		public string LineOrderStatusReasonCodeText { get; set; }

		public string LineOrderStatusReasonCodeTextLangLabel { get; set; }

		public string UomAbbreviation { get; set; }

		public bool? UomDiscrete { get; set; }

		public string UomName { get; set; }

		/// <summary>
		/// The From and To location and site groups list the same kinds of values in the same
		/// order, except that the from-side site name property is FromSiteSiteName while the to
		/// side uses ToSiteName.
		/// </summary>
		public string FromLocationCode { get; set; }

		public decimal? FromLocationDepth { get; set; }

		public string FromLocationDescription { get; set; }

		public decimal? FromLocationHeight { get; set; }

		public decimal? FromLocationMaxVolume { get; set; }

		public decimal? FromLocationMaxWeight { get; set; }

		public int? FromLocationSaleable { get; set; }

		public decimal? FromLocationSequence { get; set; }

		public decimal? FromLocationVolume { get; set; }

		public decimal? FromLocationWidth { get; set; }

		public int? FromLocationId { get; set; }

		public string FromSiteDescription { get; set; }

		public string FromSiteSiteName { get; set; }

		public int? FromSiteId { get; set; }

		public string ToLocationCode { get; set; }

		public decimal? ToLocationDepth { get; set; }

		public string ToLocationDescription { get; set; }

		public decimal? ToLocationHeight { get; set; }

		public decimal? ToLocationMaxVolume { get; set; }

		public decimal? ToLocationMaxWeight { get; set; }

		public int? ToLocationSaleable { get; set; }

		public decimal? ToLocationSequence { get; set; }

		public decimal? ToLocationVolume { get; set; }

		public decimal? ToLocationWidth { get; set; }

		public int? ToLocationId { get; set; }

		public string ToSiteDescription { get; set; }

		public string ToSiteName { get; set; }

		public int? ToSiteId { get; set; }

		public string SupplierContactNameFirst { get; set; }

		public string SupplierContactNameLast { get; set; }

		public string SupplierContactPhone { get; set; }

		public string SupplierContactEmail { get; set; }

		public string SupplierContactCompany { get; set; }

		public string SupplierContactDepartment { get; set; }

		public string SupplierAddress { get; set; }

		public string ShipToAddress { get; set; }

		public string BillToAddress { get; set; }

		/// <summary>
		/// NoteText is a single string kept as assigned; nothing here joins or trims note contents.
		/// </summary>
		public string NoteText { get; set; }

		public decimal? KitComplete { get; set; }

		public decimal? KitRequested { get; set; }

		public decimal? KitPrice { get; set; }

		public decimal? KitLineTotal { get; set; }

		public string KitNumber { get; set; }

		public string KitDescription { get; set; }


		#endregion
	}
}
