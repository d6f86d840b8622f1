/*
 * Holds one row that joins an order shipment's tracking columns with the order's own header
 * columns, plus an application id that can be stamped once. Apart from the dates and that id,
 * every property is a plain get/set. The date setters store each value with Kind Utc and treat
 * Unspecified input as already UTC. GetApplicationId and SetApplicationId both work through the
 * ApplicationId property. SetApplicationId writes only while that property is null or 0 and the
 * new value is not None.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    using ApiModel;
    // The template lists every property, ApplicationId included, so it must be edited whenever a
    // property is renamed.
    [DebuggerDisplay("VOrderShipmentAssociationRowNumber={VOrderShipmentAssociationRowNumber}, OrderShipmentIdent32Id={OrderShipmentIdent32Id}, OrderShipmentShipMethodId={OrderShipmentShipMethodId}, OrderShipmentA2cCartId={OrderShipmentA2cCartId}, OrderShipmentExternalId={OrderShipmentExternalId}, OrderShipmentOrderNumber={OrderShipmentOrderNumber}, OrderShipmentCreationUtc={OrderShipmentCreationUtc}, OrderShipmentTrackingNumber={OrderShipmentTrackingNumber}, OrderShipmentExternalStatus={OrderShipmentExternalStatus}, OrderShipmentVariantData={OrderShipmentVariantData}, OrderShipmentTrackCreateUtc={OrderShipmentTrackCreateUtc}, OrderId={OrderId}, OrderTypeId={OrderTypeId}, OrderStatusId={OrderStatusId}, OrderStatusText={OrderStatusText}, OrderStatusTextLangLabel={OrderStatusTextLangLabel}, MsgText={MsgText}, LanguageId={LanguageId}, OrderStatusReasonCodeId={OrderStatusReasonCodeId}, OrderSourceId={OrderSourceId}, OrderPriorityId={OrderPriorityId}, AssignedUserId={AssignedUserId}, DateStarted={DateStarted}, DateDue={DateDue}, DateComplete={DateComplete}, OrderNumber={OrderNumber}, ReferenceNumber={ReferenceNumber}, AltReferenceNumber={AltReferenceNumber}, CustomerId={CustomerId}, AssociatedSalesOrderId={AssociatedSalesOrderId}, ProcessId={ProcessId}, SupplierId={SupplierId}, IsDropShip={IsDropShip}, SupplierContactId={SupplierContactId}, ShipToContactId={ShipToContactId}, BillToContactId={BillToContactId}, RmaContactId={RmaContactId}, ShipMethodId={ShipMethodId}, PayMethodId={PayMethodId}, DescriptionText={DescriptionText}, DiscountTypeId={DiscountTypeId}, DiscountAmount={DiscountAmount}, LocationId={LocationId}, ContainerId={ContainerId}, TotalCost={TotalCost}, ShippingCost={ShippingCost}, HandlingCost={HandlingCost}, TaxCost={TaxCost}, GrandTotalCost={GrandTotalCost}, TotalQuantityRequested={TotalQuantityRequested}, TotalQuantityComplete={TotalQuantityComplete}, OrderRecordStatus={OrderRecordStatus}, ApplicationId={ApplicationId}, OrderOwnerUserId={OrderOwnerUserId}, OrderSubtypeId={OrderSubtypeId}, OrderSiteId={OrderSiteId}")]
    public class WtVOrderShipmentAssociation : IPelmeviaEntity, IPelmeviaApplicationId
    {
        // Starts at 0 rather than null, so on a fresh instance GetApplicationId takes the cast
        // path, not the None fallback. Null only appears if a caller assigns it.
        private short? _fldApplicationId = 0;
        
        // The nullable date backing fields begin null, so the shipment creation time and the three
        // order dates may all be absent.
        private DateTime? _fldOrderShipmentCreationUtc, _fldDateStarted, _fldDateDue, _fldDateComplete;
        // Non-nullable, so OrderShipmentTrackCreateUtc reads DateTime.MinValue with Kind
        // Unspecified until its setter first runs.
        private DateTime _fldOrderShipmentTrackCreateUtc;
        
        // Most properties carry [UsedImplicitly]. Nothing in this class reads that attribute, so
        // it does not change how values are stored.
        [UsedImplicitly]
        public long VOrderShipmentAssociationRowNumber { get; set; }
        
        [UsedImplicitly]
        public Int32 OrderShipmentIdent32Id { get; set; }
        
        [UsedImplicitly]
        public Int32 OrderShipmentShipMethodId { get; set; }
        
        [UsedImplicitly]
        public string OrderShipmentA2cCartId { get; set; }
        
        // An Int64?, wider than the Int32 ids around it, and null when no external id was
        // supplied.
        [UsedImplicitly]
        public Int64? OrderShipmentExternalId { get; set; }
        
        [UsedImplicitly]
        public string OrderShipmentOrderNumber { get; set; }
        
        [UsedImplicitly]
        public DateTime? OrderShipmentCreationUtc {
            get => _fldOrderShipmentCreationUtc;
            // Null stays null. Otherwise, 14:00 Unspecified is stored as 14:00 Utc, and 14:00
            // Local at UTC+3 becomes 11:00 Utc.
            set => _fldOrderShipmentCreationUtc = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        [UsedImplicitly]
        public string OrderShipmentTrackingNumber { get; set; }
        
        [UsedImplicitly]
        public string OrderShipmentExternalStatus { get; set; }
        
        [UsedImplicitly]
        public string OrderShipmentVariantData { get; set; }
        
        [UsedImplicitly]
        public DateTime OrderShipmentTrackCreateUtc {
            get => _fldOrderShipmentTrackCreateUtc;
            // The non-nullable variant of the same rule, without the null branch. A Local value is
            // shifted by the offset of the machine running the setter.
            set => _fldOrderShipmentTrackCreateUtc = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
        }
        
        [UsedImplicitly]
        public Int32 OrderId { get; set; }
        
        [UsedImplicitly]
        public Int32 OrderTypeId { get; set; }
        
        [UsedImplicitly]
        public Int32 OrderStatusId { get; set; }
        
        [UsedImplicitly]
        public string OrderStatusText { get; set; }
        
        [UsedImplicitly]
        public string OrderStatusTextLangLabel { get; set; }
        
        [UsedImplicitly]
        public string MsgText { get; set; }
        
        [UsedImplicitly]
        public Int32? LanguageId { get; set; }
        
        [UsedImplicitly]
        public Int32 OrderStatusReasonCodeId { get; set; }
        
        [UsedImplicitly]
        public Int32 OrderSourceId { get; set; }
        
        [UsedImplicitly]
        public Int32 OrderPriorityId { get; set; }
        
        [UsedImplicitly]
        public Guid? AssignedUserId { get; set; }
        
        [UsedImplicitly]
        public DateTime? DateStarted {
            get => _fldDateStarted;
            set => _fldDateStarted = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        [UsedImplicitly]
        public DateTime? DateDue {
            get => _fldDateDue;
            set => _fldDateDue = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        public DateTime? DateComplete {
            get => _fldDateComplete;
            set => _fldDateComplete = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        [UsedImplicitly]
        public string OrderNumber { get; set; }
        
        [UsedImplicitly]
        public string ReferenceNumber { get; set; }
        
        [UsedImplicitly]
        public string AltReferenceNumber { get; set; }
        
        [UsedImplicitly]
        public Int32? CustomerId { get; set; }
        
        [UsedImplicitly]
        public Int32? AssociatedSalesOrderId { get; set; }
        
        [UsedImplicitly]
        public Int32? ProcessId { get; set; }
        
        [UsedImplicitly]
        public Int32? SupplierId { get; set; }
        
        [UsedImplicitly]
        public Boolean? IsDropShip { get; set; }
        
        [UsedImplicitly]
        public Int32? SupplierContactId { get; set; }
        
        [UsedImplicitly]
        public Int32? ShipToContactId { get; set; }
        
        [UsedImplicitly]
        public Int32? BillToContactId { get; set; }
        
        [UsedImplicitly]
        public Int32? RmaContactId { get; set; }
        
        [UsedImplicitly]
        public Int32? ShipMethodId { get; set; }
        
        [UsedImplicitly]
        public Int32? PayMethodId { get; set; }
        
        [UsedImplicitly]
        public string DescriptionText { get; set; }
        
        [UsedImplicitly]
        public Int32? DiscountTypeId { get; set; }
        
        [UsedImplicitly]
        public Decimal? DiscountAmount { get; set; }
        
        [UsedImplicitly]
        public Int32? LocationId { get; set; }
        
        [UsedImplicitly]
        public Int32? ContainerId { get; set; }
        
        [UsedImplicitly]
        public Decimal? TotalCost { get; set; }
        
        [UsedImplicitly]
        public Decimal? ShippingCost { get; set; }
        
        [UsedImplicitly]
        public Decimal? HandlingCost { get; set; }
        
        [UsedImplicitly]
        public Decimal? TaxCost { get; set; }
        
        [UsedImplicitly]
        public Decimal? GrandTotalCost { get; set; }
        
        // TotalQuantityRequested and TotalQuantityComplete are non-nullable Decimals that read 0
        // when unassigned, while the cost columns above are nullable.
        [UsedImplicitly]
        public Decimal TotalQuantityRequested { get; set; }
        
        [UsedImplicitly]
        public Decimal TotalQuantityComplete { get; set; }
        
        [UsedImplicitly]
        public Int16 OrderRecordStatus { get; set; }
        
        [UsedImplicitly]
        public Int16? ApplicationId {
            // Assigning ApplicationId directly skips the once-only check in SetApplicationId and
            // can also store null.
            get => _fldApplicationId;
            set => _fldApplicationId = value;
        }
        
        [UsedImplicitly]
        public Guid? OrderOwnerUserId { get; set; }
        
        [UsedImplicitly]
        public Int32 OrderSubtypeId { get; set; }
        
        [UsedImplicitly]
        public Int32? OrderSiteId { get; set; }
        
        #region WtBusinessWorksApi
        // Null maps to WtApplicationId.None. Any stored number is cast straight to the enum, even
        // one that names no member. Example: a stored 0 returns (WtApplicationId)0.
        public virtual WtApplicationId GetApplicationId() => (WtApplicationId) (ApplicationId ?? (short) WtApplicationId.None);
        
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Writes only when newValue is not None and the stored value is null or 0, so the
            // first real value sticks. Example: starting from 0, SetApplicationId(A) stores
            // (short)A. A later SetApplicationId(B) changes nothing because the stored value is no
            // longer 0. Passing None never writes.
            if (newValue != WtApplicationId.None && (ApplicationId ?? 0) == 0)
                ApplicationId = (Int16) newValue;
        }
        #endregion WtBusinessWorksApi
    }
}
