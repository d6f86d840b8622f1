/*
 * One row of the webhook event log. It records when the event was captured and its external
 * timestamp, the outcome of the last order-status sync, and the customer, cart and storefront
 * details that came in. It also holds the event's entity and action, the local HTTP response and
 * process code, and a snapshot of the matching pick order with its quantities and status labels.
 * There is only data here and no behavior; most value-type fields are nullable so an absent column
 * stays null rather than zero.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// An entry in the ThirdPartyApi2CartWebhookEventLogEntry table that captures data we received from api2cart.com inbound to the transaction processing created by the webhook.
    /// </summary>
    public class ThirdPartyApi2CartWebhookEventLogEntry
    {
        /// <summary>
        /// Both timestamps are nullable and kept apart: one is when the event was captured here,
        /// the other is the time the external sender reported.
        /// </summary>
        public DateTime? EventCaptureUtc { get; set; }
        public DateTime? ExternalWebhookTimestampUtc { get; set; }
        /// <summary>
        /// Not nullable, so an unset id reads as 0.
        /// </summary>
        public long EventHookId64 { get; set; }

        /// <summary>
        /// String and string name the same type, System.String, so the mixed spelling in this class
        /// changes nothing.
        /// </summary>
        public String LastOrderStatusSynchValue { get; set; }
        public String LastOrderStatusSynchHttpResponseCode { get; set; }
        public String LastOrderStatusSynchExternalErrorMessage { get; set; }
        public String StorefrontOrderNumber { get; set; }

        public string ExternalAssignedBasketId { get; set; }
        public string ExternalAssignedOrderId { get; set; }

        public string ExternalAssignedCustomerId { get; set; }
        public string ExternalCustomerEmail { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerContactEmail { get; set; }
        public String CustomerLastName { get; set; }
        public String CustomerFirstName { get; set; }
        public String PelmeviaCustomerNumber { get; set; }

        public string CartId { get; set; }
        public string StorefrontUrl { get; set; }
        public string StoreKeyDoNotDisplay { get; set; }

        public string EventEntity { get; set; }
        public string EventAction { get; set; }

        /// <summary>
        /// Nullable, so a row logged before any local response or process code was produced keeps
        /// null here.
        /// </summary>
        public int? PelmeviaHttpResponse { get; set; }
        public short? PelmeviaProcessCode { get; set; }

        /// <summary>
        /// Pick order fields are nullable as a group because an event need not match any pick
        /// order.
        /// </summary>
        public int? PickOrderPkId32 { get; set; }
        public string PickOrderNumber { get; set; }
        public string PickOrderRefNumber { get; set; }
        public string PickOrderAltRefNumber { get; set; }
        public int? PickOrderCustomerIdent32 { get; set; }
        /// <summary>
        /// Requested and completed totals are decimals, so fractional quantities are kept.
        /// </summary>
        public decimal? PickOrderTotalQtyRequested { get; set; }
        public decimal? PickOrderTotalQtyComplete { get; set; }

        public int? PickOrderStatusId { get; set; }
        public int? PickOrderStatusReasonCodeId { get; set; }
        public String PickOrderStatusTextLangLabel { get; set; }
        public String PickOrderReasonCodeTextLangLabel { get; set; }

        public string PickOrderCalculatedStatusText { get; set; }

        public String ExternalReportedBrowserIpAddr { get; set; }
        public String ExternalReportedGqlAppId { get; set; }

        /// <summary>
        /// Nullable 16-bit fields, separate from PelmeviaProcessCode above.
        /// </summary>
        public Int16? PelmeviaProcessCodeUnused { get; set; }
        /// <summary>
        /// Nullable, like PelmeviaProcessCodeUnused above.
        /// </summary>
        public Int16? PelmeviaDatabaseRecordStatusUnused { get; set; }
    }
}
