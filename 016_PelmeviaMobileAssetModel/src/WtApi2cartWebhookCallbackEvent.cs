/*
 * Holds one captured webhook callback record: store and cart identifiers, eight ident strings,
 * four payload strings and the processing outcome. Besides recording real callbacks, the two
 * builder methods let calling code mark a record with a pseudo entity and pseudo action that
 * describe a store or shipper registration attempt. SetPseudoActionAfterRegistrationAttempt calls
 * SetPseudoEntity first, so the entity and action always agree on the provider kind. Both date
 * setters store UTC, and treat a value of unspecified kind as already being UTC.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtApi2cartWebhookCallbackEvent : IPelmeviaEntity
    {
        public const string WEBHOOK_PSEUDO_ENTITY_ORDER = "Order";
        public const string WEBHOOK_PSEUDO_ENTITY_SHIPPING = "Shipping";
        /// <summary>
        /// The parenthesised pseudo actions act as prefixes: the registration method appends a
        /// space and the store URL to one of them.
        /// </summary>
        public const string WEBHOOK_PSEUDO_ACTION_REGISTER_SHIPPING_SUCCESS = "(Shipper.Registration.Success)";
        public const string WEBHOOK_PSEUDO_ACTION_REGISTER_SHIPPING_FAILURE = "(Shipper.Registration.Failure)";
        public const string WEBHOOK_PSEUDO_ACTION_REGISTER_STORE_SUCCESS = "(Store.Registration.Success)";
        public const string WEBHOOK_PSEUDO_ACTION_REGISTER_STORE_FAILURE = "(Store.Registration.Failure)";
        public const string WEBHOOK_PSEUDO_ACTION_DELETE_SHIPPING = "(Shipper.Registration.Delete)";
        public const string WEBHOOK_PSEUDO_ACTION_DELETE_STORE = "(Store.Registration.Delete)";

        /// <summary>
        /// A true flag selects Shipping and a false flag selects Order. It returns this so that
        /// calls can be chained.
        /// </summary>
        public virtual WtApi2cartWebhookCallbackEvent SetPseudoEntity(bool isShippingProvider)
        {
            this.A2cWceEntity = isShippingProvider ? WEBHOOK_PSEUDO_ENTITY_SHIPPING : WEBHOOK_PSEUDO_ENTITY_ORDER;
            return this;
        }

        /// <summary>
        /// A null storeUrl concatenates as empty, which leaves the prefix followed by a trailing
        /// space.
        /// </summary>
        public virtual WtApi2cartWebhookCallbackEvent SetPseudoActionAfterRegistrationAttempt(bool isShippingProvider, bool isSuccess, string storeUrl)
        {
            this.SetPseudoEntity(isShippingProvider);
            if (isShippingProvider)
            {
                this.A2cWceAction = isSuccess ? WEBHOOK_PSEUDO_ACTION_REGISTER_SHIPPING_SUCCESS + " " + storeUrl : WEBHOOK_PSEUDO_ACTION_REGISTER_SHIPPING_FAILURE + " " + storeUrl;
            }
            else
            {
                this.A2cWceAction = isSuccess ? WEBHOOK_PSEUDO_ACTION_REGISTER_STORE_SUCCESS + " " + storeUrl : WEBHOOK_PSEUDO_ACTION_REGISTER_STORE_FAILURE + " " + storeUrl;
            }
            // Caps the action at 100 characters by cutting the end of the URL. For example, the
            // 30-character shipper success prefix, a space and a 90-character URL make 121
            // characters, and only the first 100 are kept.
            if (this.A2cWceAction.Length > 100) this.A2cWceAction = this.A2cWceAction.Substring(0, 100);
            return this;
        }

        #region *** fields ***
        /// <summary>
        /// These backing fields let the date setters below normalise every value they receive.
        /// </summary>
        private DateTime _fldA2cWceCaptureUtc;
        private DateTime? _fldA2cWceProcessUtc;

        public long A2cWceIdentity64Id { get; set; }

        public DateTime A2cWceCaptureUtc
        {
            get { return this._fldA2cWceCaptureUtc; }
            // Local and Utc values go through ToUniversalTime. An Unspecified value is relabelled
            // as UTC without shifting its clock time, so 10:00 Unspecified is stored as 10:00 UTC.
            set { this._fldA2cWceCaptureUtc = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }

        public string A2cWceWebhookId { get; set; }

        public string A2cWceCartId { get; set; }

        public string A2cWceBasketId { get; set; }

        public string A2cWceStoreId { get; set; }

        public string A2cWceCustomerId { get; set; }

        public string A2cWceAccountId { get; set; }

        public string A2cWceStoreKey { get; set; }

        public string A2cWceEntity { get; set; }

        public string A2cWceAction { get; set; }

        public string A2cWceIdent1 { get; set; }
        public string A2cWceIdent2 { get; set; }
        public string A2cWceIdent3 { get; set; }
        public string A2cWceIdent4 { get; set; }
        public string A2cWceIdent5 { get; set; }
        public string A2cWceIdent6 { get; set; }
        public string A2cWceIdent7 { get; set; }
        public string A2cWceIdent8 { get; set; }

        public string A2cWcePayload1 { get; set; }
        public string A2cWcePayload2 { get; set; }
        public string A2cWcePayload3 { get; set; }
        public string A2cWcePayload4 { get; set; }

        public DateTime? A2cWceProcessUtc
        {
            get { return this._fldA2cWceProcessUtc; }
            // Null is stored as is. A non-null value is normalised the same way as
            // A2cWceCaptureUtc.
            set { this._fldA2cWceProcessUtc = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }

        public int? A2cWceHttpResponse { get; set; }

        public short? A2cWceProcessCode { get; set; }

        public short? A2cWceRecordStatus { get; set; }

        #endregion fields
    }
}
