/*
 * Holds one flattened webhook event row: capture and external timestamps, the last status sync
 * result, external order, basket, customer and cart values, the event entity and action, the
 * processing outcome, and the last pick order with its quantities, status and texts. The two date
 * properties normalise to UTC in their setters and store into private fields, while the other
 * members are plain auto-properties with no logic between them.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVApi2cartWebhookEventLog : IPelmeviaEntity
    {
        #region Simple Properties on View for WtViewEntity API2CARTEVENTHOOK 
        /// <summary>
        /// EventHookId64 and WebhookEventViewRowNumber are Int64, while
        /// EventHookViewEntityRowNumber is a string, so code that maps keys must keep those types
        /// apart.
        /// </summary>
        public System.Int64 EventHookId64 { get; set; }  //ApiEventId
        /// <summary>
        /// Non-nullable: an Unspecified value is relabelled as UTC with the clock unchanged, a
        /// Local value goes through ToUniversalTime, and a Utc value is kept; while unset it stays
        /// default(DateTime).
        /// </summary>
        public System.DateTime EventCaptureUtc { get => _fldEventCaptureUtc; set => _fldEventCaptureUtc = value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); }  //EventCaptureUtcDate
        /// <summary>
        /// Nullable form of the same rule; null is stored as null, so a webhook without its own
        /// timestamp stays distinguishable from one at DateTime.MinValue.
        /// </summary>
        public System.DateTime? ExternalWebhookTimestampUtc
        {
            get => _fldExternalWebhookTimestampUtc;
            set => _fldExternalWebhookTimestampUtc = value.HasValue
                ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                : value;
        }  //ApiWebhookTimestampUtc
        public System.String LastOrderStatusSynchValue { get; set; }  //LastStatusFromWebhookEvent
        public System.String LastOrderStatusSynchHttpResponseCode { get; set; }  //RSyncForLastStatusFromWebhookAsssignHttpResponse
        public System.String LastOrderStatusSynchExternalErrorMessage { get; set; }  //RSyncForLastStatusFromWebhookExternalAssignMessage
        /// <summary>
        /// StorefrontOrderNumber and ExternalAssignedOrderId are two independent properties;
        /// setting one does not change the other.
        /// </summary>
        public System.String StorefrontOrderNumber { get; set; }  //ExternallyAssignedOrderId
        public System.String ExternalAssignedBasketId { get; set; }  //ExternallyAssignedBasketId
        public System.String ExternalAssignedOrderId { get; set; }  //ExternallyAssignedOrderId
        public System.String ExternalAssignedCustomerId { get; set; }  //ExternallyAssignedCustomerId
        public System.String ExternalCustomerEmail { get; set; }  //ExternalCustomerEmail
        public System.String CustomerEmail { get; set; }  //CUSTOMERWASPxEmailAddress
        public System.String CustomerContactEmail { get; set; }  //CUSTOMERWASPxContactEmailAddress
        public System.String CustomerLastName { get; set; }  //CustomerWaspxOrDefLastname
        public System.String CustomerFirstName { get; set; }  //CustomerWaspxOrDefFirstname
        public System.String PelmeviaCustomerNumber { get; set; }  //AssignedCustomerNumberFromMemCache
        public System.String CartId { get; set; }  //ExternalCartId
        public System.String StorefrontUrl { get; set; }  //ExternalStoreUrl
        public System.String StoreKeyDoNotDisplay { get; set; }  //ExternalStoreKey
        public System.String EventEntity { get; set; }  //EntityCodeFromApi
        public System.String EventAction { get; set; }  //ActionCodeFromApi
        /// <summary>
        /// PelmeviaHttpResponse is an int? and PelmeviaProcessCode a short?; both stay null when
        /// the row has no value.
        /// </summary>
        public System.Int32? PelmeviaHttpResponse { get; set; }  //PelmeviaRestApiPublishOrderJsonResponse
        public System.Int16? PelmeviaProcessCode { get; set; }  //PelmeviaProcessCode
        public System.Int32? PickOrderPkId32 { get; set; }  //LastPickOrderId
        public System.String PickOrderNumber { get; set; }  //AssignedPelmeviaOrderNumberFromMemCache
        public System.String PickOrderRefNumber { get; set; }  //AssignedPelmeviaOrderRefNumberFromMemCache
        public System.String PickOrderAltRefNumber { get; set; }  //AssignedPelmeviaOrderAltRefNumberFromMemCache
        public System.Int32? PickOrderCustomerIdent32 { get; set; }  //LastPelmeviaCustomerId
        /// <summary>
        /// The requested and complete totals are stored as given; nothing here compares them or
        /// derives PickOrderCalculatedStatusText from them.
        /// </summary>
        public System.Decimal? PickOrderTotalQtyRequested { get; set; }  //LastPickOrderQtyRequested
        public System.Decimal? PickOrderTotalQtyComplete { get; set; }  //LastPickOrderQtyComplete
        /// <summary>
        /// PickOrderStatusId and PickOrderStatusReasonCodeId are numeric ids held next to the label
        /// and text strings below, but are not used to fill them.
        /// </summary>
        public System.Int32? PickOrderStatusId { get; set; }  //LastPickOrderStatus
        public System.Int32? PickOrderStatusReasonCodeId { get; set; }  //LastPickOrderStatusReasonCode
        public System.String PickOrderStatusTextLangLabel { get; set; }  //PICK_ORDER_TEXT_BY_VALUE$TEXT
        public System.String PickOrderReasonCodeTextLangLabel { get; set; }  //PICK_ORDER_REASONCODE_TEXT_BY_VALUE$TEXT
        public System.String PickOrderCalculatedStatusText { get; set; }  //PICK_ORDER_SUGGESTED_TEXT
        #endregion Simple Properties on View


        #region Simple Properties on View for WtViewEntity API2CARTEVENTHOOKANDFUTURELEVEL 
        public System.Int64 WebhookEventViewRowNumber { get; set; }  //pk_API2CARTEVENTHOOKANDFUTURELEVEL
        public System.String ExternalReportedBrowserIpAddr { get; set; }  //CapturedFeBrowserIpAddr
        public System.String ExternalReportedGqlAppId { get; set; }  //CapturedFeAppId
        /// <summary>
        /// Maps to the same column name as PelmeviaProcessCode; read that property instead.
        /// </summary>
        public System.Int16? PelmeviaProcessCodeUnused { get; set; }  //PelmeviaProcessCode
        public System.Int16? PelmeviaDatabaseRecordStatusUnused { get; set; }  //PelmeviaDatabaseRecordStatus
        #endregion Simple Properties on View


        #region Simple Properties on View for WtViewEntity EVENTHOOKVIEWENTITYINSTANCE 
        public System.String EventHookViewEntityRowNumber { get; set; }  //EventHookViewEntityInstance_Pk
        #endregion Simple Properties on View

        /// <summary>
        /// Backing stores for the two timestamps; writing them directly skips the UTC step.
        /// </summary>
        private System.DateTime _fldEventCaptureUtc;
        private System.DateTime? _fldExternalWebhookTimestampUtc;
    }
}
