/*
 * Holds one flat record of order values (IDs, numbers, start, due and complete dates, totals,
 * status) alongside one line's asset, item, supplier, container and location values, as settable
 * properties. The three date properties are the only members with logic: each setter converts its
 * input to UTC before storing it in a private field, and the getter returns that field unchanged.
 * Every other member is an auto-property, so members share no state and there is no required call
 * order. The order totals and status are non-nullable, while the later line and asset values are
 * nullable. An object that was never filled therefore reads 0 for the former and null for the
 * latter.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssemblyUnderStockForNotification : IPelmeviaEntity
    {
        /// <summary>
        /// Backing fields for the three date properties. Only their own setters assign them, so
        /// each holds either null or a value whose Kind is Utc.
        /// </summary>
        private DateTime? _fldDateStarted;
        private DateTime? _fldDateDue;
        private DateTime? _fldDateComplete;

        public int OrderId { get; set; }

        public int OrderTypeId { get; set; }

        public int OrderSourceId { get; set; }

        public int OrderPriorityId { get; set; }

        public Guid? AssignedUserId { get; set; }

        public DateTime? DateStarted
        {
            get { return _fldDateStarted; }
            // Null stays null. An Unspecified value is relabelled as UTC without shifting the
            // clock, so 10:00 Unspecified is stored as 10:00 UTC. A Local value is converted using
            // the machine's time zone, so 10:00 Local on a UTC+2 machine is stored as 08:00 UTC. A
            // UTC value passes through unchanged.
            set { _fldDateStarted = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public DateTime? DateDue
        {
            get { return _fldDateDue; }
            // Same UTC conversion as DateStarted, so reading it back gives either null or a
            // Utc-kind value.
            set { _fldDateDue = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public DateTime? DateComplete
        {
            get { return _fldDateComplete; }
            // Same UTC conversion again. Nothing here checks this date against DateStarted or
            // DateDue.
            set { _fldDateComplete = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public string OrderNumber { get; set; }

        public string ReferenceNumber { get; set; }

        public string AltReferenceNumber { get; set; }

        public int? CustomerId { get; set; }

        public int? AssociatedSalesOrderId { get; set; }

        public int? ProcessId { get; set; }

        public int? SupplierContactId { get; set; }

        public int? ShipToContactId { get; set; }

        public int? BillToContactId { get; set; }

        public int? RmaContactId { get; set; }

        public int? ShipMethodId { get; set; }

        public int? PayMethodId { get; set; }

        public int? ContainerId { get; set; }

        public decimal? TotalCost { get; set; }

        public decimal? GrandTotalCost { get; set; }

        /// <summary>
        /// Non-nullable, unlike the line-level quantities below, so an unfilled object reports 0
        /// here rather than null.
        /// </summary>
        public decimal TotalQuantityRequested { get; set; }

        public decimal TotalQuantityComplete { get; set; }

        /// <summary>
        /// Kept as a short; the class attaches no meaning to its values and does no range check on
        /// them.
        /// </summary>
        public short OrderRecordStatus { get; set; }


        /// <summary>
        /// From here on every numeric and boolean property is nullable, so null stays distinct from
        /// zero or false.
        /// </summary>
        public int? AssetId { get; set; }

        public int? OrderLineId { get; set; }

        public decimal? QuantityAdjusted { get; set; }

        public decimal? QuantityRequested { get; set; }

        public decimal? QuantityInvoiced { get; set; }

        public decimal? ItemPrice { get; set; }

        public decimal? SequenceNumber { get; set; }

        public string GroupCode { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int? AssetClassId { get; set; }

        public string AssetClassDescription { get; set; }

        public string SalesTaxCode { get; set; }

        public decimal? ItemLocationMaxQty { get; set; }

        public decimal? ItemLocationMinQty { get; set; }

        public decimal? ItemLocationReorderQty { get; set; }

        public decimal? ItemCost { get; set; }

        public string ItemAlterNumber { get; set; }

        public bool? ItemUseSubitemCost { get; set; }

        public string CostMethodName { get; set; }

        public decimal? ItemListPrice { get; set; }

        public decimal? ItemSalesPrice { get; set; }

        public decimal? ItemHeight { get; set; }

        public decimal? ItemLength { get; set; }

        public decimal? ItemWidth { get; set; }

        public decimal? ItemWeight { get; set; }

        public decimal? ItemMaxVolume { get; set; }

        public string ManufacturerName { get; set; }

        public string CategoryDescription { get; set; }

        public string SupplierNumber { get; set; }

        public string SupplierName { get; set; }

        public string AssetModel { get; set; }

        public int? AssetCheckoutDuration { get; set; }

        public int? AssetLeadTime { get; set; }

        public int? AssetTypeId { get; set; }

        public int? CategoryId { get; set; }

        public int? ManufacturerId { get; set; }

        public short? AssetRecordStatus { get; set; }

        public string StockingUnit { get; set; }

        public string StockingUnitAbbreviation { get; set; }

        public int? LocationId { get; set; }

        public int? AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public int? SiteId { get; set; }

        /// <summary>
        /// Stored as given. No member of this class compares it with ItemLocationMinQty,
        /// ItemLocationMaxQty or ItemLocationReorderQty.
        /// </summary>
        public decimal? TotalInHouse { get; set; }

    }

}
