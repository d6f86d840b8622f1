/*
 * Holds one flat record of an inventory order together with its order line, asset, manufacturer,
 * customer, supplier and location values, as settable properties with no behaviour beyond the
 * three date properties. Those date properties store through private backing fields, and their
 * setters give every assigned value UTC kind, so code that reads them can compare or serialize
 * them without checking DateTimeKind first. Every other property is a plain auto-property that
 * keeps whatever was assigned, including null for the nullable ones. The class implements
 * IPelmeviaEntity but declares nothing else from it, and no member here depends on the order in
 * which properties are set.
 */
using System;
using System.Data.SqlTypes;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVInventoryOrderInfoAC : IPelmeviaEntity
	{
		#region PrimaryKey
		#endregion

		#region Foreign Keys
		#endregion

		#region Generated Model MetaData
		 

		 
		/// <summary>
		/// Written only by the DateStarted setter, so it holds either null or a value whose Kind is
		/// Utc.
		/// </summary>
		private DateTime? _fldDateStarted;

		 
		/// <summary>
		/// Non-nullable, so until the DateDue setter first runs it holds default(DateTime), whose
		/// Kind is Unspecified; the UTC guarantee holds only after the first assignment.
		/// </summary>
		private DateTime _fldDateDue;

		 
		/// <summary>
		/// Written only by the DateComplete setter, so it holds either null or a Utc-kind value.
		/// </summary>
		private DateTime? _fldDateComplete;

		 
		#endregion

		#region Generated Model Properties
		/// <summary>
		/// OrderId, OrderTypeId and OrderStatusId are non-nullable, so an instance whose values
		/// were never assigned reports 0 for each rather than null.
		/// </summary>
		public int OrderId { get; set; }

		public int OrderTypeId { get; set; }

		public string OrderNumber { get; set; }

		public DateTime? DateStarted
		{ 
			get	{ return _fldDateStarted; }
			// A value with Kind Unspecified is relabeled as UTC without shifting its clock time, a
			// Local value is converted, and a Utc value passes through unchanged. For example,
			// 09:00 Unspecified is stored as 09:00 Utc, but 09:00 Local on a machine at UTC+2 is
			// stored as 07:00 Utc. Null is stored as null.
			set	{ _fldDateStarted = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}

		public DateTime DateDue
		{ 
			get	{ return _fldDateDue; }
			// Same rules as DateStarted but without the null branch; because DateTime is a value
			// type, a caller can move this property to another time but cannot clear it.
			set { _fldDateDue = (DateTime)(value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime());}
		}

		public DateTime? DateComplete
		{ 
			get	{ return _fldDateComplete; }
			// Uses the DateStarted rules, so the same clock reading assigned once with Unspecified
			// kind and once with Local kind can end up stored hours apart, depending on the
			// server's local offset.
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

		public string AltReferenceNumber { get; set; }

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

		/// <summary>
		/// The order line id and the line quantities, prices and costs are nullable, unlike the
		/// order-level ids above, so a record can carry order values while its line values stay
		/// null.
		/// </summary>
		public int? OrderLineId { get; set; }

		public decimal? QuantityAdjusted { get; set; }

		public decimal? QuantityRequested { get; set; }

		public decimal? QuantityComplete { get; set; }

		public decimal? QuantityInvoiced { get; set; }

		public decimal? ItemPriceBase { get; set; }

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
		/// AssetId, AssetRecordStatus and ManufacturerId are non-nullable, so a record built
		/// without asset or manufacturer data reports 0 for them, while the asset and manufacturer
		/// strings stay null.
		/// </summary>
		public int AssetId { get; set; }

		public string AssetTag { get; set; }

		public string AssetDescription { get; set; }

		public short AssetRecordStatus { get; set; }

		public decimal? AssetDefaultCost { get; set; }

		public string AssetTypeNumber { get; set; }

		public string AssetTypeDescription { get; set; }

		public string AssetClassDescription { get; set; }

		public int ManufacturerId { get; set; }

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

		/// <summary>
		/// The four Trackby values are typed as strings and kept exactly as assigned; nothing in
		/// this class parses or checks them.
		/// </summary>
		public string TrackbyBySerialNumber { get; set; }

		public string TrackbyByLot { get; set; }

		public string TrackbyByDateCode { get; set; }

		public string TrackbyByLicensePlateNumber { get; set; }

		public string LineOrderStatusText { get; set; }

		public string LineOrderStatusTextLangLabel { get; set; }

		public string LineOrderStatusReasonCodeText { get; set; }

		public string LineOrderStatusReasonCodeTextLangLabel { get; set; }

		public string SupplierContactNameFirst { get; set; }

		public string SupplierContactNameLast { get; set; }

		public string SupplierContactPhone { get; set; }

		public string SupplierContactEmail { get; set; }

		public string SupplierContactCompany { get; set; }

		public string SupplierContactDepartment { get; set; }

		public string SupplierAddress { get; set; }

		public string ShipToAddress { get; set; }

		public string BillToAddress { get; set; }

		public string CreatedByUserEmail { get; set; }

		public string CreatedByFirstName { get; set; }

		public string CreatedByLastName { get; set; }

        public string CreatedByUserLogon { get; set; }


        #endregion
    }
}
